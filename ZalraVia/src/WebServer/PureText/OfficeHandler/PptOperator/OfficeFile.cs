using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// What the four readers share: the summary properties, and reading the parts of a zip package.
    /// </summary>
    public abstract class OfficeFile : IOfficeFile
    {
        public Dictionary<string, string> DocumentSummaryInformation { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> SummaryInformation { get; } = new Dictionary<string, string>();

        /// <summary>
        /// From the property set streams of a compound file.
        /// </summary>
        protected OfficeFile(CompoundFile file)
        {
            foreach (var p in ReadPropertySet(file, "\u0005SummaryInformation", out var codePage))
            {
                var property = p.Item2 == (uint)PropertyType.VT_LPSTR
                    ? new Summary.SummaryInformation(p.Item1, p.Item2, codePage, p.Item3)
                    : new Summary.SummaryInformation(p.Item1, p.Item2, p.Item3);
                if (property.Data != null)
                {
                    SummaryInformation[property.Type.ToString()] = property.Data.ToString();
                }
            }
            foreach (var p in ReadPropertySet(file, "\u0005DocumentSummaryInformation", out var codePage))
            {
                var property = p.Item2 == (uint)PropertyType.VT_LPSTR
                    ? new Summary.DocumentSummaryInformation(p.Item1, p.Item2, codePage, p.Item3)
                    : new Summary.DocumentSummaryInformation(p.Item1, p.Item2, p.Item3);
                if (property.Data != null)
                {
                    DocumentSummaryInformation[property.Type.ToString()] = property.Data.ToString();
                }
            }
        }

        /// <summary>
        /// From docProps/core.xml (title, creator, ...) and docProps/app.xml (company, pages, ...) of a package.
        /// </summary>
        protected OfficeFile(ZipArchive package)
        {
            foreach (var element in LoadXml(package, "docProps/core.xml")?.DocumentElement.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>())
            {
                SummaryInformation[element.LocalName] = element.InnerText;
            }
            foreach (var element in LoadXml(package, "docProps/app.xml")?.DocumentElement.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>())
            {
                DocumentSummaryInformation[element.LocalName] = element.InnerText;
            }
        }

        /// <summary>
        /// Id, type and value bytes of each property in the first section of a property set stream, and the
        /// code page of its strings. The header (28 bytes) and the format id (16) come before the section offset.
        /// </summary>
        private static List<Tuple<uint, uint, byte[]>> ReadPropertySet(CompoundFile file, string name, out int codePage)
        {
            var properties = new List<Tuple<uint, uint, byte[]>>();
            codePage = 1252;
            if (!file.Streams.TryGetValue(name, out var data))
            {
                return properties;
            }

            var section = BitConverter.ToInt32(data, 44);
            for (var i = 0; i < BitConverter.ToInt32(data, section + 4); i++)
            {
                var id = BitConverter.ToUInt32(data, section + 8 + i * 8);
                var offset = section + BitConverter.ToInt32(data, section + 12 + i * 8);
                uint type = BitConverter.ToUInt16(data, offset);
                // A string is its length and its bytes; any other value follows the type directly.
                var value = type == (uint)PropertyType.VT_LPSTR
                    ? data.Skip(offset + 8).Take(BitConverter.ToInt32(data, offset + 4)).ToArray()
                    : data.Skip(offset + 4).Take(8).ToArray();
                if (id == 1)
                {
                    codePage = BitConverter.ToUInt16(value, 0);
                }
                properties.Add(Tuple.Create(id, type, value));
            }
            return properties;
        }

        protected static XmlDocument LoadXml(ZipArchive package, string name)
        {
            var entry = package.GetEntry(name);
            if (entry == null)
            {
                return null;
            }

            var xml = new XmlDocument();
            using (var stream = entry.Open())
            {
                xml.Load(stream);
            }
            return xml;
        }

        /// <summary>
        /// The text of every part whose name starts with one of the prefixes, in name order.
        /// </summary>
        protected static string ReadParts(ZipArchive package, params string[] prefixes)
        {
            var text = new StringBuilder();
            foreach (var entry in package.Entries.Where(e => prefixes.Any(e.FullName.StartsWith) && e.FullName.EndsWith(".xml")).OrderBy(e => e.FullName))
            {
                text.Append(NodeHelper.ReadNode(LoadXml(package, entry.FullName).DocumentElement));
            }
            return text.ToString();
        }
    }
}
