/*
 * Prints the capabilities text for each command-line argument, reading arguments that start with
 * 0x in any letter case as hexadecimal product IDs and all others as product names.
 */
using System;
using NationalInstruments.SelbeDorCapabilities.Internal;

namespace NationalInstruments.SelbeDorCapabilities.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                try
                {
                    Console.WriteLine(arg.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                        ? CapabilitiesProvider.GetCapabilities(Convert.ToUInt64(arg, 16))
                        : CapabilitiesProvider.GetCapabilities(arg));
                }
                catch (ArgumentException exception)
                {
                    // An unknown ID or name prints its message to standard error, and the loop
                    // moves on to the next argument.
                    Console.Error.WriteLine(exception.Message);
                }
            }
        }
    }
}
