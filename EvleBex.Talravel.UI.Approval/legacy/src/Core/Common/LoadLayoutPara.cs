/*
 * Carries a button tag id and date settings. Date holds a new CNaviDate unless the constructor
 * replaces it, even with null.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class LoadLayoutPara
    {
        public LoadLayoutPara(string buttonTagId, CNaviDate date)
        {
            this.ButtonTagID = buttonTagId;
            this.Date = date;
        }

        public LoadLayoutPara()
        {
        }

        public string ButtonTagID { get; set; }
        public CNaviDate Date = new CNaviDate();
    }
}
