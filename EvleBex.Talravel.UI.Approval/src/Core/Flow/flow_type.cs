/*
 * Records that name a flow type by name and code, link a flow to a type through their ids, and
 * describe a system entry with a name, description and time.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class flow_type
    {
		public string id { get; set; }

		public string flow_type_name { get; set; }

		public string flow_type_code { get; set; }
	}
    public class flow_type_related
    {
        public string flow_id { get; set; }
        public string flow_type_id { get; set; }
    }
    public class tbl_system_open
    {
        public string id { get; set; } = "";
        public string name { get; set; }
        public string description { get; set; }
        public string time { get; set; }
    }
}
