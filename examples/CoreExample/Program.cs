// Example: GalvaTec.Core against the data that the agent seed writes (stubs/agent): config rows, the decryption
// policy, the language, and the server calls, answered by a small HTTP listener that this example starts at the
// server address of the seed (it echoes each request).
// Usage: mono out/client/bin/AgentSeed.exe stubs/agent/seed.json && mono out/client/bin/CoreExample.exe
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using Telletra.UI.Client.Resource;

class CoreExample
{
    static void Main()
    {
        string server = UidData.GetInstance().ServerUrl;
        Console.WriteLine($"uid {UidData.GetInstance().Uid}, sid {UidData.GetInstance().Sid}, server {server}");

        string value = "";
        xConfigOperation.GetxConfig("Global", "Printer_Flow_id", ref value, XConfigType.xConfig_CurrentServer);
        Console.WriteLine($"config Printer_Flow_id = {value}");
        xConfigOperation.SetxConfig(new List<ConfigInfo>
        {
            new ConfigInfo { section = "Global", key = "example-1", value = "one" },
            new ConfigInfo { section = "Global", key = "example-2", value = "two" },
        });
        string one = "", two = "";
        xConfigOperation.GetxConfig("Global", "example-1", ref one, XConfigType.xConfig_Global);
        xConfigOperation.GetxConfig("Global", "example-2", ref two, XConfigType.xConfig_Global);
        Console.WriteLine($"config batch write: example-1 = {one}, example-2 = {two}; deleted: {xConfigOperation.DelConfig("Global", "example-1", XConfigType.xConfig_Global) && xConfigOperation.DelConfig("Global", "example-2", XConfigType.xConfig_Global)}");
        Console.WriteLine($"USB policy: ApplyOn {XConfigData.GetPolicyUSBDrive()?.ApplyOn}, flows {XConfigData.GetPolicyUSBDrive()?.FlowDatas.Count}");

        FileDecryptionDao decryption = DesPolicyData.GteFileDecryptionInfo();
        Console.WriteLine($"decryption policy: flow {decryption?.ProcessId}, suffixes {string.Join(";", DesPolicyData.GetPolicySuffix(DesPolicyData.GetPolicyInfo()?.Software))}");
        Console.WriteLine($"registry DES FileDecryptionFlow = {RegeditData.GetRegeditDESValue(DesName.FileDecryptionFlow)}");

        Console.WriteLine($"language {CultureLanguage.GetInstance().GetLanguage()}: {TextResources.SubmitSuccess}");

        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(server);
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} {body.Length} bytes: {body.Replace("\r\n", " ")}");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
        }) { IsBackground = true }.Start();

        Show("Get", HttpClientData.Get<string>("flow_task/get_pending_tasks", new Dictionary<string, string> { { "uid", UidData.GetInstance().Uid } }));
        Show("PostAsForm", HttpClientData.PostAsForm<string>("flow_task/add", null, new Dictionary<string, string> { { "title", "example" } }, new List<RequestFile>(), "file"));
        Show("PostAsJson", HttpClientData.PostAsJson<string>("flow_task/cancellation_flow_task", new { id = 7 }));
        listener.Stop();
        Show("Get with the server gone", HttpClientData.Get<string>("flow_task/get_pending_tasks", new Dictionary<string, string>()));
    }

    static void Show(string name, NxResponse<string> response)
    {
        Console.WriteLine($"{name}: Status {response.Status}, {response.Data ?? response.Message}");
    }
}
