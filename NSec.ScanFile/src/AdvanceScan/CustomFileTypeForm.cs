/*
 * Shows the given patterns one per line; Save checks each non-blank line and either shows a tip
 * and keeps the dialog open, or hands every line to the ClickEvent subscribers. Save is disabled
 * while the text is empty.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NSec.ScanFile.AdvanceScan
{
    public class CustomPathInfo
    {
        public string Path { get; set; }
    }

    public partial class CustomFileTypeForm : XtraForm
    {
        public event ClickEventHandler ClickEvent;

        public CustomFileTypeForm(List<string> value)
        {
            InitializeComponent();
            this.memoEdit1.Lines = value.ToArray();
            // Sets Save's enabled state for the initial lines; an empty list leaves Save disabled.
            memoEdit1_TextChanged(null, null);
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            bool flag = false;
            foreach (string text in memoEdit1.Lines)
            {
                if (!string.IsNullOrEmpty(text.Trim()))
                {
                    // The line must be longer than two characters and start with "*.": "*.txt"
                    // passes, while "*." and "txt" fail. A line with leading spaces fails too,
                    // since only the blank test trims.
                    if (text.Length <= 2)
                    {
                        flag = true;
                        break;
                    }
                    else if (!text.Substring(0, 2).Equals("*."))
                    {
                        flag = true;
                        break;
                    }
                }
            }

            if (flag)
            {
                XtraMessageBox.Show(TextResources.FileTypeRuleTip, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // sbSave's DialogResult is OK, so resetting it to None keeps the form open.
                base.DialogResult = DialogResult.None;
                return;
            }
            else
            {
                if (ClickEvent != null)
                {
                    // Blank lines skipped by the check are still passed on.
                    ClickEvent(memoEdit1.Lines.ToList());
                }
            }
        }

        private void memoEdit1_TextChanged(object sender, EventArgs e)
        {
            sbSave.Enabled = !string.IsNullOrEmpty(memoEdit1.Text);
        }

        public delegate void ClickEventHandler(List<string> value);
    }
}
