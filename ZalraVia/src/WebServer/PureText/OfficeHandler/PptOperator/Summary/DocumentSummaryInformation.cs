/*
 * Decodes one property from a document summary property set into a typed value, tagged with its
 * identifier. The first constructor reads fixed-size integer and boolean values from the start of
 * the byte array. The second constructor decodes string values using the set's code page. If a
 * constructor doesn't handle the property type, Data stays null.
 */
using System;
using System.Text;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Summary
{
    public class DocumentSummaryInformation
    {
        private DocumentSummaryInformationType _propertyID;
        private object _data;

        public DocumentSummaryInformationType Type => _propertyID;
        public object Data => _data;

        public DocumentSummaryInformation(uint propertyId, uint propertyType, byte[] data)
        {
            _propertyID = (DocumentSummaryInformationType)propertyId;
            switch (propertyType)
            {
                case (uint)PropertyType.VT_I2:
                    // VT_I2 and VT_I4 are read as unsigned, so bytes FF FF come back as 65535;
                    // data must hold at least the value's size in bytes, otherwise BitConverter
                    // throws.
                    _data = BitConverter.ToUInt16(data, 0);
                    break;
                case (uint)PropertyType.VT_I4:
                    _data = BitConverter.ToUInt32(data, 0);
                    break;
                case (uint)PropertyType.VT_BOOL:
                    // BitConverter.ToBoolean treats any nonzero first byte as true.
                    _data = BitConverter.ToBoolean(data, 0);
                    break;
            }
        }

        public DocumentSummaryInformation(uint propertyId, uint propertyType, int codePage, byte[] data)
        {
            _propertyID = (DocumentSummaryInformationType)propertyId;
            switch (propertyType)
            {
                case (uint)PropertyType.VT_LPSTR:
                    // Null characters anywhere in the decoded text, such as a terminator or
                    // padding, are removed.
                    _data = Encoding.GetEncoding(codePage).GetString(data).Replace("\0", "");
                    break;
            }
        }
    }
}
