using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalvaTec.AppStore;
using GalvaTec.AppStore.Dal;
using GalvaTec.AppStore.Dal.CommonMethod;
using GalvaTec.AppStore.Models;
using Xunit;

/// <summary>The app list (AppListUserControl) on a shown form, loading the server stand-in's seeded apps.</summary>
public class AppStoreTests : IDisposable
{
    private readonly Form form = new Form();
    private readonly Control list;

    static AppStoreTests()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data"));
        Directory.CreateDirectory(data);
        File.WriteAllText(Path.Combine(data, "agent.conf"), $"uid=5f1c2a7e-0000-4000-8000-000000000001\nserver=http://127.0.0.1:{port}/\n");
        new Thread(() => ServerStandIn.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
        SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000);
        new AppProfile();
        foreach (string file in Directory.GetFiles(Path.GetDirectoryName(AppProfile.FileDir), "*", SearchOption.AllDirectories))
            File.Delete(file);
    }

    public AppStoreTests()
    {
        list = (Control)Activator.CreateInstance(typeof(MainFrm).Assembly.GetType("GalvaTec.AppStore.AppListUserControl"), true);
        form.Controls.Add(list);
        form.Show();
        Call("InitRefresh");
        Shown(3);
    }

    public void Dispose() => form.Dispose();

    private void Call(string method, params object[] args) => list.GetType().GetMethod(method).Invoke(list, args);

    /// <summary>The apps the list shows, once it shows count of them.</summary>
    private List<datasource> Shown(int count)
    {
        var grid = (Control)list.GetType().GetField("gcDetails", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
        List<datasource> rows = null;
        SpinWait.SpinUntil(() => { Application.DoEvents(); rows = grid.GetType().GetProperty("DataSource").GetValue(grid) as List<datasource>; return rows?.Count == count; }, 10000);
        return rows;
    }

    [Fact]
    public void SearchAndCategoryNarrowTheList()
    {
        Call("SearchApp", "pdf");
        Assert.Equal(new[] { "PDF Reader" }, Shown(1).Select(a => a.name));
        Call("MenuChange", "tools");
        Assert.Equal(new[] { "Zip Packer" }, Shown(1).Select(a => a.name));
        Call("MenuChange", "office");
        Assert.Equal(new[] { "Text Notes", "PDF Reader" }, Shown(2).Select(a => a.name));
    }

    [Fact]
    public void AnAppIsInstalledWhenItsVersionedFileIsPresent()
    {
        datasource notes = Shown(3).Single(a => a.id == "app-notes");
        Assert.All(Shown(3), a => Assert.Equal(AppStateFlg.None, a.app_i_state));
        File.WriteAllText(notes.local_file, "installed");
        try
        {
            Call("InitRefresh");
            SpinWait.SpinUntil(() => { Application.DoEvents(); return Shown(3).Any(a => a.app_i_state == AppStateFlg.CanOpen); }, 10000);
            Assert.Equal(new[] { "app-notes" }, Shown(3).Where(a => a.app_i_state == AppStateFlg.CanOpen).Select(a => a.id));
            Assert.EndsWith("appstore-notes-setup_2.1.exe", notes.local_file);
        }
        finally
        {
            File.Delete(notes.local_file);
        }
    }

    [Fact]
    public void DownloadRaisesProgressTo100AndLeavesTheFile()
    {
        datasource pdf = Shown(3).Single(a => a.id == "app-pdf");
        var rates = new List<double>();
        DownLoadApi.GetInstance().ChangeListProgressEvent += (receive, total, id) => { if (id == "app-pdf") lock (rates) rates.Add(receive * 100 / total); };
        DownLoadApi.GetInstance().AddDownloadTask(pdf.id, pdf.local_file, pdf.id, pdf.install_cmd);
        Assert.True(SpinWait.SpinUntil(() => File.Exists(pdf.local_file), 10000));
        lock (rates) Assert.Equal(100, rates.Last());
        Assert.Equal(36053, new FileInfo(pdf.local_file).Length);
        File.Delete(pdf.local_file);
    }
}
