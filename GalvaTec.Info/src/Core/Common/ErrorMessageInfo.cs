/*
 * Carries a status code, an error type and a message text.
 */
namespace GalvaTec.Info.Core.Common
{
    public class ErrorMessageInfo
    {
        public int status { get; set; }
        public int errortype { get; set; }
        public string message { get; set; }
    }
}
