namespace NSec.ScanFile.AdvanceScan
{
    partial class CustomFileTypeForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton sbSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomFileTypeForm));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            sbSave = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(simpleButton1);
            layoutControl2.Controls.Add(sbSave);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(716, 506, 650, 400);
            layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
            layoutControl2.Root = layoutControlGroup4;
            // 
            // simpleButton1
            // 
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton1.Name = "simpleButton1";
            simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            // 
            // sbSave
            // 
            resources.ApplyResources(sbSave, "sbSave");
            sbSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            sbSave.Name = "sbSave";
            sbSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sbSave.Click += sbSave_Click;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { simpleSeparator1, emptySpaceItem4, emptySpaceItem5, layoutControlItem9, layoutControlItem10, emptySpaceItem6 });
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(484, 51);
            layoutControlGroup4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(simpleSeparator1, "simpleSeparator1");
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(484, 1);
            // 
            // emptySpaceItem4
            // 
            resources.ApplyResources(emptySpaceItem4, "emptySpaceItem4");
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(370, 1);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(9, 49);
            emptySpaceItem4.MinSize = new System.Drawing.Size(9, 49);
            emptySpaceItem4.Name = "emptySpaceItem2";
            emptySpaceItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            emptySpaceItem4.Size = new System.Drawing.Size(9, 50);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            resources.ApplyResources(emptySpaceItem5, "emptySpaceItem5");
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 1);
            emptySpaceItem5.Name = "emptySpaceItem3";
            emptySpaceItem5.Size = new System.Drawing.Size(275, 50);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Control = sbSave;
            layoutControlItem9.Location = new System.Drawing.Point(275, 1);
            layoutControlItem9.MaxSize = new System.Drawing.Size(95, 49);
            layoutControlItem9.MinSize = new System.Drawing.Size(95, 49);
            layoutControlItem9.Name = "layoutControlItem4";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 9);
            layoutControlItem9.Size = new System.Drawing.Size(95, 50);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = simpleButton1;
            layoutControlItem10.Location = new System.Drawing.Point(379, 1);
            layoutControlItem10.MaxSize = new System.Drawing.Size(95, 49);
            layoutControlItem10.MinSize = new System.Drawing.Size(95, 49);
            layoutControlItem10.Name = "layoutControlItem5";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 9);
            layoutControlItem10.Size = new System.Drawing.Size(95, 50);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            resources.ApplyResources(emptySpaceItem6, "emptySpaceItem6");
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(474, 1);
            emptySpaceItem6.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem6.Name = "emptySpaceItem1";
            emptySpaceItem6.Size = new System.Drawing.Size(10, 50);
            emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Name = "labelControl1";
            // 
            // memoEdit1
            // 
            resources.ApplyResources(memoEdit1, "memoEdit1");
            memoEdit1.Name = "memoEdit1";
            memoEdit1.TextChanged += memoEdit1_TextChanged;
            // 
            // CustomFileTypeForm
            // 
            AcceptButton = sbSave;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = simpleButton1;
            Controls.Add(memoEdit1);
            Controls.Add(labelControl1);
            Controls.Add(layoutControl2);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomFileTypeForm";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
