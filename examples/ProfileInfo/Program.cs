#pragma warning disable 1591

using System;
using Solralio.PosterJet.Components;

/// <summary>
/// Opens each ICC profile named on the command line and prints its state and depth.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        foreach (string path in args)
        {
            try
            {
                NativeDocument document = new NativeDocument();
                document.Open(path);
                Console.WriteLine(path + ": state " + document.GetState() + ", depth " + document.GetDepth());
            }
            catch (PJException ex)
            {
                Console.WriteLine(path + ": " + ex.Message);
            }
        }
    }
}
