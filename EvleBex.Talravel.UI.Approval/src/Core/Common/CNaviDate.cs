/*
 * Date starts as SelectItemType.three. MinDate and MaxDate are unparsed strings that stay null
 * until set.
 */
using System;

namespace EvleBex.Talravel.UI.Approval.Core.Common {
    public class CNaviDate {
        public SelectItemType Date = SelectItemType.three;
        public object Tag;
        public String MinDate { get; set; }
        public string MaxDate { get; set; }
    }
}
