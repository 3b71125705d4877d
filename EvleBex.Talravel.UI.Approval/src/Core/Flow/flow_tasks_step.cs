/*
 * Two plain records with snake_case properties: one for a step of a flow task and one for an
 * approver's entry within a step. Both are keyed by flow_tasks_id and flow_step_id.
 */
using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class flow_tasks_step
    {
        public string id { get; set; }

        public string flow_tasks_id { get; set; }

        public string flow_step_id { get; set; }

        public int flow_step_num { get; set; }
        public int complete_num { get; set; }

        public int operation_type { get; set; }
    }

    /// <summary>
    /// approve_time, approver_file_state and transmit_target_user_type are nullable, so they can be
    /// absent; read them with HasValue or a null check.
    /// </summary>
    public class flow_tasks_step_approver
    {
        public string id { get; set; }

        public string flow_tasks_id { get; set; }

        public string flow_step_id { get; set; }

        public string approver_id { get; set; }

        public int approver_type { get; set; }

        public int flow_step_status { get; set; }

        public string approve_des { get; set; }

        public DateTime? approve_time { get; set; }

        public string approver_virtual_name { get; set; }
        public int? approver_file_state { get; set; }

        public int transmit_type { get; set; }

        public string transmit_target_uid { get; set; }

        public int? transmit_target_user_type { get; set; }
    }
}
