/*
 * Numeric record type codes found in record headers of a binary presentation stream; Unknown is
 * zero and the other values are not listed in numeric order.
 */
namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity
{
    public enum RecordType : uint
    {
        Unknown = 0,
        DocumentContainer = 1000,
        ListWithTextContainer = 4080,
        PersistAtom = 1011,
        TextHeaderAtom = 3999,
        EndDocumentAtom = 1002,
        MainMasterContainer = 1016,
        DrawingContainer = 1036,
        SlideContainer = 1006,
        HeadersFootersContainer = 4057,
        SlideAtom = 1007,
        NotesContainer = 1008,
        TextCharsAtom = 4000,
        TextBytesAtom = 4008,
        CString = 4026,
    }
}
