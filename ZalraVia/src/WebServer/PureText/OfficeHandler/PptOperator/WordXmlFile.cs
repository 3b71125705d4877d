using System.IO.Compression;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// A Word document (.docx): the text of its parts.
    /// </summary>
    public class WordXmlFile : OfficeFile, IWordFile
    {
        public string ParagraphText { get; }
        public string HeaderAndFooterText { get; }
        public string CommentText { get; }
        public string FootnoteText { get; }
        public string EndnoteText { get; }

        public WordXmlFile(ZipArchive package) : base(package)
        {
            ParagraphText = ReadParts(package, "word/document.xml");
            HeaderAndFooterText = ReadParts(package, "word/header", "word/footer");
            CommentText = ReadParts(package, "word/comments.xml");
            FootnoteText = ReadParts(package, "word/footnotes.xml");
            EndnoteText = ReadParts(package, "word/endnotes.xml");
        }
    }
}
