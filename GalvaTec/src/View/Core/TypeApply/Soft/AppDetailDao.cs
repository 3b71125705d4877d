/*
 * Holds the version details of one program file as read by SoftSetupData, including an id derived
 * from its names and its signature text.
 */
namespace GalvaTec.View.Core.TypeApply.Soft
{
    public class AppDetailDao
    {
        public string id;
        public string icon;
        public string fileName;
        public string processName;
        public string productName;
        public string companyName;
        public string description;
        public string fileVesion;
        public string productVesion;
        public string legalCopyright;
        public string digitalSignatures;
    }
}
