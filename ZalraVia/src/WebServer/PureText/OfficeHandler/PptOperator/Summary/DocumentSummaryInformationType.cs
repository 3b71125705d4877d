namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Summary
{
    /// <summary>
    /// Property ids of the document summary set, cast straight to this enum.
    /// </summary>
    public enum DocumentSummaryInformationType : uint
    {
        Unknown = 0,
        CodePage = 0x01,
        Category = 0x02,
        PresentationFormat = 0x03,
        ByteCount = 0x04,
        LineCount = 0x05,
        ParagraphCount = 0x06,
        SlideCount = 0x07,
        NoteCount = 0x08,
        HiddenCount = 0x09,
        MultimediaClipCount = 0x0A,
        Scale = 0x0B,
        Manager = 0x0E,
        Company = 0x0F,
        LinksDirty = 0x10,
        CharCountWithSpaces = 0x11,
        SharedDocument = 0x13,
        HyperlinksChanged = 0x16,
        Version = 0x17,
    }
}
