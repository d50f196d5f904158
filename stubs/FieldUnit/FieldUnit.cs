// Stand-in for the field units (irrigation controllers) that WeatherReport talks to through
// CommHelpers.CommSupport. It listens on 127.0.0.1 at the port of the units' address (the unit
// table's UnitURL, e.g. 127.0.0.1:5001; several units may share it) and keeps each unit's
// memory: a write stores the bytes at the parameter's address (table, parm, slot, schedule,
// station), a read gives back what is stored there (zeros where nothing was written). The query
// and reply are CommSupport's: lines "#unit", "R,address,length", "W,address,hex data" or
// "P,hex query,..." and a closing "*" line with the CRC-32 of the lines before it; a query whose
// CRC is wrong is refused. No device is wired to its pipe port.
//   FieldUnit.exe [port]        (default 5001)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FieldUnit
{
    public class FieldUnit
    {
        readonly Dictionary<string, byte[]> memory = new Dictionary<string, byte[]>();
        TcpListener listener;

        public static void Main(string[] args)
        {
            FieldUnit unit = new FieldUnit();
            Console.WriteLine("Field unit stand-in on 127.0.0.1:" + unit.Start(args.Length > 0 ? int.Parse(args[0]) : 5001));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1 at port (0: any free one) and returns the port.</summary>
        public int Start(int port)
        {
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
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StringBuilder query = new StringBuilder();
                string line;
                while ((line = reader.ReadLine()) != null && !line.StartsWith("*"))
                    query.Append(line + "\r\n");
                if (line == null)
                    return;
                string reply;
                if (crc32(query.ToString()) != line.Substring(1).Trim())
                    reply = "#\r\nE,CRC error\r\n";
                else
                    lock (memory)
                        reply = answer(query.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                byte[] bytes = Encoding.ASCII.GetBytes(reply + "*" + crc32(reply) + "\r\n");
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        string answer(string[] lines)
        {
            string unit = lines[0].Substring(1);
            StringBuilder reply = new StringBuilder(lines[0] + "\r\n");
            for (int i = 1; i < lines.Length; i++)
            {
                string[] f = lines[i].Split(',');
                string key = unit + ":" + String.Join(",", f, 1, Math.Min(5, f.Length - 1));
                if (f[0] == "W" && f.Length == 7)
                {
                    memory[key] = fromHex(f[6]);
                    reply.Append("OK\r\n");
                }
                else if (f[0] == "R" && f.Length == 7)
                {
                    byte[] data = new byte[int.Parse(f[6])];
                    byte[] stored;
                    if (memory.TryGetValue(key, out stored))
                        Array.Copy(stored, data, Math.Min(stored.Length, data.Length));
                    reply.Append(BitConverter.ToString(data).Replace("-", "") + "\r\n");
                }
                else if (f[0] == "P")
                    reply.Append(pipe(f) + "\r\n");
                else
                    reply.Append("E,unknown request " + f[0] + "\r\n");
            }
            return reply.ToString();
        }

        /// <summary>The reply line to a P line: the query piped to the device on the unit's pipe port.</summary>
        protected virtual string pipe(string[] f)
        {
            return "E,no device on the pipe port";
        }

        protected static byte[] fromHex(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return data;
        }

        static string crc32(string text)
        {
            uint crc = 0xFFFFFFFF;
            foreach (char c in text)
            {
                crc ^= (byte)c;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (~crc).ToString("X8");
        }
    }
}
