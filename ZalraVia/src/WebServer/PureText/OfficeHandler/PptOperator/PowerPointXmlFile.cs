using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// A PowerPoint presentation (.pptx): the text of its slides in show order.
    /// </summary>
    public class PowerPointXmlFile : OfficeFile, IPowerPointFile
    {
        public string AllText { get; }

        /// <summary>
        /// presentation.xml lists the slides by relationship id; its relationships name their parts.
        /// </summary>
        public PowerPointXmlFile(ZipArchive package) : base(package)
        {
            var presentation = LoadXml(package, "ppt/presentation.xml");
            var relationships = LoadXml(package, "ppt/_rels/presentation.xml.rels").DocumentElement.ChildNodes.OfType<XmlElement>().ToList();
            var text = new StringBuilder();
            foreach (XmlElement slide in presentation.GetElementsByTagName("sldId", "http://schemas.openxmlformats.org/presentationml/2006/main"))
            {
                var id = slide.GetAttribute("id", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
                var target = relationships.First(r => r.GetAttribute("Id") == id).GetAttribute("Target");
                text.Append(NodeHelper.ReadNode(LoadXml(package, target.StartsWith("/") ? target.Substring(1) : "ppt/" + target).DocumentElement));
            }
            AllText = text.ToString();
        }
    }
}
