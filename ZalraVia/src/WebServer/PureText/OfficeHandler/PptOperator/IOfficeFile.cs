/*
 * Exposes a file's document summary and summary properties as string-keyed dictionaries.
 */
using System.Collections.Generic;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    public interface IOfficeFile
    {
        Dictionary<string, string> DocumentSummaryInformation { get; }
        Dictionary<string, string> SummaryInformation { get; }
    }
}
