/*
 * Gives English text for a work-order type label when the client language is English and otherwise
 * returns the label unchanged, using one shared instance that holds a fixed table of four
 * label-to-English pairs.
 */
using Telletra.UI.Client.Resource;
using System.Collections.Generic;

namespace GalvaTec.SupportTicket.BL
{
    internal class WorkOrderType
    {
        private static WorkOrderType _instance;
        private readonly Dictionary<string, string> dic_types = new Dictionary<string, string>();

        private WorkOrderType()
        {
            this.dic_types.Add("硬件故障", "Hardware Failure");
            this.dic_types.Add("软件故障", "Software Failure");
            this.dic_types.Add("网络故障", "Network Failure");
            this.dic_types.Add("其他类型", "Other Failure");
        }

        public string GetDes(string key)
        {
            // Any label missing from the table comes back as passed in, whatever the language; a
            // null key makes ContainsKey throw.
            string result = key;

            // 如果字典中存在键且语言为英文，则返回对应的值
            if (this.dic_types.ContainsKey(key) && CultureLanguage.GetInstance().GetLanguage() == ClientLanguage.English)
            {
                result = this.dic_types[key];
            }

            return result;
        }

        public static WorkOrderType GetInstance()
        {
            // The first call builds the table, and later calls reuse it.
            if (_instance == null)
            {
                _instance = new WorkOrderType();
            }
            return _instance;
        }
    }
}
