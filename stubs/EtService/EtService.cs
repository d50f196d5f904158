// Stand-in for the public ET web service (SOAP, namespace http://et.water.ca.gov/) that
// WeatherReport's EtXmlService client calls. It listens on http://127.0.0.1:<port>/ and answers
// the client's seven operations (Get{Daily,Hourly,DailyAndHourly}DataBy{IDs,ZipCodes} and
// GetDailyDataByCoordinates). The reply document holds a Record per place and day (and hour):
// <Record Date="yyyy-MM-dd" [Hour="hh00"] Station|ZipCode|Coordinates="..."><DayEto|HlyEto
// Unit="(in)|(mm)">value</DayEto|HlyEto></Record>. The ET is worked out from the request: the
// Hargreaves reference ET of each day at the place's latitude (given by coordinates "lat,long",
// separated by ";", or derived from the station ID or zip code: 32.5 to 41.4 degrees), with the
// day's temperatures on a yearly curve; hours share the day's ET along the sun's course (6 to
// 18 h). englishUnits gives inches, else millimetres.
//   EtService.exe [port]        (default 8731)
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace EtService
{
    public class EtService
    {
        const string Ns = "http://et.water.ca.gov/";
        HttpListener listener;

        public static void Main(string[] args)
        {
            EtService service = new EtService();
            Console.WriteLine("ET service stand-in on http://127.0.0.1:" + service.Start(args.Length > 0 ? int.Parse(args[0]) : 8731) + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1 at port (0: a free one) and returns the port.</summary>
        public int Start(int port)
        {
            if (port == 0)
            {
                System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        new Thread(delegate () { serve(context); }) { IsBackground = true }.Start();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return port;
        }

        public void Stop()
        {
            listener.Close();
        }

        void serve(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
                XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
                reply = envelope("<" + call.LocalName + "Response xmlns=\"" + Ns + "\"><" + call.LocalName + "Result>"
                    + answer(call) + "</" + call.LocalName + "Result></" + call.LocalName + "Response>");
            }
            catch (Exception e)
            {
                status = 500;
                reply = envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                    + SecurityElementEscape(e.Message) + "</faultstring></soap:Fault>");
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" "
                + "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                + body + "</soap:Body></soap:Envelope>";
        }

        /// <summary>The Data element of the reply to one call.</summary>
        public static string answer(XmlElement call)
        {
            string op = call.LocalName;
            string places = arg(call, op.EndsWith("ByIDs") ? "stationIDs" : op.EndsWith("ByZipCodes") ? "zipCodes" : "coordinates");
            DateTime start = XmlConvert.ToDateTime(arg(call, "startDate"), XmlDateTimeSerializationMode.Unspecified).Date;
            DateTime end = XmlConvert.ToDateTime(arg(call, "endDate"), XmlDateTimeSerializationMode.Unspecified).Date;
            bool english = XmlConvert.ToBoolean(arg(call, "englishUnits"));
            bool daily = op.Contains("Daily"), hourly = op.Contains("Hourly");
            string kind = op.EndsWith("ByIDs") ? "Station" : op.EndsWith("ByZipCodes") ? "ZipCode" : "Coordinates";
            string unit = english ? "(in)" : "(mm)";
            StringBuilder data = new StringBuilder("<Data xmlns=\"\">");
            foreach (string place in places.Split(op.EndsWith("ByCoordinates") ? ';' : ','))
            {
                string p = place.Trim();
                if (p.Length == 0)
                    continue;
                double latitude = op.EndsWith("ByCoordinates") ? double.Parse(p.Split(',')[0], CultureInfo.InvariantCulture) : latitudeOf(p);
                for (DateTime day = start; day <= end; day = day.AddDays(1))
                {
                    double et = dailyEt(day, latitude) / (english ? 25.4 : 1);
                    string at = " Date=\"" + day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "\" " + kind + "=\"" + SecurityElementEscape(p) + "\"";
                    if (daily)
                        data.Append("<Record" + at + "><DayEto Unit=\"" + unit + "\">" + et.ToString("F2", CultureInfo.InvariantCulture) + "</DayEto></Record>");
                    if (hourly)
                        for (int hour = 1; hour <= 24; hour++)
                            data.Append("<Record" + at + " Hour=\"" + hour.ToString("00") + "00\"><HlyEto Unit=\"" + unit + "\">"
                                + (et * sunShare(hour)).ToString("F3", CultureInfo.InvariantCulture) + "</HlyEto></Record>");
                }
            }
            return data.Append("</Data>").ToString();
        }

        static string arg(XmlElement call, string name)
        {
            foreach (XmlNode n in call.ChildNodes)
                if (n.LocalName == name)
                    return n.InnerText;
            throw new ArgumentException("missing " + name);
        }

        /// <summary>A station ID's or zip code's latitude, 32.5 to 41.4 degrees.</summary>
        static double latitudeOf(string place)
        {
            int sum = 0;
            foreach (char c in place)
                sum = (sum * 31 + c) % 90;
            return 32.5 + sum / 10.0;
        }

        /// <summary>The share of the day's ET in the hour ending at hour: the sun's course from 6
        /// to 18 h.</summary>
        static double sunShare(int hour)
        {
            if (hour <= 6 || hour > 18)
                return 0;
            return (Math.Cos(Math.PI * (hour - 7) / 12) - Math.Cos(Math.PI * (hour - 6) / 12)) / 2;
        }

        /// <summary>Hargreaves reference ET (mm) of the day at the latitude.</summary>
        static double dailyEt(DateTime day, double latitude)
        {
            int d = day.DayOfYear;
            double highC = 22 + 10 * Math.Cos(2 * Math.PI * (d - 200) / 365.0), lowC = highC - 12;
            double phi = latitude * Math.PI / 180;
            double dr = 1 + 0.033 * Math.Cos(2 * Math.PI * d / 365);
            double decl = 0.409 * Math.Sin(2 * Math.PI * d / 365 - 1.39);
            double ws = Math.Acos(-Math.Tan(phi) * Math.Tan(decl));
            double ra = 24 * 60 / Math.PI * 0.082 * dr * (ws * Math.Sin(phi) * Math.Sin(decl) + Math.Cos(phi) * Math.Cos(decl) * Math.Sin(ws));
            return 0.0023 * 0.408 * ra * ((highC + lowC) / 2 + 17.8) * Math.Sqrt(highC - lowC);
        }

        static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }
    }
}
