// Stand-in for the SMTP server that the mail job (GalvaTec.Info SendMailData) and the mailbox check send through, which can't
// be had here (netDumbster, the served fake server, fails on Mono when a message arrives): plain SMTP on 127.0.0.1
// with AUTH PLAIN (any login is accepted), each message stored as an .eml file. The client tries 587 with STARTTLS,
// then 25 with STARTTLS when offered, then 25 plain: port 25 (binding it needs root) is where its fallback order
// lands without SSL. Usage: SmtpStandIn [port, default 25] [folder, default <exe dir>/mail]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public static class SmtpStandIn
{
    static int count;

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 25;
        string folder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail"));
        Directory.CreateDirectory(folder);
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SMTP stand-in on 127.0.0.1:{port}, messages in {folder}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() => Serve(client, folder));
        }
    }

    static void Serve(TcpClient client, string folder)
    {
        using (client)
        using (NetworkStream net = client.GetStream())
        using (StreamReader reader = new StreamReader(net, Encoding.ASCII))
        using (StreamWriter writer = new StreamWriter(net, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
        {
            try
            {
                string from = "", to = "", line;
                writer.WriteLine("220 127.0.0.1 SMTP stand-in");
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "EHLO") { writer.WriteLine("250-127.0.0.1"); writer.WriteLine("250 AUTH PLAIN"); }
                    else if (verb == "HELO" || verb == "RSET" || verb == "NOOP") writer.WriteLine("250 OK");
                    else if (verb == "AUTH")
                    {
                        if (line.Split(' ').Length < 3) { writer.WriteLine("334 "); reader.ReadLine(); }
                        writer.WriteLine("235 Authentication successful");
                    }
                    else if (verb == "MAIL") { from = line.Substring(line.IndexOf(':') + 1).Trim(); to = ""; writer.WriteLine("250 OK"); }
                    else if (verb == "RCPT") { to += line.Substring(line.IndexOf(':') + 1).Trim() + " "; writer.WriteLine("250 OK"); }
                    else if (verb == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder message = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        string file = Path.Combine(folder, $"{DateTime.Now:yyyyMMdd-HHmmss}-{Interlocked.Increment(ref count)}.eml");
                        File.WriteAllText(file, message.ToString());
                        Console.WriteLine($"message from {from} to {to.Trim()} -> {file}");
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "QUIT") { writer.WriteLine("221 Bye"); break; }
                    else writer.WriteLine("502 Command not implemented");
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
