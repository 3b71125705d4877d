/*
 * Tests a single bit of an integer.
 */
using System;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper
{
    internal static class BitHelper
    {
        internal static bool GetBitFromInteger(int integer, int bitIndex)
        {
            // Math.Pow builds the mask, e.g. bitIndex 3 gives 8, so integer 13 (binary 1101)
            // returns true.
            int value = (int)Math.Pow(2, bitIndex);
            return (integer & value) == value;
        }
    }
}
