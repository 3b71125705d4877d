/*
 * Decodes one property from a summary property set into a typed value, keyed by its identifier. It
 * works like the document-summary counterpart but also handles FILETIME values. The first
 * constructor reads integers, booleans and timestamps from the start of the array. Strings need
 * the code page and go through the second constructor. If a constructor doesn't handle the type,
 * Data stays null.
 */
using System;
using System.Text;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Summary
{
    public class SummaryInformation
    {
        private SummaryInformationType _propertyID;
        private object _data;

        public SummaryInformationType Type => _propertyID;
        public object Data => _data;

        public SummaryInformation(uint propertyId, uint propertyType, byte[] data)
        {
            _propertyID = (SummaryInformationType)propertyId;
            switch (propertyType)
            {
                case (uint)PropertyType.VT_I2:
                    // Every read needs data to hold at least the value's size in bytes, otherwise
                    // BitConverter throws; integers are read as unsigned.
                    _data = BitConverter.ToUInt16(data, 0);
                    break;
                case (uint)PropertyType.VT_I4:
                    _data = BitConverter.ToUInt32(data, 0);
                    break;
                case (uint)PropertyType.VT_BOOL:
                    _data = BitConverter.ToBoolean(data, 0);
                    break;
                case (uint)PropertyType.VT_FILETIME:
                    // FromFileTime takes a count of 100-nanosecond intervals since 1601 UTC and
                    // returns local time; negative or out-of-range counts throw.
                    _data = DateTime.FromFileTime(BitConverter.ToInt64(data, 0));
                    break;
            }
        }

        public SummaryInformation(uint propertyId, uint propertyType, int codePage, byte[] data)
        {
            _propertyID = (SummaryInformationType)propertyId;
            switch (propertyType)
            {
                case (uint)PropertyType.VT_LPSTR:
                    // Terminator and padding null characters are stripped after decoding with the
                    // given code page.
                    _data = Encoding.GetEncoding(codePage).GetString(data).Replace("\0", "");
                    break;
            }
        }
    }
}
