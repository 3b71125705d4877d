/*
 * Static lookup tables pair integer codes with display names taken from TextResources, and model
 * getters search them by Id to turn numeric ticket fields into text. WordOrder reads YxjDic for
 * priority, YzcdDic for severity and GdztDic for status; GdztDic's Ids 0 through 7 line up with
 * the eight distinct values of WorkOrderProcessType. The first GdztDic name begins with five
 * spaces, so any code that compares Name text must include them. JjsjDic uses Ids 10 to 50, the
 * same codes WordOrder.expected_dateName switches on. Every table is a public, mutable static list
 * built once when the type initializes, so a change made by one caller is seen by every reader.
 */
using System.Collections.Generic;
using Telletra.UI.Client.Resource;

namespace Telletra.UI.SupportTicket.Core.Core
{
    /// <summary>
    /// Holds only static tables, so it is used without creating an instance.
    /// </summary>
    public class AppDictionary
    {
        /// <summary>
        /// Ids run 0 to 3; a Find by Id for any other value returns null.
        /// </summary>
        public static List<DictionaryModues> GdlxDic = new List<DictionaryModues>()
        {
            new DictionaryModues(){Id = 0, Name = TextResources.ticket_25},
            new DictionaryModues(){Id = 1, Name = TextResources.ticket_26},
            new DictionaryModues(){Id = 2, Name = TextResources.ticket_27},
            new DictionaryModues(){Id = 3, Name = TextResources.ticket_28,},
        };

        /// <summary>
        /// Searched by WordOrder.priorityName; a priority outside 0 to 2 gives a null name.
        /// </summary>
        public static List<DictionaryModues> YxjDic = new List<DictionaryModues>()
        {
            new DictionaryModues(){Id = 0, Name= TextResources.ticket_29},
            new DictionaryModues(){Id = 1, Name= TextResources.ticket_30},
            new DictionaryModues(){Id = 2, Name= TextResources.ticket_31},
        };

        /// <summary>
        /// Searched by WordOrder.severityName; a severity outside 0 to 3 gives a null name.
        /// </summary>
        public static List<DictionaryModues> YzcdDic = new List<DictionaryModues>()
        {
            new DictionaryModues(){Id = 0, Name= TextResources.ticket_32},
            new DictionaryModues(){Id = 1, Name= TextResources.ticket_33},
            new DictionaryModues(){Id = 2, Name= TextResources.ticket_34},
            new DictionaryModues(){Id = 3, Name= TextResources.ticket_35},
        };
        /// <summary>
        /// 工单状态
        /// </summary>
        public static List<DictionaryModues> GdztDic = new List<DictionaryModues>()
        {
            new DictionaryModues(){Id = 0, Name= "     "+TextResources.ticket_36},
            new DictionaryModues(){Id = 1, Name= TextResources.ticket_37},
            new DictionaryModues(){Id = 2, Name= TextResources.ticket_38},
            new DictionaryModues(){Id = 3, Name= TextResources.ticket_39},
            new DictionaryModues(){Id = 4, Name= TextResources.ticket_40},
            new DictionaryModues(){Id = 5, Name= TextResources.ticket_41},
            new DictionaryModues(){Id = 6, Name= TextResources.ticket_42},
            new DictionaryModues(){Id = 7, Name= TextResources.ticket_43}
        };

        /// <summary>
        /// 工单紧急程度
        /// </summary>
        public static List<DictionaryModues> JjsjDic = new List<DictionaryModues>()
        {
            new DictionaryModues(){Id = 10, Name= TextResources.ticket_44},
            new DictionaryModues(){Id = 20, Name= TextResources.ticket_45},
            new DictionaryModues(){Id = 30, Name= TextResources.ticket_46},
            new DictionaryModues(){Id = 40, Name= TextResources.ticket_47},
            new DictionaryModues(){Id = 50, Name= TextResources.ticket_48},
        };

        /// <summary>
        /// 操作类型
        /// </summary>
        public static List<DictionaryModues> czDic = new List<DictionaryModues>()
        {
            new DictionaryModues(){Id = 1, Name= TextResources.ticket_21},
            new DictionaryModues(){Id = 2, Name= TextResources.ticket_49},
            new DictionaryModues(){Id = 3, Name= TextResources.ticket_50},
            new DictionaryModues(){Id = 4, Name= TextResources.ticket_51},
            new DictionaryModues(){Id = 5, Name= TextResources.ticket_52},
        };
    }

    /// <summary>
    /// A code and name pair whose Id is compared with integer fields deserialized into the models.
    /// </summary>
    public class DictionaryModues
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
