/*
 * Stores the trace record in the PDF's XMP metadata as one custom property whose value is the XML
 * encoded with Base64Ex. Reading decodes that property and passes it to DocTraceCommon.Parse.
 * Writing reads the record first and appends an entry. It then reloads the file, writes the
 * property into the existing metadata or a new XMP document, and saves over the file.
 */
using DevExpress.Pdf;
using DevExpress.Pdf.Xmp;
using NSEC.Util;

namespace EvleBex.Talravel.DocSec.API.Core.DocTrace.Impl {
    public class PdfTrace {
        public static bool GetRawDocTraceInfo(string file, ref string xml) {
            var ret = false;
            using (PdfDocumentProcessor wb = new PdfDocumentProcessor()) {
                wb.LoadDocument(file);
                PdfDocument pdfDocument = wb.Document;
                var metaData = pdfDocument.Metadata;
                // A PDF without metadata has no record, so this returns false.
                if (metaData == null) {
                    return false;
                }
                var xmpDocument = XmpDocument.FromString(metaData.Data);
                // The lookup key is prefix:name, both equal to SIG, matching the namespace prefix
                // registered and the property name written in SetDocTraceInfo.
                var prop = DocTraceConfig.SIG + ":" + DocTraceConfig.SIG;
                var node = xmpDocument.GetSimpleValue(prop);
                if (node != null) {
                    xml = Base64Ex.Base64DecodeExUTF8(node.Value);
                    ret = true;
                }
            }
            return ret;
        }

        public static bool GetDocTraceInfo(string file, ref DocTraceInfo info) {
            var ret = false;
            var xml = string.Empty;
            if (GetRawDocTraceInfo(file, ref xml)) {
                ret = DocTraceCommon.Parse(xml, ref info);
            }

            return ret;
        }

        public static bool SetDocTraceInfo(string file, bool force, string trigger) {
            var ret = false;
            DocTraceInfo info = new DocTraceInfo();
            GetDocTraceInfo(file, ref info);

            if (DocTraceCommon.GenerateNewTraceData(force, ref info, trigger)) {
                var doc = DocTraceCommon.Serialize(info);
                using (PdfDocumentProcessor wb = new PdfDocumentProcessor()) {
                    wb.LoadDocument(file);
                    PdfDocument pdfDocument = wb.Document;
                    var metaData = pdfDocument.Metadata;
                    // Starting from the existing metadata keeps its other XMP content; only the
                    // SIG property is set.
                    var xmpDocument = metaData != null ? XmpDocument.FromString(metaData.Data) : new XmpDocument();
                    xmpDocument.RegisterNamespace(@"https://www.doctrace.example", DocTraceConfig.SIG);
                    var pro = new CustomProperties(xmpDocument, @"https://www.doctrace.example");
                    // The value is the whole serialized record, including the entries read
                    // earlier, not just the new entry.
                    pro[DocTraceConfig.SIG] = Base64Ex.Base64EncodeExUTF8(doc.InnerXml);
                    pdfDocument.SetMetadata(xmpDocument);
                    wb.SaveDocument(file);
                    ret = true;
                }
            }

            return ret;
        }
    }
}
