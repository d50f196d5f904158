// Stand-in for the mail server that CommHelpers.Notification sends through (the configuration's
// smtpServerLocation/smtpServerPort): a small SMTP server on 127.0.0.1 that accepts every message
// and stores it, as received, in a file of its folder (1.eml, 2.eml ...). No AUTH or STARTTLS.
//   SmtpSink.exe [port] [folder]        (default 2525, ./mail)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    /// <summary>
    /// Accepts SMTP sessions on the loopback address, one background thread each, and stores each
    /// message's dot-unstuffed data, headed by X-Sink-From and X-Sink-To lines, as the next
    /// numbered .eml file in its folder, counting on from files already there.
    /// </summary>
    public class SmtpSink
    {
        TcpListener listener;
        string folder;
        int count;

        public static void Main(string[] args)
        {
            SmtpSink sink = new SmtpSink();
            int port = sink.Start(args.Length > 0 ? int.Parse(args[0]) : 2525, args.Length > 1 ? args[1] : "mail");
            Console.WriteLine("SMTP sink on 127.0.0.1:" + port + ", messages in " + sink.folder);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1 at port (0: any free one), storing into folder; returns the port.</summary>
        public int Start(int port, string folder)
        {
            this.folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(this.folder);
            count = Directory.GetFiles(this.folder, "*.eml").Length;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(delegate () { serve(client); }) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        void serve(TcpClient client)
        {
            using (client)
            {
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 127.0.0.1 SMTP sink");
                List<string> recipients = new List<string>();
                string from = null, line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO")
                        writer.WriteLine("250 127.0.0.1");
                    else if (verb == "MAIL")
                    {
                        from = line.Substring(line.IndexOf(':') + 1).Trim();
                        recipients.Clear();
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "RCPT")
                    {
                        recipients.Add(line.Substring(line.IndexOf(':') + 1).Trim());
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "DATA")
                    {
                        // Unlike a standard SMTP server, which answers 503 here when no recipient
                        // was given, this stub takes the data in any state of the session.
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder message = new StringBuilder("X-Sink-From: " + from + "\r\nX-Sink-To: " + String.Join(", ", recipients) + "\r\n");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            message.Append((line.StartsWith(".") ? line.Substring(1) : line) + "\r\n");
                        File.WriteAllText(Path.Combine(folder, Interlocked.Increment(ref count) + ".eml"), message.ToString());
                        writer.WriteLine("250 OK stored");
                    }
                    else if (verb == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        return;
                    }
                    else if (verb == "RSET" || verb == "NOOP")
                        writer.WriteLine("250 OK");
                    else
                        writer.WriteLine("502 Command not implemented");
                }
            }
        }
    }
}
