using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Win32;
using NPOI.XSSF.UserModel;
using OpenMcdf;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using ZalraVia;
using ZalraVia.Common;
using ZalraVia.Models;
using ZalraVia.WebServer;
using ZalraVia.WebServer.Util;

// ZalraVia as the README starts it: the program in out/client/bin/, with the assemblies that folder holds.
public class ServiceFixture : IDisposable
{
    private readonly Process process = Process.Start(new ProcessStartInfo("mono",
        Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../out/client/bin/ZalraVia.exe")))
        { UseShellExecute = false, RedirectStandardOutput = true });

    // The port published in the registry once the program says it listens, as a client reads it.
    public readonly int Port;

    public ServiceFixture()
    {
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("http://"))
        {
        }
        Port = ZalraViaTests.PublishedPort;
    }

    public void Dispose()
    {
        Process.Start("kill", "-TERM " + process.Id).WaitForExit();
        process.WaitForExit();
    }
}

public class ZalraViaTests : IClassFixture<ServiceFixture>, IDisposable
{
    private static readonly HttpClient Client = new HttpClient();
    private readonly string dir = Path.Combine(Path.GetTempPath(), "zalravia-tests-" + Guid.NewGuid().ToString("N"));
    private readonly int port;

    public ZalraViaTests(ServiceFixture service)
    {
        port = service.Port;
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    internal static int PublishedPort =>
        (int)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\EvleBex\NSEC\LocalWebServer").GetValue("LocalWebServerPort");

    private (int, string) GetPureText(string path)
    {
        HttpResponseMessage response = Client.GetAsync($"http://127.0.0.1:{port}/GetPureText/?path={Uri.EscapeDataString(path)}").Result;
        return ((int)response.StatusCode, response.Content.ReadAsStringAsync().Result);
    }

    private static byte[] Join(params byte[][] parts) => parts.SelectMany(p => p).ToArray();

    private static byte[] Record(int version, int type, params byte[][] body) =>
        Join(BitConverter.GetBytes((ushort)version), BitConverter.GetBytes((ushort)type), BitConverter.GetBytes(Join(body).Length), Join(body));

    private static void WriteCompoundFile(string path, params (string, byte[])[] streams)
    {
        using (RootStorage root = RootStorage.Create(path))
        {
            foreach ((string name, byte[] data) in streams)
            {
                using (CfbStream stream = root.CreateStream(name))
                {
                    stream.Write(data, 0, data.Length);
                }
            }
        }
    }

    [Fact]
    public void DocxAnswersItsText()
    {
        string path = Path.Combine(dir, "a b+c%.docx");
        using (WordprocessingDocument doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
        {
            doc.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text("Hello docx")))));
        }

        Assert.Equal((200, "Hello docx" + Environment.NewLine), GetPureText(path));
    }

    [Fact]
    public void XlsxAnswersRowsWithBlankCellsAsNil()
    {
        string path = Path.Combine(dir, "a.xlsx");
        XSSFWorkbook workbook = new XSSFWorkbook();
        NPOI.SS.UserModel.IRow row = workbook.CreateSheet("s").CreateRow(0);
        row.CreateCell(0).SetCellValue("Name");
        row.CreateCell(2).SetCellValue(42);
        using (FileStream file = File.Create(path))
        {
            workbook.Write(file);
        }

        Assert.Equal((200, "Name NIL 42\r\r\n"), GetPureText(path));
    }

    [Fact]
    public void PdfAnswersItsText()
    {
        string path = Path.Combine(dir, "a.pdf");
        PdfDocumentBuilder builder = new PdfDocumentBuilder();
        builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText("Hello pdf", 12, new PdfPoint(25, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
        File.WriteAllBytes(path, builder.Build());

        Assert.Equal((200, "Hello pdf"), GetPureText(path));
    }

    [Fact]
    public void DocAnswersItsTextThroughThePieceTable()
    {
        string path = Path.Combine(dir, "a.doc");
        byte[] text = Encoding.Unicode.GetBytes("Hello doc\r");
        // The FIB: magic, the flag naming the 1Table stream, the text's length, the piece table's size; the text at 0x200.
        byte[] fib = new byte[4096];
        BitConverter.GetBytes((ushort)0xA5EC).CopyTo(fib, 0);
        BitConverter.GetBytes((ushort)0x0200).CopyTo(fib, 0x0A);
        BitConverter.GetBytes(text.Length / 2).CopyTo(fib, 0x4C);
        BitConverter.GetBytes(21).CopyTo(fib, 0x1A6);
        text.CopyTo(fib, 0x200);
        // The Clx at 0: one piece of Unicode text, character positions 0 to n, at 0x200.
        byte[] clx = Join(new byte[] { 2 }, BitConverter.GetBytes(16), BitConverter.GetBytes(0), BitConverter.GetBytes(text.Length / 2),
            new byte[2], BitConverter.GetBytes(0x200), new byte[2]);
        WriteCompoundFile(path, ("WordDocument", fib), ("1Table", clx));

        Assert.Equal((200, "Hello doc\r\n"), GetPureText(path));
    }

    [Fact]
    public void PptAnswersItsSlideTextWithoutTheMasters()
    {
        string path = Path.Combine(dir, "a.ppt");
        byte[] document = Record(0x0F, 1000,
            Record(0x0F, 1016, Record(0, 4000, Encoding.Unicode.GetBytes("Click to edit"))),
            Record(0x0F, 4080, Record(0, 3999, new byte[4]), Record(0, 4000, Encoding.Unicode.GetBytes("Hello slide"))),
            Record(0, 1002));
        WriteCompoundFile(path, ("PowerPoint Document", document));

        Assert.Equal((200, "Hello slide\r\n"), GetPureText(path));
    }

    [Fact]
    public void EmptyFileAnswers500WithTheReason()
    {
        string path = Path.Combine(dir, "empty.docx");
        File.WriteAllBytes(path, new byte[0]);

        Assert.Equal((500, $" failed to get pure text:File {path} size is zero,no text content"), GetPureText(path));
    }

    [Fact]
    public void UnknownExtensionAnswers200Empty()
    {
        string path = Path.Combine(dir, "notes.txt");
        File.WriteAllText(path, "plain");

        Assert.Equal((200, ""), GetPureText(path));
    }

    [Fact]
    public void KeepAliveJobStartsANewListenerWhenTheOldOneIsGone()
    {
        LocalWebServer server = new LocalWebServer();
        ConnectionInfo.Ip = "127.0.0.1";
        ConnectionInfo.Port = CommonFunction.GenerateRandomNum(51200, 51234);
        server.Start("127.0.0.1", ConnectionInfo.Port);
        server.Shutdown();

        new ServiceKeepAliveJob().Execute(null).Wait();

        Assert.Equal(ConnectionInfo.Port, PublishedPort);
        Assert.Equal("Hello from the default route!", Client.GetStringAsync($"http://127.0.0.1:{ConnectionInfo.Port}/").Result);
    }
}
