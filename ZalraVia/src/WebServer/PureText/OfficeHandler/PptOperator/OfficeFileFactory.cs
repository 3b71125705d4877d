using System;
using System.IO;
using System.IO.Compression;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    public static class OfficeFileFactory
    {
        /// <summary>
        /// Picks the reader by the content, not by the extension: a compound file with a WordDocument or
        /// PowerPoint Document stream (.doc, .ppt), or a zip package with word/document.xml or
        /// ppt/presentation.xml (.docx, .pptx).
        /// </summary>
        public static IOfficeFile CreateOfficeFile(string fileName)
        {
            using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                if (file.ReadByte() == 'P')
                {
                    file.Position = 0;
                    using (var package = new ZipArchive(file, ZipArchiveMode.Read))
                    {
                        if (package.GetEntry("word/document.xml") != null)
                        {
                            return new WordXmlFile(package);
                        }
                        if (package.GetEntry("ppt/presentation.xml") != null)
                        {
                            return new PowerPointXmlFile(package);
                        }
                    }
                }
                else
                {
                    file.Position = 0;
                    var compoundFile = new CompoundFile(file);
                    if (compoundFile.Streams.ContainsKey("WordDocument"))
                    {
                        return new WordFile(compoundFile);
                    }
                    if (compoundFile.Streams.ContainsKey("PowerPoint Document"))
                    {
                        return new PowerPointFile(compoundFile);
                    }
                }
            }

            throw new NotSupportedException($"File {fileName} is neither a Word nor a PowerPoint file");
        }
    }
}
