/*
 * Rebuilds the sensor chart from the data broker whenever one of its inputs changes: sensors added
 * or removed, the span set by View_Changed, the measures and grouping set by SetView, or the
 * temperature unit. Each Refresh clears all series and loads readings for each sensor once per
 * displayed height. It picks minute, hourly or multi-hour summaries by span length and splits each
 * row into moisture, temperature and salinity series. It then redraws the note lines and rescales
 * the axes, with SensorLoading raised before the work and SensorLoaded after it. The span starts
 * as the ten days before construction.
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
    /// Draws the checked sensors (or group averages) of the sensor view between Oldest and Newest:
    /// one series per sensor, height and measure in the chart areas "Moisture", "Temperature" and
    /// "Salinity" (all in "Moisture" when grouped). Short spans use minute readings, longer ones
    /// hourly and multi-hour summaries. Notes are drawn as lines on the NoteString area.
    /// </summary>
    internal class SensorChartManager
    {
        public delegate void SensorLoadingHandler(object sender, EventArgs e);
        public delegate void SensorLoadedHandler(object sender, EventArgs e);
        public event SensorLoadingHandler SensorLoading;
        public event SensorLoadedHandler SensorLoaded;

        private Chart m_Chart;
        private List<SensorNode> m_Sensors = new List<SensorNode>();
        private bool m_ShowMoisture = true, m_ShowTemperature = true, m_ShowSalinity = true, m_Grouped = false;
        /// <summary>
        /// This stays '\0' until the first TemperatureUnitChanged call, so readings are drawn
        /// unconverted until the unit 'C' arrives.
        /// </summary>
        private char m_TemperatureUnit;

        public DateTime Oldest { get; private set; }
        public DateTime Newest { get; private set; }
        public Heights HeightDisplayed { get; set; }
        public string NoteString { get; set; }
        public DateTime SelectedTime { get; private set; }

        public SensorChartManager(ref Chart chart)
        {
            m_Chart = chart;
            NoteString = Charts.Moisture.ToString();
            Newest = DateTime.Now;
            Oldest = Newest.AddDays(-10);
        }

        public void TemperatureUnitChanged(object sender, TemperatureUnitsEventArgs e)
        {
            if (e.Unit != m_TemperatureUnit)
            {
                m_TemperatureUnit = e.Unit;
                // Series are built on the secondary Y axis, so the temperature labels are set on
                // AxisY2, for example "{N1}°C".
                m_Chart.ChartAreas[Charts.Temperature.ToString()].AxisY2.LabelStyle.Format = "{N1}°" + e.Unit;
                Refresh();
            }
        }

        public void AddSensor(ref SensorNode node)
        {
            // A sensor already in the list is not added twice, but the chart is still rebuilt.
            if (!m_Sensors.Contains(node))
                m_Sensors.Add(node);
            Refresh();
        }

        public void RemoveSensor(ref SensorNode node)
        {
            m_Sensors.Remove(node);
            Refresh();
        }

        public void Clear()
        {
            m_Sensors.Clear();
            // Unlike the other changes, this does not call Refresh, so note strip lines and axis
            // scales stay as they were.
            m_Chart.Series.Clear();
        }

        public void ClearActivity()
        {
            Clear();
        }

        public void SetView(bool moisture, bool temperature, bool salinity, bool grouped)
        {
            m_ShowMoisture = moisture;
            m_ShowTemperature = temperature;
            m_ShowSalinity = salinity;
            m_Grouped = grouped;
            Refresh();
        }

        /// <summary>
        /// Shows the span from oldest to newest and reloads the sensors for it.
        /// </summary>
        public void View_Changed(DateTime oldest, DateTime newest)
        {
            Oldest = oldest;
            Newest = newest;
            foreach (ChartArea area in m_Chart.ChartAreas)
            {
                // Axis bounds are OLE Automation dates, which match the X values that AddSeries
                // writes.
                area.AxisX.Minimum = oldest.ToOADate();
                area.AxisX.Maximum = newest.ToOADate();
            }
            Refresh();
        }

        public void ZoomOut()
        {
            foreach (ChartArea area in m_Chart.ChartAreas)
                area.AxisX.ScaleView.ZoomReset(0);
        }

        public void UpdateData()
        {
            Refresh();
        }

        /// <summary>
        /// Rebuilds every series from the broker for the current span, height and measures.
        /// </summary>
        public void Refresh()
        {
            if (SensorLoading != null) SensorLoading(this, EventArgs.Empty);
            m_Chart.Series.Clear();
            foreach (SensorNode sensor in m_Sensors)
            {
                // Upper draws only upper readings and Lower only lower ones; Both passes both
                // tests and draws each height.
                if (HeightDisplayed != Heights.Lower) AddSeries(sensor, Heights.Upper);
                if (HeightDisplayed != Heights.Upper) AddSeries(sensor, Heights.Lower);
            }
            ResetNotes();
            foreach (ChartArea area in m_Chart.ChartAreas)
                area.RecalculateAxesScale();
            if (SensorLoaded != null) SensorLoaded(this, EventArgs.Empty);
        }

        private void AddSeries(SensorNode sensor, Heights height)
        {
            IEnumerable<DataRow> rows = GetReadings(sensor, (sbyte)height);
            if (rows == null) return;
            string name = sensor.Description + " (" + height + ")";
            Series moisture = NewSeries(name + " Moisture", Charts.Moisture);
            Series temperature = NewSeries(name + " Temperature", Charts.Temperature);
            Series salinity = NewSeries(name + " Salinity", Charts.Salinity);
            foreach (DataRow row in rows)
            {
                double time = ((DateTime)row["Time"]).ToOADate();
                double temp = Convert.ToDouble(row["Temp"]);
                // Readings are converted to Celsius only for the unit 'C': a stored 68 becomes (68
                // − 32) × 5 / 9 = 20.
                if (m_TemperatureUnit == 'C') temp = (temp - 32) * 5 / 9;
                // Moisture is divided by 100, so a stored 45 is plotted as 0.45.
                moisture.Points.AddXY(time, Convert.ToDouble(row["Percentage"]) / 100.0);
                temperature.Points.AddXY(time, temp);
                salinity.Points.AddXY(time, Convert.ToDouble(row["Salt"]));
            }
            // All three series are filled even when a measure is hidden; only the shown ones are
            // added to the chart.
            if (m_ShowMoisture) m_Chart.Series.Add(moisture);
            if (m_ShowTemperature)
            {
                // When grouped, all series share the Moisture area. Temperature moves to the
                // primary Y axis. Salinity moves there only when moisture is shown and holds the
                // secondary axis; otherwise salinity keeps the secondary axis itself.
                if (m_Grouped) temperature.YAxisType = AxisType.Primary;
                m_Chart.Series.Add(temperature);
            }
            if (m_ShowSalinity)
            {
                if (m_Grouped && m_ShowMoisture) salinity.YAxisType = AxisType.Primary;
                m_Chart.Series.Add(salinity);
            }
        }

        private Series NewSeries(string name, Charts measure)
        {
            Series series = new Series(name);
            series.ChartArea = m_Grouped ? Charts.Moisture.ToString() : measure.ToString();
            series.ChartType = SeriesChartType.FastLine;
            series.XValueType = ChartValueType.DateTime;
            series.YAxisType = AxisType.Secondary;
            series.BorderWidth = 3;
            // The series joins the chart's first legend, or no legend when the chart has none.
            series.Legend = m_Chart.Legends.Count > 0 ? m_Chart.Legends[0].Name : null;
            // The tool-tip keywords show the point's Y value with two decimals and its X value as
            // a general date and time.
            series.ToolTip = name + ": #VALY{N2}, #VALX{g}";
            return series;
        }

        /// <summary>
        /// Up to 3 days come from the minute readings, up to 31 days from the hourly summaries,
        /// longer spans from the multi-hour summaries.
        /// </summary>
        private IEnumerable<DataRow> GetReadings(SensorNode sensor, sbyte upperLower)
        {
            TimeSpan span = Newest - Oldest;
            // Example: the default ten-day span is over 3 days but not over 31, so hourly
            // summaries are used. A 2-day span uses minute readings and a 60-day span multi-hour
            // summaries.
            if (span.TotalDays <= 3)
                return Program.DataBroker.GetMinutelySensorSummary(sensor.NodeID, upperLower, Oldest, Newest, sensor.HoleNumber, sensor.LocationType);
            if (span.TotalDays <= 31)
                return Program.DataBroker.GetHourlySensorSummary(sensor.NodeID, upperLower, Oldest, Newest, sensor.HoleNumber, sensor.LocationType);
            return Program.DataBroker.GetMultiHourSensorSummary(sensor.NodeID, upperLower, Oldest, Newest, sensor.HoleNumber, sensor.LocationType);
        }

        /// <summary>
        /// Draws each note of Program.TableNotes inside the span as a vertical line on the
        /// NoteString chart area, with the note's text as tool tip.
        /// </summary>
        public void ResetNotes()
        {
            // Strip lines are cleared on every area first, so notes never remain on an area that
            // is no longer the NoteString area.
            foreach (ChartArea area in m_Chart.ChartAreas)
                area.AxisX.StripLines.Clear();
            // Nothing is drawn when there is no notes table or when no chart area has the
            // NoteString name.
            if (Program.TableNotes == null || NoteString == null || m_Chart.ChartAreas.IndexOf(NoteString) < 0)
                return;
            ChartArea noteArea = m_Chart.ChartAreas[NoteString];
            foreach (LordeTroData.notesRow note in Program.TableNotes)
            {
                // Notes exactly at Oldest or Newest are kept.
                if (note.Time < Oldest || note.Time > Newest) continue;
                StripLine line = new StripLine();
                line.IntervalOffset = note.Time.ToOADate();
                // A zero-width strip draws only its border, which gives a thin vertical line at
                // the note's time.
                line.StripWidth = 0;
                line.BorderColor = Color.Yellow;
                line.BorderWidth = 2;
                line.ToolTip = note.Time + ": " + note.Note;
                noteArea.AxisX.StripLines.Add(line);
            }
        }

        public void ResetNoteConnection()
        {
            // This reloads the notes table from the broker before redrawing, whereas ResetNotes
            // uses whatever Program.TableNotes already holds.
            Program.TableNotes = Program.DataBroker.GetNotes();
            ResetNotes();
        }

        /// <summary>
        /// Keeps the time under the click as SelectedTime.
        /// </summary>
        public void mChart_Click(object sender, MouseEventArgs e)
        {
            HitTestResult result = m_Chart.HitTest(e.X, e.Y);
            // A click outside every chart area leaves SelectedTime unchanged.
            if (result.ChartArea == null) return;
            try
            {
                // If the pixel cannot be turned into a date, the exception is swallowed and
                // SelectedTime keeps its previous value.
                SelectedTime = DateTime.FromOADate(result.ChartArea.AxisX.PixelPositionToValue(e.X));
            }
            catch (Exception)
            {
            }
        }
    }
}
