/*
 * Empty value type, with no fields or members of its own.
 */
#pragma warning disable 1591

internal struct RenderState
{
}
