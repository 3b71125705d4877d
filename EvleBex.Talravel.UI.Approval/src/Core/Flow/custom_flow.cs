/*
 * Adds display data to the flow definition types: a custom_flow holds its steps and copy
 * recipients, each step holds its approvers, and the approver and recipient rows add user and
 * department names.
 */
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow : flow
    {
        public List<custom_flow_step> list_flow_step { get; set; }
        public List<custom_flow_cc> list_flow_cc { get; set; }
    }

    public class custom_flow_cc : flow_cc
    {
        public string user_name { get; set; }
        public string dept_name { get; set; }
    }

    public class custom_flow_step : flow_step
    {
        public List<custom_flow_step_approver> list_step_approver { get; set; }
    }

    public class custom_flow_step_approver : flow_step_approver
    {
        public string approver_user_name { get; set; }
        public string dept_name { get; set; }
    }
}
