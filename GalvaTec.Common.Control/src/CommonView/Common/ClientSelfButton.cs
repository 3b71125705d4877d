/*
 * Button built on a picture edit that draws itself with a border color and a background color. The
 * text is drawn in the border color when the background equals the shared skin color, and in white
 * otherwise. Mouse enter or hover fills the button with the border color. Leaving restores the
 * normal look, with grey text when disabled. Confirm shows the hover look and lets a 100 ms timer
 * restore it. Color setters count changes in index, so that creating the handle reapplies the
 * colors once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GalvaTec.Common.Control.CommonView.Common
{
    /// <summary>
    /// 客户端自定义按钮静态皮肤
    /// </summary>
    public class ClientSelfButton : PictureEdit
    {
        /// <summary>
        /// 皮肤背景色(前一色为皮肤色需要后一色替换)
        /// </summary>
        private static Color skinColor;
        /// <summary>
        /// 默认按钮边框色
        /// </summary>
        private Color bordercolor = Color.FromArgb(16, 110, 190);
        /// <summary>
        /// 默认按钮背景色
        /// </summary>
        private Color backcolor = Color.White;
        /// <summary>
        /// 定时器
        /// </summary>
        private Timer _timer = new Timer();
        /// <summary>
        /// 修改按钮颜色标记
        /// </summary>
        private int index;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ClientSelfButton(IContainer container)
        {
            // Adding the control to the container means it is disposed together with the
            // container.
            container.Add(this);
            // skinColor is static and shared by every instance, and each new button sets it back
            // to white.
            skinColor = Color.White;
            // The background starts equal to the skin color, so by default the text uses the blue
            // border color.
            this.backcolor = skinColor;

            InitializeComponent();
            InitInterface();

            //定义定时器时间
            _timer.Interval = 100;
            // The tick restores the normal look and stops the timer, so each Confirm gives one
            // flash of about 100 ms.
            _timer.Tick += new EventHandler(SelfButton_Tick);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitInterface()
        {
            // Any exception raised while applying the appearance during construction is swallowed.
            try
            {
                this.Properties.Appearance.BorderColor = this.bordercolor;
                // With the defaults, a white background equals skinColor, so the text is
                // (16,110,190). If InitBackColor is set to any other color, the text becomes
                // white.
                this.Properties.Appearance.ForeColor = this.backcolor == skinColor ? this.bordercolor : Color.White;
                this.Properties.Appearance.BackColor = this.backcolor;
            }
            catch
            { }
        }

        /// <summary>
        /// 确定时间执行动作
        /// </summary>
        public void Confirm()
        {
            // The hover handler ignores its arguments, so passing nulls is enough to show the
            // highlighted look.
            SelfButton_MouseHover(null, null);
            _timer.Start();
        }

        /// <summary>
        /// 按钮边框色
        /// </summary>
        [Localizable(true)]
        public Color InitColor
        {
            get
            {
                return this.bordercolor;
            }
            set
            {
                // Color.Empty is ignored and the previous color is kept. Each accepted value
                // increments index, so HandleCreated knows to reapply the colors.
                if (value != Color.Empty)
                {
                    this.bordercolor = value;
                    index++;
                }
            }
        }

        /// <summary>
        /// 按钮背景色
        /// </summary>
        [Browsable(true), Localizable(true)]
        public Color InitBackColor
        {
            get
            {
                return backcolor;
            }
            set
            {
                if (value != Color.Empty)
                {
                    this.backcolor = value;
                    index++;
                }
            }
        }

        /// <summary>
        /// 计时器结束时间
        /// </summary>
        private void SelfButton_Tick(object sender, EventArgs e)
        {
            // The normal look is restored first, then the timer is stopped, so the handler runs
            // only once per Confirm.
            SelfButton_MouseLeave(null, null);
            _timer.Stop();
        }

        /// <summary>
        /// 鼠标悬停时
        /// </summary>
        private void SelfButton_MouseHover(object sender, EventArgs e)
        {
            // Hover inverts the scheme: the background takes the border color and the text turns
            // white.
            this.Properties.Appearance.BackColor = this.bordercolor;
            this.Properties.Appearance.ForeColor = Color.White;
        }

        /// <summary>
        /// 鼠标离开时
        /// </summary>
        private void SelfButton_MouseLeave(object sender, EventArgs e)
        {
            this.Properties.Appearance.BackColor = this.backcolor;
            if (this.Enabled)
            {
                this.Properties.Appearance.ForeColor = this.backcolor == skinColor ? this.bordercolor : Color.White;
            }
            else
            {
                this.Properties.Appearance.ForeColor = Color.FromArgb(177, 177, 177);
            }
        }

        /// <summary>
        /// 控件禁用时
        /// </summary>
        private void SelfButton_Enable(object sender, EventArgs e)
        {
            // EnabledChanged fires on both enabling and disabling, and Init picks the matching
            // scheme.
            Init();
        }

        /// <summary>
        /// 按钮重绘时
        /// </summary>
        private void SelfButton_HandleCreated(object sender, EventArgs e)
        {
            // For example, if the designer sets both InitColor and InitBackColor, index is 2, Init
            // runs and index resets to 0. A later handle recreation with no new color changes
            // skips this step.
            if (index > 0)
            {
                Init();
                index = 0;
            }
        }

        private void Init()
        {
            if (this.Enabled)
            {
                this.Properties.Appearance.BorderColor = this.bordercolor;
                this.Properties.Appearance.ForeColor = this.backcolor == skinColor ? this.bordercolor : Color.White;
                this.Properties.Appearance.BackColor = this.backcolor;
            }
            else
            {
                this.Properties.Appearance.BorderColor = Color.FromArgb(210, 210, 210);
                this.Properties.Appearance.ForeColor = Color.FromArgb(177, 177, 177);
                // When disabled, the background is always the skin color, whatever InitBackColor
                // holds.
                this.Properties.Appearance.BackColor = skinColor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Properties.AllowFocused = false;
            this.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Properties.Appearance.Options.UseBackColor = true;
            this.Properties.Appearance.Options.UseBorderColor = true;
            this.Properties.Appearance.Options.UseFont = true;
            this.Properties.Appearance.Options.UseForeColor = true;
            this.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Properties.ShowMenu = false;

            this.MouseEnter += new System.EventHandler(this.SelfButton_MouseHover);
            this.MouseLeave += new System.EventHandler(this.SelfButton_MouseLeave);
            this.MouseHover += new System.EventHandler(this.SelfButton_MouseHover);
            this.EnabledChanged += new System.EventHandler(this.SelfButton_Enable);
            this.HandleCreated += new System.EventHandler(this.SelfButton_HandleCreated);
        }

        #endregion

    }
}
