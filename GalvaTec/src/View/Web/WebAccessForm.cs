using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Web
{
    /// <summary>
    /// 网页访问申请: URL patterns (* for any characters) with remarks, each checked by UrlPatternValidator, posted as
    /// domain_json with the time and flow of ApplyFlowView
    /// </summary>
    public partial class WebAccessForm : XtraForm
    {
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private readonly web_access_url_info _urls = new web_access_url_info();
        private readonly System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(WebAccessForm));

        public WebAccessForm()
        {
            InitializeComponent();
            ruleListView1.Rules = _urls.url_datas;
            applyFlowView1.InitForm(this, TextResources.WebsiteAccess);
            applyFlowView1.AddFields(ruleListView1);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_task_website_access)info);
        }

        private async void WebAccessForm_Shown(object sender, EventArgs e)
        {
            await applyFlowView1.InitData(XConfigData.GetWebApprovalPolicyInfo(), "WebsiteAccess");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        private void sbAdd_Click(object sender, EventArgs e)
        {
            string url = teUrl.Text.Trim();
            if (!UrlPatternValidator.IsValidUrlPattern(url))
            {
                XtraMessageBox.Show(_resources.GetString("InvalidUrl"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ruleListView1.Add(new web_access_uel_item_info { url = url, remark = teRemark.Text }, url, teRemark.Text);
            teUrl.Text = teRemark.Text = string.Empty;
        }

        private custom_flow_task CreateTask(string time)
        {
            if (_urls.url_datas.Count <= 0)
            {
                XtraMessageBox.Show(_resources.GetString("NoUrl"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return new custom_flow_task_website_access { website_access = new flow_tasks_website_access { domain_json = ClassToJson.CommonClassToJson(_urls), time_json = time } };
        }

        private Task<bool> SubmitAsync(custom_flow_task_website_access info) => ApplySubmitData.SubmitAsync("flow_website_access/create_website_access_flow_task", info,
            new Dictionary<string, string> { { "domain_json", info.website_access.domain_json }, { "time_json", info.website_access.time_json } });
    }
}
