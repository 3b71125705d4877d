/*
 * Shows the details of one file-out approval request inside a DevExpress layout. LoadLayout
 * accepts an InformationData that carries a FileOut and keeps it. InitData then fills the
 * applicant and text labels, the header view, one DLPApprovalFileItem row per file, the policy
 * groups and the approver-flow view. File rows raise ClickDownLoad, and DownLoadFile sends that
 * click to the base class as a preview or a download. ModuleRelease disposes the rows and
 * collapses the file panel, and ModuleRefresh rebuilds everything from the stored data, so it only
 * shows content after LoadLayout has accepted an object.
 */
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.CommonView;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
	public class FileOutInformationView : BaseView
	{
		/// <summary>
		/// Last accepted data, reused by ModuleRefresh. It stays null until LoadLayout gets an
		/// object with a FileOut, and InitData returns at once on null.
		/// </summary>
		private InformationData _info;

		/// <summary>
		/// Files handed to the download-all button. It is replaced only when InitGridData receives
		/// a non-empty list, and ModuleRelease resets it to an empty list.
		/// </summary>
		private List<flow_file_out_files> _fileData = new List<flow_file_out_files>();

		private string _buttonId = string.Empty;

		/// <summary>
		/// Watermark JSON passed to WaterMarkForm. It holds watermark_json only while is_watermark
		/// is 1 and is empty otherwise.
		/// </summary>
		private string _water = string.Empty;

		/// <summary>
		/// Height of one file row in DPI-scaled units. It is set once in the constructor, and
		/// InitGridData multiplies it by the file count.
		/// </summary>
		private readonly int _normalHeight;

		/// <summary>
		/// Flow status cast to ApprovalStepState. It goes to the header view and to every
		/// OnDownClick call.
		/// </summary>
		private ApprovalStepState _state;

		/// <summary>
		/// Submit makes file rows preview-only and ties the name group to the Pop flag; every other
		/// type allows download.
		/// </summary>
		private ApprovalOperationType _viewType;

		/// <summary>
		/// Passed unchanged to the header info and to each file row.
		/// </summary>
		private bool _black;

		private IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private LabelControl lcView;

		private LabelControl labelControl21;

		private LabelControl lcClipBoard;

		private LabelControl lcScreen;

		private LabelControl labelControl19;

		private LabelControl labelControl18;

		private LabelControl lcPrint;

		private LabelControl labelControl15;

		private LabelControl lcOpenNum;

		private LabelControl labelControl17;

		private LabelControl lcOpenTime;

		private LabelControl labelControl11;

		private LabelControl labelControl7;

		private FlowApproverView flowApproverView1;

		private PanelControl panelControl1;

		private LabelControl labelControl9;

		private DevExpress.XtraEditors.SimpleButton sbDown;

		private LabelControl labelControl8;

		private LabelControl lcDescription;

		private LabelControl labelControl6;

		private LabelControl lcTitle;

		private LabelControl labelControl4;

		private LabelControl lcName;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private LabelControl labelControl3;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;

		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		private DevExpress.XtraLayout.LayoutControlGroup lgcDownLoad;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraLayout.LayoutControlItem lciPassDes;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

		private DevExpress.XtraLayout.LayoutControlItem lciFlow;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;

		private DevExpress.XtraLayout.LayoutControlGroup lgcPassword;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

		private DevExpress.XtraLayout.LayoutControlGroup lgcOpenTime;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

		private DevExpress.XtraLayout.LayoutControlGroup lgcNumber;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

		private DevExpress.XtraLayout.LayoutControlGroup lgcPrint;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

		private DevExpress.XtraLayout.LayoutControlGroup lgcScreen;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

		private DevExpress.XtraLayout.LayoutControlGroup lgcClipBoard;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

		private DevExpress.XtraLayout.LayoutControlGroup lgcWater;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

		private InformationHeaderView informationHeaderView1;

		private DevExpress.XtraLayout.LayoutControlItem lciHeader;

		private LabelControl labelControl5;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private LabelControl lcTime;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

		private DevExpress.XtraLayout.LayoutControlGroup lgcName;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;

		private LabelControl lcPassword;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		public FileOutInformationView()
		{
			InitializeComponent();
			_normalHeight = ScreenDPI.GetInstance().DPIWidth(25.0);
		}

		public override void LoadLayout(object obj)
		{
			InformationData informationData = obj as InformationData;
			// Objects that are not InformationData, or that have no FileOut, are ignored, and
			// whatever is already shown stays on screen.
			if (informationData != null && informationData.FileOut != null)
			{
				_info = informationData;
				InitData(informationData);
			}
		}

		/// <summary>
		/// Fills every part of the view from one request. _viewType and _black must be set before
		/// InitGridData runs, because each row reads both of them.
		/// </summary>
		private void InitData(InformationData data)
		{
			if (data == null)
			{
				return;
			}
			_viewType = data.ViewType;
			_black = data.Black;
			custom_flow_task_file_out fileOut = data.FileOut;
			if (fileOut != null)
			{
				_state = (ApprovalStepState)fileOut.flow_status;
				lcName.Text = fileOut.dept_name + " " + fileOut.user_name;
				lcTitle.Text = fileOut.title;
				lcTime.Text = fileOut.create_time.ToString("yyyy-MM-dd HH:mm:ss");
				// A null or empty description is shown as "-".
				lcDescription.Text = (string.IsNullOrEmpty(fileOut.description) || fileOut.description.Length <= 0) ? "-" : fileOut.description;
				// In a Submit view the applicant row appears only when Pop is set; for every other
				// view type it is always shown.
				if (_viewType == ApprovalOperationType.Submit)
				{
					lgcName.Visibility = (data.Pop ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
				}
				else
				{
					lgcName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				// The chained assignment hides both the download group and its spacer on every
				// load. Nothing in this class shows them again.
				emptySpaceItem10.Visibility = (lgcDownLoad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
				InformationHeaderInfo informationHeaderInfo = new InformationHeaderInfo();
				informationHeaderInfo.Black = data.Black;
				informationHeaderInfo.ApprovalTypeId = _viewType;
				informationHeaderInfo.State = _state;
				informationHeaderInfo.TypeCode = fileOut.flow_type_code;
				// Reads Pop from _info, which is the same object as data on both paths that call
				// this method.
				informationHeaderInfo.Pop = _info.Pop;
				InformationHeaderInfo headerInfo = informationHeaderInfo;
				informationHeaderView1.HeaderInfo = headerInfo;
				InitGridData(fileOut.file_out_files);
				flow_file_out_base file_out_base = fileOut.file_out_base;
				// Without file_out_base, the policy groups keep their current visibility. On a
				// first load that is the designer default, Never.
				if (file_out_base != null)
				{
					InitView(file_out_base);
				}
				flowApproverView1.SetFlow = fileOut;
			}
		}

		/// <summary>
		/// Each policy flag shows its group only when it equals 1; any other value, 0 included,
		/// hides the group.
		/// </summary>
		private void InitView(flow_file_out_base fileout)
		{
			if (!string.IsNullOrEmpty(fileout.password))
			{
				lcPassword.Text = fileout.password;
				lgcPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lgcPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			// Each end of the range is cut to its date and formatted yyyy-MM-dd. A missing end
			// becomes an empty string, so a range with only an end date reads " 至 " followed by
			// that date.
			if (fileout.is_open_time == 1)
			{
				LabelControl labelControl = lcOpenTime;
				string format = "{0} 至 {1}";
				string startDate;
				if (!fileout.open_start_time.HasValue)
				{
					startDate = "";
				}
				else
				{
					DateTime value = fileout.open_start_time.Value;
					value = value.Date;
					startDate = value.ToString("yyyy-MM-dd");
				}
				string endDate;
				if (!fileout.open_end_time.HasValue)
				{
					endDate = "";
				}
				else
				{
					DateTime value = fileout.open_end_time.Value;
					value = value.Date;
					endDate = value.ToString("yyyy-MM-dd");
				}
				labelControl.Text = string.Format(format, startDate, endDate);
				lgcOpenTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lgcOpenTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			if (fileout.is_open_num == 1)
			{
				// A null open_num is shown as "0" rather than hidden.
				lcOpenNum.Text = (fileout.open_num.HasValue ? fileout.open_num.ToString() : "0");
				lgcNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lgcNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			// For print, screenshot and clipboard the code only toggles visibility; the value
			// labels keep the text set in InitializeComponent.
			lgcPrint.Visibility = ((fileout.is_print == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			lgcScreen.Visibility = ((fileout.is_screenshot == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			lgcClipBoard.Visibility = ((fileout.is_clipboard == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			// The JSON is stored rather than displayed. lcView_Click opens it in a dialog.
			if (fileout.is_watermark == 1)
			{
				_water = fileout.watermark_json;
				lgcWater.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				_water = string.Empty;
				lgcWater.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Builds the file list inside panelControl1 and sizes its layout item to fit. Null and
		/// empty lists take the same path: the panel shrinks to 1 pixel with no border, and
		/// existing rows and _fileData are left as they are.
		/// </summary>
		private void InitGridData(List<flow_file_out_files> data)
		{
			if (data == null)
			{
				panelControl1.Height = 1;
				panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				layoutControlItem13.MinSize = new Size(1, 1);
				// A MaxSize width of 0 leaves the width unconstrained and pins the height to 1.
				layoutControlItem13.MaxSize = new Size(0, 1);
			}
			else if (data.Count <= 0)
			{
				panelControl1.Height = 1;
				panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				layoutControlItem13.MinSize = new Size(1, 1);
				layoutControlItem13.MaxSize = new Size(0, 1);
			}
			else
			{
				// Rows from an earlier load are removed here. ModuleRelease is the path that
				// disposes them.
				panelControl1.Controls.Clear();
				panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
				for (int i = 0; i < data.Count; i++)
				{
					flow_file_out_files file = data[i];
					// The display name becomes the last segment of original_filepath. If FileInfo
					// rejects the path, the exception is swallowed and filename keeps the value it
					// arrived with.
					if (file.original_filepath.Length > 0)
					{
						try
						{
							FileInfo fileInfo = new FileInfo(file.original_filepath);
							file.filename = fileInfo.Name;
						}
						catch
						{
						}
					}
					// DownLoadFile branches on this value: Submit views get Preview, and all
					// others get Down.
					file.OperationType = ((_viewType != ApprovalOperationType.Submit) ? OperationType.Down : OperationType.Preview);
					DLPApprovalFileItem dLPApprovalFileItem = new DLPApprovalFileItem();
					// Every row reports its clicks to DownLoadFile, which receives the row's file
					// object.
					dLPApprovalFileItem.ClickDownLoad += DownLoadFile;
					dLPApprovalFileItem.Black = _black;
					// Every row except the first draws a separator.
					dLPApprovalFileItem.SimpleSeparator = (i != 0);
					dLPApprovalFileItem.FlieOutInfo = file;
					dLPApprovalFileItem.Dock = DockStyle.Top;
					dLPApprovalFileItem.Size = new Size(panelControl1.Size.Width, _normalHeight);
					panelControl1.Controls.Add(dLPApprovalFileItem);
				}
				// The same list instance is kept for the download-all button, including the
				// filename changes made above.
				_fileData = data;
				// The item height is the row count times _normalHeight plus a scaled 3. If
				// DPIWidth returns 25 and 3, three files give 3*25+3 = 78, used as both the
				// minimum and maximum height.
				layoutControlItem13.MinSize = new Size(1, _normalHeight * data.Count + ScreenDPI.GetInstance().DPIWidth(3.0));
				layoutControlItem13.MaxSize = new Size(0, _normalHeight * data.Count + ScreenDPI.GetInstance().DPIWidth(3.0));
			}
		}

		private void sbDown_Click(object sender, EventArgs e)
		{
			// Sends every file from the last non-empty load, under the category "FileOut".
			base.OnDownClick(_fileData, "FileOut", _state);
		}

		/// <summary>
		/// Handles ClickDownLoad from each row. A null or non-file argument does nothing, a Preview
		/// row asks the base class for a preview by display and server name, and any other row is
		/// downloaded alone as a one-item list.
		/// </summary>
		private void DownLoadFile(object sender, object obj)
		{
			if (obj != null)
			{
				flow_file_out_files file = obj as flow_file_out_files;
				if (file != null)
				{
					if (file.OperationType == OperationType.Preview)
					{
						base.OnPreClick(file.filename, file.server_filename, "FileOut");
					}
					else
					{
						base.OnDownClick(new List<flow_file_out_files>
						{
							file
						}, "FileOut", _state);
					}
				}
			}
		}

		/// <summary>
		/// Resizes the approver area to the height the flow view reports. At 0 or below, both the
		/// flow title and the flow item are hidden.
		/// </summary>
		private void flowApproverView1_HeightChanged(object sender, int height)
		{
			try
			{
				if (height <= 0)
				{
					layoutControlItem12.Visibility = (lciFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
				}
				else
				{
					layoutControlItem12.Visibility = (lciFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					// The minimum and maximum are set to the same value so the item is exactly
					// that height.
					lciFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
					lciFlow.MinSize = new Size(1, height);
					lciFlow.MaxSize = new Size(0, height);
					// Moves the layout's vertical scrollbar, if present, back to the header's top
					// so the view does not stay scrolled after the resize. Any exception in this
					// handler is swallowed.
					DevExpress.XtraEditors.VScrollBar vScrollBar = layoutControl1.Controls.OfType<DevExpress.XtraEditors.VScrollBar>().FirstOrDefault();
					if (vScrollBar != null)
					{
						vScrollBar.Value = lciHeader.Bounds.Y;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears the view for reuse. The controls are copied with ToList before disposal because a
		/// disposed child leaves its parent's collection, which would change the list being
		/// enumerated. InitGridData(null) then collapses the empty panel.
		/// </summary>
		public override void ModuleRelease()
		{
			_fileData = new List<flow_file_out_files>();
			flowApproverView1.ModuleRelease();
			foreach (Control control in panelControl1.Controls.Cast<Control>().ToList())
			{
				control.Dispose();
			}
			panelControl1.Controls.Clear();
			InitGridData(null);
		}

		public override void ModuleRefresh()
		{
			// Release must run first, or InitGridData would build new rows beside undisposed old
			// ones. InitData then does nothing if no data was ever accepted.
			ModuleRelease();
			InitData(_info);
		}

		private void lcView_Click(object sender, EventArgs e)
		{
			// Opens the stored watermark JSON in a modal dialog and disposes the dialog once it
			// closes.
			EvleBex.Talravel.Toolset.Watermark.Views.WaterMarkForm waterMarkForm = new EvleBex.Talravel.Toolset.Watermark.Views.WaterMarkForm(_water);
			waterMarkForm.ShowDialog();
			waterMarkForm.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. The password, open-time, open-count, print, screenshot, clipboard
		/// and watermark groups start as Never, so they stay hidden until InitView shows them.
		/// </summary>
		private void InitializeComponent()
		{
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			lcTime = new DevExpress.XtraEditors.LabelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			informationHeaderView1 = new EvleBex.Talravel.UI.Approval.View.Apply.InformationHeaderView();
			lcView = new DevExpress.XtraEditors.LabelControl();
			labelControl21 = new DevExpress.XtraEditors.LabelControl();
			lcClipBoard = new DevExpress.XtraEditors.LabelControl();
			lcScreen = new DevExpress.XtraEditors.LabelControl();
			labelControl19 = new DevExpress.XtraEditors.LabelControl();
			labelControl18 = new DevExpress.XtraEditors.LabelControl();
			lcPrint = new DevExpress.XtraEditors.LabelControl();
			labelControl15 = new DevExpress.XtraEditors.LabelControl();
			lcOpenNum = new DevExpress.XtraEditors.LabelControl();
			labelControl17 = new DevExpress.XtraEditors.LabelControl();
			lcOpenTime = new DevExpress.XtraEditors.LabelControl();
			labelControl11 = new DevExpress.XtraEditors.LabelControl();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			sbDown = new DevExpress.XtraEditors.SimpleButton();
			labelControl8 = new DevExpress.XtraEditors.LabelControl();
			lcDescription = new DevExpress.XtraEditors.LabelControl();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			lcTitle = new DevExpress.XtraEditors.LabelControl();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			lcName = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
			simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			lgcDownLoad = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			lciPassDes = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciFlow = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcPassword = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcOpenTime = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcNumber = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcPrint = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcScreen = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcClipBoard = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
			lgcWater = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciHeader = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			lgcName = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
			lcPassword = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcDownLoad).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPassDes).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciFlow).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem20).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcPassword).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem15).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem17).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcOpenTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem21).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem18).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem22).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem19).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcPrint).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem23).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem27).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcScreen).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem24).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem28).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcClipBoard).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem25).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem29).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcWater).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem26).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem30).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciHeader).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)lgcName).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem16).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
			SuspendLayout();
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(lcPassword);
			layoutControl1.Controls.Add(lcTime);
			layoutControl1.Controls.Add(labelControl5);
			layoutControl1.Controls.Add(informationHeaderView1);
			layoutControl1.Controls.Add(lcView);
			layoutControl1.Controls.Add(labelControl21);
			layoutControl1.Controls.Add(lcClipBoard);
			layoutControl1.Controls.Add(lcScreen);
			layoutControl1.Controls.Add(labelControl19);
			layoutControl1.Controls.Add(labelControl18);
			layoutControl1.Controls.Add(lcPrint);
			layoutControl1.Controls.Add(labelControl15);
			layoutControl1.Controls.Add(lcOpenNum);
			layoutControl1.Controls.Add(labelControl17);
			layoutControl1.Controls.Add(lcOpenTime);
			layoutControl1.Controls.Add(labelControl11);
			layoutControl1.Controls.Add(labelControl7);
			layoutControl1.Controls.Add(flowApproverView1);
			layoutControl1.Controls.Add(panelControl1);
			layoutControl1.Controls.Add(labelControl9);
			layoutControl1.Controls.Add(sbDown);
			layoutControl1.Controls.Add(labelControl8);
			layoutControl1.Controls.Add(lcDescription);
			layoutControl1.Controls.Add(labelControl6);
			layoutControl1.Controls.Add(lcTitle);
			layoutControl1.Controls.Add(labelControl4);
			layoutControl1.Controls.Add(lcName);
			layoutControl1.Controls.Add(labelControl2);
			layoutControl1.Controls.Add(labelControl1);
			layoutControl1.Controls.Add(labelControl3);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Margin = new Padding(4);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1146, 392, 650, 400);
			layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
			layoutControl1.Root = Root;
			layoutControl1.Size = new Size(822, 490);
			layoutControl1.TabIndex = 2;
			layoutControl1.Text = "layoutControl1";
			lcTime.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcTime.Appearance.Options.UseFont = true;
			lcTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lcTime.Location = new Point(135, 107);
			lcTime.Margin = new Padding(4);
			lcTime.Name = "lcTime";
			lcTime.Size = new Size(628, 17);
			lcTime.TabIndex = 26;
			lcTime.Text = "-";
			labelControl5.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl5.Appearance.Options.UseFont = true;
			labelControl5.Location = new Point(47, 107);
			labelControl5.Margin = new Padding(4);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new Size(84, 19);
			labelControl5.TabIndex = 25;
			labelControl5.Text = "时间：";
			informationHeaderView1.Location = new Point(30, -58);
			informationHeaderView1.Name = "informationHeaderView1";
			informationHeaderView1.Size = new Size(745, 63);
			informationHeaderView1.TabIndex = 24;
			lcView.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcView.Appearance.ForeColor = Color.FromArgb(16, 110, 190);
			lcView.Appearance.Options.UseFont = true;
			lcView.Appearance.Options.UseForeColor = true;
			lcView.Cursor = Cursors.Hand;
			lcView.Location = new Point(135, 452);
			lcView.Name = "lcView";
			lcView.Size = new Size(24, 17);
			lcView.TabIndex = 23;
			lcView.Text = "查看";
			lcView.Click += new EventHandler(lcView_Click);
			labelControl21.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl21.Appearance.Options.UseFont = true;
			labelControl21.Location = new Point(47, 452);
			labelControl21.Name = "labelControl21";
			labelControl21.Size = new Size(84, 17);
			labelControl21.TabIndex = 4;
			labelControl21.Text = "水印：";
			lcClipBoard.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcClipBoard.Appearance.Options.UseFont = true;
			lcClipBoard.Location = new Point(135, 421);
			lcClipBoard.Name = "lcClipBoard";
			lcClipBoard.Size = new Size(24, 17);
			lcClipBoard.TabIndex = 5;
			lcClipBoard.Text = "禁止";
			lcScreen.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcScreen.Appearance.Options.UseFont = true;
			lcScreen.Location = new Point(135, 390);
			lcScreen.Name = "lcScreen";
			lcScreen.Size = new Size(24, 17);
			lcScreen.TabIndex = 1;
			lcScreen.Text = "禁止";
			labelControl19.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl19.Appearance.Options.UseFont = true;
			labelControl19.Location = new Point(47, 390);
			labelControl19.Name = "labelControl19";
			labelControl19.Size = new Size(84, 17);
			labelControl19.TabIndex = 3;
			labelControl19.Text = "截屏：";
			labelControl18.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl18.Appearance.Options.UseFont = true;
			labelControl18.Location = new Point(47, 421);
			labelControl18.Name = "labelControl18";
			labelControl18.Size = new Size(84, 17);
			labelControl18.TabIndex = 2;
			labelControl18.Text = "剪切板：";
			lcPrint.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcPrint.Appearance.Options.UseFont = true;
			lcPrint.Location = new Point(135, 359);
			lcPrint.Name = "lcPrint";
			lcPrint.Size = new Size(24, 17);
			lcPrint.TabIndex = 2;
			lcPrint.Text = "禁止";
			labelControl15.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl15.Appearance.Options.UseFont = true;
			labelControl15.Location = new Point(47, 359);
			labelControl15.Name = "labelControl15";
			labelControl15.Size = new Size(84, 17);
			labelControl15.TabIndex = 3;
			labelControl15.Text = "打印：";
			lcOpenNum.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcOpenNum.Appearance.Options.UseFont = true;
			lcOpenNum.Location = new Point(135, 328);
			lcOpenNum.Name = "lcOpenNum";
			lcOpenNum.Size = new Size(5, 17);
			lcOpenNum.TabIndex = 4;
			lcOpenNum.Text = "-";
			labelControl17.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl17.Appearance.Options.UseFont = true;
			labelControl17.Location = new Point(47, 328);
			labelControl17.Name = "labelControl17";
			labelControl17.Size = new Size(84, 17);
			labelControl17.TabIndex = 5;
			labelControl17.Text = "限定打开次数：";
			lcOpenTime.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcOpenTime.Appearance.Options.UseFont = true;
			lcOpenTime.Location = new Point(135, 297);
			lcOpenTime.Name = "lcOpenTime";
			lcOpenTime.Size = new Size(5, 17);
			lcOpenTime.TabIndex = 1;
			lcOpenTime.Text = "-";
			labelControl11.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl11.Appearance.Options.UseFont = true;
			labelControl11.Location = new Point(47, 297);
			labelControl11.Name = "labelControl11";
			labelControl11.Size = new Size(84, 17);
			labelControl11.TabIndex = 0;
			labelControl11.Text = "限定打开时间：";
			labelControl7.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl7.Appearance.Options.UseFont = true;
			labelControl7.Location = new Point(47, 266);
			labelControl7.Margin = new Padding(4);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new Size(82, 17);
			labelControl7.TabIndex = 22;
			labelControl7.Text = "密码校验：";
			flowApproverView1.Location = new Point(30, 539);
			flowApproverView1.Name = "flowApproverView1";
			flowApproverView1.Size = new Size(745, 20);
			flowApproverView1.TabIndex = 20;
			flowApproverView1.HeightChanged += new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView.HeightChangedHandler(flowApproverView1_HeightChanged);
			panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl1.Location = new Point(133, 244);
			panelControl1.Margin = new Padding(0);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new Size(642, 10);
			panelControl1.TabIndex = 17;
			labelControl9.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelControl9.Appearance.ForeColor = Color.FromArgb(126, 126, 126);
			labelControl9.Appearance.Options.UseFont = true;
			labelControl9.Appearance.Options.UseForeColor = true;
			labelControl9.Location = new Point(32, 512);
			labelControl9.Margin = new Padding(4);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new Size(48, 17);
			labelControl9.TabIndex = 15;
			labelControl9.Text = "流程详情";
			sbDown.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			sbDown.Appearance.Options.UseFont = true;
			sbDown.Location = new Point(133, 204);
			sbDown.Margin = new Padding(4);
			sbDown.Name = "sbDown";
			sbDown.Size = new Size(95, 30);
			sbDown.TabIndex = 12;
			sbDown.Text = "全部下载";
			sbDown.Click += new EventHandler(sbDown_Click);
			labelControl8.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl8.Appearance.Options.UseFont = true;
			labelControl8.Location = new Point(45, 210);
			labelControl8.Margin = new Padding(4);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new Size(36, 17);
			labelControl8.TabIndex = 11;
			labelControl8.Text = "文件：";
			lcDescription.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcDescription.Appearance.Options.UseFont = true;
			lcDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lcDescription.Location = new Point(135, 173);
			lcDescription.Margin = new Padding(4);
			lcDescription.Name = "lcDescription";
			lcDescription.Size = new Size(628, 17);
			lcDescription.TabIndex = 10;
			lcDescription.Text = "-";
			labelControl6.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl6.Appearance.Options.UseFont = true;
			labelControl6.Location = new Point(45, 173);
			labelControl6.Margin = new Padding(4);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new Size(73, 19);
			labelControl6.TabIndex = 9;
			labelControl6.Text = "描述：";
			lcTitle.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcTitle.Appearance.Options.UseFont = true;
			lcTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lcTitle.Location = new Point(135, 140);
			lcTitle.Margin = new Padding(4);
			lcTitle.Name = "lcTitle";
			lcTitle.Size = new Size(628, 17);
			lcTitle.TabIndex = 8;
			lcTitle.Text = "标题：";
			labelControl4.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl4.Appearance.Options.UseFont = true;
			labelControl4.Location = new Point(45, 140);
			labelControl4.Margin = new Padding(4);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new Size(73, 19);
			labelControl4.TabIndex = 7;
			labelControl4.Text = "标题：";
			lcName.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcName.Appearance.Options.UseFont = true;
			lcName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lcName.Location = new Point(135, 74);
			lcName.Margin = new Padding(4);
			lcName.Name = "lcName";
			lcName.Size = new Size(628, 17);
			lcName.TabIndex = 6;
			lcName.Text = "终端：";
			labelControl2.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.Location = new Point(45, 74);
			labelControl2.Margin = new Padding(4);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(73, 19);
			labelControl2.TabIndex = 5;
			labelControl2.Text = "终端：";
			labelControl1.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelControl1.Appearance.ForeColor = Color.FromArgb(126, 126, 126);
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseForeColor = true;
			labelControl1.Location = new Point(32, 30);
			labelControl1.Margin = new Padding(4);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(48, 17);
			labelControl1.TabIndex = 4;
			labelControl1.Text = "申请详情";
			labelControl3.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl3.Appearance.ForeColor = Color.FromArgb(16, 110, 190);
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Appearance.Options.UseForeColor = true;
			labelControl3.Location = new Point(238, 210);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(216, 17);
			labelControl3.TabIndex = 19;
			labelControl3.Text = "审批通过，文件已自动解密，请点击下载";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[35]
			{
				layoutControlItem1,
				emptySpaceItem2,
				emptySpaceItem14,
				emptySpaceItem11,
				emptySpaceItem4,
				emptySpaceItem7,
				layoutControlItem4,
				layoutControlItem5,
				emptySpaceItem8,
				emptySpaceItem12,
				layoutControlItem6,
				layoutControlItem7,
				layoutControlItem13,
				emptySpaceItem9,
				emptySpaceItem13,
				emptySpaceItem5,
				layoutControlItem12,
				emptySpaceItem10,
				simpleSeparator1,
				layoutControlItem8,
				lgcDownLoad,
				lciFlow,
				emptySpaceItem20,
				lgcPassword,
				lgcOpenTime,
				lgcNumber,
				lgcPrint,
				lgcScreen,
				lgcClipBoard,
				lgcWater,
				lciHeader,
				layoutControlItem11,
				layoutControlItem14,
				lgcName,
				emptySpaceItem16
			});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 30, 15, 30);
			Root.Size = new Size(805, 662);
			Root.TextVisible = false;
			layoutControlItem1.Control = labelControl1;
			layoutControlItem1.Location = new Point(0, 86);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(52, 21);
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new Point(0, 107);
			emptySpaceItem2.MaxSize = new Size(0, 13);
			emptySpaceItem2.MinSize = new Size(10, 13);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new Size(52, 13);
			emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem2.TextSize = new Size(0, 0);
			emptySpaceItem14.AllowHotTrack = false;
			emptySpaceItem14.Location = new Point(52, 86);
			emptySpaceItem14.Name = "emptySpaceItem14";
			emptySpaceItem14.Size = new Size(693, 34);
			emptySpaceItem14.TextSize = new Size(0, 0);
			emptySpaceItem11.AllowHotTrack = false;
			emptySpaceItem11.Location = new Point(15, 120);
			emptySpaceItem11.MaxSize = new Size(10, 0);
			emptySpaceItem11.MinSize = new Size(10, 10);
			emptySpaceItem11.Name = "emptySpaceItem11";
			emptySpaceItem11.Size = new Size(730, 10);
			emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem11.TextSize = new Size(0, 0);
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.Location = new Point(0, 120);
			emptySpaceItem4.MaxSize = new Size(15, 0);
			emptySpaceItem4.MinSize = new Size(15, 10);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new Size(15, 419);
			emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem4.TextSize = new Size(0, 0);
			emptySpaceItem7.AllowHotTrack = false;
			emptySpaceItem7.Location = new Point(15, 186);
			emptySpaceItem7.MaxSize = new Size(0, 10);
			emptySpaceItem7.MinSize = new Size(10, 10);
			emptySpaceItem7.Name = "emptySpaceItem7";
			emptySpaceItem7.Size = new Size(730, 10);
			emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem7.TextSize = new Size(0, 0);
			layoutControlItem4.Control = labelControl4;
			layoutControlItem4.Location = new Point(15, 196);
			layoutControlItem4.MaxSize = new Size(88, 23);
			layoutControlItem4.MinSize = new Size(88, 23);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 2, 2);
			layoutControlItem4.Size = new Size(88, 23);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextVisible = false;
			layoutControlItem5.Control = lcTitle;
			layoutControlItem5.Location = new Point(103, 196);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new Size(632, 23);
			layoutControlItem5.TextSize = new Size(0, 0);
			layoutControlItem5.TextVisible = false;
			emptySpaceItem8.AllowHotTrack = false;
			emptySpaceItem8.Location = new Point(15, 219);
			emptySpaceItem8.MaxSize = new Size(0, 10);
			emptySpaceItem8.MinSize = new Size(10, 10);
			emptySpaceItem8.Name = "emptySpaceItem8";
			emptySpaceItem8.Size = new Size(730, 10);
			emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem8.TextSize = new Size(0, 0);
			emptySpaceItem12.AllowHotTrack = false;
			emptySpaceItem12.Location = new Point(735, 196);
			emptySpaceItem12.MaxSize = new Size(10, 0);
			emptySpaceItem12.MinSize = new Size(10, 10);
			emptySpaceItem12.Name = "emptySpaceItem12";
			emptySpaceItem12.Size = new Size(10, 23);
			emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem12.TextSize = new Size(0, 0);
			layoutControlItem6.Control = labelControl6;
			layoutControlItem6.Location = new Point(15, 229);
			layoutControlItem6.MaxSize = new Size(88, 23);
			layoutControlItem6.MinSize = new Size(88, 23);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 2, 2);
			layoutControlItem6.Size = new Size(88, 23);
			layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem6.TextSize = new Size(0, 0);
			layoutControlItem6.TextVisible = false;
			layoutControlItem7.Control = lcDescription;
			layoutControlItem7.Location = new Point(103, 229);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new Size(632, 23);
			layoutControlItem7.TextSize = new Size(0, 0);
			layoutControlItem7.TextVisible = false;
			layoutControlItem13.Control = panelControl1;
			layoutControlItem13.Location = new Point(103, 302);
			layoutControlItem13.MinSize = new Size(5, 10);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem13.Size = new Size(642, 10);
			layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem13.TextSize = new Size(0, 0);
			layoutControlItem13.TextVisible = false;
			emptySpaceItem9.AllowHotTrack = false;
			emptySpaceItem9.Location = new Point(15, 252);
			emptySpaceItem9.MaxSize = new Size(0, 10);
			emptySpaceItem9.MinSize = new Size(10, 10);
			emptySpaceItem9.Name = "emptySpaceItem9";
			emptySpaceItem9.Size = new Size(730, 10);
			emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem9.TextSize = new Size(0, 0);
			emptySpaceItem13.AllowHotTrack = false;
			emptySpaceItem13.Location = new Point(735, 229);
			emptySpaceItem13.MaxSize = new Size(10, 0);
			emptySpaceItem13.MinSize = new Size(10, 10);
			emptySpaceItem13.Name = "emptySpaceItem13";
			emptySpaceItem13.Size = new Size(10, 23);
			emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem13.TextSize = new Size(0, 0);
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.Location = new Point(0, 539);
			emptySpaceItem5.MaxSize = new Size(0, 10);
			emptySpaceItem5.MinSize = new Size(10, 10);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new Size(745, 10);
			emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem5.TextSize = new Size(0, 0);
			layoutControlItem12.Control = labelControl9;
			layoutControlItem12.Location = new Point(0, 550);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 10);
			layoutControlItem12.Size = new Size(745, 47);
			layoutControlItem12.TextSize = new Size(0, 0);
			layoutControlItem12.TextVisible = false;
			emptySpaceItem10.AllowHotTrack = false;
			emptySpaceItem10.Location = new Point(103, 292);
			emptySpaceItem10.MaxSize = new Size(0, 10);
			emptySpaceItem10.MinSize = new Size(10, 10);
			emptySpaceItem10.Name = "emptySpaceItem10";
			emptySpaceItem10.Size = new Size(642, 10);
			emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem10.TextSize = new Size(0, 0);
			simpleSeparator1.AllowHotTrack = false;
			simpleSeparator1.Enabled = false;
			simpleSeparator1.Location = new Point(0, 549);
			simpleSeparator1.Name = "simpleSeparator1";
			simpleSeparator1.Size = new Size(745, 1);
			layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
			layoutControlItem8.Control = labelControl8;
			layoutControlItem8.Location = new Point(15, 262);
			layoutControlItem8.MaxSize = new Size(88, 26);
			layoutControlItem8.MinSize = new Size(88, 26);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 6, 3);
			layoutControlItem8.Size = new Size(88, 50);
			layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem8.TextSize = new Size(0, 0);
			layoutControlItem8.TextVisible = false;
			lgcDownLoad.GroupBordersVisible = false;
			lgcDownLoad.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3]
			{
				layoutControlItem9,
				lciPassDes,
				emptySpaceItem6
			});
			lgcDownLoad.Location = new Point(103, 262);
			lgcDownLoad.Name = "lgcDownLoad";
			lgcDownLoad.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcDownLoad.Size = new Size(642, 30);
			lgcDownLoad.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem9.Control = sbDown;
			layoutControlItem9.Location = new Point(0, 0);
			layoutControlItem9.MaxSize = new Size(95, 30);
			layoutControlItem9.MinSize = new Size(95, 30);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem9.Size = new Size(95, 30);
			layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem9.TextSize = new Size(0, 0);
			layoutControlItem9.TextVisible = false;
			lciPassDes.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			lciPassDes.ContentVisible = false;
			lciPassDes.Control = labelControl3;
			lciPassDes.Location = new Point(95, 0);
			lciPassDes.Name = "lciPassDes";
			lciPassDes.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
			lciPassDes.Size = new Size(228, 30);
			lciPassDes.TextSize = new Size(0, 0);
			lciPassDes.TextVisible = false;
			emptySpaceItem6.AllowHotTrack = false;
			emptySpaceItem6.Location = new Point(323, 0);
			emptySpaceItem6.Name = "emptySpaceItem6";
			emptySpaceItem6.Size = new Size(319, 30);
			emptySpaceItem6.TextSize = new Size(0, 0);
			lciFlow.Control = flowApproverView1;
			lciFlow.Location = new Point(0, 597);
			lciFlow.MinSize = new Size(1, 20);
			lciFlow.Name = "lciFlow";
			lciFlow.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lciFlow.Size = new Size(745, 20);
			lciFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciFlow.TextSize = new Size(0, 0);
			lciFlow.TextVisible = false;
			emptySpaceItem20.AllowHotTrack = false;
			emptySpaceItem20.Location = new Point(15, 312);
			emptySpaceItem20.Name = "emptySpaceItem20";
			emptySpaceItem20.Size = new Size(730, 10);
			emptySpaceItem20.TextSize = new Size(0, 0);
			lgcPassword.GroupBordersVisible = false;
			lgcPassword.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				emptySpaceItem15,
				layoutControlItem16,
				emptySpaceItem17,
				layoutControlItem10
			});
			lgcPassword.Location = new Point(15, 322);
			lgcPassword.Name = "lgcPassword";
			lgcPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcPassword.Size = new Size(730, 31);
			lgcPassword.TextVisible = false;
			lgcPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			emptySpaceItem15.AllowHotTrack = false;
			emptySpaceItem15.Location = new Point(0, 21);
			emptySpaceItem15.Name = "emptySpaceItem15";
			emptySpaceItem15.Size = new Size(730, 10);
			emptySpaceItem15.TextSize = new Size(0, 0);
			layoutControlItem16.Control = labelControl7;
			layoutControlItem16.Location = new Point(0, 0);
			layoutControlItem16.MaxSize = new Size(88, 21);
			layoutControlItem16.MinSize = new Size(88, 21);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 4, 2, 2);
			layoutControlItem16.Size = new Size(88, 21);
			layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem16.TextSize = new Size(0, 0);
			layoutControlItem16.TextVisible = false;
			emptySpaceItem17.AllowHotTrack = false;
			emptySpaceItem17.Location = new Point(97, 0);
			emptySpaceItem17.Name = "emptySpaceItem17";
			emptySpaceItem17.Size = new Size(633, 21);
			emptySpaceItem17.TextSize = new Size(0, 0);
			lgcOpenTime.GroupBordersVisible = false;
			lgcOpenTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				layoutControlItem19,
				emptySpaceItem21,
				layoutControlItem20,
				emptySpaceItem18
			});
			lgcOpenTime.Location = new Point(15, 353);
			lgcOpenTime.Name = "lgcOpenTime";
			lgcOpenTime.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcOpenTime.Size = new Size(730, 31);
			lgcOpenTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcOpenTime.TextVisible = false;
			lgcOpenTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem19.Control = labelControl11;
			layoutControlItem19.Location = new Point(0, 0);
			layoutControlItem19.Name = "layoutControlItem19";
			layoutControlItem19.Size = new Size(88, 21);
			layoutControlItem19.TextSize = new Size(0, 0);
			layoutControlItem19.TextVisible = false;
			emptySpaceItem21.AllowHotTrack = false;
			emptySpaceItem21.Location = new Point(0, 21);
			emptySpaceItem21.Name = "emptySpaceItem21";
			emptySpaceItem21.Size = new Size(730, 10);
			emptySpaceItem21.TextSize = new Size(0, 0);
			layoutControlItem20.Control = lcOpenTime;
			layoutControlItem20.Location = new Point(88, 0);
			layoutControlItem20.Name = "layoutControlItem20";
			layoutControlItem20.Size = new Size(9, 21);
			layoutControlItem20.TextSize = new Size(0, 0);
			layoutControlItem20.TextVisible = false;
			emptySpaceItem18.AllowHotTrack = false;
			emptySpaceItem18.Location = new Point(97, 0);
			emptySpaceItem18.Name = "emptySpaceItem18";
			emptySpaceItem18.Size = new Size(633, 21);
			emptySpaceItem18.TextSize = new Size(0, 0);
			lgcNumber.GroupBordersVisible = false;
			lgcNumber.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				layoutControlItem21,
				emptySpaceItem22,
				layoutControlItem22,
				emptySpaceItem19
			});
			lgcNumber.Location = new Point(15, 384);
			lgcNumber.Name = "lgcNumber";
			lgcNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcNumber.Size = new Size(730, 31);
			lgcNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcNumber.TextVisible = false;
			lgcNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem21.Control = labelControl17;
			layoutControlItem21.Location = new Point(0, 0);
			layoutControlItem21.Name = "layoutControlItem21";
			layoutControlItem21.Size = new Size(88, 21);
			layoutControlItem21.TextSize = new Size(0, 0);
			layoutControlItem21.TextVisible = false;
			emptySpaceItem22.AllowHotTrack = false;
			emptySpaceItem22.Location = new Point(0, 21);
			emptySpaceItem22.Name = "emptySpaceItem22";
			emptySpaceItem22.Size = new Size(730, 10);
			emptySpaceItem22.TextSize = new Size(0, 0);
			layoutControlItem22.Control = lcOpenNum;
			layoutControlItem22.Location = new Point(88, 0);
			layoutControlItem22.Name = "layoutControlItem22";
			layoutControlItem22.Size = new Size(9, 21);
			layoutControlItem22.TextSize = new Size(0, 0);
			layoutControlItem22.TextVisible = false;
			emptySpaceItem19.AllowHotTrack = false;
			emptySpaceItem19.Location = new Point(97, 0);
			emptySpaceItem19.Name = "emptySpaceItem19";
			emptySpaceItem19.Size = new Size(633, 21);
			emptySpaceItem19.TextSize = new Size(0, 0);
			lgcPrint.GroupBordersVisible = false;
			lgcPrint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				layoutControlItem23,
				emptySpaceItem23,
				layoutControlItem24,
				emptySpaceItem27
			});
			lgcPrint.Location = new Point(15, 415);
			lgcPrint.Name = "lgcPrint";
			lgcPrint.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcPrint.Size = new Size(730, 31);
			lgcPrint.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem23.Control = labelControl15;
			layoutControlItem23.Location = new Point(0, 0);
			layoutControlItem23.MaxSize = new Size(88, 21);
			layoutControlItem23.MinSize = new Size(88, 21);
			layoutControlItem23.Name = "layoutControlItem23";
			layoutControlItem23.Size = new Size(88, 21);
			layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem23.TextSize = new Size(0, 0);
			layoutControlItem23.TextVisible = false;
			emptySpaceItem23.AllowHotTrack = false;
			emptySpaceItem23.Location = new Point(0, 21);
			emptySpaceItem23.Name = "emptySpaceItem23";
			emptySpaceItem23.Size = new Size(730, 10);
			emptySpaceItem23.TextSize = new Size(0, 0);
			layoutControlItem24.Control = lcPrint;
			layoutControlItem24.Location = new Point(88, 0);
			layoutControlItem24.Name = "layoutControlItem24";
			layoutControlItem24.Size = new Size(28, 21);
			layoutControlItem24.TextSize = new Size(0, 0);
			layoutControlItem24.TextVisible = false;
			emptySpaceItem27.AllowHotTrack = false;
			emptySpaceItem27.Location = new Point(116, 0);
			emptySpaceItem27.Name = "emptySpaceItem27";
			emptySpaceItem27.Size = new Size(614, 21);
			emptySpaceItem27.TextSize = new Size(0, 0);
			lgcScreen.GroupBordersVisible = false;
			lgcScreen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				layoutControlItem25,
				emptySpaceItem24,
				layoutControlItem26,
				emptySpaceItem28
			});
			lgcScreen.Location = new Point(15, 446);
			lgcScreen.Name = "lgcScreen";
			lgcScreen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcScreen.Size = new Size(730, 31);
			lgcScreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcScreen.TextVisible = false;
			lgcScreen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem25.Control = labelControl19;
			layoutControlItem25.Location = new Point(0, 0);
			layoutControlItem25.MaxSize = new Size(88, 21);
			layoutControlItem25.MinSize = new Size(88, 21);
			layoutControlItem25.Name = "layoutControlItem25";
			layoutControlItem25.Size = new Size(88, 21);
			layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem25.TextSize = new Size(0, 0);
			layoutControlItem25.TextVisible = false;
			emptySpaceItem24.AllowHotTrack = false;
			emptySpaceItem24.Location = new Point(0, 21);
			emptySpaceItem24.Name = "emptySpaceItem24";
			emptySpaceItem24.Size = new Size(730, 10);
			emptySpaceItem24.TextSize = new Size(0, 0);
			layoutControlItem26.Control = lcScreen;
			layoutControlItem26.Location = new Point(88, 0);
			layoutControlItem26.Name = "layoutControlItem26";
			layoutControlItem26.Size = new Size(28, 21);
			layoutControlItem26.TextSize = new Size(0, 0);
			layoutControlItem26.TextVisible = false;
			emptySpaceItem28.AllowHotTrack = false;
			emptySpaceItem28.Location = new Point(116, 0);
			emptySpaceItem28.Name = "emptySpaceItem28";
			emptySpaceItem28.Size = new Size(614, 21);
			emptySpaceItem28.TextSize = new Size(0, 0);
			lgcClipBoard.GroupBordersVisible = false;
			lgcClipBoard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				layoutControlItem27,
				emptySpaceItem25,
				layoutControlItem28,
				emptySpaceItem29
			});
			lgcClipBoard.Location = new Point(15, 477);
			lgcClipBoard.Name = "lgcClipBoard";
			lgcClipBoard.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcClipBoard.Size = new Size(730, 31);
			lgcClipBoard.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcClipBoard.TextVisible = false;
			lgcClipBoard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem27.Control = labelControl18;
			layoutControlItem27.Location = new Point(0, 0);
			layoutControlItem27.MaxSize = new Size(88, 21);
			layoutControlItem27.MinSize = new Size(88, 21);
			layoutControlItem27.Name = "layoutControlItem27";
			layoutControlItem27.Size = new Size(88, 21);
			layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem27.TextSize = new Size(0, 0);
			layoutControlItem27.TextVisible = false;
			emptySpaceItem25.AllowHotTrack = false;
			emptySpaceItem25.Location = new Point(0, 21);
			emptySpaceItem25.Name = "emptySpaceItem25";
			emptySpaceItem25.Size = new Size(730, 10);
			emptySpaceItem25.TextSize = new Size(0, 0);
			layoutControlItem28.Control = lcClipBoard;
			layoutControlItem28.Location = new Point(88, 0);
			layoutControlItem28.Name = "layoutControlItem28";
			layoutControlItem28.Size = new Size(28, 21);
			layoutControlItem28.TextSize = new Size(0, 0);
			layoutControlItem28.TextVisible = false;
			emptySpaceItem29.AllowHotTrack = false;
			emptySpaceItem29.Location = new Point(116, 0);
			emptySpaceItem29.Name = "emptySpaceItem29";
			emptySpaceItem29.Size = new Size(614, 21);
			emptySpaceItem29.TextSize = new Size(0, 0);
			lgcWater.GroupBordersVisible = false;
			lgcWater.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				layoutControlItem29,
				emptySpaceItem26,
				layoutControlItem17,
				emptySpaceItem30
			});
			lgcWater.Location = new Point(15, 508);
			lgcWater.Name = "lgcWater";
			lgcWater.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcWater.Size = new Size(730, 31);
			lgcWater.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcWater.TextVisible = false;
			lgcWater.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem29.Control = labelControl21;
			layoutControlItem29.Location = new Point(0, 0);
			layoutControlItem29.MaxSize = new Size(88, 21);
			layoutControlItem29.MinSize = new Size(88, 21);
			layoutControlItem29.Name = "layoutControlItem29";
			layoutControlItem29.Size = new Size(88, 21);
			layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem29.TextSize = new Size(0, 0);
			layoutControlItem29.TextVisible = false;
			emptySpaceItem26.AllowHotTrack = false;
			emptySpaceItem26.Location = new Point(0, 21);
			emptySpaceItem26.Name = "emptySpaceItem26";
			emptySpaceItem26.Size = new Size(730, 10);
			emptySpaceItem26.TextSize = new Size(0, 0);
			layoutControlItem17.Control = lcView;
			layoutControlItem17.Location = new Point(88, 0);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new Size(28, 21);
			layoutControlItem17.TextSize = new Size(0, 0);
			layoutControlItem17.TextVisible = false;
			emptySpaceItem30.AllowHotTrack = false;
			emptySpaceItem30.Location = new Point(116, 0);
			emptySpaceItem30.Name = "emptySpaceItem30";
			emptySpaceItem30.Size = new Size(614, 21);
			emptySpaceItem30.TextSize = new Size(0, 0);
			lciHeader.Control = informationHeaderView1;
			lciHeader.Location = new Point(0, 0);
			lciHeader.MaxSize = new Size(0, 86);
			lciHeader.MinSize = new Size(1, 86);
			lciHeader.Name = "lciHeader";
			lciHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 23);
			lciHeader.Size = new Size(745, 86);
			lciHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciHeader.TextSize = new Size(0, 0);
			lciHeader.TextVisible = false;
			layoutControlItem11.Control = labelControl5;
			layoutControlItem11.Location = new Point(15, 163);
			layoutControlItem11.MaxSize = new Size(88, 23);
			layoutControlItem11.MinSize = new Size(88, 23);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Size = new Size(88, 23);
			layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem11.TextSize = new Size(0, 0);
			layoutControlItem11.TextVisible = false;
			layoutControlItem14.Control = lcTime;
			layoutControlItem14.Location = new Point(103, 163);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new Size(632, 23);
			layoutControlItem14.TextSize = new Size(0, 0);
			layoutControlItem14.TextVisible = false;
			lgcName.GroupBordersVisible = false;
			lgcName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				emptySpaceItem1,
				layoutControlItem3,
				layoutControlItem2,
				emptySpaceItem3
			});
			lgcName.Location = new Point(15, 130);
			lgcName.Name = "lgcName";
			lgcName.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcName.Size = new Size(730, 33);
			lgcName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			lgcName.TextVisible = false;
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new Point(0, 23);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(730, 10);
			emptySpaceItem1.TextSize = new Size(0, 0);
			layoutControlItem3.Control = lcName;
			layoutControlItem3.Location = new Point(88, 0);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(632, 23);
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			layoutControlItem2.Control = labelControl2;
			layoutControlItem2.Location = new Point(0, 0);
			layoutControlItem2.MaxSize = new Size(88, 23);
			layoutControlItem2.MinSize = new Size(88, 23);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 2, 2);
			layoutControlItem2.Size = new Size(88, 23);
			layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new Point(720, 0);
			emptySpaceItem3.MaxSize = new Size(10, 0);
			emptySpaceItem3.MinSize = new Size(10, 10);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new Size(10, 23);
			emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem3.TextSize = new Size(0, 0);
			emptySpaceItem16.AllowHotTrack = false;
			emptySpaceItem16.Location = new Point(735, 163);
			emptySpaceItem16.MaxSize = new Size(10, 0);
			emptySpaceItem16.MinSize = new Size(10, 10);
			emptySpaceItem16.Name = "emptySpaceItem16";
			emptySpaceItem16.Size = new Size(10, 23);
			emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem16.TextSize = new Size(0, 0);
			lcPassword.Appearance.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lcPassword.Appearance.Options.UseFont = true;
			lcPassword.Location = new Point(135, 266);
			lcPassword.Name = "lcPassword";
			lcPassword.Size = new Size(5, 17);
			lcPassword.TabIndex = 27;
			lcPassword.Text = "-";
			layoutControlItem10.Control = lcPassword;
			layoutControlItem10.Location = new Point(88, 0);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new Size(9, 21);
			layoutControlItem10.TextSize = new Size(0, 0);
			layoutControlItem10.TextVisible = false;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(layoutControl1);
			base.Name = "FileOutInformationView";
			base.Size = new Size(822, 490);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem13).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem10).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcDownLoad).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPassDes).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)lciFlow).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem20).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcPassword).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem15).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem17).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcOpenTime).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem21).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem18).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem22).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem19).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcPrint).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem23).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem27).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcScreen).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem24).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem28).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcClipBoard).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem25).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem29).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcWater).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem26).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem30).EndInit();
			((System.ComponentModel.ISupportInitialize)lciHeader).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)lgcName).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem16).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
			ResumeLayout(false);
		}
	}
}
