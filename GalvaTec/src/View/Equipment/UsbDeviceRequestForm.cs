/*
 * Collects a temporary USB device access request and posts it for approval. When the form is first
 * shown, the USB policy decides which device types fill the grid's type column, which local
 * devices the native lookup lists, whether the time inputs are locked, and which approval flows
 * are offered. Choosing a flow loads its approver detail into flowApproverView1, and _first and
 * _showFlowId keep the first selection from loading twice. On submit, the ticked rows become
 * perm_json and the time settings become time_json before the form fields are posted. _submitting
 * blocks closing until the reply arrives, and success raises ClickEvent and closes with
 * DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.Apply;
using GalvaTec.Core.Policy;
using GalvaTec.Info.Core.FlowApprover;
using NSEC.Util;
using Telletra.UI.Client.Resource;
using GalvaTec.Common.Control.CommonView;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static GalvaTec.Core.Common.CommonHandlerData;

namespace GalvaTec.View.Equipment
{
    /// <summary>
    /// Request form for temporary USB device access: lists devices of the types the policy allows,
    /// collects title, reason, time and approval flow, and posts the request.
    /// </summary>
    public class UsbDeviceRequestForm : XtraForm
    {
        /// <summary>
        /// After InitializeComponent, the shared ScreenDpiData values replace the designer's size,
        /// border and window state. They also replace the designer's MaximizeBox = false.
        /// </summary>
        public UsbDeviceRequestForm()
        {
            this.InitializeComponent();
            this.Icon = ResourceData.GetInstance().Icon;
            this.Size = GalvaTec.Common.Control.Core.ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = GalvaTec.Common.Control.Core.ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = GalvaTec.Common.Control.Core.ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = GalvaTec.Common.Control.Core.ScreenDpiData.GetInstance().FormWindowState;
            this.Text = string.Format(Telletra.UI.Client.Resource.TextResources.NewApproval, Telletra.UI.Client.Resource.TextResources.USBDeviceUsage);
        }
        /// <summary>
        /// Runs when the form is first displayed. SetValidate and the policy read come before
        /// InitData because InitDevice, InitTimeView and InitFlowData all read _info.
        /// </summary>
        private void NewStorageUseForm_Shown(object sender, EventArgs e)
        {
            this.SetValidate();
            this._info = XConfigData.GetPolicyUSBDrive();
            // The default is a 30-minute window starting 5 minutes ahead, so it passes the
            // start-after-now check unless the form stays open longer than that.
            this.deStart.DateTime = DateTime.Now.AddMinutes(5.0);
            this.deEnd.DateTime = DateTime.Now.AddMinutes(35.0);
            // InitData is async void. InitDevice and InitTimeView run before its first await, so
            // the time controls are set before icbeTime_SelectedIndexChanged below recomputes
            // panel visibility.
            this.InitData();
            this.SetDateLanguage(this.deStart);
            this.SetDateLanguage(this.deEnd);
            // Called with nulls to sync panel visibility with the initial time mode.
            this.icbeTime_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Replaces the designer's fixed yyyy-MM-dd HH:mm display, edit and mask formats with the
        /// DateMinute resource pattern, so all three use the same pattern.
        /// </summary>
        private void SetDateLanguage(DateEdit edit)
        {
            edit.Properties.DisplayFormat.FormatString = TextResources.DateMinute;
            edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            edit.Properties.EditFormat.FormatString = TextResources.DateMinute;
            edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            edit.Properties.MaskSettings.Set("mask", TextResources.DateMinute);
        }
        /// <summary>
        /// One IsNotBlank rule instance is registered for both teTitle and icbeFlow, so changing
        /// its settings affects both editors. sbOk_ClickAsync calls Validate only for teTitle.
        /// </summary>
        private void SetValidate()
        {
            ConditionValidationRule condition = new ConditionValidationRule();
            condition.ConditionOperator = ConditionOperator.IsNotBlank;
            condition.ErrorType = ErrorType.Information;
            condition.ErrorText = TextResources.NotEmpty;
            this.dxValidationProvider1.SetValidationRule(this.teTitle, condition);
            this.dxValidationProvider1.SetValidationRule(this.icbeFlow, condition);
        }
        /// <summary>
        /// InitFlowData catches its own exceptions, so a failed flow fetch still reaches
        /// ShowWait(false) and closes the overlay.
        /// </summary>
        public async void InitData()
        {
            this.ShowWait(true);
            this.InitDevice();
            this.InitTimeView();
            await this.InitFlowData();
            this.ShowWait(false);
        }
        /// <summary>
        /// Builds the type column's choices and the device list from the same policy flags. Each
        /// enabled type becomes a combo item and a segment of the semicolon list passed to the
        /// native lookup. With a null policy or no enabled types, no lookup runs and the grid is
        /// bound to _allDevice as it stands.
        /// </summary>
        private void InitDevice()
        {
            // Cleared first so the type choices reflect only the current policy.
            this.repositoryItemImageComboBox1.Items.Clear();
            if (this._info != null)
            {
                string info = string.Empty;
                this.AddItem(this._info.BlueTooth, TextResources.UsbBlueTooth, "BlueTooth", ref info);
                this.AddItem(this._info.Sound, TextResources.UsbSound, "Sound", ref info);
                this.AddItem(this._info.CD, TextResources.UsbCd, "CD", ref info);
                this.AddItem(this._info.Print, TextResources.Print, "Print", ref info);
                this.AddItem(this._info.External, TextResources.UsbExternal, "External", ref info);
                this.AddItem(this._info.Net, TextResources.UsbNet, "Net", ref info);
                this.AddItem(this._info.Media, TextResources.UsbMedia, "Media", ref info);
                this.AddItem(this._info.MassStorageDevice, TextResources.UsbMassStorageDevice, "MassStorageDevice", ref info);
                if (!string.IsNullOrEmpty(info))
                {
                    // Drops the trailing separator, e.g. "Sound;CD;" becomes "Sound;CD".
                    this.GetDeviceInfo(info.TrimEnd(";"[0]));
                }
            }
            // The grid is bound to the list instance itself, so rows appended by GetDeviceInfo
            // appear after RefreshData. The grid's check-box column writes is_selected on these
            // same objects, and sbOk reads the user's choice from there.
            this.gridControl1.DataSource =this._allDevice;
            this.gridView1.RefreshData();
        }
        /// <summary>
        /// Only a policy flag of exactly 1 enables a type. The combo item value is the type string,
        /// which gcType matches against usb_device_type.
        /// </summary>
        private void AddItem(int on, string des, string type, ref string allType)
        {
            if (on == 1)
            {
                this.repositoryItemImageComboBox1.Items.Add(des, type, -1);
                // The same type string becomes the combo item's value and part of the lookup list,
                // so both use one spelling.
                allType += type + ";";
            }
        }
        /// <summary>
        /// Asks the native layer for devices of the listed types and appends them to _allDevice. A
        /// return code other than 1 is logged, and so is any exception; in either case no rows are
        /// added.
        /// </summary>
        private void GetDeviceInfo(string type)
        {
            try
            {
                byte[] device = new byte[4096];
                if (NativeMethod.GetUSBDeviceInfo(type, device) == 1)
                {
                    // The native call fills a 4096-byte buffer, decoded as UTF-16 (at most 2048
                    // chars). Trailing NULs from the unused part are trimmed before JSON parsing.
                    // A null parse result becomes an empty info, which adds no devices.
                    usb_devices_data_info info = GalvaTec.Core.Core.ClassToJson.CommonJsonToClass(Encoding.Unicode.GetString(device).TrimEnd('\0'), typeof(usb_devices_data_info)) as usb_devices_data_info ?? new usb_devices_data_info();
                    List<usb_device_view_info> addDevice = new List<usb_device_view_info>();
                    if (info != null && info.usb_devices != null && info.usb_devices.Count > 0)
                    {
                        foreach (usb_device_info usbInfo in info.usb_devices)
                        {
                            // Each row starts unselected, so the user must tick at least one
                            // before sbOk will submit.
                            usb_device_view_info deviceInfo = new usb_device_view_info
                            {
                                hardware_id = usbInfo.hardware_id,
                                friendly_name = usbInfo.friendly_name,
                                usb_device_type = usbInfo.usb_device_type,
                                is_selected = false,
                                instance_id = usbInfo.instance_id
                            };
                            addDevice.Add(deviceInfo);
                        }
                    }
                    // Devices are appended and _allDevice is never cleared, so repeated loads
                    // would duplicate rows.
                    this._allDevice.AddRange(addDevice);
                }
                else
                {
                    ClientLogger.Log(LOG_LEVEL.error, "GetUSBDeviceInfo_Fail!");
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.error, "GetUSBDeviceInfo_Error!" + ex.Message);
            }
        }
        /// <summary>
        /// Without a fixed-time policy the controls keep their designer state and the two default
        /// times set in the Shown handler.
        /// </summary>
        private void InitTimeView()
        {
            if (this._info != null && this._info.TimeParam != null && this._info.TimeParam.ValidateTimeType == 1)
            {
                // A policy-fixed time (ValidateTimeType 1) locks all time inputs and forces
                // duration mode (index 0) with the policy's value and unit.
                this.icbeTime.Enabled = (this.seTime.Enabled = (this.deStart.Enabled = (this.deEnd.Enabled = (this.icbeTimeUnit.Enabled = false))));
                this.pcTimeRange.Visible = false;
                this.seTime.Value = this._info.TimeParam.Time;
                this.icbeTimeUnit.EditValue = this._info.TimeParam.TimeUnit;
                // If the index changes, this raises icbeTime_SelectedIndexChanged, which shows
                // pcTime. The Shown handler repeats that sync afterwards in any case.
                this.icbeTime.SelectedIndex = 0;
            }
        }
        private async Task InitFlowData()
        {
            try
            {
                List<FlowTemplateTypeModel> flowDatas = new List<FlowTemplateTypeModel>();
                // Flows are offered only when ApplyOn > 0 and the list is non-empty. Otherwise
                // _flowName stays empty, pcFlowSelect is hidden, and sbOk stops with
                // AvailableFlow.
                if (this._info != null && this._info.ApplyOn > 0 && this._info.FlowDatas != null && this._info.FlowDatas.Count > 0)
                {
                    flowDatas = this._info.FlowDatas;
                }
                if (flowDatas.Count > 0)
                {
                    // This is the only assignment of _flowName after construction. The result
                    // replaces the dictionary as a whole.
                    this._flowName = await FlowApproverDetailData.GetFlowNameAsync(flowDatas, "UsbDrive");
                }
                // sbOk treats this panel's visibility as "a flow is available".
                this.pcFlowSelect.Visible = (this._flowName.Count > 0);
                if (this._first)
                {
                    // SetFlow sets SelectedIndex to 0, which raises icbeFlow_EditValueChanged.
                    // While _first is still true that handler skips loading, so the view is loaded
                    // exactly once, by the explicit call below. Clear _first only after this.
                    this.SetFlow();
                    if (this.icbeFlow.Properties.Items.Count > 0 && this.icbeFlow.EditValue != null)
                    {
                        await this.SetFlowView(this.icbeFlow.EditValue.ToString());
                    }
                    this._first = false;
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.error, "InitFlowData_Error!" + ex.Message);
                // After a failure the panel stays visible only if names were loaded and a flow is
                // already selected. _first is cleared so that later selections load their details
                // through the edit-value handler.
                this.pcFlowSelect.Visible = (this._flowName.Count > 0 && this.icbeFlow.EditValue != null);
                this._first = false;
            }
        }
        private void SetFlow()
        {
            // With no flows, the value is cleared before the items so the editor holds no id that
            // is no longer listed.
            if (this._flowName.Count <= 0)
            {
                // The approver view is released only when an entry was selected, since otherwise
                // nothing was loaded into it.
                if (this.icbeFlow.SelectedIndex != -1)
                {
                    this.icbeFlow.Text = string.Empty;
                    this.icbeFlow.EditValue = null;
                    this.flowApproverView1.ModuleRelease();
                }
                this.icbeFlow.Properties.Items.Clear();
                return;
            }
            this.icbeFlow.Properties.Items.Clear();
            // Each entry shows the name (Item1) and stores the flow id (Key) as its value. sbOk
            // later sends that value as flow_id and open_id.
            using (Dictionary<string, (string, int)>.Enumerator enumerator = this._flowName.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var f = enumerator.Current;
                    this.icbeFlow.Properties.Items.Add(f.Value.Item1, f.Key, -1);
                }
            }
            // Selects the first entry in dictionary enumeration order.
            this.icbeFlow.SelectedIndex = 0;
        }
        /// <summary>
        /// _showFlowId is set before any await. A second call for the same id, made while the first
        /// is still fetching, therefore returns at once.
        /// </summary>
        private async Task SetFlowView(string showFlowId)
        {
            // Reselecting the flow already shown does nothing.
            if (!string.Equals(this._showFlowId, showFlowId, StringComparison.Ordinal))
            {
                this._showFlowId = showFlowId;
                this.flowApproverView1.ModuleRelease();
                (string, int) tuple;
                // Details are fetched when the id is missing from _flowName or its second value is
                // not 1. Otherwise the view stays released and empty.
                if (!this._flowName.TryGetValue(this._showFlowId, out tuple) || tuple.Item2 != 1)
                {
                    this.ShowWait(true);
                    try
                    {
                        // The detail call runs on the thread pool, and the continuation resumes on
                        // the UI thread, where the view is assigned.
                        var value = await Task.Run(() => FlowApproverDetailData.GetFlowDetail(showFlowId, "UsbDrive"));
                        // The form may have closed during the await. Assigning to its controls
                        // then is skipped.
                        if (base.IsHandleCreated)
                        {
                            this.flowApproverView1.CreateFlow = value;
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // The overlay closes whether the fetch succeeded or threw, because the
                        // catch above drops any error.
                        this.ShowWait(false);
                    }
                }
            }
        }
        private void flowApproverView1_HeightChanged(object sender, int height)
        {
            // This handler only hides the panel and does not show it again.
            if (height <= 0)
            {
                this.panelControl4.Visible = false;
            }
        }
        /// <summary>
        /// Null or empty values, such as those SetFlow writes when it clears the editor, are
        /// ignored.
        /// </summary>
        private void icbeFlow_EditValueChanged(object sender, EventArgs e)
        {
            string selectFlowId = this.icbeFlow.EditValue as string;
            if (string.IsNullOrEmpty(selectFlowId))
            {
                return;
            }
            if (!this._first)
            {
                // Not awaited, so the handler returns before the detail arrives. SetFlowView
                // catches fetch errors itself.
                this.SetFlowView(selectFlowId);
            }
        }
        /// <summary>
        /// The overlay covers pcDetail, which holds both the scrollable body and the bar with sbOk.
        /// </summary>
        private void ShowWait(bool show)
        {
            if (show)
            {
                this._wait.Start(this.pcDetail);
                return;
            }
            this._wait.Close();
        }
        private void icbeTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is duration (seTime and unit), index 1 is an explicit start/end range.
            this.pcTimeRange.Visible = (this.icbeTime.SelectedIndex == 1);
            this.pcTime.Visible = (this.icbeTime.SelectedIndex == 0);
        }
        private async void sbOk_ClickAsync(object sender, EventArgs e)
        {
            // Checks run in order: flow available, title, at least one device, then range times.
            // Only the first failure is reported.
            if (!this.pcFlowSelect.Visible)
            {
                XtraMessageBox.Show(TextResources.AvailableFlow, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (string.IsNullOrEmpty(this.teTitle.Text) || this.teTitle.Text.Trim().Length <= 0)
            {
                // A whitespace-only title is cleared so the IsNotBlank rule fires and shows its
                // marker.
                this.teTitle.Text = string.Empty;
                this.dxValidationProvider1.Validate(this.teTitle);
            }
            else
            {
                this.dxValidationProvider1.RemoveControlError(this.teTitle);
                // The count reads is_selected, which the grid's check-box column writes back to
                // each bound row.
                if (this._allDevice.Count((usb_device_view_info x) => x.is_selected) <= 0)
                {
                    XtraMessageBox.Show(TextResources.MustSelectOneStorage, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (this.icbeTime.SelectedIndex == 1)
                    {
                        // Equal start and end are rejected. Start must also be strictly after now.
                        // These checks apply only in range mode.
                        if (this.deStart.DateTime >= this.deEnd.DateTime)
                        {
                            XtraMessageBox.Show(TextResources.EndTimeMaxStart, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (this.deStart.DateTime <= DateTime.Now)
                        {
                            XtraMessageBox.Show(TextResources.CurrentTimeMaxSetting, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // usb_drive_access is created here because SubmitAsync returns false without
                    // sending when it is null.
                    custom_flow_tasks_usb_drive_request custom_flow_tasks_usb_drive_request = new custom_flow_tasks_usb_drive_request();
                    custom_flow_tasks_usb_drive_request.title = this.teTitle.Text;
                    custom_flow_tasks_usb_drive_request.description = this.meDes.Text;
                    if (custom_flow_tasks_usb_drive_request.usb_drive_access == null)
                    {
                        custom_flow_tasks_usb_drive_request.usb_drive_access = new flow_tasks_usb_drive_request();
                    }
                    // Only the four device fields of each ticked row are copied into the payload;
                    // is_selected is left out.
                    usb_devices_data_info usb_devices_data_info = new usb_devices_data_info();
                    usb_devices_data_info.usb_devices = new List<usb_device_info>();
                    using (List<usb_device_view_info>.Enumerator enumerator = this._allDevice.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            var d=enumerator.Current;
                            if (d.is_selected)
                            {
                                usb_devices_data_info.usb_devices.Add(new usb_device_info
                                {
                                    friendly_name = d.friendly_name,
                                    hardware_id = d.hardware_id,
                                    usb_device_type = d.usb_device_type,
                                    instance_id = d.instance_id
                                });
                            }
                        }
                    }
                    custom_flow_tasks_usb_drive_request.usb_drive_access.perm_json = GalvaTec.Core.Core.ClassToJson.CommonClassToJson(usb_devices_data_info);
                    TimeInfo timeinfo = new TimeInfo();
                    // These unbox EditValue, so the combo item values must be ints. Duration and
                    // range fields are sent in both modes.
                    timeinfo.TimeType = (int)this.icbeTime.EditValue;
                    timeinfo.Time = (int)this.seTime.Value;
                    timeinfo.TimeUnit = (int)this.icbeTimeUnit.EditValue;
                    timeinfo.StartTime = this.deStart.DateTime.ToString("yyyy-MM-dd HH:mm:00");
                    // Start is sent as the whole minute (seconds 00) and end as the last second of
                    // its minute (seconds 59), so both chosen minutes are included. For example,
                    // 09:05 to 09:35 becomes "…09:05:00" to "…09:35:59".
                    timeinfo.EndTime = this.deEnd.DateTime.ToString("yyyy-MM-dd HH:mm:59");
                    custom_flow_tasks_usb_drive_request.usb_drive_access.time_json = GalvaTec.Core.Core.ClassToJson.CommonClassToJson(timeinfo);
                    // open_id and flow_id always carry the same selected flow id.
                    custom_flow_tasks_usb_drive_request.open_id = (custom_flow_tasks_usb_drive_request.flow_id = this.icbeFlow.EditValue.ToString());
                    (string, int) valueTuple;
                    // If the id is not in _flowName, flow_way stays null and is sent as an empty
                    // string.
                    if (this._flowName.TryGetValue(custom_flow_tasks_usb_drive_request.open_id, out valueTuple))
                    {
                        custom_flow_tasks_usb_drive_request.flow_way = new int?(valueTuple.Item2);
                    }
                    // Set before the await so FormClosing refuses to close while the request is
                    // pending.
                    this._submitting = true;
                    this.ShowWait(true);
                    // Exceptions inside the POST are caught in SubmitAsync and turned into false,
                    // so the lines after this await still reset the overlay and _submitting.
                    var flag = await this.SubmitAsync(custom_flow_tasks_usb_drive_request);
                    this.ShowWait(false);
                    this._submitting = false;
                    if (!flag)
                    {
                        XtraMessageBox.Show(TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // DialogResult is reset so the form stays open for another attempt.
                        base.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        XtraMessageBox.Show(TextResources.SubmitSuccess, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Listeners learn of the success before the form closes.
                        if (this.ClickEvent != null)
                        {
                            this.ClickEvent(true);
                        }
                        base.DialogResult = DialogResult.OK;
                        // _submitting was reset above, so FormClosing does not cancel this close.
                        // Clearing it after Close would block the form from shutting.
                        base.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Flattens the request into string form fields. uid is always added and sid only when it
        /// is non-empty, followed by the flow, text and JSON fields. A null request, or one without
        /// usb_drive_access, returns false without sending.
        /// </summary>
        private async Task<bool> SubmitAsync(custom_flow_tasks_usb_drive_request info)
        {
            if (info == null)
            {
                return false;
            }
            if (info.usb_drive_access == null)
            {
                return false;
            }
            Dictionary<string, string> query = new Dictionary<string, string>();
            query.Add("uid", UidData.GetInstance().Uid);
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                query.Add("sid", UidData.GetInstance().Sid);
            }
            query.Add("flow_id", info.flow_id);
            query.Add("title", info.title);
            query.Add("description", info.description);
            query.Add("flow_way", info.flow_way.ToString());
            query.Add("open_id", info.open_id);
            query.Add("perm_json", info.usb_drive_access.perm_json);
            query.Add("time_json", info.usb_drive_access.time_json);
            try
            {
                // The POST runs on the thread pool, with the request fields as form values.
                NxResponse<string> response = await Task.Run(() => HttpClientData.PostAsForm<string>("flow_usb_drive/create_usb_drive_access_flow_task", new Dictionary<string, object>(), query, null, ""));
                if (response != null)
                {
                    // The server's Status decides success. A null response or any exception yields
                    // false.
                    return response.Status;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Cancels every close while a submission is pending, including a close started by the form
        /// itself.
        /// </summary>
        private void NewStorageUseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._submitting)
            {
                e.Cancel = true;
                XtraMessageBox.Show(TextResources.FormSubmit, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Disposes the designer container, which holds dxValidationProvider1. The child controls
        /// are disposed with the form through its control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The body scrolls inside xtraScrollableControl1 above a fixed bar holding sbOk. This
        /// method wires the handlers for Shown, FormClosing, sbOk, icbeFlow, icbeTime and the
        /// approver view's height. It also binds the grid's check-box selection to is_selected,
        /// limits seTime to whole numbers from 1 to 999999, and disallows null dates in deStart and
        /// deEnd.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsbDeviceRequestForm));
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            ColumnDefinition columnDefinition4 = new ColumnDefinition();
            ColumnDefinition columnDefinition5 = new ColumnDefinition();
            ColumnDefinition columnDefinition6 = new ColumnDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new LayoutControl();
            this.sbOk = new SimpleButton();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.simpleSeparator2 = new SimpleSeparator();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.panelControl2 = new PanelControl();
            this.flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
            this.pcFlowSelect = new PanelControl();
            this.panelControl16 = new PanelControl();
            this.icbeFlow = new ImageComboBoxEdit();
            this.panelControl17 = new PanelControl();
            this.labelControl2 = new LabelControl();
            this.panelControl4 = new PanelControl();
            this.splitter1 = new Splitter();
            this.pcTimeRange = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.deEnd = new DateEdit();
            this.labelControl9 = new LabelControl();
            this.deStart = new DateEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.pcTime = new PanelControl();
            this.layoutControl3 = new LayoutControl();
            this.icbeTimeUnit = new ImageComboBoxEdit();
            this.seTime = new SpinEdit();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.pcTimeType = new PanelControl();
            this.icbeTime = new ImageComboBoxEdit();
            this.panelControl13 = new PanelControl();
            this.labelControl7 = new LabelControl();
            this.pcDevice = new PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.gcType = new GridColumn();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            this.gcName = new GridColumn();
            this.panelControl11 = new PanelControl();
            this.labelControl3 = new LabelControl();
            this.panelControl7 = new PanelControl();
            this.panelControl9 = new PanelControl();
            this.meDes = new MemoEdit();
            this.panelControl8 = new PanelControl();
            this.labelControl4 = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.panelControl6 = new PanelControl();
            this.teTitle = new TextEdit();
            this.panelControl5 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.pcDetail = new PanelControl();
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.simpleSeparator2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcFlowSelect).BeginInit();
            this.pcFlowSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl16).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.icbeFlow.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl17).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl4).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pcTimeRange).BeginInit();
            this.pcTimeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.deEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.deEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.deStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.deStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcTime).BeginInit();
            this.pcTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl3).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.icbeTimeUnit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.seTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcTimeType).BeginInit();
            this.pcTimeType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.icbeTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl13).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pcDevice).BeginInit();
            this.pcDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl11).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl7).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl9).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.meDes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl8).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl6).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.teTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl5).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pcDetail).BeginInit();
            this.pcDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).BeginInit();
            this.SuspendLayout();
            // layoutControl2
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.sbOk);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1351, 135, 650, 400);
            this.layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            // sbOk
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Name = "sbOk";
            this.sbOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbOk.Click += new EventHandler(this.sbOk_ClickAsync);
            // layoutControlGroup2
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.simpleSeparator2, this.emptySpaceItem1, this.emptySpaceItem2, this.emptySpaceItem3, this.emptySpaceItem5, this.layoutControlItem5 });
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1095, 51);
            this.layoutControlGroup2.TextVisible = false;
            // simpleSeparator2
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator1";
            this.simpleSeparator2.Size = new System.Drawing.Size(1095, 1);
            // emptySpaceItem1
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(991, 1);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(95, 10);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem2
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1086, 1);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(9, 49);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(9, 49);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(9, 50);
            this.emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem3
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(991, 50);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem5
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(991, 41);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 9);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(1, 9);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(95, 10);
            this.emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem5
            this.layoutControlItem5.Control = this.sbOk;
            this.layoutControlItem5.Location = new System.Drawing.Point(991, 11);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // xtraScrollableControl1
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Controls.Add(this.flowApproverView1);
            this.xtraScrollableControl1.Controls.Add(this.pcFlowSelect);
            this.xtraScrollableControl1.Controls.Add(this.panelControl4);
            this.xtraScrollableControl1.Controls.Add(this.pcTimeRange);
            this.xtraScrollableControl1.Controls.Add(this.pcTime);
            this.xtraScrollableControl1.Controls.Add(this.pcTimeType);
            this.xtraScrollableControl1.Controls.Add(this.pcDevice);
            this.xtraScrollableControl1.Controls.Add(this.panelControl7);
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // panelControl2
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // flowApproverView1
            resources.ApplyResources(this.flowApproverView1, "flowApproverView1");
            this.flowApproverView1.IsSubmiView = false;
            this.flowApproverView1.Name = "flowApproverView1";
            this.flowApproverView1.HeightChanged += new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView.HeightChangedHandler(this.flowApproverView1_HeightChanged);
            // pcFlowSelect
            this.pcFlowSelect.BorderStyle = BorderStyles.NoBorder;
            this.pcFlowSelect.Controls.Add(this.panelControl16);
            this.pcFlowSelect.Controls.Add(this.panelControl17);
            resources.ApplyResources(this.pcFlowSelect, "pcFlowSelect");
            this.pcFlowSelect.Name = "pcFlowSelect";
            // panelControl16
            this.panelControl16.BorderStyle = BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.icbeFlow);
            resources.ApplyResources(this.panelControl16, "panelControl16");
            this.panelControl16.Name = "panelControl16";
            // icbeFlow
            resources.ApplyResources(this.icbeFlow, "icbeFlow");
            this.icbeFlow.Name = "icbeFlow";
            this.icbeFlow.Properties.AllowFocused = false;
            this.icbeFlow.Properties.AutoHeight = (bool)resources.GetObject("icbeFlow.Properties.AutoHeight");
            this.icbeFlow.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("icbeFlow.Properties.Buttons")) });
            this.icbeFlow.Properties.NullValuePrompt = resources.GetString("icbeFlow.Properties.NullValuePrompt");
            this.icbeFlow.EditValueChanged += new EventHandler(this.icbeFlow_EditValueChanged);
            // panelControl17
            this.panelControl17.BorderStyle = BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.panelControl17, "panelControl17");
            this.panelControl17.Name = "panelControl17";
            // labelControl2
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // panelControl4
            this.panelControl4.BorderStyle = BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.splitter1);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // splitter1
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // pcTimeRange
            this.pcTimeRange.BorderStyle = BorderStyles.NoBorder;
            this.pcTimeRange.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.pcTimeRange, "pcTimeRange");
            this.pcTimeRange.Name = "pcTimeRange";
            // layoutControl1
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.deEnd);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.deStart);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(938, 389, 650, 400);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.Root;
            // deEnd
            resources.ApplyResources(this.deEnd, "deEnd");
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deEnd.Properties.AutoHeight = (bool)resources.GetObject("deEnd.Properties.AutoHeight");
            this.deEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deEnd.Properties.Buttons")) });
            this.deEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deEnd.Properties.CalendarTimeProperties.Buttons")) });
            this.deEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEnd.Properties.MaskSettings.Set("mask", "yyyy-MM-dd HH:mm");
            this.deEnd.Properties.NullValuePrompt = resources.GetString("deEnd.Properties.NullValuePrompt");
            // labelControl9
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // deStart
            resources.ApplyResources(this.deStart, "deStart");
            this.deStart.Name = "deStart";
            this.deStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deStart.Properties.AutoHeight = (bool)resources.GetObject("deStart.Properties.AutoHeight");
            this.deStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deStart.Properties.Buttons")) });
            this.deStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deStart.Properties.CalendarTimeProperties.Buttons")) });
            this.deStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStart.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStart.Properties.MaskSettings.Set("mask", "yyyy-MM-dd HH:mm");
            this.deStart.Properties.NullValuePrompt = resources.GetString("deStart.Properties.NullValuePrompt");
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem4 });
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 100D;
            columnDefinition2.SizeType = SizeType.Absolute;
            columnDefinition2.Width = 10D;
            columnDefinition3.SizeType = SizeType.Percent;
            columnDefinition3.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1, columnDefinition2, columnDefinition3 });
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1 });
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(935, 26);
            this.Root.TextVisible = false;
            // layoutControlItem1
            this.layoutControlItem1.Control = this.deStart;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(462, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // layoutControlItem2
            this.layoutControlItem2.Control = this.deEnd;
            this.layoutControlItem2.Location = new System.Drawing.Point(472, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(463, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // layoutControlItem4
            this.layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.labelControl9;
            this.layoutControlItem4.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(10, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // pcTime
            this.pcTime.BorderStyle = BorderStyles.NoBorder;
            this.pcTime.Controls.Add(this.layoutControl3);
            resources.ApplyResources(this.pcTime, "pcTime");
            this.pcTime.Name = "pcTime";
            // layoutControl3
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.icbeTimeUnit);
            this.layoutControl3.Controls.Add(this.seTime);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1090, 247, 650, 400);
            this.layoutControl3.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl3.Root = this.layoutControlGroup3;
            // icbeTimeUnit
            resources.ApplyResources(this.icbeTimeUnit, "icbeTimeUnit");
            this.icbeTimeUnit.Name = "icbeTimeUnit";
            this.icbeTimeUnit.Properties.AllowFocused = false;
            this.icbeTimeUnit.Properties.AutoHeight = (bool)resources.GetObject("icbeTimeUnit.Properties.AutoHeight");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            this.icbeTimeUnit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("icbeTimeUnit.Properties.Buttons"), resources.GetString("icbeTimeUnit.Properties.Buttons1"), (int)resources.GetObject("icbeTimeUnit.Properties.Buttons2"), (bool)resources.GetObject("icbeTimeUnit.Properties.Buttons3"), (bool)resources.GetObject("icbeTimeUnit.Properties.Buttons4"), (bool)resources.GetObject("icbeTimeUnit.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("icbeTimeUnit.Properties.Buttons6"), resources.GetObject("icbeTimeUnit.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("icbeTimeUnit.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("icbeTimeUnit.Properties.Buttons9")),
                new EditorButton((ButtonPredefines)resources.GetObject("icbeTimeUnit.Properties.Buttons10")) });
            this.icbeTimeUnit.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(resources.GetString("icbeTimeUnit.Properties.Items"), resources.GetObject("icbeTimeUnit.Properties.Items1"), (int)resources.GetObject("icbeTimeUnit.Properties.Items2")),
                new ImageComboBoxItem(resources.GetString("icbeTimeUnit.Properties.Items3"), resources.GetObject("icbeTimeUnit.Properties.Items4"), (int)resources.GetObject("icbeTimeUnit.Properties.Items5")) });
            // seTime
            resources.ApplyResources(this.seTime, "seTime");
            this.seTime.Name = "seTime";
            this.seTime.Properties.AutoHeight = (bool)resources.GetObject("seTime.Properties.AutoHeight");
            this.seTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("seTime.Properties.Buttons")) });
            this.seTime.Properties.IsFloatValue = false;
            this.seTime.Properties.MaskSettings.Set("mask", "N00");
            this.seTime.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.seTime.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // layoutControlGroup3
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3, this.layoutControlItem7 });
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Name = "Root";
            columnDefinition4.SizeType = SizeType.Percent;
            columnDefinition4.Width = 50D;
            columnDefinition5.SizeType = SizeType.Absolute;
            columnDefinition5.Width = 10D;
            columnDefinition6.SizeType = SizeType.Percent;
            columnDefinition6.Width = 50D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition4, columnDefinition5, columnDefinition6 });
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition2 });
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(935, 26);
            this.layoutControlGroup3.TextVisible = false;
            // layoutControlItem3
            this.layoutControlItem3.Control = this.seTime;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(462, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // layoutControlItem7
            this.layoutControlItem7.Control = this.icbeTimeUnit;
            this.layoutControlItem7.Location = new System.Drawing.Point(472, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(463, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // pcTimeType
            this.pcTimeType.AllowDrop = true;
            this.pcTimeType.BorderStyle = BorderStyles.NoBorder;
            this.pcTimeType.Controls.Add(this.icbeTime);
            this.pcTimeType.Controls.Add(this.panelControl13);
            resources.ApplyResources(this.pcTimeType, "pcTimeType");
            this.pcTimeType.Name = "pcTimeType";
            // icbeTime
            resources.ApplyResources(this.icbeTime, "icbeTime");
            this.icbeTime.Name = "icbeTime";
            this.icbeTime.Properties.AllowFocused = false;
            this.icbeTime.Properties.AutoHeight = (bool)resources.GetObject("icbeTime.Properties.AutoHeight");
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            this.icbeTime.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("icbeTime.Properties.Buttons"), resources.GetString("icbeTime.Properties.Buttons1"), (int)resources.GetObject("icbeTime.Properties.Buttons2"), (bool)resources.GetObject("icbeTime.Properties.Buttons3"), (bool)resources.GetObject("icbeTime.Properties.Buttons4"), (bool)resources.GetObject("icbeTime.Properties.Buttons5"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("icbeTime.Properties.Buttons6"), resources.GetObject("icbeTime.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("icbeTime.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("icbeTime.Properties.Buttons9")),
                new EditorButton((ButtonPredefines)resources.GetObject("icbeTime.Properties.Buttons10")) });
            this.icbeTime.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items"), resources.GetObject("icbeTime.Properties.Items1"), (int)resources.GetObject("icbeTime.Properties.Items2")),
                new ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items3"), resources.GetObject("icbeTime.Properties.Items4"), (int)resources.GetObject("icbeTime.Properties.Items5")) });
            this.icbeTime.SelectedIndexChanged += new EventHandler(this.icbeTime_SelectedIndexChanged);
            // panelControl13
            this.panelControl13.BorderStyle = BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.panelControl13, "panelControl13");
            this.panelControl13.Name = "panelControl13";
            // labelControl7
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // pcDevice
            this.pcDevice.AllowDrop = true;
            this.pcDevice.BorderStyle = BorderStyles.NoBorder;
            this.pcDevice.Controls.Add(this.gridControl1);
            this.pcDevice.Controls.Add(this.panelControl11);
            resources.ApplyResources(this.pcDevice, "pcDevice");
            this.pcDevice.Name = "pcDevice";
            // gridControl1
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemImageComboBox1 });
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // gridView1
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gcType, this.gcName });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.CheckBoxSelectorField = "is_selected";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            // gcType
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcType.FieldName = "usb_device_type";
            this.gcType.Name = "gcType";
            // repositoryItemImageComboBox1
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons")) });
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // gcName
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "friendly_name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowFocus = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            // panelControl11
            this.panelControl11.BorderStyle = BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.panelControl11, "panelControl11");
            this.panelControl11.Name = "panelControl11";
            // labelControl3
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // panelControl7
            this.panelControl7.BorderStyle = BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl9);
            this.panelControl7.Controls.Add(this.panelControl8);
            resources.ApplyResources(this.panelControl7, "panelControl7");
            this.panelControl7.Name = "panelControl7";
            // panelControl9
            this.panelControl9.BorderStyle = BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.meDes);
            resources.ApplyResources(this.panelControl9, "panelControl9");
            this.panelControl9.Name = "panelControl9";
            // meDes
            resources.ApplyResources(this.meDes, "meDes");
            this.meDes.Name = "meDes";
            this.meDes.Properties.AllowFocused = false;
            this.meDes.Properties.MaxLength = 200;
            // panelControl8
            this.panelControl8.BorderStyle = BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.labelControl4);
            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.Name = "panelControl8";
            // labelControl4
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // panelControl1
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl6);
            this.panelControl1.Controls.Add(this.panelControl5);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // panelControl6
            this.panelControl6.BorderStyle = BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.teTitle);
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.Name = "panelControl6";
            // teTitle
            resources.ApplyResources(this.teTitle, "teTitle");
            this.dxValidationProvider1.SetIconAlignment(this.teTitle, ErrorIconAlignment.MiddleRight);
            this.teTitle.Name = "teTitle";
            this.teTitle.Properties.AutoHeight = (bool)resources.GetObject("teTitle.Properties.AutoHeight");
            this.teTitle.Properties.MaxLength = 100;
            // panelControl5
            this.panelControl5.BorderStyle = BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // labelControl1
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // pcDetail
            this.pcDetail.BorderStyle = BorderStyles.NoBorder;
            this.pcDetail.Controls.Add(this.xtraScrollableControl1);
            this.pcDetail.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.pcDetail, "pcDetail");
            this.pcDetail.Name = "pcDetail";
            // UsbDeviceRequestForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.pcDetail);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UsbDeviceRequestForm";
            this.FormClosing += new FormClosingEventHandler(this.NewStorageUseForm_FormClosing);
            this.Shown += new EventHandler(this.NewStorageUseForm_Shown);
            ((System.ComponentModel.ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.simpleSeparator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pcFlowSelect).EndInit();
            this.pcFlowSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl16).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.icbeFlow.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl17).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.panelControl17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl4).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pcTimeRange).EndInit();
            this.pcTimeRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.deEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.deEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.deStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.deStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pcTime).EndInit();
            this.pcTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.layoutControl3).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.icbeTimeUnit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.seTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pcTimeType).EndInit();
            this.pcTimeType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.icbeTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl13).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pcDevice).EndInit();
            this.pcDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl11).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl7).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl9).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.meDes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl8).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl6).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.teTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl5).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pcDetail).EndInit();
            this.pcDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Raised with true after a successful submit, before the form closes. It is a public
        /// field, so callers assign or combine handlers on it directly.
        /// </summary>
        public CommonHandlerData.ClickEventHandler ClickEvent;
        /// <summary>
        /// Overlay shown over pcDetail during loading and submission.
        /// </summary>
        private ClientWait _wait = new ClientWait();
        /// <summary>
        /// Read once in the Shown handler. When it is null, no device types or flows are offered
        /// and the time inputs stay unlocked.
        /// </summary>
        private UsbDeviceApprovalPolicyParamInfo _info;
        /// <summary>
        /// The same row objects are shown by the grid and read by sbOk when it builds the device
        /// payload.
        /// </summary>
        private List<usb_device_view_info> _allDevice = new List<usb_device_view_info>();
        /// <summary>
        /// Key is the flow id. Item1 is the display name, and Item2 is sent as flow_way.
        /// </summary>
        private Dictionary<string, (string, int)> _flowName = new Dictionary<string, (string, int)>();
        /// <summary>
        /// True until the first flow list has been shown. Suppresses the edit-value handler during
        /// initial selection.
        /// </summary>
        private bool _first = true;
        /// <summary>
        /// Id of the flow whose detail is currently loaded, used to skip redundant reloads.
        /// </summary>
        private string _showFlowId = string.Empty;
        /// <summary>
        /// True only while sbOk awaits SubmitAsync. FormClosing reads it to refuse closing.
        /// </summary>
        private bool _submitting = false;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private SimpleButton sbOk;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleSeparator simpleSeparator2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem5;
        private XtraScrollableControl xtraScrollableControl1;
        private PanelControl panelControl2;
        private EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView flowApproverView1;
        private PanelControl pcFlowSelect;
        private PanelControl panelControl16;
        private ImageComboBoxEdit icbeFlow;
        private PanelControl panelControl17;
        private LabelControl labelControl2;
        private PanelControl panelControl4;
        private Splitter splitter1;
        private PanelControl pcTimeRange;
        private LayoutControl layoutControl1;
        /// <summary>
        /// Null input is disabled in the designer, so sbOk compares DateTime without a null check.
        /// </summary>
        private DateEdit deEnd;
        private LabelControl labelControl9;
        private DateEdit deStart;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private PanelControl pcTimeType;
        /// <summary>
        /// SelectedIndex drives which time panel is shown, while EditValue, the item's separate
        /// value, is what gets sent as TimeType.
        /// </summary>
        private ImageComboBoxEdit icbeTime;
        private PanelControl panelControl13;
        private LabelControl labelControl7;
        private PanelControl pcDevice;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gcName;
        private PanelControl panelControl11;
        private PanelControl panelControl7;
        private PanelControl panelControl9;
        private MemoEdit meDes;
        private PanelControl panelControl8;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private PanelControl panelControl6;
        private TextEdit teTitle;
        private PanelControl panelControl5;
        private LabelControl labelControl1;
        private PanelControl pcTime;
        private LayoutControl layoutControl3;
        /// <summary>
        /// The spin value is cast to int and sent as Time, in range mode too.
        /// </summary>
        private SpinEdit seTime;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private PanelControl pcDetail;
        private DXValidationProvider dxValidationProvider1;
        private ImageComboBoxEdit icbeTimeUnit;
        private LayoutControlItem layoutControlItem7;
        private LabelControl labelControl3;
        private GridColumn gcType;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
    }
}
