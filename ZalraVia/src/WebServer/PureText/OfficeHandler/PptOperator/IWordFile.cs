namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// Document text split by story, so each part can be read separately.
    /// </summary>
    public interface IWordFile
    {
        /// <summary>
        /// Paragraph text.
        /// </summary>
        string ParagraphText { get; }

        /// <summary>
        /// Header and footer text.
        /// </summary>
        string HeaderAndFooterText { get; }

        /// <summary>
        /// Comment text.
        /// </summary>
        string CommentText { get; }

        /// <summary>
        /// Footnote text.
        /// </summary>
        string FootnoteText { get; }

        /// <summary>
        /// Endnote text.
        /// </summary>
        string EndnoteText { get; }
    }
}
