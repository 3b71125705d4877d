/*
 * Static tables that map the integer codes used for work orders to Chinese display labels: fault
 * type, priority, severity, status, expected resolution time and record operation type.
 * WordOrder's name properties look codes up in these lists by Id. ImageComboBoxEditInit loads a
 * list into a DevExpress image combo box, so the chosen item's value is the code itself. The lists
 * are public static fields shared by every caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// GdztDic Ids 0 to 7 follow the order of WorkOrderProcessType, so a cast status finds its
    /// label. JjsjDic uses Ids 10 to 50, the codes that WordOrder.expected_dateName turns into due
    /// times.
    /// </summary>
    public class AppDictionary
    {
        /// <summary>
        /// 故障类型
        /// </summary>
        public static List<DictionaryModues> GdlxDic = new List<DictionaryModues>() { new DictionaryModues { Id = 0, Name = "硬件故障" }, new DictionaryModues() { Id = 1, Name = "软件故障" },
            new DictionaryModues() { Id = 2, Name = "网络故障" },new DictionaryModues() { Id = 3, Name = "其他类型" }};
        /// <summary>
        /// 优先级
        /// </summary>
        public static List<DictionaryModues> YxjDic = new List<DictionaryModues>() { new DictionaryModues { Id = 0, Name = "高" }, new DictionaryModues() { Id = 1, Name = "中" }, new DictionaryModues() { Id = 2, Name = "低" } };
        /// <summary>
        /// 严重程度
        /// </summary>
        public static List<DictionaryModues> YzcdDic = new List<DictionaryModues>() { new DictionaryModues { Id = 0, Name = "致命" }, new DictionaryModues() { Id = 1, Name = "严重" }, new DictionaryModues() { Id = 2, Name = "一般" },
         new DictionaryModues() { Id = 3, Name = "建议" } };


        /// <summary>
        /// 状态  Id >3 已结束
        /// </summary>
        public static List<DictionaryModues> GdztDic = new List<DictionaryModues>() { new DictionaryModues { Id = 0, Name = "     提交工单" }, new DictionaryModues() { Id = 1, Name = "待认领" }, new DictionaryModues() { Id = 2, Name = "已认领" },
        new DictionaryModues() { Id = 3, Name = "正在处理" },new DictionaryModues() { Id = 4, Name = "无法解决" },new DictionaryModues() { Id = 5, Name = "已解决" },new DictionaryModues() { Id = 6, Name = "已确认   " },
        new DictionaryModues() { Id = 7, Name = "已撤销   " }};

        /// <summary>
        /// 期望解决时间
        /// </summary>
        public static List<DictionaryModues> JjsjDic = new List<DictionaryModues>() { new DictionaryModues { Id = 10, Name = "30分钟" }, new DictionaryModues() { Id = 20, Name = "1小时" }, new DictionaryModues() { Id = 30, Name = "4小时" }
        , new DictionaryModues() { Id = 40, Name = "3天" },new DictionaryModues() { Id = 50, Name = "7天" }};

        /// <summary>
        /// 来往记录操作类型 1-认领 2-接收 3-处理工单 4-转交 5-重新提交
        /// </summary>
        public static List<DictionaryModues> czDic = new List<DictionaryModues>() { new DictionaryModues { Id = 1, Name = "认领" }, new DictionaryModues() { Id = 2, Name = "接收" }, new DictionaryModues() { Id = 3, Name = "处理工单" }
        , new DictionaryModues() { Id = 4, Name = "转交" },new DictionaryModues() { Id = 5, Name = "重新提交" }};

        #region Eidt

        /// <summary>
        /// 初始化Comb
        /// </summary>
        /// <param name="imageComboBoxEdit"></param>
        /// <param name="dics"></param>
        public static void ImageComboBoxEditInit(ImageComboBoxEdit imageComboBoxEdit, List<DictionaryModues> dics)
        {
            // Clearing first lets the same editor be filled again without doubled items.
            imageComboBoxEdit.Properties.Items.Clear();
            dics.ForEach(dic =>
            {
                // The item shows Name, carries Id as its value, and -1 means no image.
                ImageComboBoxItem item1 = new ImageComboBoxItem(dic.Name, dic.Id, -1);
                imageComboBoxEdit.Properties.Items.Add(item1);
            });
            // The first entry becomes the default, e.g. Id 0 for GdlxDic or Id 10 for JjsjDic.
            imageComboBoxEdit.SelectedIndex = 0;
        }

        #endregion
    }
    /// <summary>
    /// One code and label pair.
    /// </summary>
    public class DictionaryModues
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
