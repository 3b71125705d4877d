/*
 * Reads and writes the trace record as a custom XML part of a word-processing document.
 * SetDocTraceInfo reads the current record and lets DocTraceCommon append an entry. It then
 * reloads the document and replaces every part carrying the signature, or adds one if none does.
 * Finally it saves the document back in a format picked from the extension.
 */
using System;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace EvleBex.Talravel.DocSec.API.Core.DocTrace.Impl {
    public class WordTrace {
        public static bool GetRawDocTraceInfo(string file, ref string xml) {
            var ret = false;

            using (RichEditDocumentServer server = new RichEditDocumentServer()) {
                Document doc = server.Document;
                doc.LoadDocument(file);
                foreach (var part in doc.CustomXmlParts) {
                    // Every part is checked without stopping, so when several carry the signature,
                    // the last one's XML is returned.
                    if (part.CustomXmlPartDocument.InnerXml.IndexOf(DocTraceConfig.SIG) > 0) {
                        xml = part.CustomXmlPartDocument.InnerXml;
                        ret = true;
                    }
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
            // Read failures are ignored here. A fresh or partly filled info is still passed on, so
            // a record can be started on a file that has none.
            GetDocTraceInfo(file, ref info);

            if (DocTraceCommon.GenerateNewTraceData(force, ref info, trigger)) {
                var doc = DocTraceCommon.Serialize(info);
                using (RichEditDocumentServer server = new RichEditDocumentServer()) {
                    Document wdoc = server.Document;
                    wdoc.LoadDocument(file);
                    bool found = false;
                    foreach (var part in wdoc.CustomXmlParts) {
                        if (part.CustomXmlPartDocument.InnerXml.IndexOf(DocTraceConfig.SIG) > 0) {
                            var xml = part.CustomXmlPartDocument;
                            if (xml.InnerXml.IndexOf(DocTraceConfig.SIG) > 0) {
                                xml.InnerXml = doc.OuterXml;
                                found = true;
                            }
                        }
                    }

                    if (!found) {
                        wdoc.CustomXmlParts.Add(doc);
                    }

                    // Only .docx is saved as OpenXml, while .doc, .wps and .wpt are all written in
                    // the binary Doc format. Any other extension saves nothing and returns false,
                    // even though an entry was generated.
                    var ext = System.IO.Path.GetExtension(file).ToLower();
                    if (ext.Equals(".docx")) {
                        wdoc.SaveDocument(file, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        ret = true;
                    }
                    else if (ext.Equals(".doc") || ext.Equals(".wps") || ext.Equals(".wpt")) {
                        wdoc.SaveDocument(file, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                        ret = true;
                    }
                }
            }

            return ret;
        }
    }
}
