/*
 * Shows one file's row in a file-security approval list: its original path, a security-level
 * combo, a file-ownership combo and an action button. Before the control loads, the host binds
 * either SetInfo (a changefileattribute) or InformationInfo (a flow_changefileattributes), and
 * sets CurrentLevel. On Load, the bound object's fields go to SetButton, which fills the combos
 * and picks the button's behaviour from the OperationType. In Delete mode the combos are editable
 * and each selection is written back into the changefileattribute; Down and Preview show them
 * read-only. Clicks reach the host through ClickEvent, and Verification reports whether the
 * current choice passes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using EvleBex.Talravel.UI.Approval.Core;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;
using Telletra.UI.Client.Resource;
using System;
using System.Windows.Forms;

namespace EvleBex.Talravel.UI.Approval.View.Common
{
    /// <summary>
    ///  审批文件安全设置
    /// </summary>
    public class AddFileSafeItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 审批文件安全设置信息，用于流程处置
        /// </summary>
        private changefileattribute _info;

        /// <summary>
        /// 审批文件安全设置信息，用于流程查询
        /// </summary>
        private flow_changefileattributes _information;

        /// <summary>
        /// 用户操作类型
        /// </summary>
        private OperationType _type;

        /// <summary>
        /// 当前文件密级
        /// </summary>
        private int _currentLevel;

        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates;
        /// the rest gives the action button a hand cursor, shrinks the separator to one pixel, and
        /// registers the validation rule and language-dependent column width.
        /// </summary>
        public AddFileSafeItem()
        {
            this.InitializeComponent();
            this.peDelete.Cursor = DevExpress.Utils.Controls.DXCursors.GetCursor(System.Windows.Forms.Cursors.Hand, null, null);
            this.splitter1.Height = 1;
            this.peDelete.Tag = 0;
            this.SetValidate();
            this.SetLanguageView();
        }

        #region 语言维护

        /// <summary>
        ///  设置控件语言显示
        /// </summary>
        private void SetLanguageView()
        {
            // Any exception from the language lookup or DPI scaling is swallowed, so the ownership
            // column then keeps its designer size of 132 pixels wide.
            try
            {
                // Chinese layouts fix the ownership column at 131 DPI-scaled pixels and English or
                // Japanese at 156; other languages fall to the default branch and keep the
                // designer size.
                switch (CurrentLanguageData.GetInstance().GetLanguage())
                {
                    case CurrentUILanguage.Zh:
                    case CurrentUILanguage.Zh_TW:
                        this.lciFilepower.MinSize = new System.Drawing.Size(ScreenDpiData.GetInstance().DpiWidth(131), ScreenDpiData.GetInstance().DpiWidth(14));
                        this.lciFilepower.MaxSize = new System.Drawing.Size(ScreenDpiData.GetInstance().DpiWidth(131), ScreenDpiData.GetInstance().DpiWidth(0));
                        break;
                    case CurrentUILanguage.En:
                    case CurrentUILanguage.Ja:
                        this.lciFilepower.MinSize = new System.Drawing.Size(ScreenDpiData.GetInstance().DpiWidth(156), ScreenDpiData.GetInstance().DpiWidth(18));
                        this.lciFilepower.MaxSize = new System.Drawing.Size(ScreenDpiData.GetInstance().DpiWidth(156), ScreenDpiData.GetInstance().DpiWidth(0));
                        break;
                    default:
                        break;
                }
            }
            catch
            {

            }
        }

        #endregion

        #region 常规设置及校验

        /// <summary>
        /// 设置校验
        /// </summary>
        private void SetValidate()
        {
            // One rule instance is shared by both combos. It is evaluated only when Verification
            // calls Validate explicitly, and then shows the FileMustChange text as an information
            // icon rather than an error.
            ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
            conditionValidationRule.ErrorType = ErrorType.Information;
            conditionValidationRule.ConditionOperator = ConditionOperator.Equals;
            conditionValidationRule.ErrorText = TextResources.FileMustChange;
            this.dxValidationProvider1.SetValidationRule(this.icbeSecurity, conditionValidationRule);
            this.dxValidationProvider1.SetValidationRule(this.icbeChange, conditionValidationRule);
        }

        /// <summary>
        /// 删除、向下写入、升级、修改按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void peDelete_Click(object sender, EventArgs e)
        {
            // In Preview mode the button opens a two-item menu (write down, preview) at the mouse
            // position; in every other mode it raises ClickEvent at once with DownLoad.
            if (_type == OperationType.Preview)
            {
                this.popupMenu1.ShowPopup(Cursor.Position);
            }
            else
            {
                SetOperationEvent(DownLoadPre.DownLoad);
            }
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        private void SetOperationEvent(DownLoadPre operation)
        {
            // Nothing happens without a subscriber or a bound object; when both objects are bound,
            // the changefileattribute in _info is the one sent.
            if (ClickEvent != null)
            {
                if (_info != null)
                {
                    ClickEvent(this, _info, operation);
                }
                else if (_information != null)
                {
                    ClickEvent(this, _information, operation);
                }
                
            }
        }

        /// <summary>
        /// 管理员流程信息
        /// </summary>
        public changefileattribute SetInfo
        {
            // Read once by the Load handler, so it must be assigned before the control is first
            // shown; later assignments do not refresh the combos.
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// 用户流程信息
        /// </summary>
        public flow_changefileattributes InformationInfo
        {
            // Used by the Load handler only when SetInfo is null; selection changes are never
            // written back into this object.
            get { return _information; }
            set { _information = value; }
        }

        /// <summary>
        /// 分割线颜色
        /// </summary>
        public bool Black
        {
            set
            {
                // True selects the dark separator colour, false the light one.
                this.splitter1.BackColor = value ? ColorData.SplitterBlack : ColorData.SplitterLight;
            }
        }

        /// <summary>
        /// 设置文件当前密级
        /// </summary>
        public int CurrentLevel { set { _currentLevel = value; } }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddFileSafeItem_Load(object sender, EventArgs e)
        {
            // Copies the path, mode and levels out of whichever object is bound, preferring _info,
            // so SetButton can handle both record types the same way.
            OperationType type;
            int current_secret_level;
            int adjusted_secret_level;
            int file_ownership_type;
            if (_info != null)
            {
                this.labelControl1.Text = _info.original_filepath;
                type = _info.OperationType;
                current_secret_level = _info.current_secret_level;
                adjusted_secret_level = _info.adjusted_secret_level;
                file_ownership_type = _info.file_ownership_type;
            }
            else
            {
                this.labelControl1.Text = _information.original_filepath;
                type = _information.OperationType;
                current_secret_level = _information.current_secret_level;
                adjusted_secret_level = _information.adjusted_secret_level;
                file_ownership_type = _information.file_ownership_type;
            }

            SetButton(type, current_secret_level, adjusted_secret_level, file_ownership_type);
        }

        /// <summary>
        /// 设置按钮显示信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="current_secret_level"></param>
        /// <param name="adjusted_secret_level"></param>
        private void SetButton(OperationType type, int current_secret_level, int adjusted_secret_level, int file_ownership_type)
        {
            // The first item always carries the file's current level as its value, so choosing "no
            // change" leaves the level unchanged; items are added, not replaced, so this expects
            // one Load per control.
            this.icbeSecurity.Properties.Items.Add(new ImageComboBoxItem(TextResources.NoChange, current_secret_level, -1));
            // Stored so peDelete_Click can choose between the popup menu and a direct DownLoad
            // event.
            _type = type;
            switch (type)
            {
                // The editable case. A "Change" item is offered only when the level set through
                // CurrentLevel differs. For example, with current_secret_level 2 and CurrentLevel
                // 3 the combo lists NoChange(2) and Change(3) and starts on 2. Ownership starts at
                // 1, and _info is forced to 1 so it matches the display.
                case OperationType.Delete:
                    this.peDelete.Tag = 0;
                    if (current_secret_level != _currentLevel)
                    {
                        this.icbeSecurity.Properties.Items.Add(new ImageComboBoxItem(TextResources.Change, _currentLevel, -1));
                    }
                    this.icbeSecurity.EditValue = current_secret_level;
                    this.icbeChange.EditValue = 1;
                    if (_info != null)
                    {
                        _info.file_ownership_type = 1;
                    }
                    this.icbeSecurity.Tag = current_secret_level;
                    break;
                // Display-only case: the dropdown buttons are removed and both combos become
                // read-only. If the levels differ, for example current 1 and adjusted 3, a
                // "Change" item with value 3 is added and selected; otherwise the NoChange item
                // stays selected.
                case OperationType.Down:
                    this.peDelete.SvgImage = Properties.Resources.download;
                    this.peDelete.Tag = 1;
                    this.icbeSecurity.Properties.Buttons.Clear();
                    this.icbeChange.Properties.Buttons.Clear();
                    this.icbeChange.Properties.AllowFocused = this.icbeSecurity.Properties.AllowFocused = false;
                    this.icbeChange.Properties.ReadOnly = this.icbeSecurity.Properties.ReadOnly = true;
                    this.icbeChange.Properties.ShowDropDown = this.icbeSecurity.Properties.ShowDropDown = ShowDropDown.Never;
                    if (current_secret_level == adjusted_secret_level)
                    {
                        this.icbeSecurity.EditValue = current_secret_level;
                    }
                    else
                    {
                        this.icbeSecurity.Properties.Items.Add(new ImageComboBoxItem(TextResources.Change, adjusted_secret_level, -1));
                        this.icbeSecurity.EditValue = adjusted_secret_level;
                    }
                    this.icbeChange.EditValue = file_ownership_type;
                    break;
                // Same read-only display as Down, but the button shows a dropdown icon. A changed
                // level is labelled by formatting ChangeLevelDes with both levels, for example (1,
                // 3), so the viewer sees the old and new values.
                case OperationType.Preview:
                    this.peDelete.SvgImage = Properties.Resources.xiala;
                    this.peDelete.Tag = 1;
                    this.icbeSecurity.Properties.Buttons.Clear();
                    this.icbeChange.Properties.Buttons.Clear();
                    this.icbeChange.Properties.AllowFocused = this.icbeSecurity.Properties.AllowFocused = false;
                    this.icbeChange.Properties.ReadOnly = this.icbeSecurity.Properties.ReadOnly = true;
                    this.icbeChange.Properties.ShowDropDown = this.icbeSecurity.Properties.ShowDropDown = ShowDropDown.Never;
                    if (current_secret_level == adjusted_secret_level)
                    {
                        this.icbeSecurity.EditValue = current_secret_level;
                    }
                    else
                    {
                        this.icbeSecurity.Properties.Items.Add(new ImageComboBoxItem(string.Format(TextResources.ChangeLevelDes, current_secret_level, adjusted_secret_level), adjusted_secret_level, -1));
                        this.icbeSecurity.EditValue = adjusted_secret_level;
                    }
                    this.icbeChange.EditValue = file_ownership_type;
                    break;
                default:
                    break;
            }
        }

        #region 实时操作

        /// <summary>
        /// 用户修改密级触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icbeSecurity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the processing record is updated. The direct cast relies on every item in this
            // combo having been created with an int value in SetButton.
            if (_info != null)
            {
                _info.adjusted_secret_level = (int)this.icbeSecurity.EditValue;
            }
        }

        /// <summary>
        /// 用户修改文件属主触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icbeChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_info != null)
            {
                // Convert is used because this combo's item values come from the resource file
                // rather than from code, so their boxed type is not fixed here.
                _info.file_ownership_type = Convert.ToInt32(this.icbeChange.EditValue);
            }
        }

        /// <summary>
        /// 检验
        /// </summary>
        /// <returns></returns>
        public bool Verification()
        {
            // Returns false when no changefileattribute is bound. Ownership value 2 with an
            // unchanged level fails and shows the icons: for example, ownership 2 with current and
            // adjusted both 3 gives false, while adjusted 4 clears the icons and gives true.
            bool result = false;
            if (_info != null)
            {
                if (Convert.ToInt32(this.icbeChange.EditValue) == 2 && _info.adjusted_secret_level == _info.current_secret_level)
                {
                    this.dxValidationProvider1.Validate(this.icbeSecurity);
                    this.dxValidationProvider1.Validate(this.icbeChange);
                }
                else
                {
                    this.dxValidationProvider1.RemoveControlError(this.icbeSecurity);
                    this.dxValidationProvider1.RemoveControlError(this.icbeChange);
                    result = true;
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// 分割线显示
        /// </summary>
        public bool SimpleSeparator
        {
            set
            {
                // Hides or shows the one-pixel line under the row.
                this.splitter1.Visible = value;
            }
        }

        /// <summary>
        /// 文件打开路径控件显示全部内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Shows the full path as a tooltip only when it does not fit the label. The text is
            // measured in the label's own font and string format. For example, a path measuring
            // 520 pixels in a label whose client width is 517 exceeds 515 and gets a tooltip;
            // otherwise e.Info stays unset and no tooltip appears.
            if (e.SelectedControl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
            {
                DevExpress.XtraEditors.LabelControl lc = e.SelectedControl as DevExpress.XtraEditors.LabelControl;
                if (lc != null)
                {
                    var graphic = this.labelControl1.CreateGraphics();
                    var width = graphic.MeasureString(lc.Text, lc.Appearance.Font, lc.ClientRectangle.Location, lc.Appearance.TextOptions.GetStringFormat()).Width;
                    // The Graphics object is released right after measuring because this handler
                    // runs on every hover.
                    graphic.Dispose();
                    if (Convert.ToInt32(width) > (lc.ClientSize.Width - 2))
                    {
                        e.Info = new DevExpress.Utils.ToolTipControlInfo(e.SelectedControl, lc.Text);
                    }
                }
            }
        }

        /// <summary>
        /// 向下写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The "write down" menu entry asks the host to pick a target path first, sending
            // PreSelectPath.
            SetOperationEvent(DownLoadPre.PreSelectPath);
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPre_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The preview menu entry sends Pre with the bound object.
            SetOperationEvent(DownLoadPre.Pre);
        }

        /// <summary>
        /// 安全设置、向下写入、升级数据操作
        /// </summary>
        /// <param name="info"></param>
        /// <param name="operation"></param>
        public delegate void ClickEventHandler(object sender, object info, DownLoadPre operation);

        /// <summary>
        /// 安全设置、向下写入、升级数据操作
        /// </summary>
        public ClickEventHandler ClickEvent;

        #endregion

        #region 组件设计

        /// <summary>
        /// Owns the tooltip controller, validation provider, popup menu and bar manager, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeSecurity;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeChange;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PictureEdit peDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciFilepower;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiDown;
        private DevExpress.XtraBars.BarButtonItem bbiPre;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the row as four columns in an 823-pixel group (path 517, level 139, ownership
        /// 132, button 35). It binds barManager1 to this control so popupMenu1 can be shown, and
        /// wires the Load event that starts AddFileSafeItem_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddFileSafeItem));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.peDelete = new DevExpress.XtraEditors.PictureEdit();
            this.icbeChange = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeSecurity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFilepower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiDown = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPre = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFilepower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.peDelete);
            this.layoutControl1.Controls.Add(this.icbeChange);
            this.layoutControl1.Controls.Add(this.icbeSecurity);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(620, 505, 650, 354);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.Root;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl1.AutoEllipsis = true;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // peDelete
            // 
            resources.ApplyResources(this.peDelete, "peDelete");
            this.peDelete.Name = "peDelete";
            this.peDelete.Properties.AllowFocused = false;
            this.peDelete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDelete.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peDelete.Properties.ShowMenu = false;
            this.peDelete.Click += new System.EventHandler(this.peDelete_Click);
            // 
            // icbeChange
            // 
            resources.ApplyResources(this.icbeChange, "icbeChange");
            this.dxValidationProvider1.SetIconAlignment(this.icbeChange, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.icbeChange.Name = "icbeChange";
            this.icbeChange.Properties.AllowFocused = false;
            this.icbeChange.Properties.AutoHeight = ((bool)(resources.GetObject("icbeChange.Properties.AutoHeight")));
            this.icbeChange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icbeChange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("icbeChange.Properties.Buttons"))))});
            this.icbeChange.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("icbeChange.Properties.GlyphAlignment")));
            this.icbeChange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeChange.Properties.Items"), resources.GetObject("icbeChange.Properties.Items1"), ((int)(resources.GetObject("icbeChange.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeChange.Properties.Items3"), resources.GetObject("icbeChange.Properties.Items4"), ((int)(resources.GetObject("icbeChange.Properties.Items5"))))});
            this.icbeChange.SelectedIndexChanged += new System.EventHandler(this.icbeChange_SelectedIndexChanged);
            // 
            // icbeSecurity
            // 
            resources.ApplyResources(this.icbeSecurity, "icbeSecurity");
            this.dxValidationProvider1.SetIconAlignment(this.icbeSecurity, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.icbeSecurity.Name = "icbeSecurity";
            this.icbeSecurity.Properties.AllowFocused = false;
            this.icbeSecurity.Properties.AutoHeight = ((bool)(resources.GetObject("icbeSecurity.Properties.AutoHeight")));
            this.icbeSecurity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icbeSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("icbeSecurity.Properties.Buttons"))))});
            this.icbeSecurity.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("icbeSecurity.Properties.GlyphAlignment")));
            this.icbeSecurity.SelectedIndexChanged += new System.EventHandler(this.icbeSecurity_SelectedIndexChanged);
            // 
            // Root
            // 
            resources.ApplyResources(this.Root, "Root");
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.lciSecurity,
            this.lciFilepower,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(823, 29);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(517, 29);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciSecurity
            // 
            resources.ApplyResources(this.lciSecurity, "lciSecurity");
            this.lciSecurity.Control = this.icbeSecurity;
            this.lciSecurity.Location = new System.Drawing.Point(517, 0);
            this.lciSecurity.MaxSize = new System.Drawing.Size(139, 0);
            this.lciSecurity.MinSize = new System.Drawing.Size(139, 18);
            this.lciSecurity.Name = "lciSecurity";
            this.lciSecurity.OptionsTableLayoutItem.ColumnIndex = 2;
            this.lciSecurity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 0, 0, 0);
            this.lciSecurity.Size = new System.Drawing.Size(139, 29);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.TextSize = new System.Drawing.Size(0, 0);
            this.lciSecurity.TextVisible = false;
            // 
            // lciFilepower
            // 
            resources.ApplyResources(this.lciFilepower, "lciFilepower");
            this.lciFilepower.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciFilepower.Control = this.icbeChange;
            this.lciFilepower.Location = new System.Drawing.Point(656, 0);
            this.lciFilepower.MaxSize = new System.Drawing.Size(132, 0);
            this.lciFilepower.MinSize = new System.Drawing.Size(132, 18);
            this.lciFilepower.Name = "lciFilepower";
            this.lciFilepower.OptionsTableLayoutItem.ColumnIndex = 4;
            this.lciFilepower.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 0, 0, 0);
            this.lciFilepower.Size = new System.Drawing.Size(132, 29);
            this.lciFilepower.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFilepower.TextSize = new System.Drawing.Size(0, 0);
            this.lciFilepower.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.peDelete;
            this.layoutControlItem1.Location = new System.Drawing.Point(788, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(35, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(35, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(35, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.toolTipController1.SetAllowHtmlText(this.splitter1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("splitter1.AllowHtmlText"))));
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            this.toolTipController1.SetTitle(this.splitter1, resources.GetString("splitter1.Title"));
            this.toolTipController1.SetToolTip(this.splitter1, resources.GetString("splitter1.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.splitter1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("splitter1.ToolTipIconType"))));
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPre)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bbiDown
            // 
            resources.ApplyResources(this.bbiDown, "bbiDown");
            this.bbiDown.Id = 0;
            this.bbiDown.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiDown.ImageOptions.ImageIndex")));
            this.bbiDown.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiDown.ImageOptions.LargeImageIndex")));
            this.bbiDown.ImageOptions.SvgImage = Properties.Resources.download1;
            this.bbiDown.Name = "bbiDown";
            this.bbiDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDown_ItemClick);
            // 
            // bbiPre
            // 
            resources.ApplyResources(this.bbiPre, "bbiPre");
            this.bbiPre.Id = 1;
            this.bbiPre.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiPre.ImageOptions.ImageIndex")));
            this.bbiPre.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiPre.ImageOptions.LargeImageIndex")));
            this.bbiPre.ImageOptions.SvgImage = Properties.Resources.zoom_11;
            this.bbiPre.Name = "bbiPre";
            this.bbiPre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPre_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiDown,
            this.bbiPre});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // AddFileSafeItem
            // 
            resources.ApplyResources(this, "$this");
            this.toolTipController1.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AddFileSafeItem";
            this.toolTipController1.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipController1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.Load += new System.EventHandler(this.AddFileSafeItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFilepower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
