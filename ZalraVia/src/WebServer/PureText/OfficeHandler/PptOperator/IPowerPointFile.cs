/*
 * Exposes all text extracted from a presentation as one string.
 */
namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    public interface IPowerPointFile
    {
        string AllText { get; }
    }
}
