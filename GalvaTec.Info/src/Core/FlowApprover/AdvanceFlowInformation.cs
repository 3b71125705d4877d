/*
 * Bundles a flow value with an AdvanceFlow value in two settable properties.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Core;

namespace GalvaTec.Info.Core.FlowApprover
{
    public class AdvanceFlowInformation
    {
        public flow Information { set; get; }
        public AdvanceFlow Setting { set; get; }
    }
}
