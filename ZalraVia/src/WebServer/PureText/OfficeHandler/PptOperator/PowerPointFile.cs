using System;
using System.Linq;
using System.Text;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// A PowerPoint 97-2003 presentation (.ppt): the text atoms of the PowerPoint Document stream, one line
    /// each, leaving out the masters (their texts are the layout's prompts).
    /// </summary>
    public class PowerPointFile : OfficeFile, IPowerPointFile
    {
        public string AllText { get; }

        public PowerPointFile(CompoundFile file) : base(file)
        {
            var document = file.Streams["PowerPoint Document"];
            var text = new StringBuilder();
            ReadRecords(document, 0, document.Length, text);
            AllText = text.ToString();
        }

        /// <summary>
        /// A record is its version (low 4 bits) and instance, its type, its length and its body; version 0xF
        /// marks a container, whose body is records again.
        /// </summary>
        private static void ReadRecords(byte[] data, int position, int end, StringBuilder text)
        {
            while (position + 8 <= end)
            {
                var version = data[position] & 0x0F;
                var type = (RecordType)BitConverter.ToUInt16(data, position + 2);
                var body = position + 8;
                var length = (int)Math.Min(BitConverter.ToUInt32(data, position + 4), (uint)(end - body));
                if (version == 0x0F && type != RecordType.MainMasterContainer)
                {
                    ReadRecords(data, body, body + length, text);
                }
                else if (type == RecordType.TextCharsAtom || type == RecordType.TextBytesAtom)
                {
                    var bytes = data.Skip(body).Take(length).ToArray();
                    text.Append(StringHelper.ReplaceString(StringHelper.GetString(type == RecordType.TextCharsAtom, bytes)));
                    text.Append("\r\n");
                }
                position = body + length;
            }
        }
    }
}
