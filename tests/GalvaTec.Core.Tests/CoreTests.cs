using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using NSEC.Util;
using Telletra.UI.Client.Resource;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The data folder the client reads (&lt;bin&gt;/../../data): the native stand-in's settings, an empty
/// xConfig.db, and an HTTP listener at the server address the settings give.
/// </summary>
public static class ClientData
{
    public const string Uid = "uid-test-1";
    public static readonly string Folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data"));
    public static readonly string Server;

    static ClientData()
    {
        HttpListener listener = null;
        for (int port = 18180; listener == null; port++)
        {
            try
            {
                listener = new HttpListener();
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                Server = $"http://127.0.0.1:{port}/";
            }
            catch (HttpListenerException)
            {
                listener = null;
            }
        }
        new Thread(() => Answer(listener)) { IsBackground = true }.Start();

        Directory.CreateDirectory(Path.Combine(Folder, "des"));
        File.WriteAllText(Path.Combine(Folder, "agent.conf"), $"uid={Uid}\nserver={Server}\n");
        AgentSeed.CreateConfigDb(Path.Combine(Folder, "xConfig.db"));
    }

    /// <summary>Answers "fail" with 500, anything else with "METHOD path?query body".</summary>
    private static void Answer(HttpListener listener)
    {
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            context.Response.StatusCode = context.Request.Url.AbsolutePath == "/fail" ? 500 : 200;
            byte[] answer = Encoding.UTF8.GetBytes($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} {body}");
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }
    }
}

public class CoreTests
{
    public CoreTests()
    {
        Assert.NotNull(ClientData.Folder);
    }

    [Fact]
    public void ConfigRowsAreSetReadAndDeleted()
    {
        xConfigOperation.SetxConfig(new List<ConfigInfo>
        {
            new ConfigInfo { section = "Global", key = "a", value = "1" },
            new ConfigInfo { section = "Global", key = "b", value = "2", type = XConfigType.xConfig_CurrentServer },
            new ConfigInfo { section = "Global", key = "c", value = "3" },
        });
        xConfigOperation.SetxConfig("Global", "a", "one", XConfigType.xConfig_Global);

        Assert.Equal("one", Read("a", XConfigType.xConfig_Global));
        Assert.Equal("2", Read("b", XConfigType.xConfig_CurrentServer));
        Assert.Equal("", Read("b", XConfigType.xConfig_Global));
        Assert.Equal("3", Read("c", XConfigType.xConfig_Global));

        Assert.True(xConfigOperation.DelConfig("Global", "c", XConfigType.xConfig_Global));
        Assert.Equal("", Read("c", XConfigType.xConfig_Global));
        Assert.True(xConfigOperation.DelConfig("Global", "never-set", XConfigType.xConfig_Global));
    }

    [Fact]
    public void DecryptionPolicyIsReadFromTheAgentFile()
    {
        string policy = "{\"Des\":{\"SecurityRule\":{\"FileDecryption\":{\"ProcessId\":\"flow-1\",\"DecodeFileDingDingOn\":1}},"
            + "\"Software\":[{\"Suffix\":\"doc;;xls\"},{\"Suffix\":\"xls;pdf\"}],\"ScanFileTools\":{\"On\":1}}}";
        File.WriteAllText(Path.Combine(ClientData.Folder, "des", "despolicy.db"), Base64Ex.Base64EncodeExUTF8(policy));

        Assert.Equal("flow-1", DesPolicyData.GteFileDecryptionInfo().ProcessId);
        Assert.True(DesPolicyData.DingDingNoticeOn());
        Assert.Equal(new[] { "doc", "xls", "pdf" }, DesPolicyData.GetPolicyScanFileInfo().Suffix);

        // The older file holds the rules alone, without the {"Des": ...} wrapper.
        File.WriteAllText(Path.Combine(ClientData.Folder, "des", "despolicy.db"), Base64Ex.Base64EncodeExUTF8("{\"FileDecryption\":{\"ProcessId\":\"flow-2\"}}"));
        Assert.Equal("flow-2", DesPolicyData.GteFileDecryptionInfo().ProcessId);
    }

