// Stand-in for the browser engine behind System.Windows.Forms.WebBrowser (Internet Explorer on
// Windows). Mono's WebBrowser needs a Gecko or WebKit engine that Debian does not ship, so it never
// loads a page: Document stays null and DocumentCompleted never comes. Compiled into GolfVision.exe,
// these classes carry the framework's full names and win over its types there (CS0436).
// Navigate loads a local page file; Document.InvokeScript runs the functions that the page declares
// (`function Name(`) for the course map page (VirtualEarth.html): a flat map of pushpins placed
// by latitude and longitude. The page's answers (flag clicked, flag pointed at, sensor placed) are
// navigations to #C<node>, #H<node>-<title> and #P<lat>,%20<lon>, raised as Navigating like a
// browser does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        public event WebBrowserNavigatingEventHandler Navigating;
        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        private HtmlDocument m_Document;

        public bool AllowWebBrowserDrop { get; set; }
        public bool IsWebBrowserContextMenuEnabled { get; set; }
        public bool ScriptErrorsSuppressed { get; set; }
        public bool ScrollBarsEnabled { get; set; }
        public bool WebBrowserShortcutsEnabled { get; set; }
        public Uri Url { get; private set; }
        public HtmlDocument Document { get { return m_Document; } }

        public WebBrowser()
        {
            DoubleBuffered = true;
            BackColor = Color.DarkOliveGreen;
        }

        /// <summary>
        /// Loads the page file. A missing file loads an error page that declares no functions,
        /// and DocumentCompleted comes either way, as in a browser.
        /// </summary>
        public void Navigate(string urlString)
        {
            Uri url = new Uri(Path.GetFullPath(urlString));
            if (!RaiseNavigating(url)) return;
            Url = url;
            m_Document = new HtmlDocument(this, File.Exists(url.LocalPath) ? File.ReadAllText(url.LocalPath) : "");
            Invalidate();
            if (DocumentCompleted != null) DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(url));
        }

        /// <summary>
        /// The page moved to a fragment of itself (its way of answering the program).
        /// </summary>
        internal bool RaiseNavigating(Uri url)
        {
            WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(url, null);
            if (Navigating != null) Navigating(this, e);
            return !e.Cancel;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Document != null) m_Document.Paint(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (m_Document != null) m_Document.Click(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_Document != null) m_Document.Hover(e.Location);
        }
    }

    public class HtmlDocument
    {
        private class Pin
        {
            public int ID;
            public string Title, Desc, Icon;
            public double Lat, Lon;
        }

        private WebBrowser m_Browser;
        private string m_Source;
        private List<Pin> m_Pins = new List<Pin>();
        private double m_Lat, m_Lon;
        private int m_Zoom = 15;
        private bool m_Placing;
        private string m_Info;
        private int m_Hovered = -1;

        internal HtmlDocument(WebBrowser browser, string source)
        {
            m_Browser = browser;
            m_Source = source;
        }

        public object InvokeScript(string scriptName)
        {
            return InvokeScript(scriptName, new object[0]);
        }

        /// <summary>
        /// Runs a function of the page; one the page does not declare returns null.
        /// </summary>
        public object InvokeScript(string scriptName, object[] args)
        {
            if (m_Source.IndexOf("function " + scriptName + "(", StringComparison.Ordinal) < 0) return null;
            switch (scriptName)
            {
                case "GetMap":
                case "SetCenterAndZoom":
                    m_Lat = Num(args[0]);
                    m_Lon = Num(args[1]);
                    m_Zoom = (int)Num(args[2]);
                    if (m_Zoom <= 0) m_Zoom = 15;
                    break;
                case "GetMapBestView":
                    BestView(Convert.ToString(args[0]), Convert.ToString(args[1]));
                    break;
                case "AddPushpin":
                    m_Pins.Add(new Pin { ID = (int)Num(args[0]), Title = Convert.ToString(args[1]), Desc = Convert.ToString(args[2]),
                                         Lat = Num(args[3]), Lon = Num(args[4]), Icon = Convert.ToString(args[5]) });
                    break;
                case "RemoveAllPushpins":
                    m_Pins.Clear();
                    break;
                case "PlacementMode":
                    m_Placing = true;
                    break;
                case "SetValues":
                    m_Info = args[0] + "\nUpper: " + args[1] + " / " + args[2] + " / " + args[3]
                           + "\nLower: " + args[4] + " / " + args[5] + " / " + args[6];
                    break;
            }
            m_Browser.Invalidate();
            return null;
        }

        private static double Num(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private void BestView(string lats, string lons)
        {
            if (lats == "" || lons == "") return;
            double[] a = Array.ConvertAll(lats.Split(','), s => double.Parse(s));
            double[] o = Array.ConvertAll(lons.Split(','), s => double.Parse(s));
            double minA = Min(a), maxA = Max(a), minO = Min(o), maxO = Max(o);
            m_Lat = (minA + maxA) / 2;
            m_Lon = (minO + maxO) / 2;
            double span = Math.Max(Math.Max(maxO - minO, (maxA - minA) * Width / Math.Max(1, Height)), 1e-6);
            m_Zoom = Math.Max(1, Math.Min(20, (int)Math.Floor(Math.Log(Width * 0.8 * 360 / 256 / span, 2))));
        }

        private static double Min(double[] v) { double m = v[0]; foreach (double x in v) m = Math.Min(m, x); return m; }
        private static double Max(double[] v) { double m = v[0]; foreach (double x in v) m = Math.Max(m, x); return m; }
        private int Width { get { return m_Browser.ClientSize.Width; } }
        private int Height { get { return m_Browser.ClientSize.Height; } }
        private double Scale { get { return 256 * Math.Pow(2, m_Zoom) / 360; } }

        private PointF ToPoint(double lat, double lon)
        {
            return new PointF((float)(Width / 2 + (lon - m_Lon) * Scale), (float)(Height / 2 - (lat - m_Lat) * Scale));
        }

        private Pin PinAt(Point p)
        {
            foreach (Pin pin in m_Pins)
            {
                PointF q = ToPoint(pin.Lat, pin.Lon);
                if (Math.Abs(q.X - p.X) < 10 && p.Y > q.Y - 18 && p.Y < q.Y + 2) return pin;
            }
            return null;
        }

        internal void Paint(Graphics g)
        {
            foreach (Pin pin in m_Pins)
            {
                PointF q = ToPoint(pin.Lat, pin.Lon);
                try
                {
                    using (Image icon = Image.FromFile(pin.Icon))
                        g.DrawImage(icon, q.X - 8, q.Y - 16, 16, 16);
                }
                catch (Exception)
                {
                    g.FillRectangle(Brushes.Red, q.X - 8, q.Y - 16, 16, 16);
                }
                g.DrawString(pin.Title + " " + pin.Desc, m_Browser.Font, Brushes.WhiteSmoke, q.X + 10, q.Y - 16);
            }
            if (m_Info != null)
                g.DrawString(m_Info, m_Browser.Font, Brushes.WhiteSmoke, 8, 8);
        }

        internal void Click(Point p)
        {
            if (m_Placing)
            {
                double lat = m_Lat - (p.Y - Height / 2.0) / Scale, lon = m_Lon + (p.X - Width / 2.0) / Scale;
                if (m_Pins.Count > 0) { m_Pins[0].Lat = lat; m_Pins[0].Lon = lon; }
                m_Browser.Invalidate();
                Answer("P" + lat.ToString(CultureInfo.InvariantCulture) + ",%20" + lon.ToString(CultureInfo.InvariantCulture));
                return;
            }
            Pin pin = PinAt(p);
            if (pin != null) Answer("C" + pin.ID);
        }

        internal void Hover(Point p)
        {
            Pin pin = PinAt(p);
            int id = pin == null ? -1 : pin.ID;
            if (id != m_Hovered && pin != null) Answer("H" + pin.ID + "-" + pin.Title);
            m_Hovered = id;
        }

        private void Answer(string fragment)
        {
            UriBuilder url = new UriBuilder(m_Browser.Url);
            url.Fragment = fragment;
            m_Browser.RaiseNavigating(url.Uri);
        }
    }
}
