/*
 * Collects the fields of a new work order, builds the entity and submits it through
 * SupportTicketUtil.CreateWordOrder. When the form is shown, Init loads the client strategy, fills
 * the combo boxes and, depending on the strategy's handlerProcess, lists the handlers. On OK,
 * Verification marks empty fields with the error provider, then GetgongDanEntity turns control
 * values and the strategy into a WordOrderEntity. The clientStrategyEntity field ties these steps
 * together, so Init must have set it before InitUsers or GetgongDanEntity run. If no strategy is
 * returned, the form removes all its controls, the OK button included, and nothing can be
 * submitted.
 */
using GalvaTec.Common.Control.Core;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.SupportTicket.BL;
using GalvaTec.SupportTicket.Properties;
using NSEC.Util;
using Telletra.UI.SupportTicket.Core.Core;
using Telletra.UI.SupportTicket.Core.Model;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace GalvaTec.SupportTicket.Form
{
    public partial class WorkCreateJob : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in Init and read without null checks by InitUsers and GetgongDanEntity; its
        /// handler list may be replaced in Init.
        /// </summary>
        private GalvaTec.SupportTicket.Modules.ClientStrategyEntity clientStrategyEntity;

        public WorkCreateJob()
        {
            InitializeComponent();

            // Size, maximize box, border style and window state come from the shared ScreenDpiData
            // instance, overriding the designer's FixedToolWindow border and disabled maximize
            // box.
            Size = ScreenDpiData.GetInstance().FormSize;
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            WindowState = ScreenDpiData.GetInstance().FormWindowState;
            Icon = IconCore.GetIcon();
        }

        /// <summary>
        /// Loading runs on Shown, not in the constructor, so the form is already visible while
        /// ClientWait covers tablePanel1.
        /// </summary>
        private void WorkCreateJob_Shown(object sender, EventArgs e)
        {
            Init();
        }

        private void Init()
        {
            var clientWait = new ClientWait();
            clientWait.Start(tablePanel1);

            clientStrategyEntity = new App().GetClientStrategyEntity();
            // With no strategy, every control is removed and only the background image remains;
            // the wait indicator is closed before returning.
            if (clientStrategyEntity == null)
            {
                var BackImage = BackImageData.GetInstance();
                this.Controls.Clear();
                this.BackgroundImage = BackImage.Image;
                clientWait.Close();
                return;
            }

            // Each combo gets its dictionary entries with the first one preselected.
            ImageComboBoxEditInit(comPriority, AppDictionary.YxjDic);
            ImageComboBoxEditInit(comSeverity, AppDictionary.YzcdDic);
            ImageComboBoxEditInit(comDate, AppDictionary.JjsjDic);

            // For handlerProcess 0, the handler list is replaced by what GetHandlerEntity returns
            // for the current ids and types; InitUsers and GetgongDanEntity then read the replaced
            // list.
            if (clientStrategyEntity.handlerProcess == 0)
            {
                List<HandlerEntityHttp1> entityHttps = new List<HandlerEntityHttp1>();
                clientStrategyEntity.handler.ForEach(r =>
                {
                    entityHttps.Add(new HandlerEntityHttp1() { id = r.id, type = r.type });
                });
                clientStrategyEntity.handler = SupportTicketUtil.GetHandlerEntity(entityHttps);
            }
            InitTypes();
            InitUsers();
            clientWait.Close();
        }

        /// <summary>
        /// Each entry becomes an item with Name as display text, Id as value and image index -1, so
        /// no image is shown.
        /// </summary>
        void ImageComboBoxEditInit(DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit, List<DictionaryModues> dics)
        {
            imageComboBoxEdit.Properties.Items.Clear();
            dics.ForEach(dic =>
            {
                var item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dic.Name, dic.Id, -1);
                imageComboBoxEdit.Properties.Items.Add(item);
            });

            imageComboBoxEdit.SelectedIndex = 0;
        }

        void InitTypes()
        {
            comType.Properties.Items.Clear();
            // Each item's value is the type, later unboxed to int, and its text is passed through
            // WorkOrderType.GetDes.
            var worktypes = new GalvaTec.SupportTicket.BL.WordOrderBL().GetWorkType();
            foreach (var item in worktypes)
            {
                comType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
                {
                    Value = item.type,
                    Description = WorkOrderType.GetInstance().GetDes(item.text)
                });
            }
            // Guarded so an empty type list leaves no selection; GetgongDanEntity then skips the
            // type fields.
            if (worktypes.Count > 0)
            {
                comType.SelectedIndex = 0;
            }
        }

        void InitUsers()
        {
            comUsers.Properties.Items.Clear();

            // For 0 each handler is listed by name with its id as value; for 1 and 2 a single item
            // uses the same resource string as text and value. Any other value, or 0 with no
            // handlers, leaves the list empty, and Verification then rejects the form.
            switch (clientStrategyEntity.handlerProcess)
            {
                case 0:
                    if (clientStrategyEntity.handler.Count > 0)
                    {
                        foreach (var item in clientStrategyEntity.handler)
                        {
                            var itemComUsers = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.name, item.id, -1);
                            comUsers.Properties.Items.Add(itemComUsers);
                            // Reset on every pass, which leaves the first handler selected.
                            comUsers.SelectedIndex = 0;
                        }
                    }
                    break;
                case 1:
                    {
                        var itemComUsers = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources.ticket_6, Resources.ticket_6, -1);
                        comUsers.Properties.Items.Add(itemComUsers);
                        comUsers.SelectedIndex = 0;
                    }
                    break;
                case 2:
                    {
                        var itemComUsers = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources.ticket_7, Resources.ticket_7, -1);
                        comUsers.Properties.Items.Add(itemComUsers);
                        comUsers.SelectedIndex = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// All three checks run without stopping early, so every empty field gets its icon at once;
        /// the change handlers on txtTitle and cbeUser clear all errors together.
        /// </summary>
        bool Verification()
        {
            var check = true;

            if (txtTitle.Text.Trim().Length <= 0)
            {
                dxErrorProvider1.SetIconAlignment(txtTitle, ErrorIconAlignment.MiddleRight);
                dxErrorProvider1.SetError(txtTitle, Resources.ticket_8, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                check = false;
            }
            if (comUsers.SelectedItem == null)
            {
                dxErrorProvider1.SetIconAlignment(comUsers, ErrorIconAlignment.MiddleRight);
                dxErrorProvider1.SetError(comUsers, Resources.ticket_9, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                check = false;
            }
            // At index 0 the editor is read-only and shows the item text, so this passes; choosing
            // index 1 empties the text and fails here until something is typed.
            if (string.IsNullOrEmpty(cbeUser.Text.Trim()))
            {
                dxErrorProvider1.SetIconAlignment(cbeUser, ErrorIconAlignment.MiddleRight);
                dxErrorProvider1.SetError(cbeUser, Resources.ticket_10, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Combos with no selection leave their fields at the entity's defaults; the (int) casts
        /// require each selected Value to be a boxed int.
        /// </summary>
        Telletra.UI.SupportTicket.Core.Model.WordOrderEntity GetgongDanEntity()
        {
            var workJobEntity = new Telletra.UI.SupportTicket.Core.Model.WordOrderEntity();
            workJobEntity.title = this.txtTitle.Text;

            var item = comType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (item != null)
            {
                workJobEntity.typeName = comType.Text;
                workJobEntity.type = (int)item.Value;
            }

            var itemPriority = comPriority.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (itemPriority != null)
            {
                workJobEntity.priority = (int)itemPriority.Value;
                workJobEntity.priorityName = comPriority.Text;
            }

            var itemSeverity = comSeverity.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (itemSeverity != null)
            {
                workJobEntity.severity = (int)itemSeverity.Value;
                workJobEntity.severityName = comSeverity.Text;
            }

            var itemDate = comDate.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (itemDate != null)
            {
                workJobEntity.expected_date = (int)itemDate.Value;
            }

            // Shifts handlerProcess by one: 0 gives type 1, 1 gives 2, 2 gives 3.
            workJobEntity.handler_type = clientStrategyEntity.handlerProcess + 1;

            var wordOrderHandlers = new List<Word_Order_Handlers>();

            //自选处理人 0 已下发 2已接单
            if (workJobEntity.handler_type == 1)
            {
                // Every strategy handler is sent; the one whose id equals the selected value,
                // compared as strings, gets status 2 and the rest 0. With nothing selected the
                // handler array is empty.
                var itemComUsers = comUsers.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                if (itemComUsers != null)
                {
                    foreach (var item1 in clientStrategyEntity.handler)
                    {
                        var handlers = new Word_Order_Handlers();
                        handlers.uid = item1.id;
                        handlers.user_type = item1.type;
                        handlers.status = item1.id == itemComUsers.Value.ToString() ? 2 : 0;
                        wordOrderHandlers.Add(handlers);
                    }
                }
            }
            else
            {
                // For the other types every handler is sent, with status 1 when handler_type is 2
                // (handlerProcess 1) and 0 otherwise.
                clientStrategyEntity.handler.ForEach(r =>
                {
                    var handlers = new Word_Order_Handlers();
                    handlers.uid = r.id;
                    handlers.user_type = r.type;
                    if (workJobEntity.handler_type == 2)
                    {
                        handlers.status = 1;
                    }
                    else
                    {
                        handlers.status = 0;
                    }
                    wordOrderHandlers.Add(handlers);
                });
            }
            // Index 0 sends an empty request_user; any other index sends the trimmed typed text.
            if (cbeUser.SelectedIndex == 0)
            {
                workJobEntity.request_user = "";
            }
            else
            {
                workJobEntity.request_user = cbeUser.Text.Trim();
            }

            workJobEntity.is_handler_find_eval = clientStrategyEntity.viewEvaluation;
            workJobEntity.is_handler_forward =  clientStrategyEntity.circulation;

            workJobEntity.word_order_handlers = wordOrderHandlers.ToArray();
            workJobEntity.content = this.txtContent.Text;
            try
            {
                // Buffer capacity 50; the SID is set only when GetUserSID returns 1, and any
                // exception is swallowed so the order is still built without it.
                var sid = new StringBuilder(50);
                var nRetVal = NativeMethod.GetUserSID(sid);
                if (nRetVal == 1)
                {
                    workJobEntity.sid = sid.ToString();
                }
            }
            catch
            {
            }

            return workJobEntity;
        }

        /// <summary>
        /// Nothing is sent unless validation passes; on a failed create the form stays open so the
        /// user can try again.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (!Verification())
                return;

            if (SupportTicketUtil.CreateWordOrder(GetgongDanEntity()))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.neterror, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtTitle_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
        }

        /// <summary>
        /// Index 0 locks the editor to the fixed item text; other indexes allow typing, and index 1
        /// also clears the text so the user enters a value.
        /// </summary>
        private void cbeUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            if (cbeUser.SelectedIndex == 0)
            {
                this.cbeUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                return;
            }
            this.cbeUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            if (cbeUser.SelectedIndex == 1)
            {
                cbeUser.Text = "";
            }
        }
    }
}