    [Fact]
    public void LanguageComesFromTheConfigRowElseFromTheCulture()
    {
        xConfigOperation.SetxConfig("GlobalConfig", "client-language_endpoint", "{\"" + ClientData.Uid + "\":\"zh-TW\"}", XConfigType.xConfig_CurrentServer);
        Assert.Equal(ClientLanguage.Zh_TW, NewLanguage("en-US"));

        xConfigOperation.SetxConfig("GlobalConfig", "client-language_endpoint", "{\"" + ClientData.Uid + "\":\"system\"}", XConfigType.xConfig_CurrentServer);
        Assert.Equal(ClientLanguage.Ja, NewLanguage("ja-JP"));
        Assert.Equal(ClientLanguage.Zh_TW, NewLanguage("zh-HK"));
        Assert.Equal(ClientLanguage.Zh, NewLanguage("zh-CN"));
        Assert.Equal(ClientLanguage.EN, NewLanguage("en-HK"));
    }

    [Fact]
    public void ServerCallsBuildTheirRequestsOnTheServerAddress()
    {
        Assert.Equal(ClientData.Server, UidData.GetInstance().ServerUrl);

        Assert.Equal("GET /api/x?a=1&b=2 ", HttpClientData.Get<string>("api/x", new Dictionary<string, string> { { "a", "1" }, { "b", "2" } }).Data);
        Assert.Equal("GET /api/x?a=1%262&b=%E4%B8%AD+%3d ", HttpClientData.Get<string>("api/x", new Dictionary<string, string> { { "a", "1&2" }, { "b", "中 =" } }).Data);
        Assert.Equal("GET /api/x?ids=1&ids=2%263 ", HttpClientData.Get<string>("api/x", new List<HttpClientParam> { new HttpClientParam("ids", "1"), new HttpClientParam("ids", "2&3") }).Data);
        Assert.Equal("POST /api/j {\"a\":1}", HttpClientData.PostAsJson<string>("api/j", new { a = 1 }).Data);
        NxResponse<string> form = HttpClientData.PostAsForm<string>("api/f", null, new Dictionary<string, string> { { "title", "t1" } }, new List<RequestFile>(), "file");
        Assert.True(form.Status);
        Assert.Contains("name=title", form.Data);
        Assert.Contains("t1", form.Data);
    }

    [Fact]
    public void ServerCallsFailOnAServerErrorAndWithoutAServerAddress()
    {
        Assert.False(HttpClientData.Get<string>("fail", new Dictionary<string, string>()).Status);
        Assert.False(HttpClientData.PostAsJson<string>("fail", "{}").Status);

        UidData.GetInstance().ServerUrl = "";
        try
        {
            NxResponse<string> response = HttpClientData.Get<string>("api/x", new Dictionary<string, string>());
            Assert.False(response.Status);
            Assert.False(HttpClientData.PostAsForm<string>("api/f", null, null, null, null).Status);
        }
        finally
        {
            UidData.GetInstance().ServerUrl = ClientData.Server;
        }
    }

    [Fact]
    public void FileIsEncryptedAndDecryptedThroughTheAgent()
    {
        string file = Path.Combine(ClientData.Folder, "report.txt");
        File.WriteAllText(file, "quarterly figures");

        Assert.Equal(FileDesState.未加密过, IsEncryptFileData.IsFileEncrypt(file));
        Assert.True(IsEncryptFileData.EncryptFile(file, false, true));
        Assert.True(IsEncryptFileData.IsFileEncrypted(file));
        Assert.True(IsEncryptFileData.DecryptFile(file, false, true));
        Assert.Equal("quarterly figures", File.ReadAllText(file));
        Assert.Equal(FileDesState.无法打开文件, IsEncryptFileData.IsFileEncrypt(file + ".missing"));
        Assert.False(IsEncryptFileData.DecryptFile(file + ".missing", true, false));
    }

    private static string Read(string key, XConfigType type)
    {
        string value = "";
        xConfigOperation.GetxConfig("Global", key, ref value, type);
        return value;
    }

    /// <summary>Resolves the language as a new process would, with this UI culture.</summary>
    private static ClientLanguage NewLanguage(string uiCulture)
    {
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(uiCulture);
        var language = (CultureLanguage)Activator.CreateInstance(typeof(CultureLanguage), true);
        return language.GetLanguage();
    }
}
