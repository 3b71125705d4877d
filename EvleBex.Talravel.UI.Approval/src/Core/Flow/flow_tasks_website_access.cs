/*
 * Shapes a website access request the same way as the USB one: domain_json and time_json hold raw
 * text beside the typed time_info and url_info.
 */
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
	public class flow_tasks_website_access
	{
		public string id { get; set; }

		public string flow_tasks_id { get; set; }

		public string domain_json { get; set; }

		public string time_json { get; set; }

        public TimeInfo time_info { get; set; } = new TimeInfo();

        public web_access_url_info url_info { get; set; } = new web_access_url_info();
    }

    public class custom_flow_task_website_access: custom_flow_task
    {
        public flow_tasks_website_access website_access { get; set; }
    }

    public class web_access_url_info
    {
        /// <summary>
        /// Starts as an empty list, so URLs can be added without a null check, and a fresh
        /// web_access_url_info never has null url_datas.
        /// </summary>
        public List<web_access_uel_item_info> url_datas { get; set; } = new List<web_access_uel_item_info>();
    }
    public class web_access_uel_item_info
    {
        public string url { get; set; }

        public string remark { get; set; }
    }
}
