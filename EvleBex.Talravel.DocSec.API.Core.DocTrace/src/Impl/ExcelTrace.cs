/*
 * Reads and writes the trace record as a custom XML part of a spreadsheet. SetDocTraceInfo loads
 * the existing record and lets DocTraceCommon append an entry. It then reloads the workbook,
 * replaces the matching part or adds a new one, and saves over the same file.
 */
using System;
using DevExpress.Spreadsheet;

namespace EvleBex.Talravel.DocSec.API.Core.DocTrace.Impl {
    public class ExcelTrace {
        public static bool GetRawDocTraceInfo(string file, ref string xml) {
            var ret = false;

            using (Workbook wb = new Workbook()) {
                wb.LoadDocument(file);
                foreach (var part in wb.CustomXmlParts) {
                    // The serialized root begins with "<", so the signature is found at index 1 or
                    // later. The loop doesn't stop at a match, so when several parts match, the
                    // last one wins.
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
            // The result is ignored: an absent or unreadable record leaves info empty or partly
            // filled, and a new record is built from it.
            GetDocTraceInfo(file, ref info);

            if (DocTraceCommon.GenerateNewTraceData(force, ref info, trigger)) {
                var doc = DocTraceCommon.Serialize(info);
                using (Workbook wb = new Workbook()) {
                    wb.LoadDocument(file);
                    bool found = false;
                    foreach (var part in wb.CustomXmlParts) {
                        if (part.CustomXmlPartDocument.InnerXml.IndexOf(DocTraceConfig.SIG) > 0) {
                            var xml = part.CustomXmlPartDocument;
                            if (xml.InnerXml.IndexOf(DocTraceConfig.SIG) > 0) {
                                xml.InnerXml = doc.OuterXml;
                                found = true;
                            }
                        }
                    }

                    // Adding a part only when nothing matched keeps a single trace part in the
                    // workbook across repeated calls.
                    if (!found) {
                        wb.CustomXmlParts.Add(doc);
                    }

                    wb.SaveDocument(file);
                    ret = true;
                }
            }

            return ret;
        }
    }
}
