/*
 * Loads seasonal weather data on a background worker and draws it as daily-averaged chart series:
 * one min/max range and one average line for each measurement, plus rain and ET lines. DisplayData
 * raises Loading and fetches the table off the UI thread. When the fetch completes, it builds
 * every series through AddRange and AddSeries, groups each into one-day points and raises Loaded.
 * The fetched table stays in m_TableWeatherData so TemperatureUnitChanged can rebuild the two
 * temperature series later, converting Fahrenheit values when the unit is 'C'. Resizing the
 * chart's parent stretches the chart's width and sets its height from the number of visible chart
 * areas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Drawing;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    class SeasonalChartManager
    {
        public delegate void LoadingHandler(object sender, EventArgs e);
        public event LoadingHandler Loading;

        public delegate void LoadedHandler(object sender, EventArgs e);
        public event LoadedHandler Loaded;

        /// <summary>
        /// Chart being managed; every series is added to it and later looked up in it by name.
        /// </summary>
        Chart m_Chart;
        Dictionary<string, Color> m_Colors;
        /// <summary>
        /// Last table fetched by the worker; it is written on the worker thread and read by the
        /// series builders on the completion and unit-change paths.
        /// </summary>
        LordeTroData.wsdataDataTable m_TableWeatherData;
        BackgroundWorker m_SeasonalWorker;
        private char m_TempertureUnit;

        const string DATE_COLUMN = "DATETIME";
        /// <summary>
        /// Formula for DataManipulator.Group: average the Y values within each interval and place
        /// the resulting point at the interval's centre on X.
        /// </summary>
        const string GROUPING_FORMULA = "AVE, X:CENTER";
        /// <summary>
        /// Close to 5/9 as a float, so (F - 32) * scale gives Celsius; e.g. 212 °F gives 180 *
        /// 0.5555556 ≈ 100 °C.
        /// </summary>
        const float CELSIUS_UNIT_SCALE = 0.5555556f;

        public char TempertureUnit
        {
            get
            {
                return m_TempertureUnit;
            }
            set
            {
                m_TempertureUnit = value;
            }
        }

        public SeasonalChartManager(ref Chart chart)
        {
            m_Chart = chart;
            // Keys are the scope names AddSeries passes, plus MINMAX for ranges; a scope other
            // than these four makes the dictionary indexer throw KeyNotFoundException.
            m_Colors = new Dictionary<string, Color>(4);
            m_Colors.Add("MINMAX", Color.Lime);
            m_Colors.Add("AVE", Color.DarkGreen);
            m_Colors.Add("RAIN", Color.Yellow);
            m_Colors.Add("ET", Color.Red);
            // The chart must already have a parent here; each later parent resize re-fits the
            // chart.
            m_Chart.Parent.SizeChanged += new EventHandler(Parent_SizeChanged);
        }

        public void TemperatureUnitChanged(object sender, TemperatureUnitsEventArgs e)
        {
            // Nothing happens when the incoming unit equals the stored one.
            if (e.Unit != this.TempertureUnit)
            {
                TempertureUnit = e.Unit;
                // The label format appends the unit, e.g. "{N1}°C" shows 21.46 as "21.5°C".
                m_Chart.ChartAreas[Charts.Temperature.ToString()].AxisY2.LabelStyle.Format = "{N1}°" + e.Unit;
                // A non-empty series collection means PopulateSeries has run, so the temperature
                // series exist and m_TableWeatherData is filled; before that, only the stored unit
                // and the axis format change.
                if (m_Chart.Series.Count > 0)
                {
                    // The old series go first because the rebuilt ones reuse the same names;
                    // regrouping and rescaling then bring them in line with the other series.
                    m_Chart.Series.Remove(m_Chart.Series["MINMAX_TEMPERATURE"]);
                    m_Chart.Series.Remove(m_Chart.Series["AVE_TEMPERATURE"]);
                    this.AddRange("MINMAX_TEMPERATURE", "Temperature", DATE_COLUMN, "TEMP");
                    this.AddSeries("AVE_TEMPERATURE", "Temperature", DATE_COLUMN, "AVE", "TEMP");
                    m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "MINMAX_TEMPERATURE", "MINMAX_TEMPERATURE");
                    m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "AVE_TEMPERATURE", "AVE_TEMPERATURE");
                    m_Chart.ChartAreas["Temperature"].RecalculateAxesScale();
                }          
            }
        }

        public void CancelLoading()
        {
            // This only requests cancellation; the worker checks it once the fetch has returned,
            // so the fetch itself runs to the end.
            if (m_SeasonalWorker != null && m_SeasonalWorker.IsBusy)
                m_SeasonalWorker.CancelAsync();
        }

        public void DisplayData()
        {            
            m_SeasonalWorker = new BackgroundWorker();
            m_SeasonalWorker.WorkerSupportsCancellation = true;
            m_SeasonalWorker.DoWork += new DoWorkEventHandler(seasonalWorker_DoWork);
            m_SeasonalWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(seasonalWorker_RunWorkerCompleted);
            this.Loading(null, null);
            m_SeasonalWorker.RunWorkerAsync();
        }

        private void seasonalWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // Runs on the worker thread; the table is kept in the field for PopulateSeries on the
            // completion path.
            m_TableWeatherData = Program.DataBroker.GetSeasonalData();
            // Setting e.Cancel makes the completed handler skip drawing.
            if (worker.CancellationPending)
                e.Cancel = true;
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so when the UI thread calls
        /// DisplayData the chart is built on the UI thread. Loaded is raised in every case,
        /// including cancel and error.
        /// </summary>
        private void seasonalWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null)
                this.PopulateSeries();
            this.Loaded(null, null);
        }

        /// <summary>
        /// For each measurement, the range series is built from its MAX/MIN columns and the average
        /// line from its AVE column. Both are then replaced by one-day averages; because the input
        /// and output names are the same, grouping overwrites each series in place. Rain and ET
        /// each have a single line, bound to the column named by the scope alone because property
        /// is empty.
        /// </summary>
        private void PopulateSeries()
        {
            this.AddRange("MINMAX_TEMPERATURE", "Temperature", DATE_COLUMN, "TEMP");
            this.AddSeries("AVE_TEMPERATURE", "Temperature", DATE_COLUMN, "AVE", "TEMP");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "MINMAX_TEMPERATURE", "MINMAX_TEMPERATURE");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "AVE_TEMPERATURE", "AVE_TEMPERATURE");

            this.AddRange("MINMAX_HUMIDITY", "Humidity", DATE_COLUMN, "RHUM");
            this.AddSeries("AVE_HUMIDITY", "Humidity", DATE_COLUMN, "AVE", "RHUM");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "MINMAX_HUMIDITY", "MINMAX_HUMIDITY");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "AVE_HUMIDITY", "AVE_HUMIDITY");

            this.AddRange("MINMAX_SOLAR_RADIATION", "Solar Radiation", DATE_COLUMN, "SRAD");
            this.AddSeries("AVE_SOLAR_RADIATION", "Solar Radiation", DATE_COLUMN, "AVE", "SRAD");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "MINMAX_SOLAR_RADIATION", "MINMAX_SOLAR_RADIATION");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "AVE_SOLAR_RADIATION", "AVE_SOLAR_RADIATION");

            this.AddRange("MINMAX_WIND_SPEED", "Wind Speed", DATE_COLUMN, "WSPD");
            this.AddSeries("AVE_WIND_SPEED", "Wind Speed", DATE_COLUMN, "AVE", "WSPD");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "MINMAX_WIND_SPEED", "MINMAX_WIND_SPEED");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "AVE_WIND_SPEED", "AVE_WIND_SPEED");

            this.AddRange("MINMAX_DEW_POINT", "Dew Point", DATE_COLUMN, "DEWPT");
            this.AddSeries("AVE_DEW_POINT", "Dew Point", DATE_COLUMN, "AVE", "DEWPT");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "MINMAX_DEW_POINT", "MINMAX_DEW_POINT");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "AVE_DEW_POINT", "AVE_DEW_POINT");

            this.AddSeries("RAIN", "Rain", DATE_COLUMN, "RAIN", "");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "RAIN", "RAIN");

            this.AddSeries("ET", "ET", DATE_COLUMN, "ET", "");
            m_Chart.DataManipulator.Group(GROUPING_FORMULA, 1, IntervalType.Days, "ET", "ET");
        }

        private void Parent_SizeChanged(object sender, EventArgs e)
        {
            m_Chart.Width = m_Chart.Parent.Size.Width;
            // The number of visible areas is how many stacked charts ResizeChart must fit.
            int visibleChartAreaCount = 0;
            foreach (ChartArea area in m_Chart.ChartAreas)
            {
                if (area.Visible)
                    visibleChartAreaCount++;
            }
            this.ResizeChart(visibleChartAreaCount);
        }

        /// <summary>
        /// The Y column name is scope + property, e.g. "AVE" + "TEMP" binds AVETEMP and "RAIN" + ""
        /// binds RAIN; scope also picks the colour. In the Temperature area with unit 'C', points
        /// are added one at a time from AVETEMP so each value can be converted. Series use the
        /// secondary Y axis, whose label format TemperatureUnitChanged sets.
        /// </summary>
        public void AddSeries(string name, string chart, string X, string scope, string property)
        {
            Series series = new Series(name);
            series.ChartArea = m_Chart.ChartAreas[chart].Name;
            series.BorderWidth = 2;
            series.ChartType = SeriesChartType.FastLine;
            series.MarkerStyle = MarkerStyle.Circle;
            series.ShadowOffset = 1;
            series.XValueType = ChartValueType.DateTime;
            series.YAxisType = AxisType.Secondary;            
            series.Color = m_Colors[scope];
            if (chart == Charts.Temperature.ToString() && this.TempertureUnit == 'C')
            {
                foreach (LordeTroData.wsdataRow row in m_TableWeatherData)
                {
                    series.Points.AddXY(row[X], (row.AVETEMP - 32) * CELSIUS_UNIT_SCALE);
                }
            }
            else
                series.Points.DataBindXY(m_TableWeatherData.AsDataView(), X, m_TableWeatherData.AsDataView(), scope + property);
            m_Chart.Series.Add(series);
        }

        /// <summary>
        /// Range points carry two Y values, high then low: bound from "MAX"+property and
        /// "MIN"+property (e.g. MAXRHUM,MINRHUM), or added from MAXTEMP and MINTEMP converted to
        /// Celsius in 'C' mode. Ranges always use the MINMAX colour.
        /// </summary>
        public void AddRange(string name, string chart, string X, string property)
        {
            Series series = new Series(name);
            series.ChartArea = m_Chart.ChartAreas[chart].Name;            
            series.BorderWidth = 2;            
            series.ChartType = SeriesChartType.Range;            
            series.MarkerStyle = MarkerStyle.None;            
            series.ShadowOffset = 1;            
            series.XValueType = ChartValueType.DateTime;            
            series.YAxisType = AxisType.Secondary;            
            series.Color = m_Colors["MINMAX"];
            m_Chart.Series.Add(series);
            if (chart == Charts.Temperature.ToString() && this.TempertureUnit == 'C')
            {
                foreach (LordeTroData.wsdataRow row in m_TableWeatherData)
                {
                    series.Points.AddXY(row[X], (Convert.ToSingle(row.MAXTEMP) - 32) * CELSIUS_UNIT_SCALE, (Convert.ToSingle(row.MINTEMP) - 32) * CELSIUS_UNIT_SCALE);
                }
            }
            else
                series.Points.DataBindXY(m_TableWeatherData.AsDataView(), X, m_TableWeatherData.AsDataView(), "MAX" + property + ",MIN" + property);            
        }

        /// <summary>
        /// Height is left unchanged for three or fewer areas. Otherwise the height is the parent's
        /// height times ceil(count/4), less half a parent height when count % 4 is 1 or 2. So 4
        /// areas give 1x, 5 or 6 give 1.5x, 7 or 8 give 2x and 9 give 2.5x.
        /// </summary>
        public void ResizeChart(int chartCount)
        {
            if (chartCount > 3)
            {
                double multiplier = Math.Ceiling((double)chartCount / 4);
                if (chartCount % 4 > 2 || chartCount % 4 == 0)
                    m_Chart.Height = (int)(m_Chart.Parent.Size.Height * multiplier);
                else
                    m_Chart.Height = (int)(m_Chart.Parent.Size.Height * (multiplier - 0.5));
            }
        }
    }
}
