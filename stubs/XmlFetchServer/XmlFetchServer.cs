// Stand-in for the XML fetch server (GolfVision2/WebServices/fetch.php, plain http) that the DAL's
// XMLBroker sends its SQL to. A GET carries user, pass, timezone, type, sql and key: the user and
// password pick the course database in GolfVisionUsers.Users, key must be the MD5 of sql + the shared
// secret + user that XMLBroker computes, and timezone (a zone name this machine knows) becomes the
// session time zone. The SQL runs on MariaDB. type "none" only runs it; any other type is the name
// of the DataTable that XMLBroker reads the answer into, so the rows come back as DataSet XML
// (<LordeTroData xmlns="http://tempuri.org/LordeTroData.xsd"><type><Column>value</Column>...</type>...),
// a null value leaving its element out. The rows of wsdata carry no namespace: XMLBroker reads them
// into a table of its own, outside its LordeTroData DataSet. A refused request gets 403, a failed query 500.
using System;
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;
using MySql.Data.MySqlClient;

namespace XmlFetchStandIn
{
    public class XmlFetchServer
    {
        private readonly string m_ConnectionString;
        private readonly string m_Secret;

        public XmlFetchServer(string connectionString, string secret)
        {
            m_ConnectionString = connectionString;
            m_Secret = secret;
        }

        /// <summary>Answers requests on the prefix (e.g. http://127.0.0.1:8734/) until the process ends.</summary>
        public void Serve(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("XmlFetchServer listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                    Reply(context.Response, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            if (!context.Request.Url.AbsolutePath.EndsWith("/fetch.php"))
            {
                Reply(context.Response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                return;
            }
            var query = HttpUtility.ParseQueryString(context.Request.Url.Query);
            string user = query["user"] ?? "", sql = query["sql"] ?? "", type = query["type"] ?? "";

            string course = CourseOf(user, query["pass"] ?? "");
            if (course == null || query["key"] != Key(sql, user))
            {
                Reply(context.Response, 403, "text/plain", Encoding.UTF8.GetBytes("refused"));
                return;
            }

            var sb = new MySqlConnectionStringBuilder(m_ConnectionString) { Database = course };
            using (var conn = new MySqlConnection(sb.ConnectionString))
            {
                conn.Open();
                SetTimeZone(conn, query["timezone"]);
                var cmd = new MySqlCommand(sql, conn);
                if (type == "none")
                {
                    cmd.ExecuteNonQuery();
                    Reply(context.Response, 200, "text/plain", new byte[0]);
                    return;
                }
                Reply(context.Response, 200, "text/xml", RowsXml(cmd, type));
            }
        }

        // The rows as DataSet XML: each row an element named after the table, each non-null value an
        // element named after its column. Times go out as stored, without a zone; a time span (TIMEDIFF)
        // as MySQL writes it.
        private static byte[] RowsXml(MySqlCommand cmd, string table)
        {
            const string ns = "http://tempuri.org/LordeTroData.xsd";
            string rowNs = table == "wsdata" ? "" : ns;
            var bytes = new System.IO.MemoryStream();
            using (XmlWriter xml = XmlWriter.Create(bytes, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                xml.WriteStartElement("LordeTroData", ns);
                while (reader.Read())
                {
                    xml.WriteStartElement(XmlConvert.EncodeLocalName(table), rowNs);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        if (value is DBNull) continue;
                        string s = value is DateTime t ? XmlConvert.ToString(t, "yyyy-MM-ddTHH:mm:ss")
                            : value is bool b ? XmlConvert.ToString(b)
                            : value is double d ? XmlConvert.ToString(d)
                            : value is float f ? XmlConvert.ToString(f)
                            : Convert.ToString(value, CultureInfo.InvariantCulture);
                        xml.WriteElementString(XmlConvert.EncodeLocalName(reader.GetName(i)), rowNs, s);
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
            return bytes.ToArray();
        }

        // The request's signature, as XMLBroker makes it: MD5 of sql + secret + user, in BitConverter's "AB-CD-..." form.
        private string Key(string sql, string user)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(sql + m_Secret + user)));
        }

        private string CourseOf(string user, string pass)
        {
            using (var conn = new MySqlConnection(m_ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand("SELECT Course FROM GolfVisionUsers.Users WHERE username = @u AND password = @p", conn);
                cmd.Parameters.AddWithValue("@u", user);
                cmd.Parameters.AddWithValue("@p", pass);
                return cmd.ExecuteScalar() as string;
            }
        }

        // A zone name this machine does not know leaves the server's time zone in place.
        private static void SetTimeZone(MySqlConnection conn, string timezone)
        {
            TimeZoneInfo zone;
            try
            {
                zone = TimeZoneInfo.FindSystemTimeZoneById(timezone ?? "");
            }
            catch (Exception)
            {
                return;
            }
            TimeSpan offset = zone.GetUtcOffset(DateTime.UtcNow);
            var cmd = new MySqlCommand("SET time_zone = @tz", conn);
            cmd.Parameters.AddWithValue("@tz", (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString("hh\\:mm"));
            cmd.ExecuteNonQuery();
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, byte[] bytes)
        {
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
