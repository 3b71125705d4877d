/*
 * Holds one leave-network offset time request, as ChangeLeaveData reads it and CodeData.GetCode
 * serializes it. The three date fields are tagged to use DateFormatConverter with the yyyy-MM-dd
 * HH:mm:ss pattern.
 */
using Newtonsoft.Json;
using GalvaTec.Core;
using System;

namespace GalvaTec.Info.Core.Leave
{
    public class LeaveNetworkOffsetTimeModel
    {
        public string id { get; set; }

        public string uid { get; set; }

        public string sid { get; set; }

        public string flow_id { get; set; }

        public string title { get; set; }

        public string description { get; set; }

        [JsonConverter(typeof(DateFormatConverter), "yyyy-MM-dd HH:mm:ss")]
        public DateTime effective_starttime { get; set; }
        [JsonConverter(typeof(DateFormatConverter), "yyyy-MM-dd HH:mm:ss")]
        public DateTime effective_endtime { get; set; }

        public int apply_duration { get; set; }

        [JsonConverter(typeof(DateFormatConverter), "yyyy-MM-dd HH:mm:ss")]
        public DateTime apply_time { get; set; }

        /// <summary>
        /// ChangeLeaveData casts this number to ApprovalStepState.
        /// </summary>
        public int state { get; set; }
    }
}
