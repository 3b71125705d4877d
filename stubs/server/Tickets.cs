// Stand-in for the ticket (work order) part of the management server: the work_order/* paths that the support-ticket
// client calls (Telletra.UI.SupportTicket.Core SupportTicketUtil, GalvaTec.SupportTicket WordOrderBL), keeping tickets,
// their status changes and an operation history in memory; users and ticket types come from seed.json ("users",
// "work_order_types"). A ticket is held as the JSON object the client reads (Telletra.UI.SupportTicket.Core
// Model.WordOrder). Status: 0 submitted (open to any handler), 1 to be accepted by its handler, 2 accepted, 4 cannot be
// resolved, 5 solved, 6 confirmed, 7 revoked. Failures answer 500 with the client's ErrorCode as errortype (31xxx
// resubmit, 32xxx forward, 33xxx revoke, 34xxx accept, 35xxx handle, 36xxx assess, 37xxx confirm).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Newtonsoft.Json.Linq;

public class Tickets
{
    const int Submit = 0, ToBeClaimed = 1, Pending = 2, CannotBeResolved = 4, Solved = 5, Confirmed = 6, Revoked = 7;
    readonly Dictionary<string, JObject> users;
    readonly JArray types;
    readonly List<JObject> tickets = new List<JObject>(), history = new List<JObject>();

    public Tickets(JObject seed)
    {
        users = seed["users"].Cast<JObject>().ToDictionary(u => (string)u["uid"]);
        types = (JArray)seed["work_order_types"];
    }

    string Name(string uid) => users.TryGetValue(uid ?? "", out JObject u) ? (string)u["user_name"] : uid;

    static string Need(JObject form, string name) => string.IsNullOrEmpty((string)form?[name]) ? throw new Fail(400, name + " is required") : (string)form[name];

    static void Check(bool allowed, int errorType, string message)
    {
        if (!allowed) throw new Fail(500, message, errorType);
    }

    JObject Ticket(JObject form, int missing)
    {
        string id = Need(form, "work_order_id");
        return tickets.FirstOrDefault(t => (string)t["id"] == id) ?? throw new Fail(500, "no such ticket " + id, missing);
    }

    /// <summary>The ticket's new status, marked done in its steps, and a history entry.</summary>
    JObject Move(JObject t, int status, string uid, string operation, string remark)
    {
        t["status"] = status;
        JObject step = t["status_changes"].Cast<JObject>().FirstOrDefault(s => (int)s["status"] == status);
        if (step == null) ((JArray)t["status_changes"]).Add(new JObject { ["status"] = status, ["is_finish"] = 1 });
        else step["is_finish"] = 1;
        history.Add(new JObject { ["work_order_id"] = t["id"], ["operation"] = operation, ["uid"] = uid, ["user_name"] = Name(uid), ["remark"] = remark, ["date"] = Now() });
        return t;
    }

    static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

    /// <summary>A new ticket from the create form's JSON: a chosen handler (handler_type 1, the handler with status 2) has to
    /// accept it; otherwise it is open to every listed handler.</summary>
    JObject Create(JObject b)
    {
        string uid = Need(b, "uid");
        JArray handlers = (JArray)b["word_order_handlers"] ?? new JArray();
        string handler = (int?)b["handler_type"] == 1 ? (string)handlers.FirstOrDefault(h => (int)h["status"] == 2)?["uid"] : null;
        JObject t = new JObject
        {
            ["id"] = tickets.Count + 1, ["uid"] = uid, ["user_name"] = Name(uid), ["sid"] = b["sid"], ["title"] = Need(b, "title"),
            ["type"] = b["type"], ["type_name"] = types.FirstOrDefault(x => (int)x["type"] == (int?)b["type"])?["text"],
            ["priority"] = b["priority"], ["severity"] = b["severity"], ["content"] = b["content"], ["expected_date"] = b["expected_date"],
            ["request_user"] = b["request_user"], ["is_handler_forward"] = b["is_handler_forward"], ["is_handler_find_eval"] = b["is_handler_find_eval"],
            ["handler_users"] = new JArray(handlers.Select(h => new JObject { ["user_type"] = h["user_type"], ["uid"] = h["uid"], ["status"] = h["status"] })),
            ["handler_uid"] = handler ?? "", ["handler_user_name"] = handler == null ? "" : Name(handler),
            ["create_date"] = Now(), ["is_timeout"] = 0, ["is_assess"] = 0,
            ["status_changes"] = new JArray(new[] { Submit, ToBeClaimed, Pending, Solved, Confirmed }.Select(s => new JObject { ["status"] = s, ["is_finish"] = 0 })),
        };
        tickets.Add(t);
        Move(t, Submit, uid, "create", null);
        return handler == null ? t : Move(t, ToBeClaimed, uid, "assign", handler);
    }

