// Stand-in for the NSTP file cache server, which is not to be had here. It speaks the wire rules that
// NSEC.Util.NSTP uses: a 512-byte header (Base64Ex text of <request .../>), a body of `len` bytes
// (compressed with reqComp, then XOR 0x87 when encode="1"), and the same shape back (<response error len resComp/>).
// cmd 11 stores the body as <root>/<uri>; cmd 10 sends <root>/<uri> back. Usage: NstpServer [port] [root folder]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using NSEC.Util;

public static class NstpServer
{
    const int Download = 10, Upload = 11;
    internal const byte CryptKey = 0x87;

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18090;
        string root = Path.GetFullPath(args.Length > 1 ? args[1] : "nstp-files");
        Directory.CreateDirectory(root);
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"NSTP stand-in on 127.0.0.1:{port}, files in {root}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() => Serve(client, root));
        }
    }

    static void Serve(TcpClient client, string root)
    {
        using (client)
        using (NetworkStream net = client.GetStream())
        {
            try
            {
                XmlElement req = ReadHeader(net);
                int cmd = int.Parse(req.GetAttribute("cmd"));
                bool encode = req.GetAttribute("encode") == "1";
                CompressionType resComp = (CompressionType)int.Parse(req.GetAttribute("resComp"));
                string path = Path.GetFullPath(Path.Combine(root, req.GetAttribute("uri").TrimStart('/', '\\')));
                if (!path.StartsWith(root + Path.DirectorySeparatorChar))
                {
                    WriteReply(net, NSTPError.TS_ERROR_FILENOTFOUND, null, CompressionType.UnCompression);
                    return;
                }
                if (cmd == Upload)
                {
                    // len is the length before compression; a compressed body ends where its stream ends,
                    // so it is read like recv() reads it: what has arrived, and no more once the sender is idle.
                    Stream body = new BodyStream(client.Client, encode);
                    switch ((CompressionType)int.Parse(req.GetAttribute("reqComp")))
                    {
                        case CompressionType.GZip: body = new GZipInputStream(body); break;
                        case CompressionType.BZip2: body = new BZip2InputStream(body); break;
                        case CompressionType.Zip: body = new InflaterInputStream(body); break;
                    }
                    byte[] data = ReadExactly(body, long.Parse(req.GetAttribute("len")));
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllBytes(path, data);
                    Console.WriteLine($"upload {path} ({data.Length} bytes)");
                    WriteReply(net, NSTPError.TS_ERROR_SUCCESS, null, CompressionType.UnCompression);
                }
                else if (cmd == Download && File.Exists(path))
                {
                    Console.WriteLine($"download {path}");
                    WriteReply(net, NSTPError.TS_ERROR_SUCCESS, Xor(CompressionHelper.Compress(resComp, File.ReadAllBytes(path)), encode), resComp);
                }
                else
                {
                    WriteReply(net, cmd == Download ? NSTPError.TS_ERROR_FILENOTFOUND : NSTPError.TS_ERROR_UNHANDLE, null, CompressionType.UnCompression);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex.Message);
            }
        }
    }

    static XmlElement ReadHeader(Stream net)
    {
        string text = Base64Ex.Base64DecodeExUTF8(Encoding.UTF8.GetString(ReadExactly(net, 512)));
        XmlDocument doc = new XmlDocument { XmlResolver = null };
        doc.LoadXml(text);
        return doc.DocumentElement;
    }

    static void WriteReply(Stream net, int error, byte[] body, CompressionType comp)
    {
        XmlDocument doc = new XmlDocument();
        XmlElement root = doc.CreateElement("response");
        doc.AppendChild(root);
        root.SetAttribute("error", error.ToString());
        root.SetAttribute("len", (body == null ? 0 : body.Length).ToString());
        root.SetAttribute("resComp", ((int)comp).ToString());
        byte[] header = new byte[512];
        byte[] text = Encoding.UTF8.GetBytes(Base64Ex.Base64EncodeExUTF8(doc.InnerXml));
        Array.Copy(text, header, text.Length);
        net.Write(header, 0, header.Length);
        if (body != null)
        {
            net.Write(body, 0, body.Length);
        }
    }

    static byte[] ReadExactly(Stream net, long count)
    {
        byte[] buf = new byte[count];
        for (int read = 0, n; read < count; read += n)
        {
            n = net.Read(buf, read, (int)count - read);
            if (n == 0)
            {
                throw new EndOfStreamException();
            }
        }
        return buf;
    }

    static byte[] Xor(byte[] data, bool encode)
    {
        if (encode)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= CryptKey;
            }
        }
        return data;
    }
}

/// <summary>Reads a request body from the socket, undoing the XOR 0x87 encoding when it is on;
/// ends (returns 0) when nothing more arrives within 200 ms.</summary>
class BodyStream : Stream
{
    private readonly Socket socket;
    private readonly bool encode;
    public BodyStream(Socket socket, bool encode) { this.socket = socket; this.encode = encode; }
    public override int Read(byte[] buffer, int offset, int count)
    {
        if (!socket.Poll(200000, SelectMode.SelectRead))
        {
            return 0;
        }
        int n = socket.Receive(buffer, offset, count, SocketFlags.None);
        for (int i = offset; encode && i < offset + n; i++)
        {
            buffer[i] ^= NstpServer.CryptKey;
        }
        return n;
    }
    public override bool CanRead => true;
    public override bool CanSeek => false;
    public override bool CanWrite => false;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public override void Flush() { }
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
}
