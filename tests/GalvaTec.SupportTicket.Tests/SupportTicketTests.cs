using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GalvaTec.Core.Core;
using GalvaTec.SupportTicket.Form;
using GalvaTec.WorkOrderMessage.DB;
using Telletra.UI.SupportTicket.Core.Core;
using Telletra.UI.SupportTicket.Core.Model;
using Xunit;

/// <summary>
/// The server stand-in on a free port, the agent's data (agent.conf, the ticket policy, the message database) beside the test
/// assemblies, where the client looks. The user is the first of three handlers.
/// </summary>
public static class Agent
{
    public const string Uid = "5f1c2a7e-0000-4000-8000-000000000001", Bob = "5f1c2a7e-0000-4000-8000-000000000003";
    public static readonly string Data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data"));

    static Agent()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Directory.CreateDirectory(Data);
        File.WriteAllText(Path.Combine(Data, "agent.conf"), $"uid={Uid}\nserver=http://127.0.0.1:{port}/\n");
        AgentSeed.CreateConfigDb(Path.Combine(Data, "xConfig.db"));
        xConfigOperation.SetxConfig("Global", "WorkOrderPolicy", "{\"handlerProcess\":0,\"handler\":[{\"id\":\"" + Uid + "\",\"type\":2},"
            + "{\"id\":\"5f1c2a7e-0000-4000-8000-000000000002\",\"type\":2},{\"id\":\"" + Bob + "\",\"type\":2}],\"viewEvaluation\":1,\"circulation\":1}", XConfigType.xConfig_Global);
        new Thread(() => ServerStandIn.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
        SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000);
    }

    /// <summary>A new ticket through the create form's own submit, its handler chosen by name; its id.</summary>
    public static long Create(string title, string handler)
    {
        using (WorkCreateJob form = new WorkCreateJob())
        {
            Call(form, "Init");
            Field<TextEdit>(form, "txtTitle").Text = title;
            Field<ComboBoxEdit>(form, "cbeUser").SelectedIndex = 0;
            Field<MemoEdit>(form, "txtContent").Text = "plain text";
            ImageComboBoxEdit users = Field<ImageComboBoxEdit>(form, "comUsers");
            users.SelectedIndex = users.Properties.Items.ToList().FindIndex(i => i.Description == handler);
            Call(form, "butOk_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
        return Post("get_word_orders_by_uid", new Dictionary<string, object> { { "uid", Uid } }).GetT<List<WordOrder>>().Single(t => t.title == title).id;
    }

    /// <summary>A ticket path of the server stand-in, called as the client calls it (form fields).</summary>
    public static HttpEntity Post(string path, Dictionary<string, object> form) => HttpInterface.HttpPostBodyForm(AppUtil.UidData.ServerUrl + "work_order/" + path, form);

    public static WordOrder Ticket(long id) => SupportTicketUtil.GetWordOrderDetail(id);

    public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    public static void Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
}

public class SupportTicketTests
{
    [Fact]
    public void CreatedTicketIsKeptWithItsFieldsAndOpensInTheDetailForm()
    {
        long id = Agent.Create("Printer jammed", "Alice Chen");
        WordOrder t = Agent.Ticket(id);
        Assert.Equal(("Printer jammed", "plain text", "Alice Chen", WorkOrderProcessType.ToBeClaimed, "硬件故障"), (t.title, t.content, t.handler_user_name, t.status, t.type_name));
        using (WorkOrderInformation form = new WorkOrderInformation(new WordOrder { id = id }, true))
            Assert.Equal("plain text", ((List<GalvaTec.SupportTicket.Modules.Content>)Agent.Field<DevExpress.XtraGrid.GridControl>(form, "gcNotes").DataSource).Single().text);
    }

    /// <summary>The detail form's action buttons: submitter and handler views per status.</summary>
    [Fact]
    public void DetailFormOffersTheActionsOfTheViewAndStatus()
    {
        long id = Agent.Create("Screen flickers", "Client User");
        Assert.Equal(new[] { "Revoke" }, Buttons(id, true));
        Assert.Equal(new[] { "Forward", "Accept" }, Buttons(id, false));
        Agent.Post("accept_word_order", new Dictionary<string, object> { { "work_order_id", id }, { "handle_uid", Agent.Uid } });
        Assert.Equal(new[] { "Forward", "Handle" }, Buttons(id, false));
        Agent.Post("handle_word_order", new Dictionary<string, object> { { "work_order_id", id }, { "handle_uid", Agent.Uid }, { "handle_status", 5 } });
        Assert.Equal(new[] { "Confirm", "Resubmit" }, Buttons(id, true));
        Assert.Empty(Buttons(id, false));
    }

    /// <summary>Accept and revoke from the detail form, handle and forward from their dialogs: each changes the ticket on the server.</summary>
    [Fact]
    public void ActionsChangeTheTicketOnTheServer()
    {
        long handled = Agent.Create("Disk full", "Client User"), forwarded = Agent.Create("VPN drops", "Client User"), revoked = Agent.Create("Mouse broken", "Bob Martin");
        using (WorkOrderInformation form = new WorkOrderInformation(new WordOrder { id = handled }, false))
            Agent.Call(form, "AcceptWordOrder_Click", null, EventArgs.Empty);
        Assert.Equal(WorkOrderProcessType.Pending, Agent.Ticket(handled).status);

        Submit(new HandleWordOrder(), handled, "Resolved");
        Assert.Equal(WorkOrderProcessType.Solved, Agent.Ticket(handled).status);

        Submit(new TheCirculation(), forwarded, "Bob Martin");
        Assert.Equal((Agent.Bob, WorkOrderProcessType.ToBeClaimed), (Agent.Ticket(forwarded).handler_uid, Agent.Ticket(forwarded).status));

        using (WorkOrderInformation form = new WorkOrderInformation(new WordOrder { id = revoked }, true))
        using (var answer = new System.Windows.Forms.Timer { Interval = 300 })
        {
            // a failure's message box is answered, so that a failed revoke fails the test rather than hanging it
            answer.Tick += (s, e) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != form).ToList()
                .ForEach(f => f.Controls.OfType<Button>().FirstOrDefault()?.PerformClick());
            answer.Start();
            Agent.Call(form, "Revoke_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
        Assert.Equal(WorkOrderProcessType.Revoked, Agent.Ticket(revoked).status);
    }

    [Fact]
    public void WorkOrderMessageIsReadFromTheDatabaseOnce()
    {
        AgentSeed.WorkOrderMessage(Path.Combine(Agent.Data, SQLitedb.FileName), 7, "Disk full");
        Assert.Equal((7L, "Disk full"), WorkOrderHandler.GetInstance().LastestPopup().Select(m => (m.work_order_id, m.title)).Single());
        Assert.Empty(WorkOrderHandler.GetInstance().LastestPopup());
    }

    static string[] Buttons(long id, bool submitter)
    {
        using (WorkOrderInformation form = new WorkOrderInformation(new WordOrder { id = id }, submitter))
            return new[] { ("lcibutLiuZhuan", "butLiuZhuan"), ("lcibutName0", "butName0"), ("lcibutName1", "butName1") }
                .Where(b => Agent.Field<LayoutControlItem>(form, b.Item1).Visibility == LayoutVisibility.Always)
                .Select(b => Agent.Field<SimpleButton>(form, b.Item2).Text).ToArray();
    }

    static void Submit(WordOrderDialog dialog, long id, string choice)
    {
        using (dialog)
        {
            dialog.Init(Agent.Ticket(id));
            ImageComboBoxEdit choices = Agent.Field<ImageComboBoxEdit>(dialog, "comChoice");
            choices.SelectedIndex = choices.Properties.Items.ToList().FindIndex(i => i.Description == choice);
            typeof(WordOrderDialog).GetMethod("butOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }
    }
}
