/*
 * Shows a text weather report for one location by reading the feed off the UI thread and parsing
 * it into the public weather fields. Refresh builds the feed address and starts a background read.
 * The completed handler then calls Read to fill the fields and ShowWeather to build the label
 * text, or it shows the error instead. The fields start as placeholders (-1, "Not available") and
 * keep their last values until a later read replaces them.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace GolfVision
{
    /// <summary>
    /// Current weather and forecast for LocationId (the course's zip code), read from the weather
    /// feed whose address the WeatherUrl setting gives ({0} = location, {1} = unit letter). The
    /// feed is an RSS document whose location, units, wind, atmosphere, condition and forecast
    /// elements carry their values as attributes; temperatures are shown in the feed's unit.
    /// Loaded is raised after each read.
    /// </summary>
    public class WeatherControl : UserControl
    {
        /// <summary>
        /// Values are cast straight from the feed's integer "rising" attribute, so only 0 to 2 have
        /// names; a missing attribute gives -1.
        /// </summary>
        public enum BarometricPressure { Steady = 0, Rising = 1, Falling = 2 }
        /// <summary>
        /// Feed codes are cast into this enum unchecked. Only the not-available code is named, and
        /// it is also the placeholder before a read and after a failed one.
        /// </summary>
        public enum ConditionCodes { NotAvailable = 3200 }

        public delegate void LoadedHandler(object sender, EventArgs e);
        public event LoadedHandler Loaded;

        public string LocationId { get; set; }
        public char TemperatureUnit { get; set; }

        public WeatherLocation Location = new WeatherLocation("", "", "");
        public Wind Wind = new Wind(-1, -1, -1);
        public Atmosphere Atmosphere = new Atmosphere(-1, -1, -1, BarometricPressure.Steady);
        public Geography Geography = new Geography(-1, -1);
        public Condition Condition = new Condition("Not available", ConditionCodes.NotAvailable, -1, new DateTime());
        public Forecast Forecast = new Forecast();

        private Label labelReport;

        public WeatherControl()
        {
            labelReport = new Label();
            labelReport.Name = "labelReport";
            labelReport.Dock = DockStyle.Fill;
            labelReport.BackColor = Color.Transparent;
            labelReport.ForeColor = Color.White;
            labelReport.Font = new Font("Microsoft Sans Serif", 12F);
            labelReport.Padding = new Padding(20);
            Controls.Add(labelReport);
        }

        public void TemperatureUnitChanged(object sender, TemperatureUnitsEventArgs e)
        {
            // The control reloads only when the unit really changes, so repeated events with the
            // same unit fetch nothing.
            if (e.Unit != TemperatureUnit)
            {
                TemperatureUnit = e.Unit;
                Refresh();
            }
        }

        /// <summary>
        /// Reads the feed again in the background; the screen and Loaded follow when it is read.
        /// </summary>
        public new void Refresh()
        {
            // new hides Control.Refresh instead of overriding it, so a call through a
            // Control-typed reference only repaints and fetches nothing.
            base.Refresh();
            string format = ConfigurationManager.AppSettings.Get("WeatherUrl");
            // With no setting or no location, nothing is fetched and Loaded is not raised.
            if (String.IsNullOrEmpty(format) || String.IsNullOrEmpty(LocationId)) return;
            // A relative address resolves against the program folder, so the feed can be a local
            // file; an absolute address is used as given. Example: LocationId "12345" with unit
            // 'C' fills {0} with 12345 and {1} with c; any other unit gives f.
            string url = new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/"),
                String.Format(format, LocationId, TemperatureUnit == 'C' ? 'c' : 'f')).AbsoluteUri;
            // Each call makes a new worker; if reads overlap, whichever finishes last sets the
            // fields and the label.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate(object s, DoWorkEventArgs e)
            {
                XmlDocument feed = new XmlDocument();
                // This runs on a pool thread; an exception here reaches the completed handler as
                // e.Error.
                feed.Load((string)e.Argument);
                e.Result = feed;
            };
            // The completed handler runs on the UI thread that started the worker, which lets it
            // set the label.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(url);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On failure only Condition is reset; location, wind, atmosphere and forecast keep
                // the previous read's values.
                Condition = new Condition("Not available", ConditionCodes.NotAvailable, -1, new DateTime());
                labelReport.Text = "Weather not available: " + e.Error.Message;
            }
            else
            {
                Read((XmlDocument)e.Result);
                ShowWeather();
            }
            if (Loaded != null) Loaded(this, EventArgs.Empty);
        }

        private void Read(XmlDocument feed)
        {
            // Forecast is replaced first so that forecast days from earlier reads do not pile up.
            Forecast = new Forecast();
            // The loop walks every element in document order and matches on local name, so
            // namespace prefixes do not matter. A later element of the same name overwrites an
            // earlier one, except forecast, which appends a day.
            foreach (XmlNode node in feed.GetElementsByTagName("*"))
            {
                XmlElement e = node as XmlElement;
                if (e == null) continue;
                switch (e.LocalName)
                {
                    case "location":
                        Location = new WeatherLocation(e.GetAttribute("city"), e.GetAttribute("region"), e.GetAttribute("country"));
                        break;
                    case "units":
                        // The feed's own unit letter replaces the requested one, so the display
                        // follows what the feed sent.
                        TemperatureUnit = e.GetAttribute("temperature")[0];
                        break;
                    case "wind":
                        Wind = new Wind(Int(e, "chill"), Int(e, "direction"), Int(e, "speed"));
                        break;
                    case "atmosphere":
                        Atmosphere = new Atmosphere(Int(e, "humidity"), (float)Dbl(e, "visibility"), Dbl(e, "pressure"), (BarometricPressure)Int(e, "rising"));
                        break;
                    case "lat":
                        Geography.Lattitude = (decimal)Dbl(e.InnerText);
                        break;
                    case "long":
                        Geography.Longitude = (decimal)Dbl(e.InnerText);
                        break;
                    case "condition":
                        Condition = new Condition(e.GetAttribute("text"), (ConditionCodes)Int(e, "code"), Int(e, "temp"), Date(e.GetAttribute("date")));
                        break;
                    case "forecast":
                        Forecast.Days.Add(new ForecastDay(Date(e.GetAttribute("date")), Int(e, "low"), Int(e, "high"), e.GetAttribute("text"), (ConditionCodes)Int(e, "code")));
                        break;
                }
            }
        }

        private void ShowWeather()
        {
            string text = Location.City + ", " + Location.Region + " " + Location.Country + "\n\n"
                + Condition.Text + "  " + Condition.Temperature + "°" + TemperatureUnit + "\n"
                + "Wind " + Wind.Speed + " mph from " + Wind.Direction + "°, chill " + Wind.Chill + "°\n"
                + "Humidity " + Atmosphere.Humidity + "%, pressure " + Atmosphere.Pressure + " (" + Atmosphere.Rising + ")\n\n";
            for (int i = 0; i < Forecast.Days.Count; i++)
            {
                ForecastDay day = Forecast.Days[i];
                text += day.Date.ToString("ddd d MMM") + ": " + day.Text + ", " + day.Low + "° - " + day.High + "°\n";
            }
            labelReport.Text = text;
        }

        private static int Int(XmlElement e, string attribute)
        {
            // Math.Round sends halves to the even neighbour: 72.5 gives 72 and 73.5 gives 74. A
            // missing attribute yields -1.
            return (int)Math.Round(Dbl(e.GetAttribute(attribute)));
        }

        private static double Dbl(XmlElement e, string attribute)
        {
            return Dbl(e.GetAttribute(attribute));
        }

        private static double Dbl(string text)
        {
            double value;
            // Parsing uses the invariant culture, so a dot is the decimal separator. Empty or
            // non-numeric text gives -1, the same as the not-read placeholder.
            return Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : -1;
        }

        /// <summary>
        /// Feed dates end with a zone name (e.g. "Mon, 13 Dec 2010 2:53 pm EST"), which is dropped.
        /// </summary>
        private static DateTime Date(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
            // Drops the last word and tries again. If that also fails, or the only space is at the
            // start, the result is DateTime's default.
            int cut = text.LastIndexOf(' ');
            if (cut > 0 && DateTime.TryParse(text.Substring(0, cut), CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
            return new DateTime();
        }
    }
}
