using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GalvaTec.View.Common
{
    /// <summary>
    /// 申请规则列表: the rule inputs a request form puts in it, Add (the form checks and adds the rule), Remove, and the
    /// list of the rules, its rows in the order of Rules
    /// </summary>
    public partial class RuleListView : XtraUserControl
    {
        /// <summary>
        /// Raised by Add; the form reads its inputs and calls Add(rule, cells) when the rule is valid
        /// </summary>
        public event EventHandler AddClick;

        public RuleListView()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get => labelControl1.Text;
            set => labelControl1.Text = value;
        }

        public ListView.ColumnHeaderCollection Columns => lvRules.Columns;

        /// <summary>
        /// The form's rule list (the model's list that goes into its JSON)
        /// </summary>
        public IList Rules { get; set; }

        public void Add(object rule, params string[] cells)
        {
            Rules.Add(rule);
            lvRules.Items.Add(new ListViewItem(cells));
        }

        private void sbAdd_Click(object sender, EventArgs e) => AddClick?.Invoke(this, e);

        private void sbRemove_Click(object sender, EventArgs e)
        {
            // From the last selected row up, so that removing a row shifts none of those still to be removed.
            foreach (ListViewItem item in lvRules.SelectedItems.Cast<ListViewItem>().OrderByDescending(x => x.Index).ToList())
            {
                Rules.RemoveAt(item.Index);
                lvRules.Items.Remove(item);
            }
        }
    }
}
