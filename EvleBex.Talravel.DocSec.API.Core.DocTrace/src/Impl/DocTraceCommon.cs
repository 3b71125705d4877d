/*
 * Converts a trace record between XML and DocTraceInfo and decides when to append an entry. Each
 * format handler calls Parse on the XML it extracts, then GenerateNewTraceData to extend the list,
 * then Serialize to produce the XML it stores back in the file.
 */
using System;
using System.Text;
using System.Xml;
using NSEC.Util;

namespace EvleBex.Talravel.DocSec.API.Core.DocTrace.Impl {
    internal class DocTraceCommon {
        /// <summary>
        /// Fills the caller's info in place. A failure, such as a missing root (null root) or a
        /// child node that is not an element (failed cast), is caught and returns false, but the
        /// DocID and any entries read before the failure stay in info.
        /// </summary>
        internal static bool Parse(string xml, ref DocTraceInfo info) {
            var ret = false;

            try {
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources that the XML refers
                // to.
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                var root = (XmlElement) doc.SelectSingleNode(DocTraceConfig.SIG);

                info.DocID = root.GetAttribute("ID");

                foreach (XmlElement item in  root.ChildNodes) {
                    DocTraceMeta meta = new DocTraceMeta();
                    meta.id = item.GetAttribute("id");
                    meta.uid = item.GetAttribute("uid");
                    meta.time = item.GetAttribute("time");
                    meta.trigger_process = item.GetAttribute("trigger_process");
                    info.DocTrace.Add(meta);
                }

                ret = true;
            }
            catch (Exception) {
            }

            return ret;
        }

        internal static bool GenerateNewTraceData(bool force, ref DocTraceInfo info, string trigger) {
            var ret = false;
            StringBuilder sb = new StringBuilder(64);
            NativeMethod.GetUid(sb);

            StringBuilder sb2 = new StringBuilder(64);
            NativeMethod.GetGlobalID(sb2);


            // With force, an entry is always appended. Otherwise an entry is appended only when
            // the list is empty or the last entry's uid differs from the current one, so repeated
            // calls with the same uid add nothing and return false.
            if (force) {
                // Whole seconds since the Unix epoch in UTC; Convert.ToInt64 rounds rather than
                // truncates, so 90.6 seconds becomes "91".
                TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                var v = (Convert.ToInt64(ts.TotalSeconds)).ToString();
                
                DocTraceMeta meta_add = new DocTraceMeta() {
                    id = sb2.ToString(), 
                    uid = sb.ToString(), 
                    time = v, 
                    trigger_process = trigger
                };
                info.DocTrace.Add(meta_add);
                ret = true;
            }
            else if (info.DocTrace.Count == 0 || !info.DocTrace[info.DocTrace.Count - 1].uid.Equals(sb.ToString())) {
                TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                var v = (Convert.ToInt64(ts.TotalSeconds)).ToString();
                DocTraceMeta meta_add = new DocTraceMeta() {
                    id = sb2.ToString(), 
                    uid = sb.ToString(), 
                    time = v, 
                    trigger_process = trigger
                };
                info.DocTrace.Add(meta_add);
                ret = true;
            }

            if (ret) {
                // A DocID is created only when an entry is being added and none was read, so an
                // existing ID is kept across appends.
                if (string.IsNullOrEmpty(info.DocID)) {
                    info.DocID = Guid.NewGuid().ToString();
                }
            }

            return ret;
        }

        internal static XmlDocument Serialize(DocTraceInfo info) {
            XmlDocument doc = new XmlDocument();
            var root = doc.CreateElement(DocTraceConfig.SIG);
            root.SetAttribute("ID", info.DocID);
            doc.AppendChild(root);

            foreach (var m in info.DocTrace) {
                var item = doc.CreateElement("item");
                item.SetAttribute("id", m.id);
                item.SetAttribute("uid", m.uid);
                item.SetAttribute("time", m.time);
                item.SetAttribute("trigger_process", m.trigger_process);
                root.AppendChild(item);
            }

            return doc;
        }
    }
}
