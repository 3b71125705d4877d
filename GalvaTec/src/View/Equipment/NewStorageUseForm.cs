/*
 * Runs a dialog that collects a removable-storage access request and posts it for approval. On
 * Shown it reads the storage policy into _info, and InitData fills the device grid, trims the
 * permission choices and may lock the time fields to the policy. It then loads flow names into
 * _flowName and the flow picker, and shows the approver steps of the selected flow. The OK handler
 * validates the input, turns the device, permission and time choices into JSON strings, and posts
 * them through SubmitAsync. _submitting blocks closing while the post is pending, and success
 * raises ClickEvent(true) before the dialog closes with DialogResult.OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using GalvaTec.Common.Control;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using static GalvaTec.Core.Common.CommonHandlerData;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.FlowApprover;
using GalvaTec.View.Core.TypeApply.Equipment;
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalvaTec.View.Equipment
{
	/// <summary>
	/// Dialog that gathers a removable-storage access request and posts it for approval through the
	/// chosen flow.
	/// </summary>
	public class NewStorageUseForm : XtraForm
	{
		/// <summary>
		/// Invoked in this class only once, with true, after a successful submit. A failed submit
		/// does not raise it.
		/// </summary>
		public ClickEventHandler ClickEvent;

		/// <summary>
		/// Shared wait overlay. During the first load, InitData and SetFlowView each start it, so
		/// Start runs twice before the first Close.
		/// </summary>
		private GalvaTec.Common.Control.CommonView.ClientWait _wait = new GalvaTec.Common.Control.CommonView.ClientWait();

		/// <summary>
		/// May be null. Every policy-driven branch then does nothing, and _flowName stays empty, so
		/// submit shows the no-flow message.
		/// </summary>
		private PermissionInfo _info;

		/// <summary>
		/// Bound to the grid, whose CheckBoxSelectorField is "IsSelect". Ticking a row sets
		/// IsSelect on the item, and submit reads that flag.
		/// </summary>
		private List<GetStorageInfo> _device = new List<GetStorageInfo>();

		/// <summary>
		/// Keyed by flow id. The name fills icbeFlow. Way is sent as flow_way, and a Way of 1 makes
		/// SetFlowView skip loading the steps.
		/// </summary>
		private Dictionary<string, (string name, int Way)> _flowName = new Dictionary<string, (string, int)>();

		/// <summary>
		/// Stays true until the first InitFlowData run ends, whether it succeeds or fails. While
		/// true, icbeFlow_EditValueChanged ignores changes.
		/// </summary>
		private bool _first = true;

		/// <summary>
		/// Id of the flow whose steps were last requested. A second request for the same id returns
		/// at once.
		/// </summary>
		private string _showFlowId = string.Empty;

		/// <summary>
		/// True only while SubmitAsync is awaited. FormClosing cancels any close while it is set.
		/// </summary>
		private bool _submitting;

		/// <summary>
		/// Designer container that owns dxValidationProvider1. Dispose releases it.
		/// </summary>
		private IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl2;

		private SimpleButton sbOk;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private XtraScrollableControl xtraScrollableControl1;

		private PanelControl panelControl2;

		private FlowApproverView flowApproverView1;

		private PanelControl pcFlowSelect;

		private PanelControl panelControl16;

		/// <summary>
		/// Each item's value is a flow id. Submit sends the selected value as both flow_id and
		/// open_id.
		/// </summary>
		private ImageComboBoxEdit icbeFlow;

		private PanelControl panelControl17;

		private LabelControl labelControl2;

		private PanelControl panelControl4;

		private Splitter splitter1;

		private PanelControl pcTimeRange;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DateEdit deEnd;

		private LabelControl labelControl9;

		private DateEdit deStart;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private PanelControl pcTimeType;

		/// <summary>
		/// Index 0 shows the duration panel (pcTime) and index 1 shows the start/end panel. Its
		/// EditValue is cast to int and sent as TimeType.
		/// </summary>
		private ImageComboBoxEdit icbeTime;

		private PanelControl panelControl13;

		private LabelControl labelControl7;

		private PanelControl pcProcess;

		private PanelControl panelControl12;

		private LabelControl labelControl5;

		private PanelControl pcDevice;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn gcName;

		private GridColumn gcType;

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

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private PanelControl pcTime;

		private DevExpress.XtraLayout.LayoutControl layoutControl3;

		/// <summary>
		/// The designer limits it to whole numbers from 1 to 999999. Submit casts its decimal Value
		/// to int.
		/// </summary>
		private SpinEdit seTime;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private PanelControl pcDetail;

		private PanelControl pcDeviceType;

		/// <summary>
		/// Index 0 requests all devices and hides the grid. Index 1 requires at least one ticked
		/// row.
		/// </summary>
		private ImageComboBoxEdit icbeType;

		private PanelControl panelControl10;

		private LabelControl labelControl6;

		/// <summary>
		/// Only index 1 sends WriteOn 1. ReadOn is always sent as 1.
		/// </summary>
		private ImageComboBoxEdit icebPermission;

		private GridColumn gridColumn4;

		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;

		/// <summary>
		/// Its EditValue is cast to int on submit, so item values must be ints.
		/// </summary>
		private ImageComboBoxEdit icbeTimeUnit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		/// <summary>
		/// The designer values for size, border, window state and maximize are overwritten right
		/// after InitializeComponent.
		/// </summary>
		public NewStorageUseForm()
		{
			InitializeComponent();
			// These are set after InitializeComponent so the shared DPI settings replace the
			// designer's values.
			base.Icon = ResourceData.GetInstance().Icon;
			base.Size = ScreenDpiData.GetInstance().FormSize;
			base.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
			base.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
			base.WindowState = ScreenDpiData.GetInstance().FormWindowState;
			// The window caption is the NewApproval format filled with the Storage text.
			base.Text = string.Format(TextResources.NewApproval, TextResources.Storage);
		}

		/// <summary>
		/// The order matters. The policy must be loaded before InitData reads it, and InitData
		/// changes the selections before the two handlers sync panel visibility.
		/// </summary>
		private void NewStorageUseForm_Shown(object sender, EventArgs e)
		{
			SetValidate();
			_info = XConfigData.GetPolicyStorageInfo();
			// The default window is 30 minutes and starts 5 minutes ahead. It passes the "start
			// after now" check only if submitted within those 5 minutes.
			deStart.DateTime = DateTime.Now.AddMinutes(5.0);
			deEnd.DateTime = DateTime.Now.AddMinutes(35.0);
			InitData();
			SetDateLanguage(deStart);
			SetDateLanguage(deEnd);
			// Both handlers ignore their arguments. Calling them directly makes the panels match
			// the current indices whether or not a change event fired.
			icbeTime_SelectedIndexChanged(null, null);
			icbeType_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// Display, edit and mask all use one resource format, so typed and shown values agree.
		/// Submit formats its timestamps separately with a fixed pattern.
		/// </summary>
		private void SetDateLanguage(DateEdit edit)
		{
			// The resource format replaces the fixed format the designer set.
			edit.Properties.DisplayFormat.FormatString = TextResources.DateMinute;
			edit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			edit.Properties.EditFormat.FormatString = TextResources.DateMinute;
			edit.Properties.EditFormat.FormatType = FormatType.DateTime;
			edit.Properties.MaskSettings.Set("mask", TextResources.DateMinute);
		}

		/// <summary>
		/// Only teTitle gets a rule. It is an Information-level rule, so it only shows an icon when
		/// sbOk_ClickAsync calls Validate.
		/// </summary>
		private void SetValidate()
		{
			ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
			conditionValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule.ErrorType = ErrorType.Information;
			conditionValidationRule.ErrorText = TextResources.NotEmpty;
			dxValidationProvider1.SetValidationRule(teTitle, conditionValidationRule);
		}

		/// <summary>
		/// It is async void, so Shown does not wait for it. InitFlowData catches its own
		/// exceptions, which lets the final ShowWait(false) run.
		/// </summary>
		public async void InitData()
		{
			ShowWait(show: true);
			// These three calls run before the first await, so they finish before Shown calls the
			// two SelectedIndexChanged handlers. The handlers then see the selections the policy
			// set.
			InitStorage();
			InitPermission();
			InitTimeView();
			await InitFlowData();
			ShowWait(show: false);
		}

		/// <summary>
		/// Replaces the list and rebinds the grid, so any earlier ticks are dropped.
		/// </summary>
		private void InitStorage()
		{
			_device = GetStorageData.GetData();
			gridControl1.DataSource = _device;
		}

		/// <summary>
		/// Index 0 is selected before the removal, so the selection stays on the remaining first
		/// item. With a null _info, the designer default stays.
		/// </summary>
		private void InitPermission()
		{
			if (_info != null)
			{
				icebPermission.SelectedIndex = 0;
				if (_info.WriteOn == 0)
				{
					// When the policy forbids writing, item 1 (read/write) is removed. Submit maps
					// index 1 to WriteOn 1, so only read access can then be requested.
					icebPermission.Properties.Items.RemoveAt(1);
				}
			}
		}

		/// <summary>
		/// Selecting index 0 switches to duration mode. The icbeTime handler that Shown calls
		/// afterwards keeps pcTimeRange hidden.
		/// </summary>
		private void InitTimeView()
		{
			// When ValidateTimeType is 1, the duration is fixed to the policy's Time and TimeUnit,
			// and the user cannot edit it or pick a time window.
			if (_info != null && _info.ValidateTimeType == 1)
			{
				icbeTime.Enabled = seTime.Enabled = deStart.Enabled = icbeTimeUnit.Enabled = deEnd.Enabled = false;
				pcTimeRange.Visible = false;
				seTime.Value = _info.Time;
				icbeTimeUnit.EditValue = _info.TimeUnit;
				icbeTime.SelectedIndex = 0;
			}
		}

		private async Task InitFlowData()
		{
			try
			{
				List<FlowTemplateTypeModel> templateTypeModelList = new List<FlowTemplateTypeModel>();
				if (_info != null && _info.ApplyOn > 0)
				{
					// A policy's FlowDatas list wins. A lone FlowId is the fallback and gets
					// template type 0. With ApplyOn 0, or neither source set, _flowName stays
					// empty and submit is refused.
					if (_info.FlowDatas != null && _info.FlowDatas.Count > 0)
					{
						templateTypeModelList = _info.FlowDatas;
					}
					else if (!string.IsNullOrEmpty(_info.FlowId))
					{
						templateTypeModelList.Add(new FlowTemplateTypeModel
						{
							FlowId = _info.FlowId,
							FlowTemplateType = 0
						});
					}
				}
				if (templateTypeModelList.Count > 0)
				{
					// The result replaces _flowName. Flows stay empty unless a template list was
					// built.
					_flowName = await FlowApproverDetailData.GetFlowNameAsync(templateTypeModelList, "Storage");
				}
				// This visibility also serves as the first check in sbOk_ClickAsync.
				pcFlowSelect.Visible = _flowName.Count > 0;
				// Only the first run fills the picker and loads the steps, and it awaits
				// SetFlowView directly instead of going through the change event.
				if (_first)
				{
					SetFlow();
					if (icbeFlow.Properties.Items.Count > 0 && icbeFlow.EditValue != null)
					{
						await SetFlowView(icbeFlow.EditValue.ToString());
					}
					_first = false;
				}
			}
			catch (Exception ex)
			{
				ClientLogger.Log(NSEC.Util.LOG_LEVEL.error, "InitFlowData_Error!" + ex.Message);
				// After a failure, the picker is shown only if names loaded and a flow is already
				// selected.
				pcFlowSelect.Visible = _flowName.Count > 0 && icbeFlow.EditValue != null;
				_first = false;
			}
		}

		/// <summary>
		/// Each item shows the flow name and holds the flow id as its value. With no flows, the
		/// selection and the approver view are reset only if something was selected.
		/// </summary>
		private void SetFlow()
		{
			if (_flowName.Count <= 0)
			{
				if (icbeFlow.SelectedIndex != -1)
				{
					icbeFlow.Text = string.Empty;
					icbeFlow.EditValue = null;
					flowApproverView1.ModuleRelease();
				}
				icbeFlow.Properties.Items.Clear();
				return;
			}
			icbeFlow.Properties.Items.Clear();
			foreach (KeyValuePair<string, (string, int)> item in _flowName)
			{
				icbeFlow.Properties.Items.Add(item.Value.Item1, item.Key, -1);
			}
			icbeFlow.SelectedIndex = 0;
		}

		/// <summary>
		/// The view is released before the Way check, so a switch to any flow clears the previous
		/// steps even when no new ones are loaded.
		/// </summary>
		private async Task SetFlowView(string showFlowId)
		{
			if (string.Equals(_showFlowId, showFlowId, StringComparison.Ordinal))
			{
				return;
			}
			// The id is stored before the Way check, so picking the same flow again does nothing.
			// A flow with Way 1 shows no steps: the view is released and no detail is fetched.
			_showFlowId = showFlowId;
			flowApproverView1.ModuleRelease();
			// An id missing from _flowName still goes on to the detail fetch.
			if (_flowName.TryGetValue(_showFlowId, out var value) && value.Way == 1)
			{
				return;
			}
			ShowWait(show: true);
			try
			{
				// Errors from the fetch are swallowed by the empty catch. The view then stays
				// released and the overlay still closes.
				custom_flow flowDetail = await Task.Run(() => FlowApproverDetailData.GetFlowDetail(showFlowId, "Storage"));
				// The fetch runs off the UI thread. The form may have lost its handle by the time
				// it returns, and then the result is dropped.
				if (IsHandleCreated)
				{
					flowApproverView1.CreateFlow = flowDetail;
				}
			}
			catch
			{
			}
			finally
			{
				ShowWait(show: false);
			}
		}

		private void flowApproverView1_HeightChanged(object sender, int height)
		{
			// This only hides the panel. Nothing in this class shows it again.
			if (height <= 0 && panelControl4.Visible)
			{
				panelControl4.Visible = false;
			}
		}

		private void icbeFlow_EditValueChanged(object sender, EventArgs e)
		{
			// A null or non-string EditValue, such as after SetFlow clears the list, ends here.
			string text = icbeFlow.EditValue as string;
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			// While SetFlow fills the list, setting SelectedIndex raises this event. _first makes
			// it return here, and InitFlowData then loads the first flow itself and awaits it.
			if (_first)
			{
				return;
			}
			// Not awaited. SetFlowView handles fetch errors itself and closes its own overlay.
			SetFlowView(text);
		}

		/// <summary>
		/// The overlay covers pcDetail, which holds both the scrolling form area and the button
		/// bar.
		/// </summary>
		private void ShowWait(bool show)
		{
			if (show)
			{
				_wait.Start(pcDetail);
			}
			else
			{
				_wait.Close();
			}
		}

		/// <summary>
		/// Index 0 shows only the duration panel and index 1 only the range panel. An index of -1
		/// hides both.
		/// </summary>
		private void icbeTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			pcTimeRange.Visible = icbeTime.SelectedIndex == 1;
			pcTime.Visible = icbeTime.SelectedIndex == 0;
		}

		private void icbeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			pcDevice.Visible = icbeType.SelectedIndex == 1;
		}

		/// <summary>
		/// The checks run in order: flow, title, device, time window. The first failure shows a
		/// message and stops the submit.
		/// </summary>
		private async void sbOk_ClickAsync(object sender, EventArgs e)
		{
			// pcFlowSelect is visible only when at least one flow name was loaded, so this checks
			// that a flow exists.
			if (!pcFlowSelect.Visible)
			{
				XtraMessageBox.Show(TextResources.AvailableFlow, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (string.IsNullOrEmpty(teTitle.Text) || teTitle.Text.Trim().Length <= 0)
			{
				// A title of only spaces is cleared first, so the IsNotBlank rule flags it.
				teTitle.Text = string.Empty;
				dxValidationProvider1.Validate(teTitle);
				return;
			}
			dxValidationProvider1.RemoveControlError(teTitle);
			// A device must be selected only for "chosen devices" (index 1). Index 0 sends
			// AllDevice 1 with an empty device list.
			if (_device.Count((GetStorageInfo x) => x.IsSelect) <= 0 && icbeType.SelectedIndex == 1)
			{
				XtraMessageBox.Show(TextResources.MustSelectOneStorage, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The date checks apply only in range mode. In duration mode the dates are not checked
			// but are still sent in time_json.
			if (icbeTime.SelectedIndex == 1)
			{
				if (deStart.DateTime >= deEnd.DateTime)
				{
					XtraMessageBox.Show(TextResources.EndTimeMaxStart, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (deStart.DateTime <= DateTime.Now)
				{
					XtraMessageBox.Show(TextResources.CurrentTimeMaxSetting, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			custom_flow_task_storage custom_flow_task_storage2 = new custom_flow_task_storage();
			custom_flow_task_storage2.title = teTitle.Text;
			custom_flow_task_storage2.description = meDes.Text;
			if (custom_flow_task_storage2.storage == null)
			{
				custom_flow_task_storage2.storage = new flow_storage();
			}
			StorageDeviceInfo obj = new StorageDeviceInfo
			{
				AllDevice = ((icbeType.SelectedIndex == 0) ? 1 : 0)
			};
			// Each selected row is cast to StorageInfo, so every item in _device must be one.
			obj.DeviceData = ((obj.AllDevice == 1) ? new List<StorageInfo>() : _device.Where((GetStorageInfo x) => x.IsSelect).ToList().Cast<StorageInfo>().ToList());
			// Example: with AllDevice 1, DeviceData is an empty list even if rows are ticked in
			// the hidden grid.
			custom_flow_task_storage2.storage.device_json = ClassToJson.CommonClassToJson(obj);
			StoragePermissionInfo obj2 = new StoragePermissionInfo
			{
				ReadOn = 1,
				WriteOn = ((icebPermission.SelectedIndex == 1) ? 1 : 0)
			};
			custom_flow_task_storage2.storage.permission_param = ClassToJson.CommonClassToJson(obj2);
			// Example: a start of 14:05 and an end of 14:35 are sent as "...14:05:00" and
			// "...14:35:59", so the end minute is included.
			TimeInfo obj3 = new TimeInfo
			{
				TimeType = (int)icbeTime.EditValue,
				Time = (int)seTime.Value,
				TimeUnit = (int)icbeTimeUnit.EditValue,
				StartTime = deStart.DateTime.ToString("yyyy-MM-dd HH:mm:00"),
				EndTime = deEnd.DateTime.ToString("yyyy-MM-dd HH:mm:59")
			};
			custom_flow_task_storage2.storage.time_json = ClassToJson.CommonClassToJson(obj3);
			// The same id is sent as both flow_id and open_id. flow_way keeps its default when the
			// id is missing from _flowName.
			custom_flow_task_storage2.open_id = (custom_flow_task_storage2.flow_id = icbeFlow.EditValue.ToString());
			if (_flowName.TryGetValue(custom_flow_task_storage2.open_id, out (string, int) value))
			{
				custom_flow_task_storage2.flow_way = value.Item2;
			}
			// This is set before the await, so a close attempted during the post is cancelled by
			// FormClosing.
			_submitting = true;
			ShowWait(show: true);
			if (!(await SubmitAsync(custom_flow_task_storage2)))
			{
				ShowWait(show: false);
				_submitting = false;
				XtraMessageBox.Show(TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// DialogResult None keeps the dialog open so the user can retry.
				base.DialogResult = DialogResult.None;
			}
			else
			{
				ShowWait(show: false);
				// _submitting must be cleared before Close(). Otherwise FormClosing would cancel
				// the close and show the still-submitting message.
				_submitting = false;
				XtraMessageBox.Show(TextResources.SubmitSuccess, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Listeners are told of success before the form closes.
				ClickEvent?.Invoke(true);
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Returns false for a null request or storage, a null response, or any exception.
		/// Otherwise it returns the server's Status.
		/// </summary>
		private async Task<bool> SubmitAsync(custom_flow_task_storage info)
		{
			if (info == null || info.storage == null)
			{
				return false;
			}
			Dictionary<string, string> body = new Dictionary<string, string>
			{
				{
					"uid",
					UidData.GetInstance().Uid
				},
				{
					"flow_id",
					info.flow_id
				},
				{
					"title",
					info.title
				},
				{
					"description",
					info.description
				},
				{
					"flow_way",
					info.flow_way.ToString()
				},
				{
					"open_id",
					info.open_id
				},
				{
					"permission_param",
					info.storage.permission_param
				},
				{
					"device_json",
					info.storage.device_json
				},
				{
					"time_json",
					info.storage.time_json
				}
			};
			if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
			{
				body.Add("sid", UidData.GetInstance().Sid);
			}
			try
			{
				// The post runs on the thread pool. Only Status decides success, and no other part
				// of the response is read.
				NxResponse<string> obj = await Task.Run(() => HttpClientData.PostAsForm<string>("api/flowstorage/create_storage_flow_task", new Dictionary<string, object>(), body, null, ""));
				if (obj != null)
				{
					return obj.Status;
				}
				return false;
			}
			catch
			{
				return false;
			}
		}

		private void NewStorageUseForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is blocked while a request is in flight.
			if (_submitting)
			{
				e.Cancel = true;
				XtraMessageBox.Show(TextResources.FormSubmit, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Disposes the designer container only when called with disposing true, then the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides the layout, the designer wires the sbOk click, the icbeFlow, icbeTime and
		/// icbeType changes, the approver height event, FormClosing and Shown. It caps the title at
		/// 100 and the description at 200 characters. It also sets the date formats that
		/// SetDateLanguage later replaces.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalvaTec.View.Equipment.NewStorageUseForm));
			DevExpress.XtraLayout.ColumnDefinition columnDefinition = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition rowDefinition = new DevExpress.XtraLayout.RowDefinition();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			sbOk = new DevExpress.XtraEditors.SimpleButton();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			panelControl2 = new DevExpress.XtraEditors.PanelControl();
			flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
			pcFlowSelect = new DevExpress.XtraEditors.PanelControl();
			panelControl16 = new DevExpress.XtraEditors.PanelControl();
			icbeFlow = new DevExpress.XtraEditors.ImageComboBoxEdit();
			panelControl17 = new DevExpress.XtraEditors.PanelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			panelControl4 = new DevExpress.XtraEditors.PanelControl();
			splitter1 = new System.Windows.Forms.Splitter();
			pcTimeRange = new DevExpress.XtraEditors.PanelControl();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			deEnd = new DevExpress.XtraEditors.DateEdit();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			deStart = new DevExpress.XtraEditors.DateEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			pcTime = new DevExpress.XtraEditors.PanelControl();
			layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			icbeTimeUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			seTime = new DevExpress.XtraEditors.SpinEdit();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			pcTimeType = new DevExpress.XtraEditors.PanelControl();
			icbeTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
			panelControl13 = new DevExpress.XtraEditors.PanelControl();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			pcProcess = new DevExpress.XtraEditors.PanelControl();
			icebPermission = new DevExpress.XtraEditors.ImageComboBoxEdit();
			panelControl12 = new DevExpress.XtraEditors.PanelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			pcDevice = new DevExpress.XtraEditors.PanelControl();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gcName = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gcType = new DevExpress.XtraGrid.Columns.GridColumn();
			panelControl11 = new DevExpress.XtraEditors.PanelControl();
			pcDeviceType = new DevExpress.XtraEditors.PanelControl();
			icbeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
			panelControl10 = new DevExpress.XtraEditors.PanelControl();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			panelControl7 = new DevExpress.XtraEditors.PanelControl();
			panelControl9 = new DevExpress.XtraEditors.PanelControl();
			meDes = new DevExpress.XtraEditors.MemoEdit();
			panelControl8 = new DevExpress.XtraEditors.PanelControl();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			panelControl6 = new DevExpress.XtraEditors.PanelControl();
			teTitle = new DevExpress.XtraEditors.TextEdit();
			panelControl5 = new DevExpress.XtraEditors.PanelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			pcDetail = new DevExpress.XtraEditors.PanelControl();
			dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
			((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			xtraScrollableControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)pcFlowSelect).BeginInit();
			pcFlowSelect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl16).BeginInit();
			panelControl16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)icbeFlow.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl17).BeginInit();
			panelControl17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcTimeRange).BeginInit();
			pcTimeRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)deEnd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deEnd.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deStart.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deStart.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)pcTime).BeginInit();
			pcTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
			layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)icbeTimeUnit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)seTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)pcTimeType).BeginInit();
			pcTimeType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)icbeTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl13).BeginInit();
			panelControl13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcProcess).BeginInit();
			pcProcess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)icebPermission.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl12).BeginInit();
			panelControl12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcDevice).BeginInit();
			pcDevice.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl11).BeginInit();
			((System.ComponentModel.ISupportInitialize)pcDeviceType).BeginInit();
			pcDeviceType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)icbeType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
			panelControl10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
			panelControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
			panelControl9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)meDes.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
			panelControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
			panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)teTitle.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
			panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcDetail).BeginInit();
			pcDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
			SuspendLayout();
			layoutControl2.AllowCustomization = false;
			layoutControl2.Controls.Add(sbOk);
			resources.ApplyResources(layoutControl2, "layoutControl2");
			layoutControl2.Name = "layoutControl2";
			layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1351, 135, 650, 400);
			layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
			layoutControl2.Root = layoutControlGroup2;
			resources.ApplyResources(sbOk, "sbOk");
			sbOk.Name = "sbOk";
			sbOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			sbOk.Click += new System.EventHandler(sbOk_ClickAsync);
			layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[6] { simpleSeparator2, emptySpaceItem1, emptySpaceItem2, emptySpaceItem3, emptySpaceItem5, layoutControlItem5 });
			layoutControlGroup2.Name = "Root";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Size = new System.Drawing.Size(1095, 51);
			layoutControlGroup2.TextVisible = false;
			simpleSeparator2.AllowHotTrack = false;
			simpleSeparator2.Location = new System.Drawing.Point(0, 0);
			simpleSeparator2.Name = "simpleSeparator1";
			simpleSeparator2.Size = new System.Drawing.Size(1095, 1);
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(991, 1);
			emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
			emptySpaceItem1.MinSize = new System.Drawing.Size(1, 10);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(95, 10);
			emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new System.Drawing.Point(1086, 1);
			emptySpaceItem2.MaxSize = new System.Drawing.Size(9, 49);
			emptySpaceItem2.MinSize = new System.Drawing.Size(9, 49);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			emptySpaceItem2.Size = new System.Drawing.Size(9, 50);
			emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new System.Drawing.Point(0, 1);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(991, 50);
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.Location = new System.Drawing.Point(991, 41);
			emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 9);
			emptySpaceItem5.MinSize = new System.Drawing.Size(1, 9);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new System.Drawing.Size(95, 10);
			emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.Control = sbOk;
			layoutControlItem5.Location = new System.Drawing.Point(991, 11);
			layoutControlItem5.MaxSize = new System.Drawing.Size(95, 30);
			layoutControlItem5.MinSize = new System.Drawing.Size(95, 30);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem5.Size = new System.Drawing.Size(95, 30);
			layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextVisible = false;
			xtraScrollableControl1.Controls.Add(panelControl2);
			xtraScrollableControl1.Controls.Add(flowApproverView1);
			xtraScrollableControl1.Controls.Add(pcFlowSelect);
			xtraScrollableControl1.Controls.Add(panelControl4);
			xtraScrollableControl1.Controls.Add(pcTimeRange);
			xtraScrollableControl1.Controls.Add(pcTime);
			xtraScrollableControl1.Controls.Add(pcTimeType);
			xtraScrollableControl1.Controls.Add(pcProcess);
			xtraScrollableControl1.Controls.Add(pcDevice);
			xtraScrollableControl1.Controls.Add(pcDeviceType);
			xtraScrollableControl1.Controls.Add(panelControl7);
			xtraScrollableControl1.Controls.Add(panelControl1);
			resources.ApplyResources(xtraScrollableControl1, "xtraScrollableControl1");
			xtraScrollableControl1.Name = "xtraScrollableControl1";
			panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(panelControl2, "panelControl2");
			panelControl2.Name = "panelControl2";
			resources.ApplyResources(flowApproverView1, "flowApproverView1");
			flowApproverView1.IsSubmiView = false;
			flowApproverView1.Name = "flowApproverView1";
			flowApproverView1.HeightChanged += new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView.HeightChangedHandler(flowApproverView1_HeightChanged);
			pcFlowSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcFlowSelect.Controls.Add(panelControl16);
			pcFlowSelect.Controls.Add(panelControl17);
			resources.ApplyResources(pcFlowSelect, "pcFlowSelect");
			pcFlowSelect.Name = "pcFlowSelect";
			panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl16.Controls.Add(icbeFlow);
			resources.ApplyResources(panelControl16, "panelControl16");
			panelControl16.Name = "panelControl16";
			resources.ApplyResources(icbeFlow, "icbeFlow");
			icbeFlow.Name = "icbeFlow";
			icbeFlow.Properties.AllowFocused = false;
			icbeFlow.Properties.AutoHeight = (bool)resources.GetObject("icbeFlow.Properties.AutoHeight");
			icbeFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeFlow.Properties.Buttons"))
			});
			icbeFlow.Properties.NullValuePrompt = resources.GetString("icbeFlow.Properties.NullValuePrompt");
			icbeFlow.EditValueChanged += new System.EventHandler(icbeFlow_EditValueChanged);
			panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl17.Controls.Add(labelControl2);
			resources.ApplyResources(panelControl17, "panelControl17");
			panelControl17.Name = "panelControl17";
			resources.ApplyResources(labelControl2, "labelControl2");
			labelControl2.Name = "labelControl2";
			panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl4.Controls.Add(splitter1);
			resources.ApplyResources(panelControl4, "panelControl4");
			panelControl4.Name = "panelControl4";
			resources.ApplyResources(splitter1, "splitter1");
			splitter1.Name = "splitter1";
			splitter1.TabStop = false;
			pcTimeRange.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcTimeRange.Controls.Add(layoutControl1);
			resources.ApplyResources(pcTimeRange, "pcTimeRange");
			pcTimeRange.Name = "pcTimeRange";
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(deEnd);
			layoutControl1.Controls.Add(labelControl9);
			layoutControl1.Controls.Add(deStart);
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(938, 389, 650, 400);
			layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
			layoutControl1.Root = Root;
			resources.ApplyResources(deEnd, "deEnd");
			deEnd.Name = "deEnd";
			deEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			deEnd.Properties.AutoHeight = (bool)resources.GetObject("deEnd.Properties.AutoHeight");
			deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("deEnd.Properties.Buttons"))
			});
			deEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("deEnd.Properties.CalendarTimeProperties.Buttons"))
			});
			deEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			deEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			deEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
			deEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			deEnd.Properties.MaskSettings.Set("mask", "yyyy-MM-dd HH:mm");
			deEnd.Properties.NullValuePrompt = resources.GetString("deEnd.Properties.NullValuePrompt");
			resources.ApplyResources(labelControl9, "labelControl9");
			labelControl9.Name = "labelControl9";
			resources.ApplyResources(deStart, "deStart");
			deStart.Name = "deStart";
			deStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			deStart.Properties.AutoHeight = (bool)resources.GetObject("deStart.Properties.AutoHeight");
			deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("deStart.Properties.Buttons"))
			});
			deStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("deStart.Properties.CalendarTimeProperties.Buttons"))
			});
			deStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			deStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			deStart.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
			deStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			deStart.Properties.MaskSettings.Set("mask", "yyyy-MM-dd HH:mm");
			deStart.Properties.NullValuePrompt = resources.GetString("deStart.Properties.NullValuePrompt");
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3] { layoutControlItem1, layoutControlItem2, layoutControlItem4 });
			Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			Root.Name = "Root";
			columnDefinition.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition.Width = 100.0;
			columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
			columnDefinition2.Width = 10.0;
			columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition3.Width = 100.0;
			Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[3] { columnDefinition, columnDefinition2, columnDefinition3 });
			rowDefinition.Height = 100.0;
			rowDefinition.SizeType = System.Windows.Forms.SizeType.Percent;
			Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[1] { rowDefinition });
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(918, 26);
			Root.TextVisible = false;
			layoutControlItem1.Control = deStart;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem1.Size = new System.Drawing.Size(454, 26);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			layoutControlItem2.Control = deEnd;
			layoutControlItem2.Location = new System.Drawing.Point(464, 0);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem2.Size = new System.Drawing.Size(454, 26);
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
			layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			layoutControlItem4.Control = labelControl9;
			layoutControlItem4.Location = new System.Drawing.Point(454, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem4.Size = new System.Drawing.Size(10, 26);
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			pcTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcTime.Controls.Add(layoutControl3);
			resources.ApplyResources(pcTime, "pcTime");
			pcTime.Name = "pcTime";
			layoutControl3.AllowCustomization = false;
			layoutControl3.Controls.Add(icbeTimeUnit);
			layoutControl3.Controls.Add(seTime);
			resources.ApplyResources(layoutControl3, "layoutControl3");
			layoutControl3.Name = "layoutControl3";
			layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1090, 247, 650, 400);
			layoutControl3.OptionsView.ShareLookAndFeelWithChildren = false;
			layoutControl3.Root = layoutControlGroup3;
			resources.ApplyResources(icbeTimeUnit, "icbeTimeUnit");
			icbeTimeUnit.Name = "icbeTimeUnit";
			icbeTimeUnit.Properties.AllowFocused = false;
			icbeTimeUnit.Properties.AutoHeight = (bool)resources.GetObject("icbeTimeUnit.Properties.AutoHeight");
			resources.ApplyResources(editorButtonImageOptions, "editorButtonImageOptions1");
			icbeTimeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeTimeUnit.Properties.Buttons"), resources.GetString("icbeTimeUnit.Properties.Buttons1"), (int)resources.GetObject("icbeTimeUnit.Properties.Buttons2"), (bool)resources.GetObject("icbeTimeUnit.Properties.Buttons3"), (bool)resources.GetObject("icbeTimeUnit.Properties.Buttons4"), (bool)resources.GetObject("icbeTimeUnit.Properties.Buttons5"), editorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("icbeTimeUnit.Properties.Buttons6"), resources.GetObject("icbeTimeUnit.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("icbeTimeUnit.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("icbeTimeUnit.Properties.Buttons9")),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeTimeUnit.Properties.Buttons10"))
			});
			icbeTimeUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[2]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTimeUnit.Properties.Items"), resources.GetObject("icbeTimeUnit.Properties.Items1"), (int)resources.GetObject("icbeTimeUnit.Properties.Items2")),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTimeUnit.Properties.Items3"), resources.GetObject("icbeTimeUnit.Properties.Items4"), (int)resources.GetObject("icbeTimeUnit.Properties.Items5"))
			});
			resources.ApplyResources(seTime, "seTime");
			seTime.Name = "seTime";
			seTime.Properties.AutoHeight = (bool)resources.GetObject("seTime.Properties.AutoHeight");
			seTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("seTime.Properties.Buttons"))
			});
			seTime.Properties.IsFloatValue = false;
			seTime.Properties.MaskSettings.Set("mask", "N00");
			seTime.Properties.MaxValue = new decimal(new int[4] { 999999, 0, 0, 0 });
			seTime.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
			layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup3.GroupBordersVisible = false;
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[2] { layoutControlItem3, layoutControlItem7 });
			layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			layoutControlGroup3.Name = "Root";
			columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition4.Width = 50.0;
			columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
			columnDefinition5.Width = 10.0;
			columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition6.Width = 50.0;
			layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[3] { columnDefinition4, columnDefinition5, columnDefinition6 });
			rowDefinition2.Height = 100.0;
			rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
			layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[1] { rowDefinition2 });
			layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup3.Size = new System.Drawing.Size(918, 26);
			layoutControlGroup3.TextVisible = false;
			layoutControlItem3.Control = seTime;
			layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem3.Size = new System.Drawing.Size(454, 26);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			layoutControlItem7.Control = icbeTimeUnit;
			layoutControlItem7.Location = new System.Drawing.Point(464, 0);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 2;
			layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem7.Size = new System.Drawing.Size(454, 26);
			layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem7.TextVisible = false;
			pcTimeType.AllowDrop = true;
			pcTimeType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcTimeType.Controls.Add(icbeTime);
			pcTimeType.Controls.Add(panelControl13);
			resources.ApplyResources(pcTimeType, "pcTimeType");
			pcTimeType.Name = "pcTimeType";
			resources.ApplyResources(icbeTime, "icbeTime");
			icbeTime.Name = "icbeTime";
			icbeTime.Properties.AllowFocused = false;
			icbeTime.Properties.AutoHeight = (bool)resources.GetObject("icbeTime.Properties.AutoHeight");
			resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
			icbeTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeTime.Properties.Buttons"), resources.GetString("icbeTime.Properties.Buttons1"), (int)resources.GetObject("icbeTime.Properties.Buttons2"), (bool)resources.GetObject("icbeTime.Properties.Buttons3"), (bool)resources.GetObject("icbeTime.Properties.Buttons4"), (bool)resources.GetObject("icbeTime.Properties.Buttons5"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("icbeTime.Properties.Buttons6"), resources.GetObject("icbeTime.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("icbeTime.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("icbeTime.Properties.Buttons9")),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeTime.Properties.Buttons10"))
			});
			icbeTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[2]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items"), resources.GetObject("icbeTime.Properties.Items1"), (int)resources.GetObject("icbeTime.Properties.Items2")),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items3"), resources.GetObject("icbeTime.Properties.Items4"), (int)resources.GetObject("icbeTime.Properties.Items5"))
			});
			icbeTime.SelectedIndexChanged += new System.EventHandler(icbeTime_SelectedIndexChanged);
			panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl13.Controls.Add(labelControl7);
			resources.ApplyResources(panelControl13, "panelControl13");
			panelControl13.Name = "panelControl13";
			resources.ApplyResources(labelControl7, "labelControl7");
			labelControl7.Name = "labelControl7";
			pcProcess.AllowDrop = true;
			pcProcess.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcProcess.Controls.Add(icebPermission);
			pcProcess.Controls.Add(panelControl12);
			resources.ApplyResources(pcProcess, "pcProcess");
			pcProcess.Name = "pcProcess";
			resources.ApplyResources(icebPermission, "icebPermission");
			icebPermission.Name = "icebPermission";
			icebPermission.Properties.AllowFocused = false;
			icebPermission.Properties.AutoHeight = (bool)resources.GetObject("icebPermission.Properties.AutoHeight");
			resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
			icebPermission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icebPermission.Properties.Buttons"), resources.GetString("icebPermission.Properties.Buttons1"), (int)resources.GetObject("icebPermission.Properties.Buttons2"), (bool)resources.GetObject("icebPermission.Properties.Buttons3"), (bool)resources.GetObject("icebPermission.Properties.Buttons4"), (bool)resources.GetObject("icebPermission.Properties.Buttons5"), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("icebPermission.Properties.Buttons6"), resources.GetObject("icebPermission.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("icebPermission.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("icebPermission.Properties.Buttons9")),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icebPermission.Properties.Buttons10"))
			});
			icebPermission.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[2]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icebPermission.Properties.Items"), resources.GetObject("icebPermission.Properties.Items1"), (int)resources.GetObject("icebPermission.Properties.Items2")),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icebPermission.Properties.Items3"), resources.GetObject("icebPermission.Properties.Items4"), (int)resources.GetObject("icebPermission.Properties.Items5"))
			});
			panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl12.Controls.Add(labelControl5);
			resources.ApplyResources(panelControl12, "panelControl12");
			panelControl12.Name = "panelControl12";
			resources.ApplyResources(labelControl5, "labelControl5");
			labelControl5.Name = "labelControl5";
			pcDevice.AllowDrop = true;
			pcDevice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcDevice.Controls.Add(gridControl1);
			pcDevice.Controls.Add(panelControl11);
			resources.ApplyResources(pcDevice, "pcDevice");
			pcDevice.Name = "pcDevice";
			resources.ApplyResources(gridControl1, "gridControl1");
			gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
			gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
			gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.UseEmbeddedNavigator = true;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView1 });
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6] { gcName, gridColumn4, gridColumn1, gridColumn2, gridColumn3, gcType });
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsSelection.CheckBoxSelectorField = "IsSelect";
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsView.ShowIndicator = false;
			gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			gridView1.RowHeight = 25;
			resources.ApplyResources(gcName, "gcName");
			gcName.FieldName = "Name";
			gcName.Name = "gcName";
			gcName.OptionsColumn.AllowFocus = false;
			gcName.OptionsColumn.AllowShowHide = false;
			resources.ApplyResources(gridColumn4, "gridColumn4");
			gridColumn4.FieldName = "Drive";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.OptionsColumn.AllowFocus = false;
			gridColumn4.OptionsColumn.AllowShowHide = false;
			resources.ApplyResources(gridColumn1, "gridColumn1");
			gridColumn1.FieldName = "VolumeLabel";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.OptionsColumn.AllowFocus = false;
			gridColumn1.OptionsColumn.AllowShowHide = false;
			resources.ApplyResources(gridColumn2, "gridColumn2");
			gridColumn2.FieldName = "TotalSizeDes";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.AllowFocus = false;
			gridColumn2.OptionsColumn.AllowShowHide = false;
			resources.ApplyResources(gridColumn3, "gridColumn3");
			gridColumn3.FieldName = "TotalFreeSpaceDes";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.OptionsColumn.AllowFocus = false;
			gridColumn3.OptionsColumn.AllowShowHide = false;
			resources.ApplyResources(gcType, "gcType");
			gcType.Name = "gcType";
			panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(panelControl11, "panelControl11");
			panelControl11.Name = "panelControl11";
			pcDeviceType.AllowDrop = true;
			pcDeviceType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcDeviceType.Controls.Add(icbeType);
			pcDeviceType.Controls.Add(panelControl10);
			resources.ApplyResources(pcDeviceType, "pcDeviceType");
			pcDeviceType.Name = "pcDeviceType";
			resources.ApplyResources(icbeType, "icbeType");
			icbeType.Name = "icbeType";
			icbeType.Properties.AllowFocused = false;
			icbeType.Properties.AutoHeight = (bool)resources.GetObject("icbeType.Properties.AutoHeight");
			resources.ApplyResources(editorButtonImageOptions4, "editorButtonImageOptions4");
			icbeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeType.Properties.Buttons"), resources.GetString("icbeType.Properties.Buttons1"), (int)resources.GetObject("icbeType.Properties.Buttons2"), (bool)resources.GetObject("icbeType.Properties.Buttons3"), (bool)resources.GetObject("icbeType.Properties.Buttons4"), (bool)resources.GetObject("icbeType.Properties.Buttons5"), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("icbeType.Properties.Buttons6"), resources.GetObject("icbeType.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("icbeType.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("icbeType.Properties.Buttons9")),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("icbeType.Properties.Buttons10"))
			});
			icbeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[2]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items"), resources.GetObject("icbeType.Properties.Items1"), (int)resources.GetObject("icbeType.Properties.Items2")),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items3"), resources.GetObject("icbeType.Properties.Items4"), (int)resources.GetObject("icbeType.Properties.Items5"))
			});
			icbeType.SelectedIndexChanged += new System.EventHandler(icbeType_SelectedIndexChanged);
			panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl10.Controls.Add(labelControl6);
			resources.ApplyResources(panelControl10, "panelControl10");
			panelControl10.Name = "panelControl10";
			resources.ApplyResources(labelControl6, "labelControl6");
			labelControl6.Name = "labelControl6";
			panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl7.Controls.Add(panelControl9);
			panelControl7.Controls.Add(panelControl8);
			resources.ApplyResources(panelControl7, "panelControl7");
			panelControl7.Name = "panelControl7";
			panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl9.Controls.Add(meDes);
			resources.ApplyResources(panelControl9, "panelControl9");
			panelControl9.Name = "panelControl9";
			resources.ApplyResources(meDes, "meDes");
			meDes.Name = "meDes";
			meDes.Properties.AllowFocused = false;
			meDes.Properties.MaxLength = 200;
			panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl8.Controls.Add(labelControl4);
			resources.ApplyResources(panelControl8, "panelControl8");
			panelControl8.Name = "panelControl8";
			resources.ApplyResources(labelControl4, "labelControl4");
			labelControl4.Name = "labelControl4";
			panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl1.Controls.Add(panelControl6);
			panelControl1.Controls.Add(panelControl5);
			resources.ApplyResources(panelControl1, "panelControl1");
			panelControl1.Name = "panelControl1";
			panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl6.Controls.Add(teTitle);
			resources.ApplyResources(panelControl6, "panelControl6");
			panelControl6.Name = "panelControl6";
			resources.ApplyResources(teTitle, "teTitle");
			dxValidationProvider1.SetIconAlignment(teTitle, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			teTitle.Name = "teTitle";
			teTitle.Properties.AutoHeight = (bool)resources.GetObject("teTitle.Properties.AutoHeight");
			teTitle.Properties.MaxLength = 100;
			panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl5.Controls.Add(labelControl1);
			resources.ApplyResources(panelControl5, "panelControl5");
			panelControl5.Name = "panelControl5";
			resources.ApplyResources(labelControl1, "labelControl1");
			labelControl1.Name = "labelControl1";
			pcDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pcDetail.Controls.Add(xtraScrollableControl1);
			pcDetail.Controls.Add(layoutControl2);
			resources.ApplyResources(pcDetail, "pcDetail");
			pcDetail.Name = "pcDetail";
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(pcDetail);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "NewStorageUseForm";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(NewStorageUseForm_FormClosing);
			Shown += new System.EventHandler(NewStorageUseForm_Shown);
			((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			xtraScrollableControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
			((System.ComponentModel.ISupportInitialize)pcFlowSelect).EndInit();
			pcFlowSelect.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl16).EndInit();
			panelControl16.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)icbeFlow.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl17).EndInit();
			panelControl17.ResumeLayout(false);
			panelControl17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
			panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pcTimeRange).EndInit();
			pcTimeRange.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)deEnd.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)deEnd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)deStart.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)deStart.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)pcTime).EndInit();
			pcTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
			layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)icbeTimeUnit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)seTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)pcTimeType).EndInit();
			pcTimeType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)icbeTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl13).EndInit();
			panelControl13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pcProcess).EndInit();
			pcProcess.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)icebPermission.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl12).EndInit();
			panelControl12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pcDevice).EndInit();
			pcDevice.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl11).EndInit();
			((System.ComponentModel.ISupportInitialize)pcDeviceType).EndInit();
			pcDeviceType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)icbeType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl10).EndInit();
			panelControl10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl7).EndInit();
			panelControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl9).EndInit();
			panelControl9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)meDes.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
			panelControl8.ResumeLayout(false);
			panelControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
			panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)teTitle.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
			panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pcDetail).EndInit();
			pcDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
			ResumeLayout(false);
		}
	}
}