    public object Answer(string method, string path, NameValueCollection q, JObject form, string body)
    {
        JObject t;
        switch (method + " " + path)
        {
            case "GET work_order/get_word_order_type":
                return types;
            case "POST work_order/get_user_by_ids":
                return new JArray(JArray.Parse(body).Select(u => new JObject { ["id"] = u["id"], ["type"] = u["type"], ["user_name"] = Name((string)u["id"]) }));
            case "POST work_order/create_word_order":
                return Create(JObject.Parse(body));
            case "POST work_order/get_word_order_detail":
                return Ticket(form, 32002);
            case "POST work_order/get_word_orders_by_uid":
                string owner = Need(form, "uid");
                return new JArray(tickets.Where(x => (string)x["uid"] == owner));
            case "POST work_order/get_handler_word_orders":
                string me = Need(form, "handler_uid");
                return new JArray(tickets.Where(x => (string)x["handler_uid"] == me || (int)x["status"] == Submit && x["handler_users"].Any(h => (string)h["uid"] == me)));
            case "GET work_order/get_word_order_operation":
                return new JArray(history.Where(h => (string)h["work_order_id"] == q["work_order_id"]));
            case "POST work_order/revoke_word_order":
                t = Ticket(form, 33001);
                Check((string)t["uid"] == Need(form, "uid") && (int)t["status"] <= Pending, 33002, "only the submitter revokes an unhandled ticket");
                return Move(t, Revoked, (string)form["uid"], "revoke", null);
            case "POST work_order/accept_word_order":
                t = Ticket(form, 35002);
                string handler = Need(form, "handle_uid");
                Check((int)t["status"] == Submit || (int)t["status"] == ToBeClaimed && (string)t["handler_uid"] == handler, (int)t["status"] >= Pending ? 34001 : 34002, "not to be accepted by " + handler);
                t["handler_uid"] = handler;
                t["handler_user_name"] = Name(handler);
                return Move(t, Pending, handler, "accept", null);
            case "POST work_order/handle_word_order":
                t = Ticket(form, 35002);
                int result = int.Parse(Need(form, "handle_status"));
                Check((int)t["status"] == Pending, 35003, "the ticket is not accepted");
                Check((string)t["handler_uid"] == Need(form, "handle_uid"), 35004, "not the ticket's handler");
                Check(result == CannotBeResolved || result == Solved, 35001, "handle_status must be 4 or 5");
                t["handle_remark"] = form["remark"];
                return Move(t, result, (string)form["handle_uid"], "handle", (string)form["remark"]);
            case "POST work_order/forward_word_order":
                t = Ticket(form, 32002);
                Check((int)t["is_handler_forward"] == 1 && (string)t["handler_uid"] == Need(form, "operator_uid"), 32003, "not the ticket's handler, or forwarding is off");
                Check((int)t["status"] <= ToBeClaimed, 32004, "an accepted ticket is not forwarded");
                string to = Need(form, "forward_user_uid");
                t["handler_uid"] = to;
                t["handler_user_name"] = Name(to);
                return Move(t, ToBeClaimed, (string)form["operator_uid"], "forward", (string)form["remark"]);
            case "POST work_order/resubmit_word_order":
                t = Ticket(form, 31002);
                Check((string)t["uid"] == Need(form, "uid"), 31002, "not the submitter");
                Check((int)t["status"] == CannotBeResolved || (int)t["status"] == Solved, 31003, "the ticket is not handled");
                return Move(t, Pending, (string)form["uid"], "resubmit", null);
            case "POST work_order/confirm_word_order":
                t = Ticket(form, 37002);
                Check((string)t["uid"] == Need(form, "uid"), 37002, "not the submitter");
                Check((int)t["status"] == CannotBeResolved || (int)t["status"] == Solved, 37003, "the ticket is not handled");
                return Move(t, Confirmed, (string)form["uid"], "confirm", null);
            case "POST work_order/append_work_order":
                t = Ticket(form, 32002);
                Check((string)t["uid"] == Need(form, "uid"), 37002, "not the submitter");
                t["content"] = form["content"];
                return Move(t, (int)t["status"], (string)form["uid"], "append", (string)form["content"]);
            case "POST work_order/assess_word_order":
                t = Ticket(form, 36004);
                Check((string)t["uid"] == Need(form, "uid") && (int)t["status"] == Confirmed, 36004, "only the submitter assesses a confirmed ticket");
                t["is_assess"] = 1;
                t["assess_content"] = form["content"];
                t["assess_star_json"] = form["star_json"];
                t["assess_date"] = Now();
                return t;
        }
        throw new Fail(404, "no such path: " + method + " " + path);
    }
}
