using System;
using System.Linq;
using System.Text;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// A Word 97-2003 document (.doc): the text of its stories, read through the piece table.
    /// </summary>
    public class WordFile : OfficeFile, IWordFile
    {
        public string ParagraphText { get; }
        public string HeaderAndFooterText { get; }
        public string CommentText { get; }
        public string FootnoteText { get; }
        public string EndnoteText { get; }

        /// <summary>
        /// From the FIB at the start of the WordDocument stream: bit 9 of the flags (0x0A) picks the table
        /// stream, the character counts of the stories start at 0x4C (text, footnotes, headers, macros,
        /// comments, endnotes), and the piece table (Clx) lies in the table stream at fcClx (0x1A2).
        /// </summary>
        public WordFile(CompoundFile file) : base(file)
        {
            var document = file.Streams["WordDocument"];
            var table = file.Streams[(BitConverter.ToUInt16(document, 0x0A) & 0x0200) != 0 ? "1Table" : "0Table"];
            var text = ReadPieces(document, table, BitConverter.ToInt32(document, 0x01A2));
            var counts = Enumerable.Range(0, 6).Select(i => BitConverter.ToInt32(document, 0x4C + i * 4)).ToArray();
            ParagraphText = ReadStory(text, counts, 0);
            FootnoteText = ReadStory(text, counts, 1);
            HeaderAndFooterText = ReadStory(text, counts, 2);
            CommentText = ReadStory(text, counts, 4);
            EndnoteText = ReadStory(text, counts, 5);
        }

        /// <summary>
        /// The stories follow each other in the text, in the order of their counts.
        /// </summary>
        private static string ReadStory(string text, int[] counts, int index)
        {
            var start = Math.Min(counts.Take(index).Sum(), text.Length);
            return StringHelper.ReplaceString(text.Substring(start, Math.Min(counts[index], text.Length - start)));
        }

        /// <summary>
        /// The Clx: property runs to skip (0x01, size, bytes), then the piece table (0x02, size, n+1 character
        /// positions, n piece descriptors of 8 bytes). Each piece is a run of the WordDocument stream.
        /// </summary>
        private static string ReadPieces(byte[] document, byte[] table, int position)
        {
            while (table[position] == 0x01)
            {
                position += 3 + BitConverter.ToUInt16(table, position + 1);
            }
            var count = (BitConverter.ToInt32(table, position + 1) - 4) / 12;
            var positions = position + 5;
            var descriptors = positions + (count + 1) * 4;

            var text = new StringBuilder();
            for (var i = 0; i < count; i++)
            {
                var descriptor = descriptors + i * 8;
                var piece = new PieceElement(BitConverter.ToUInt16(table, descriptor), BitConverter.ToUInt32(table, descriptor + 2), BitConverter.ToUInt16(table, descriptor + 6));
                var length = BitConverter.ToInt32(table, positions + i * 4 + 4) - BitConverter.ToInt32(table, positions + i * 4);
                var bytes = document.Skip((int)piece.Offset).Take(piece.IsUnicode ? length * 2 : length).ToArray();
                text.Append(StringHelper.GetString(piece.IsUnicode, bytes));
            }
            return text.ToString();
        }
    }
}
