/*
 * Settable data holder carrying an approval operation type, a step state, a type code and boolean
 * flags.
 */
namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    public class InformationHeaderInfo
    {
        public InformationHeaderInfo()
        {
            // StateVisible alone starts true; the other flags start false and the remaining
            // properties keep their type defaults.
            StateVisible = true;
        }

        public bool Black { get; set; }
        public string TypeCode { get; set; }
        public bool Pop { get; set; }
        public EvleBex.Talravel.UI.Approval.Core.Common.ApprovalOperationType ApprovalTypeId { get; set; }
        public GalvaTec.Common.Control.Core.ApprovalStepState State { get; set; }
        public bool StateVisible { get; set; }
    }
}
