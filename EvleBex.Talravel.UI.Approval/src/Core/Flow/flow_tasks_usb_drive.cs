/*
 * Shapes a USB drive request. The raw perm_json and time_json texts sit beside the typed
 * usb_drive_param_info and time_info, which start as empty objects. Nothing here converts between
 * the two forms.
 */
using System;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class flow_tasks_usb_drive_request
    {
		public string id { get; set; }

        public string flow_tasks_id { get; set; }

        public string perm_json { get; set; }

        public string time_json { get; set; }

        public usb_devices_data_info usb_drive_param_info { get; set; } = new usb_devices_data_info();
        public TimeInfo time_info { get; set; } = new TimeInfo();
    }
    public class custom_flow_tasks_usb_drive_request : custom_flow_task
    {
        public flow_tasks_usb_drive_request usb_drive_access { get; set; }
    }
    /// <summary>
    /// usb_devices has no initializer, so it is null until set.
    /// </summary>
    public class usb_devices_data_info
    {
        public List<usb_device_info> usb_devices { get; set; }


        public string usb_device_type { get; set; }
    }

    public class usb_device_view_info : usb_device_info,ICloneable
    {
        public bool is_selected { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, but every member is a string or a bool. So
        /// toggling is_selected on a copy leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class usb_device_info
    {
		public string friendly_name { get; set; }

        public string hardware_id { get; set; }
        public string usb_device_type { get; set; }
        public string instance_id { get; set; }
    }
}
