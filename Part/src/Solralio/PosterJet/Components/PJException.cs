/*
 * Exception type that LoadProfile throws for a missing file or an invalid profile.
 */
#pragma warning disable 1591

using System;

namespace Solralio.PosterJet.Components
{
    public class PJException : Exception
    {
        public PJException(string message)
            : base(message)
        {
        }
    }
}
