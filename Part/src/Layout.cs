/*
 * Groups an untyped item list with an origin point and two integer counters.
 */
#pragma warning disable 1591

using System.Collections;

public class Layout
{
    public ArrayList Items;

    public Vector3 Origin;

    public int Count;

    public int Size;
}
