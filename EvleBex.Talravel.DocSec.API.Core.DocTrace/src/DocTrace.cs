/*
 * Routes document-trace requests to a format-specific handler chosen by file extension:
 * word-processing files go to WordTrace, spreadsheets to ExcelTrace and PDF to PdfTrace.
 * DocTraceInfo holds a trace record in memory as a document ID plus an ordered list of
 * DocTraceMeta entries. DocTraceConfig.SIG names the element or property that holds the record
 * inside a file. Each public method classifies the file, delegates to the handler and returns its
 * result, and throws for any extension without a handler.
 */
using System;
using System.Collections.Generic;
using DevExpress.Office;
using DevExpress.Pdf;
using DevExpress.Pdf.Xmp;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using EvleBex.Talravel.DocSec.API.Core.DocTrace.Impl;

namespace EvleBex.Talravel.DocSec.API.Core.DocTrace {
    public class DocTraceMeta {
        public string id;
        public string uid;

        public string trigger_process;
        public string time;
    }

    public class DocTraceInfo {
        public string DocID;
        public List<DocTraceMeta> DocTrace = new List<DocTraceMeta>();
    }

    class DocTraceConfig {
        public static string SIG = "nsec_doc_trace";
    }

    public static class DocTrace {
        /// <summary>
        /// Compares the lowercased extension, so ".DOCX" gives 1, and a name with no extension
        /// yields "" and gives 0. The codes are 1 for word processing, 2 for spreadsheet, 3 for
        /// presentation and 4 for PDF.
        /// </summary>
        static int GetDocType(string file) {
            var ext = System.IO.Path.GetExtension(file).ToLower();
            if (ext.Equals(".doc") || ext.Equals(".docx") || ext.Equals(".wps") || ext.Equals(".wpt"))
                return 1;
            else if (ext.Equals(".xls") || ext.Equals(".xlsx") || ext.Equals(".et") || ext.Equals(".ett"))
                return 2;
            else if (ext.Equals(".ppt") || ext.Equals(".pptx"))
                return 3;
            else if (ext.Equals(".pdf"))
                return 4;
            else
                return 0;
        }

        public static bool GetRawDocTraceInfo(string file, ref string xml) {
            var ret = false;
            var t = GetDocType(file);
            if (t == 1) {
                ret = WordTrace.GetRawDocTraceInfo(file, ref xml);
            }
            else if (t == 2) {
                ret = ExcelTrace.GetRawDocTraceInfo(file, ref xml);
            }
            else if (t == 4) {
                ret = PdfTrace.GetRawDocTraceInfo(file, ref xml);
            }
            else {
                // Type 3 has no branch here, so .ppt and .pptx reach this exception just like
                // unknown extensions.
                throw new Exception("UnSupported File Format");
            }
            return ret;
        }

        public static bool GetDocTraceInfo(string file, ref DocTraceInfo info) {
            var ret = false;
            var t = GetDocType(file);
            if (t == 1) {
                ret = WordTrace.GetDocTraceInfo(file, ref info);
            }
            else if (t == 2) {
                ret = ExcelTrace.GetDocTraceInfo(file, ref info);
            }
            else if (t == 4) {
                ret = PdfTrace.GetDocTraceInfo(file, ref info);
            }
            else {
                throw new Exception("UnSupported File Format");
            }
            return ret;
        }


        /// <summary>
        /// force is passed on to DocTraceCommon.GenerateNewTraceData, which decides whether an
        /// entry is appended; false means nothing was written to the file.
        /// </summary>
        public static bool SetDocTraceInfo(string file, bool force, string trigger) {
            var ret = false;
            var t = GetDocType(file);
            if (t == 1) {
                ret = WordTrace.SetDocTraceInfo(file, force, trigger);
            }
            else if (t == 2) {
                ret = ExcelTrace.SetDocTraceInfo(file, force, trigger);
            }
            else if (t == 4) {
                ret = PdfTrace.SetDocTraceInfo(file, force, trigger);
            }
            else {
                throw new Exception("UnSupported File Format");
            }
            return ret;
        }

    }

}
