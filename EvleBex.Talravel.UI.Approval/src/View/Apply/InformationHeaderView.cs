/*
 * Shows a one-row header: a type icon and a type description picked by the same type code, an
 * approval-kind line, and a state badge at the right. Assigning HeaderInfo pushes its values into
 * the read-only editors, colours the splitter and fills the badge text and colour from the state.
 * For the Apply, Return, Confirm, Complete and Refuse states the setter calls SetTypeVisible,
 * which reads the stored _info to decide whether the approval-kind line stays visible.
 */
using GalvaTec.Common.Control.Core;
using EvleBex.Talravel.UI.Approval.Core.Common;
using System.Drawing;
using System.Windows.Forms;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    public partial class InformationHeaderView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts as an empty instance; the setter stores whatever it gets, including null, but
        /// SetTypeVisible only runs inside the setter's non-null branch.
        /// </summary>
        private InformationHeaderInfo _info = new InformationHeaderInfo();
        public InformationHeaderView()
        {
            InitializeComponent();
            splitter2.Height = 1;
            // Replaces the designer's items with four localized entries whose values are the ints
            // 0 to 3, so the setter's (int)ApprovalTypeId selects one by value; an image index of
            // -1 shows no glyph.
            icbeApprovalType.Properties.Items.Clear();
            icbeApprovalType.Properties.Items.Add(Telletra.UI.Client.Resource.TextResources.SubmitByMe, 1, -1);
            icbeApprovalType.Properties.Items.Add(Telletra.UI.Client.Resource.TextResources.PendingByMe, 0, -1);
            icbeApprovalType.Properties.Items.Add(Telletra.UI.Client.Resource.TextResources.CcToMe, 2, -1);
            icbeApprovalType.Properties.Items.Add(Telletra.UI.Client.Resource.TextResources.TerminalCreatePacket, 3, -1);

            // The description line uses the system font, bold at 10 points.
            string fontName = GalvaTec.Common.Control.Core.SystemFontHelper.GetSystemFontName();
            icbeTypeDes.Font = new Font(fontName, 10f, FontStyle.Bold);
        }

        public InformationHeaderInfo HeaderInfo
        {
            set
            {
                // Stored before the null check, so a null assignment changes nothing on screen.
                _info = value;
                if (value != null)
                {
                    splitter2.BackColor = !value.Black ? ColorData.SplitterLight : ColorData.SplitterBlack;
                    string typeCode = value.TypeCode;
                    // Both combos select their item by the same code: one shows its text, the
                    // other shows an icon from svgImageCollection1.
                    icbeTypeDes.EditValue = icbeTypeImage.EditValue = typeCode;
                    icbeApprovalType.EditValue = (int)value.ApprovalTypeId;
                    // Reset to visible on every assignment so a row hidden by an earlier call does
                    // not stay hidden; only SetTypeVisible, called from the switch below, may hide
                    // it again.
                    emptySpaceItem2.Visibility = lciApprovalType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciState.ContentVisible = value.StateVisible;
                    string stringState = string.Empty;
                    // A state with no case below keeps this grey and an empty label.
                    Color textColor = Color.FromArgb(150, 150, 150);
                    switch (value.State)
                    {
                        case ApprovalStepState.Pending:
                            stringState = Telletra.UI.Client.Resource.TextResources.StatePending;
                            textColor = Color.FromArgb(150, 150, 150);
                            break;
                        case ApprovalStepState.Doing:
                            stringState = Telletra.UI.Client.Resource.TextResources.StateDoing;
                            textColor = Color.FromArgb(150, 150, 150);
                            break;
                        case ApprovalStepState.Apply:
                        case ApprovalStepState.Return:
                            SetTypeVisible();
                            textColor = Color.FromArgb(16, 110, 190);
                            stringState = Telletra.UI.Client.Resource.TextResources.StatePass;
                            break;
                        case ApprovalStepState.Confirm:
                            textColor = Color.FromArgb(16, 110, 190);
                            SetTypeVisible();
                            stringState = Telletra.UI.Client.Resource.TextResources.StatePass;
                            break;
                        case ApprovalStepState.Complete:
                            textColor = Color.FromArgb(16, 110, 190);
                            SetTypeVisible();
                            stringState = Telletra.UI.Client.Resource.TextResources.StatePass;
                            break;
                        case ApprovalStepState.Refuse:
                            stringState = Telletra.UI.Client.Resource.TextResources.StateReject;
                            SetTypeVisible();
                            textColor = Color.FromArgb(205, 76, 50);
                            break;
                        case ApprovalStepState.Back:
                            stringState = Telletra.UI.Client.Resource.TextResources.StateRollBack;
                            textColor = Color.FromArgb(150, 150, 150);
                            break;
                    }
                    // The picture editor holds no image, so its NullText acts as the badge label
                    // and BackColor as its fill.
                    pictureEdit1.Properties.NullText = stringState;
                    pictureEdit1.BackColor = textColor;
                }
            }
        }

        private void SetTypeVisible()
        {
            // Copy, Submit and AutoCreateFileOut keep the approval-kind row and its spacer; any
            // other type hides both, e.g. a Refuse state with another type shows only the type
            // line.
            if (_info.ApprovalTypeId == ApprovalOperationType.Copy
                || _info.ApprovalTypeId == ApprovalOperationType.Submit
                || _info.ApprovalTypeId == ApprovalOperationType.AutoCreateFileOut)

            {
                emptySpaceItem2.Visibility = lciApprovalType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                return;
            }
            emptySpaceItem2.Visibility = lciApprovalType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
