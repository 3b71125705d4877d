/*
 * Shows one file-out approval request: who filed it, its title, time and description, a grid of
 * the requested files, and a set of option groups (password, permission, network check, computer
 * binding, open-time and open-count limits, print, screenshot, clipboard, watermark). LoadLayout
 * takes an InformationData, keeps it in _info and passes it to InitData. InitData fills the
 * labels, the header view and the flow approver view, and calls InitGridData for the grid and
 * InitView for the option groups. InitData also sets _water, _computer and _fileDecode, which the
 * click handlers read later for the watermark preview, the bound-computer dialog and the download
 * button. ModuleRefresh calls ModuleRelease and then reruns InitData on the stored _info, so that
 * request must stay intact between the two calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Telletra.UI.Client.Resource;
using EvleBex.Talravel.Toolset.Watermark.Views;
using EvleBex.Talravel.UI.Approval.Core;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.Common.Control.Core;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
	public partial class FileOutInformationView : BaseView
	{
		/// <summary>
		/// The request last accepted by LoadLayout, which ModuleRefresh reuses. It stays null until
		/// a request with a FileOut arrives, and InitData(null) does nothing.
		/// </summary>
		private InformationData _info;
		
		/// <summary>
		/// Rows bound to the grid and handed to OnDownClick. InitGridData replaces this with the
		/// request's list, and ModuleRelease replaces it with an empty one.
		/// </summary>
		private List<flow_file_out_files> _fileData = new List<flow_file_out_files>();

		/// <summary>
		/// A row height of 25, scaled through ScreenDpiData and computed once in the constructor.
		/// </summary>
		private readonly int _normalHeight;

		/// <summary>
		/// The request's flow_status cast to ApprovalStepState, passed to the header view.
		/// </summary>
		private ApprovalStepState _state;

		/// <summary>
		/// The view type from the request. It decides the grid's per-file operation, whether the
		/// name group shows, and whether downloads may decode.
		/// </summary>
		private ApprovalOperationType _viewType;

		private bool _black;

		/// <summary>
		/// True only when DlpApproverData reports a file state for this approver and the view is
		/// not Submit. It is sent as the decode flag of OnDownClick.
		/// </summary>
		private bool _fileDecode;

		/// <summary>
		/// The watermark JSON when is_watermark is 1, otherwise empty. lcView_Click hands it to
		/// WaterMarkForm.
		/// </summary>
		private string _water = string.Empty;

		/// <summary>
		/// bind_computer_code from the base settings. It is stored whether or not the binding group
		/// is visible.
		/// </summary>
		private string _computer = string.Empty;

		/// <summary>
		/// These are designer-created controls. InitData and InitView show or hide the lgc* groups
		/// for each request, and SetItemSize gives the label items a fixed width.
		/// </summary>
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
		private LabelControl labelControl9;
		private SimpleButton sbDown;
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
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
		private DevExpress.XtraLayout.LayoutControlGroup lgcNet;
		private LabelControl labelControl10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private LabelControl labelControl12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
		private LabelControl labelControl13;
		private DevExpress.XtraLayout.LayoutControlGroup lgcBind;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private LabelControl labelControl14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlGroup lgcHeaderDes;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.Columns.GridColumn gcName;
		private DevExpress.XtraGrid.Columns.GridColumn gcSize;
		private DevExpress.XtraGrid.Columns.GridColumn gcSuffix;
		private DevExpress.XtraGrid.Columns.GridColumn gcModifyTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.Utils.SvgImageCollection svgImageCollection1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem bbiDownload;
		private DevExpress.XtraBars.BarButtonItem bbiDecryptAll;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarLargeButtonItem bbiUnderypt;
		private DevExpress.XtraBars.BarLargeButtonItem bbiPre;
		private DevExpress.XtraBars.BarLargeButtonItem bbiDown;
		private DevExpress.XtraBars.BarLargeButtonItem bbiDecrypt;
		private DevExpress.XtraBars.BarLargeButtonItem bbiClientDown;
		private DevExpress.XtraBars.PopupMenu popPre;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
		private DevExpress.XtraLayout.LayoutControlGroup lgcPermisson;
		private LabelControl labelControl16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private LabelControl lcPermission;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraGrid.Columns.GridColumn gcInspect_count;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

		public FileOutInformationView()
		{
			InitializeComponent();
			// The result is kept in a readonly field, so it can only be set here.
			_normalHeight = ScreenDpiData.GetInstance().DpiWidth(25.0);
			// This must follow InitializeComponent, because it writes to the designer's columns
			// and layout items.
			SetLanguageView();
			string systemFontName = SystemFontHelper.GetSystemFontName();
			// Both labels share one bold 9-point Font built from the system font name.
			labelControl1.Font = (labelControl9.Font = new Font(systemFontName, 9f, FontStyle.Bold));
		}

		/// <summary>
		/// Sets the modify-time column's format and width, then fixes the width of the label items
		/// for the current UI language. Any exception is swallowed, so items not reached keep their
		/// designer sizes.
		/// </summary>
		private void SetLanguageView()
		{
			try
			{
				gcModifyTime.DisplayFormat.FormatString = TextResources.DateTime;
				// Min and Max are set equal, which fixes the column width. English gets 160 scaled
				// units and every other language gets 130, Japanese included.
				if (CurrentLanguageData.GetInstance().GetLanguage() == CurrentUILanguage.En)
				{
					gcModifyTime.MinWidth = ScreenDpiData.GetInstance().DpiWidth(160.0);
					gcModifyTime.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(160.0);
				}
				else
				{
					gcModifyTime.MinWidth = ScreenDpiData.GetInstance().DpiWidth(130.0);
					gcModifyTime.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(130.0);
				}
				// There are fifteen label items, each sized by the same language rule.
				SetItemSize(layoutControlItem2);
				SetItemSize(layoutControlItem11);
				SetItemSize(layoutControlItem4);
				SetItemSize(layoutControlItem6);
				SetItemSize(layoutControlItem8);
				SetItemSize(layoutControlItem16);
				SetItemSize(layoutControlItem15);
				SetItemSize(layoutControlItem30);
				SetItemSize(layoutControlItem19);
				SetItemSize(layoutControlItem21);
				SetItemSize(layoutControlItem23);
				SetItemSize(layoutControlItem25);
				SetItemSize(layoutControlItem27);
				SetItemSize(layoutControlItem29);
				SetItemSize(layoutControlItem13);
			}
			catch
			{
			}
		}

		
		/// <summary>
		/// English and Japanese get a label width of 168 scaled units, and all other languages get
		/// 105. The minimum height is 23 scaled units, and the zero max height leaves the height
		/// unlimited in the DevExpress layout. Errors are swallowed, leaving the item's size
		/// unchanged.
		/// </summary>
		private void SetItemSize(DevExpress.XtraLayout.LayoutControlItem item)
		{
			try
			{
				CurrentUILanguage language = CurrentLanguageData.GetInstance().GetLanguage();

				if (language == CurrentUILanguage.En || language == CurrentUILanguage.Ja)
				{
					Size minSize = new Size(ScreenDpiData.GetInstance().DpiWidth(168.0), ScreenDpiData.GetInstance().DpiWidth(23.0));
					Size maxSize = new Size(ScreenDpiData.GetInstance().DpiWidth(168.0), 0);
					item.MinSize = minSize;
					item.MaxSize = maxSize;
				}
				else
				{
					Size minSize = new Size(ScreenDpiData.GetInstance().DpiWidth(105.0), ScreenDpiData.GetInstance().DpiWidth(23.0));
					Size maxSize = new Size(ScreenDpiData.GetInstance().DpiWidth(105.0), 0);
					item.MinSize = minSize;
					item.MaxSize = maxSize;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// A non-InformationData argument, or one without FileOut, is ignored. In that case _info
		/// and the shown data stay as they were.
		/// </summary>
		public override void LoadLayout(object obj)
		{
			InformationData informationData = obj as InformationData;
			if (informationData == null)
			{
				return;
			}
			if (informationData.FileOut == null)
			{
				return;
			}
			// _info is set before InitData because InitData reads _info.Pop.
			_info = informationData;
			InitData(informationData);
		}

		private void InitData(InformationData data)
		{
			if (data != null)
			{
				_viewType = data.ViewType;
				_black = data.Black;
				custom_flow_task_file_out fileOut = data.FileOut;
				if (fileOut != null)
				{
					// flow_status is cast directly to ApprovalStepState, with no range check.
					_state = (ApprovalStepState)fileOut.flow_status;
					// The name label reads the department name, a space, then the user name.
					lcName.Text = string.Format("{0} {1}", new object[2]
					{
						fileOut.dept_name,
						fileOut.user_name
					});
					lcTitle.Text = fileOut.title;
					lcTime.Text = fileOut.create_time.ToString(TextResources.DateTime);
					// A null or empty description shows "-".
					lcDescription.Text = ((!string.IsNullOrEmpty(fileOut.description) && fileOut.description.Length > 0) ? fileOut.description : "-");
					// In the Submit view the name group is shown only for pop-up display. In every
					// other view it is always shown.
					if (_viewType == ApprovalOperationType.Submit)
					{
						lgcName.Visibility = ((!data.Pop) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					}
					else
					{
						lgcName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					}

					// The download group and its spacer are hidden for every request this method
					// loads.
					emptySpaceItem10.Visibility = lgcDownLoad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					// ApprovalTypeId starts as the view type, and the auto-create branch below may
					// override it.
					InformationHeaderInfo informationHeaderInfo = new InformationHeaderInfo();
					informationHeaderInfo.Black = data.Black;
					informationHeaderInfo.ApprovalTypeId = _viewType;
					informationHeaderInfo.State = _state;
					// An auto-created request hides the header description group and the state. It
					// also reports its type to the header as AutoCreateFileOut instead of the view
					// type.
					if (fileOut.is_auto_create == 1)
					{
						lgcHeaderDes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						informationHeaderInfo.StateVisible = false;
						informationHeaderInfo.ApprovalTypeId = ApprovalOperationType.AutoCreateFileOut;
					}
					informationHeaderInfo.TypeCode = fileOut.flow_type_code;
					// This reads _info.Pop rather than data.Pop. The two match when InitData is
					// reached through LoadLayout or ModuleRefresh, since both pass _info.
					informationHeaderInfo.Pop = _info.Pop;
					informationHeaderView1.HeaderInfo = informationHeaderInfo;
					// The inspect-count column shows only for a super admin, outside the client,
					// on a request that was not auto-created.
					gcInspect_count.Visible = (!data.Client && data.IsSuperAdmin && fileOut.is_auto_create != 1);
					// The grid is filled even when file_out_base is null. In that case InitView is
					// skipped and the option groups keep their previous visibility.
					InitGridData(fileOut.file_out_files);
					flow_file_out_base file_out_base = fileOut.file_out_base;
					if (file_out_base != null)
					{
						InitView(file_out_base);
					}
					// The Client flag is written onto the request object itself before that object
					// is handed to the flow approver view.
					fileOut.Client = data.Client;
					flowApproverView1.SetFlow = fileOut;
					// The approver state is checked first, and Submit views never decode.
					_fileDecode = (DlpApproverData.GetApproverFileState(fileOut, _viewType, data.ApproverId) && !(_viewType == ApprovalOperationType.Submit));
				}
			}
		}

		/// <summary>
		/// Each flag shows its group only when it is exactly 1, and a null flag hides the group.
		/// The one exception is is_permisson_show, whose group shows when the flag is 0: null hides
		/// it, 0 shows it, and 1 hides it.
		/// </summary>
		private void InitView(flow_file_out_base fileout)
		{
			
			//密码
			if (!string.IsNullOrEmpty(fileout.password))
			{
				lcPassword.Text = fileout.password;
				lgcPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lgcPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			if (!fileout.is_permisson_show.HasValue)
			{
				lgcPermisson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				lgcPermisson.Visibility = ((fileout.is_permisson_show == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			}
			//查看网络路径
			if (!fileout.is_network_check.HasValue)
			{
				lgcNet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				lgcNet.Visibility = ((fileout.is_network_check == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			}
			//绑定电脑
			if (!fileout.is_bind_computer.HasValue)
			{
				lgcBind.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				lgcBind.Visibility = ((fileout.is_bind_computer == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			}
			// The code is kept for the bound-computer dialog even when is_bind_computer is not 1.
			_computer = fileout.bind_computer_code;
			//时间包
			if (fileout.is_open_time == 1)
			{
				// Type 1 shows a duration, such as "3 hours" when open_time_unit is 2 and "3
				// minutes" for any other unit. Any other type shows a start–end range, and a
				// missing end is left blank, for example "start - ".
				if (fileout.open_time_type == 1)
				{
					lcOpenTime.Text = string.Format("{0} {1}", new object[2]
					{
						fileout.open_time,
						(fileout.open_time_unit == 2) ? TextResources.hours : TextResources.minutes
					});
				}
				else
				{
					lcOpenTime.Text = string.Format("{0} - {1}", fileout.open_start_time.HasValue ? fileout.open_start_time.Value.ToString(TextResources.DateMinute) : "", fileout.open_end_time.HasValue ? fileout.open_end_time.Value.ToString(TextResources.DateMinute) : "");
				}
				lgcOpenTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lgcOpenTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			
			//次数包
			if (fileout.is_open_num == 1)
			{
				// A null count displays as "0".
				lcOpenNum.Text = (fileout.open_num.HasValue ? fileout.open_num.ToString() : "0");
				lgcNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lgcNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			
			// Print, screenshot and clipboard each show only when their flag is 1. A null or any
			// other value hides them.
			lgcPrint.Visibility = ((fileout.is_print == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			lgcScreen.Visibility = ((fileout.is_screenshot == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			lgcClipBoard.Visibility = ((fileout.is_clipboard == 1) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
			// _water is reset on the else branch too, so a previous request's watermark is not
			// shown for this one.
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
		/// A null or empty list returns at once, leaving the grid's DataSource, its column
		/// visibility and _fileData unchanged.
		/// </summary>
		private void InitGridData(List<flow_file_out_files> data)
		{
			if (data == null)
			{
				return;
			}
			if (data.Count <= 0)
			{
				return;
			}
			// nameChanged records whether any file was renamed. hasBasicInfo records whether any
			// file carried basic info.
			bool nameChanged = false;
			bool hasBasicInfo = false;
			for (int i = 0; i < data.Count; i++)
			{
				flow_file_out_files file = data[i];
				bool renamed = false;
				// The display name starts as the original path and is replaced by the basic-info
				// name when basic info exists.
				file.filename = file.original_filepath;
				if (file.FileAdditional != null && file.FileAdditional.FileBasicInfo != null)
				{
					if (!file.original_filepath.Equals(file.FileAdditional.FileBasicInfo.FileName))
					{
						nameChanged = renamed = true;
					}
					file.filename = file.FileAdditional.FileBasicInfo.FileName;
					file.Suffix = file.FileAdditional.FileBasicInfo.Suffix;
					// The modify time is parsed with Convert.ToDateTime, so an unparsable value
					// throws out of InitGridData.
					file.ModifyTime = Convert.ToDateTime(file.FileAdditional.FileBasicInfo.ModifyTime);
					file.Length = file.FileAdditional.FileBasicInfo.Size;
					hasBasicInfo = true;
				}
				// In the Submit view every file gets the download operation, whatever its name.
				if (_viewType == ApprovalOperationType.Submit)
				{
					file.OperationType = OperationType.Down;
				}
				else
				{
					// A file whose name differs from its path gets NetParh, the others OpenDirectory.
					file.OperationType = (renamed ? OperationType.NetParh : OperationType.OpenDirectory);
				}
			}
			// One renamed file hides the time, size and suffix columns for every row. Otherwise
			// those columns show if at least one file had basic info. For example, with three
			// files where only one has basic info and its name matches its path, the columns are
			// shown, and the other two rows carry whatever defaults their fields hold.
			if (nameChanged)
			{
				gcModifyTime.Visible = (gcSize.Visible = (gcSuffix.Visible = false));
			}
			else
			{
				gcModifyTime.Visible = (gcSize.Visible = (gcSuffix.Visible = hasBasicInfo));
			}
			// _fileData becomes the same list object as the request's file_out_files, not a copy.
			_fileData = data;
			gridControl3.DataSource = _fileData;
			// The data is refreshed so the grid redraws rows whose fields were just changed in
			// place.
			gridView3.RefreshData();
		}

		private void sbDown_Click(object sender, EventArgs e)
		{
			// This passes the current rows, the literal "FileOut" and the decode flag computed in
			// InitData.
			OnDownClick(_fileData, "FileOut", _fileDecode);
		}

		/// <summary>
		/// Hides the flow item, its separator and layoutControlItem12 when the reported height is
		/// zero or less. Otherwise it shows them and pins the flow item to exactly that height.
		/// Errors are swallowed.
		/// </summary>
		private void flowApproverView1_HeightChanged(object sender, int height)
		{
			try
			{
				if (height <= 0)
				{
					lciFlow.Visibility = (simpleSeparator1.Visibility = (layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
					return;
				}
				lciFlow.Visibility = (simpleSeparator1.Visibility = (layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always));
				// A custom constraint type is needed for the Min and Max sizes below to take
				// effect. With equal heights the item cannot stretch, while a min width of 1 and a
				// max width of 0 leave the width free.
				lciFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
				lciFlow.MinSize = new Size(1, height);
				lciFlow.MaxSize = new Size(0, height);

				
				// After resizing, the first vertical scroll bar among the layout control's
				// children is moved to the header's top, if such a scroll bar exists.
				DevExpress.XtraEditors.VScrollBar scrollBar = layoutControl1.Controls.OfType<DevExpress.XtraEditors.VScrollBar>().FirstOrDefault();
				if (scrollBar != null)
				{
					scrollBar.Value = lciHeader.Bounds.Y;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Releases the flow approver view and swaps _fileData for an empty list. The trailing
		/// InitGridData(null) returns at once, so the grid stays bound to the previous list.
		/// </summary>
		public override void ModuleRelease()
		{
			// A new list, so the request's own file list (shared with _fileData) stays for a later
			// InitData on the same _info.
			_fileData = new List<flow_file_out_files>();
			flowApproverView1.ModuleRelease();
			InitGridData(null);
		}

		/// <summary>
		/// This relies on _info from LoadLayout. Before any successful load, it only releases.
		/// </summary>
		public override void ModuleRefresh()
		{
			ModuleRelease();
			InitData(_info);
		}

		/// <summary>
		/// Opens the stored watermark JSON in a modal form with WaterMarkAvailable turned off, and
		/// disposes the form after the dialog closes. With no watermark the form receives an empty
		/// string.
		/// </summary>
		private void lcView_Click(object sender, EventArgs e)
		{
			WaterMarkForm waterMarkForm = new WaterMarkForm(_water);
			waterMarkForm.WaterMarkAvailable = false;
			waterMarkForm.ShowDialog();
			waterMarkForm.Dispose();
		}

		private void labelControl14_Click(object sender, EventArgs e)
		{
			// The form gets the bound computer code stored by InitView, which may be null if the
			// request carried none.
			BindComputerForm bindComputerForm = new BindComputerForm(_computer);
			bindComputerForm.ShowDialog();
			bindComputerForm.Dispose();
		}

		private void gridControl3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows a hand cursor only over cells of the operation column, matched by field name, and
		/// the default cursor over other cells.
		/// </summary>
		private void gridView3_MouseMove(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null)
			{
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
				// Outside a row cell, such as a header or empty space, the cursor is left as it
				// was.
				if (!gridHitInfo.InRowCell)
				{
					return;
				}
				if (gridHitInfo.Column.FieldName.Equals(gcOperation.FieldName))
				{
					gridView.GridControl.Cursor = DevExpress.Utils.Controls.DXCursors.GetCursor(Cursors.Hand, null, null);
					return;
				}
				gridView.GridControl.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Leaving the grid always restores the default cursor, so a hand cursor set over the
		/// operation column does not linger.
		/// </summary>
		private void gridView3_MouseLeave(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView == null)
			{
				return;
			}
			gridView.GridControl.Cursor = Cursors.Default;
		}
	}
}
