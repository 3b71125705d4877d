using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NSEC.Util;
using Xunit;

public class UtilTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "nsec-util-tests-" + Guid.NewGuid().ToString("N"));

    public UtilTests()
    {
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    [Fact]
    public void ZipOfAFolderExtractsToTheSameFiles()
    {
        Directory.CreateDirectory(Path.Combine(dir, "src", "sub"));
        File.WriteAllText(Path.Combine(dir, "src", "a.txt"), "alpha");
        File.WriteAllText(Path.Combine(dir, "src", "sub", "b.txt"), "beta");
        List<string> files = new List<string>();

        Assert.True(CompressionHelper.CreateZip(Path.Combine(dir, "src"), Path.Combine(dir, "src.zip")));
        Assert.True(CompressionHelper.ExtractZipFile(Path.Combine(dir, "src.zip"), Path.Combine(dir, "out"), ref files));

        Assert.Equal(2, files.Count);
        Assert.Equal("beta", File.ReadAllText(Path.Combine(dir, "out", "sub", "b.txt")));
    }

    [Fact]
    public void ZipEntryLeavingTheTargetFolderIsRefused()
    {
        string zip = Path.Combine(dir, "slip.zip");
        using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
        using (StreamWriter w = new StreamWriter(archive.CreateEntry("../evil.txt").Open()))
        {
            w.Write("x");
        }
        List<string> files = new List<string>();

        Assert.False(CompressionHelper.ExtractZipFile(zip, Path.Combine(dir, "out"), ref files));
        Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
    }

    [Fact]
    public void DesRoundTripKeepsTextAndBytes()
    {
        string cipher = DesHelper.DesEncrypt("请假 code 42", "12345678");

        Assert.Equal("请假 code 42", DesHelper.DesDecrypt(cipher, "12345678"));
        Assert.Equal(new byte[] { 1, 2, 3 }, DesHelper.DESDecrypt(DesHelper.DESEncrypt(new byte[] { 1, 2, 3 }, "abcdefgh"), "abcdefgh"));
    }

    [Fact]
    public void WildcardMatchesStarAndQuestionMark()
    {
        Assert.True(Wildcard.IsMatch("report-2026.docx", "report-*.doc?"));
        Assert.True(Wildcard.IsMatch("a.b.c.txt", "*.txt"));
        Assert.False(Wildcard.IsMatch("report.doc", "report-*"));
        Assert.False(Wildcard.IsMatch("a.txt", "a.tx"));
    }

    [Fact]
    public void UnixTimeRoundTripsThroughLocalTime()
    {
        DateTime local = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Local);
        long unix = TimeHelper.GetDatetimeToUnixTime(local);

        Assert.Equal(local, TimeHelper.GetUnixTimeToDatetime(unix));
        Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc).ToLocalTime(), TimeHelper.GetLocalTime("2026-03-04 05:06:07"));
    }

    [Fact]
    public void Crc32OfTheCheckString()
    {
        Assert.Equal(((uint)0xCBF43926).ToString(), CRC32.GetCRC32(System.Text.Encoding.ASCII.GetBytes("123456789"), uint.MaxValue));
    }

    [Fact]
    public void NstpUploadThenDownloadThroughTheStandIn()
    {
        StartNstpServer();
        byte[] content = new byte[20000];
        new Random(3).NextBytes(content);
        File.WriteAllBytes(Path.Combine(dir, "sent.bin"), content);

        Assert.True(NSTP.TSUploadFile(Path.Combine(dir, "sent.bin"), "up/sent.bin",
            new NSTP_PARA { encode = true, reqCompType = CompressionType.Zip }));
        byte[] back = NSTP.TSDownloadFileToBuffer("up/sent.bin", new NSTP_PARA { encode = true, resCompType = CompressionType.GZip });

        Assert.Equal(content, back);

        // The answer's 512-byte header can arrive in pieces.
        NSTP.PORT = StartSplittingRelay(NSTP.PORT);
        Assert.Equal(content, NSTP.TSDownloadFileToBuffer("up/sent.bin", new NSTP_PARA { encode = true }));
    }

    [Fact]
    public void NstpServerErrorReachesTheCaller()
    {
        StartNstpServer();

        NSTPResponse response = NSTP.TSSendRequest(new NSTPRequest { cmd = 10, uri = "no/such/file" });

        Assert.Equal(NSTPError.TS_ERROR_FILENOTFOUND, response.error);
        Assert.Null(NSTP.TSDownloadFileToBuffer("no/such/file", null));
    }

    private void StartNstpServer()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        new Thread(() => NstpServer.Main(new[] { port.ToString(), Path.Combine(dir, "server") })) { IsBackground = true }.Start();
        NSTP.IP = "127.0.0.1";
        NSTP.PORT = port;
        for (int i = 0; i < 50 && !CanConnect(port); i++)
        {
            Thread.Sleep(100);
        }
    }

    /// <summary>Forwards to the port, handing the server's bytes on 256 at a time.</summary>
    private static int StartSplittingRelay(int port)
    {
        TcpListener relay = new TcpListener(IPAddress.Loopback, 0);
        relay.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient client = relay.AcceptTcpClient(), server = new TcpClient("127.0.0.1", port);
                new Thread(() => Pump(client.GetStream(), server.GetStream(), 65536)) { IsBackground = true }.Start();
                new Thread(() => Pump(server.GetStream(), client.GetStream(), 256)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)relay.LocalEndpoint).Port;
    }

    private static void Pump(Stream from, Stream to, int piece)
    {
        byte[] buffer = new byte[piece];
        try
        {
            for (int n; (n = from.Read(buffer, 0, piece)) > 0; Thread.Sleep(10))
            {
                to.Write(buffer, 0, n);
            }
        }
        catch (IOException)
        {
        }
        to.Close();
    }

    private static bool CanConnect(int port)
    {
        try
        {
            using (new TcpClient("127.0.0.1", port))
            {
                return true;
            }
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
