/*
 * Manages one chart area named Trends, created on first use, that plots one measure of the chosen
 * sensors as hourly summaries. Each Refresh clears the series and builds one line per sensor and
 * displayed height. The window runs from m_Newest back one day plus NumberOfDays. Refresh then
 * sets the X bounds, rescales the axes and redraws the range bands. The methods that change the
 * measure, unit, day count, sensor list or newest time call Refresh, while RangesVisible only
 * redraws the bands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    /// <summary>
    /// Trends view: one measure (ChangeType) of the checked sensors as hourly values over the day
    /// that ends at the newest reading, plus NumberOfDays earlier days (AddDay/RemoveDay). With
    /// RangesVisible each sensor's range for the measure is drawn as a band.
    /// </summary>
    internal class TrendsChartManager
    {
        public delegate void SensorLoadingHandler(object sender, EventArgs e);
        public delegate void SensorLoadedHandler(object sender, EventArgs e);
        public event SensorLoadingHandler SensorLoading;
        public event SensorLoadedHandler SensorLoaded;

        private const string AREA = "Trends";
        private Chart m_Chart;
        /// <summary>
        /// The plotted measure; it chooses the reading column in Value, the axis format, and which
        /// sensor limits DrawRanges uses.
        /// </summary>
        private Charts m_Type;
        private DateTime m_Newest;
        private List<SensorNode> m_Sensors = new List<SensorNode>();
        private bool m_RangesVisible;
        private char m_TemperatureUnit;

        public int NumberOfDays { get; private set; }
        public Heights HeightDisplayed { get; set; }

        public TrendsChartManager(ref Chart chart, Charts type, DateTime newest)
        {
            m_Chart = chart;
            m_Type = type;
            m_Newest = newest;
            // The area is created only when it is missing, so a second manager on the same chart
            // reuses it along with its styling.
            if (m_Chart.ChartAreas.IndexOf(AREA) < 0)
            {
                ChartArea area = new ChartArea(AREA);
                area.BackColor = Color.Transparent;
                area.AxisX.LabelStyle.ForeColor = Color.Gainsboro;
                area.AxisX.LabelStyle.Format = "g";
                area.AxisX.LineColor = Color.DimGray;
                area.AxisX.MajorGrid.LineColor = Color.DimGray;
                area.AxisY.LabelStyle.ForeColor = Color.Gainsboro;
                area.AxisY.LineColor = Color.DimGray;
                area.AxisY.MajorGrid.LineColor = Color.DimGray;
                // The Y axis need not start at zero, so a narrow band of values, such as salinity
                // near 1.2 to 1.5, fills the plot height.
                area.AxisY.IsStartedFromZero = false;
                m_Chart.ChartAreas.Add(area);
            }
            SetAxisFormat();
        }

        public bool RangesVisible
        {
            get { return m_RangesVisible; }
            set
            {
                m_RangesVisible = value;
                // Toggling this only rebuilds the bands; the series stay as they are.
                DrawRanges();
            }
        }

        public void TemperatureUnitChanged(object sender, TemperatureUnitsEventArgs e)
        {
            if (e.Unit != m_TemperatureUnit)
            {
                m_TemperatureUnit = e.Unit;
                SetAxisFormat();
                Refresh();
            }
        }

        public void ChangeType(Charts type)
        {
            m_Type = type;
            SetAxisFormat();
            Refresh();
        }

        public void AddDay()
        {
            NumberOfDays++;
            Refresh();
        }

        public void RemoveDay()
        {
            // NumberOfDays never drops below zero, so the window is always at least one day long.
            if (NumberOfDays > 0) NumberOfDays--;
            Refresh();
        }

        public void AddSensor(ref SensorNode node)
        {
            if (!m_Sensors.Contains(node)) m_Sensors.Add(node);
            Refresh();
        }

        public void RemoveSensor(ref SensorNode node)
        {
            m_Sensors.Remove(node);
            Refresh();
        }

        /// <summary>
        /// The sensor's row changed (e.g. its range): redraw if it is shown.
        /// </summary>
        public void SensorChanged(int nodeID)
        {
            // This refreshes only when a shown sensor has that ID, which reloads its readings and
            // its range band.
            if (m_Sensors.Exists(s => s.NodeID == nodeID))
                Refresh();
        }

        /// <summary>
        /// New readings arrived: the span follows the newest reading.
        /// </summary>
        public void UpdateData()
        {
            // Moves the window's end to the broker's newest reading time before rebuilding.
            m_Newest = Program.DataBroker.GetNewestDateTime();
            Refresh();
        }

        /// <summary>
        /// Highlights the series under the click.
        /// </summary>
        public void Chart_Clicked(object sender, MouseEventArgs e)
        {
            HitTestResult result = m_Chart.HitTest(e.X, e.Y);
            foreach (Series series in m_Chart.Series)
                series.BorderWidth = (result.Series == series) ? 4 : 2;
        }

        public void Refresh()
        {
            if (SensorLoading != null) SensorLoading(this, EventArgs.Empty);
            m_Chart.Series.Clear();
            // Example: with NumberOfDays = 2, the window starts three days before m_Newest.
            DateTime oldest = m_Newest.AddDays(-1 - NumberOfDays);
            foreach (SensorNode sensor in m_Sensors)
            {
                foreach (Heights height in new Heights[] { Heights.Upper, Heights.Lower })
                {
                    // Both passes every height; Upper or Lower skips the other height.
                    if (HeightDisplayed != Heights.Both && HeightDisplayed != height) continue;
                    Series series = new Series(sensor.Description + " (" + height + ")");
                    series.ChartArea = AREA;
                    series.ChartType = SeriesChartType.Line;
                    series.XValueType = ChartValueType.DateTime;
                    series.BorderWidth = 2;
                    series.ToolTip = series.Name + ": #VALY{N2}, #VALX{g}";
                    // Every window length uses the hourly summaries, whatever its span.
                    foreach (DataRow row in Program.DataBroker.GetHourlySensorSummary(sensor.NodeID, (sbyte)height, oldest, m_Newest, sensor.HoleNumber, sensor.LocationType))
                        series.Points.AddXY((DateTime)row["Time"], Value(row));
                    m_Chart.Series.Add(series);
                }
            }
            ChartArea area = m_Chart.ChartAreas[AREA];
            // The X bounds are fixed after the series are built, so the axis shows the whole
            // window even where a sensor has no rows.
            area.AxisX.Minimum = oldest.ToOADate();
            area.AxisX.Maximum = m_Newest.ToOADate();
            area.RecalculateAxesScale();
            DrawRanges();
            if (SensorLoaded != null) SensorLoaded(this, EventArgs.Empty);
        }

        private double Value(DataRow row)
        {
            switch (m_Type)
            {
                case Charts.Moisture:
                    // Moisture is plotted as the stored percentage, not divided by 100.
                    return Convert.ToDouble(row["Percentage"]);
                case Charts.Temperature:
                    double temp = Convert.ToDouble(row["Temp"]);
                    // This uses the same Fahrenheit-to-Celsius step as the bands: 86 becomes 30
                    // for the unit 'C'.
                    return m_TemperatureUnit == 'C' ? (temp - 32) * 5 / 9 : temp;
                default:
                    return Convert.ToDouble(row["Salt"]);
            }
        }

        private void SetAxisFormat()
        {
            ChartArea area = m_Chart.ChartAreas[AREA];
            // Label formats: one decimal with % for moisture, one decimal with the degree sign and
            // unit for temperature, and two decimals in dS/m for salinity.
            area.AxisY.LabelStyle.Format = m_Type == Charts.Moisture ? "{N1}%" :
                m_Type == Charts.Temperature ? "{N1}°" + m_TemperatureUnit : "{N2} dS/m";
        }

        /// <summary>
        /// One band a sensor between its minimum and maximum for the measure shown.
        /// </summary>
        private void DrawRanges()
        {
            ChartArea area = m_Chart.ChartAreas[AREA];
            area.AxisY.StripLines.Clear();
            if (!m_RangesVisible) return;
            foreach (SensorNode sensor in m_Sensors)
            {
                // Sensors with a negative node ID get no band.
                if (sensor.NodeID < 0) continue;
                double min = m_Type == Charts.Moisture ? sensor.WaterMin : m_Type == Charts.Temperature ? sensor.TempMin : sensor.SaltMin;
                double max = m_Type == Charts.Moisture ? sensor.WaterMax : m_Type == Charts.Temperature ? sensor.TempMax : sensor.SaltMax;
                if (m_Type == Charts.Temperature && m_TemperatureUnit == 'C')
                {
                    // Limits are converted like the readings so the band lines up with the plotted
                    // values: 50..86 becomes 10..30.
                    min = (min - 32) * 5 / 9;
                    max = (max - 32) * 5 / 9;
                }
                // An empty or inverted range would give a zero or negative strip width, so that
                // sensor gets no band.
                if (max <= min) continue;
                StripLine band = new StripLine();
                band.IntervalOffset = min;
                band.StripWidth = max - min;
                // Alpha 60 keeps the band translucent, so overlapping bands and the lines behind
                // them stay visible.
                band.BackColor = Color.FromArgb(60, Color.LightGreen);
                band.Text = sensor.Description;
                band.ForeColor = Color.Gainsboro;
                area.AxisY.StripLines.Add(band);
            }
        }
    }
}
