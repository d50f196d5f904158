/*
 * Charts sensor readings for a chosen time window, with one point series per node and data type.
 * Submit copies the form's settings into fields and starts a BackgroundWorker. DoWork builds two
 * grouped queries, one on sensordata and one on sensordebugdata, that bucket rows into time slots,
 * and runs them through Program.DataBroker. ProcessResults then files each row's values into
 * series held in series_hash via FetchSeries. WorkerDone moves those series onto the chart, while
 * the mouse handlers show a callout for the hovered point and let a double-click add that point's
 * node to the selection filter used by the next query.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GolfVision
{
    /// <summary>
    /// The list box holds helper objects rather than strings, and the worker casts every checked
    /// item back to DataDisplayHelper to get its column, its series name and its value conversion.
    /// </summary>
    public class DiagnosticPanel : Form
    {
        #region Globals
        /// <summary>
        /// Single callout reused for every hover; it is added to chart1 once in the constructor and
        /// afterwards only moved, given new text or hidden.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.CalloutAnnotation Annotation;
        /// <summary>
        /// Series built by the latest worker run, keyed by "node: type"; DoWork replaces it with a
        /// new table each run and WorkerDone moves its contents onto the chart.
        /// </summary>
        private Hashtable series_hash;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private DateTimePicker dateTimeStart;
        private DateTimePicker dateTimeEnd;
        private Label label1;
        private Label label2;
        private CheckedListBox DataTypeListBox;
        private Button SubmitButton;
        private TextBox textBox1;
        private Label label3;
        /// <summary>
        /// Points added across both queries of one run; ProcessResults stops adding at 100000, and
        /// DoWork skips the debug query once that count is reached.
        /// </summary>
        private int total_point_count = 0;
        private TextBox textBoxDatabase;
        private TextBox textBoxHost;
        private ComboBox comboBoxPointsPerLine;
        private Label label4;
        private PictureBox pictureBoxLoading;
        private CheckBox checkBoxIncludeSensors;
        private CheckBox checkBoxIncludeRepeaters;
        private BackgroundWorker sensorWorker = new BackgroundWorker();
        /// <summary>
        /// Target number of time buckets across the query window, read from the Points Per Line
        /// box; SubmitButton_Click keeps it within 1 to 10000.
        /// </summary>
        private int div_factor = 0;
        /// <summary>
        /// The fields from query_start through checked_types are copies of the controls, taken on
        /// the UI thread in SubmitButton_Click, so the worker thread reads these fields instead of
        /// the controls.
        /// </summary>
        private DateTime query_start;
        private DateTime query_end;
        private String selection_text = "";
        private bool include_bases;
        private bool include_repeaters;
        private bool include_sensors;
        private ArrayList checked_types = new ArrayList();
        private CheckBox checkBoxIncludeBases;
        private IContainer components = null;
        #endregion
        #region Constructors
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the host and
        /// database boxes are filled and hidden.
        /// </summary>
        public DiagnosticPanel(String host, String database)
            : this()
        {            
            textBoxHost.Text = host;
            textBoxDatabase.Text = database;
            textBoxHost.Visible = false;
            textBoxDatabase.Visible = false;
        }
        /// <summary>
        /// Fills the data type list in display order, then wires the chart mouse events and the
        /// worker's DoWork and completion handlers; the callout is created here once.
        /// </summary>
        public DiagnosticPanel()
        {
            this.InitializeComponent();

            DataTypeListBox.Items.Add(new DataDisplayHelper("NodeID", "NodeID", false));
            DataTypeListBox.Items.Add(new DataDisplayHelper("Debug NodeID", "NodeID", true));

            DataTypeListBox.Items.Add(new MoistDisplayHelper());
            DataTypeListBox.Items.Add(new SaltDisplayHelper());
            DataTypeListBox.Items.Add(new JimSaltDisplayHelper());
            DataTypeListBox.Items.Add(new TemperatureDisplayHelper());

            DataTypeListBox.Items.Add(new DataDisplayHelper("R1", "R1", false));
            DataTypeListBox.Items.Add(new DataDisplayHelper("R2", "R2", false));
            DataTypeListBox.Items.Add(new DataDisplayHelper("R3", "R3", false));
            DataTypeListBox.Items.Add(new DataDisplayHelper("R4", "R4", false));

            DataTypeListBox.Items.Add(new DataDisplayHelper("Data Sequence Number", "seq_number", false));
            DataTypeListBox.Items.Add(new DataDisplayHelper("Debug Sequence Number", "seq_number", true));

            DataTypeListBox.Items.Add(new DataDisplayHelper("Data RSSI", "RSSI", false));
            DataTypeListBox.Items.Add(new DataDisplayHelper("Debug RSSI", "RSSI", true));
            DataTypeListBox.Items.Add(new DataDisplayHelper("RX Strength", "rx_strength", true));
            DataTypeListBox.Items.Add(new DataDisplayHelper("RF Compensation", "comm_offset", true));
            DataTypeListBox.Items.Add(new DataDisplayHelper("RF Offset", "rssi_offset", true));
            DataTypeListBox.Items.Add(new RFPowerSettingDisplayHelper());
            DataTypeListBox.Items.Add(new DataDisplayHelper("CPU Temp", "temp", true));

            DataTypeListBox.Items.Add(new DataDisplayHelper("Synchronization Magnitude", "force_sync_mag", true));
            DataTypeListBox.Items.Add(new DataDisplayHelper("Synchronization Counter", "force_sync_count", true));

            DataTypeListBox.Items.Add(new DataDisplayHelper("SerialNumber", "SerialNumber", true));

            DataTypeListBox.Items.Add(new VoltageDisplayHelper());
            DataTypeListBox.Items.Add(new DataDisplayHelper("Raw Voltage", "Voltage", true));

            chart1.MouseMove += new MouseEventHandler(chart1_MouseMove);
            chart1.MouseDoubleClick +=new MouseEventHandler(chart1_MouseDoubleClick);
            Annotation = new System.Windows.Forms.DataVisualization.Charting.CalloutAnnotation();
            chart1.Annotations.Add(Annotation);

            this.sensorWorker.DoWork +=
                new DoWorkEventHandler(sensorWorker_DoWork);

            this.sensorWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(WorkerDone);



            
        }
        #endregion
        #region Events
        /// <summary>
        /// Appends the clicked point's node id, stored as its second Y value by ProcessResults, to
        /// the selection text, adding " or " when the box already holds more than three characters;
        /// e.g. clicking nodes 1234 then 1500 gives " NodeID = 1234 or  NodeID = 1500", which
        /// DoWork wraps in parentheses on the next Submit.
        /// </summary>
        private void chart1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HitTestResult result = chart1.HitTest(e.X, e.Y);
            chart1.Update();
            if (result.Series != null)
            {

                // When the hit is not on a data point the index may not address a point; any
                // exception just leaves the text unchanged.
                try
                {
                    var thing = result.Series.Points[result.PointIndex].YValues[1];
                    if (textBox1.Text.Length > 3)
                        textBox1.Text += " or ";
                    textBox1.Text += " NodeID = " + thing;
                }
                catch (Exception ex)
                {
                    // Do nothing, odd things will happen.
                }
            }
        }
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestResult result = chart1.HitTest(e.X, e.Y);
            chart1.Update();
            if (result.ChartArea != null)
            {              

                // Cursor settings are reapplied on every move to whichever area was hit: X moves
                // in minute steps, Y in steps of 0.01, and both allow drag selection.
                result.ChartArea.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
                result.ChartArea.CursorX.IsUserSelectionEnabled = true;
                result.ChartArea.CursorX.SetCursorPixelPosition(new PointF(e.X, e.Y), true);
                result.ChartArea.CursorY.IsUserSelectionEnabled = true;
                result.ChartArea.CursorY.AxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                result.ChartArea.CursorY.Interval = .01;
                result.ChartArea.CursorY.SetCursorPixelPosition(new PointF(e.X, e.Y), true);
                chart1.UpdateCursor();
            } 
            if (result.Series != null)
            {

                try
                {
                    // Callout text is the series key, the point's value (Y index 0) and its time,
                    // converted back from the OLE Automation date stored as X.
                    Annotation.AnchorDataPoint = result.Series.Points[result.PointIndex];
                    Annotation.Text = result.Series.Name + " " + result.Series.Points[result.PointIndex].YValues[0];

                    Annotation.Text += "\n" + DateTime.FromOADate(result.Series.Points[result.PointIndex].XValue);

                    Annotation.Visible = true;
                 
                }
                catch (Exception ex)
                {
                    // Do nothing, odd things will happen.
                }
            }
            else
            {
                Annotation.Visible = false;
            }
        }
        private void dateTimeStart_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Ignores clicks while a query is running, so the snapshot fields are not overwritten in
        /// the middle of a run, and copies every input before RunWorkerAsync starts the worker.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            if (sensorWorker.IsBusy)
                return;
            pictureBoxLoading.Show();
            
            try
            {
                // If parsing fails, div_factor keeps its previous value (0 before the first run)
                // and the range check below handles it; e.g. the text "abc" on the first Submit
                // gives 0, which becomes 250.
                div_factor = int.Parse(comboBoxPointsPerLine.Text);
            }
            catch (Exception ex)
            {            
            }
            if (div_factor < 1 || div_factor > 10000) div_factor = 250;// Default

            query_start = dateTimeStart.Value;
            query_end = dateTimeEnd.Value;
            selection_text = textBox1.Text;
            include_bases = checkBoxIncludeBases.Checked;
            include_repeaters = checkBoxIncludeRepeaters.Checked;
            include_sensors = checkBoxIncludeSensors.Checked;
            checked_types = new ArrayList(DataTypeListBox.CheckedItems);

            sensorWorker.RunWorkerAsync();            
        }

        /// <summary>
        /// Builds and runs both queries on the worker thread; the results land in series_hash and
        /// total_point_count for WorkerDone.
        /// </summary>
        private void sensorWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool query_debug = false;
            bool query_data = false;


            // Bucket width in whole seconds, so the window splits into about div_factor slots;
            // e.g. a 24-hour window (86400 s) with 250 gives 345 s, and each Time is truncated to
            // a multiple of 345 s since the Unix epoch. A window shorter than div_factor seconds
            // gives 0, which is forced to 1 so the modulo has a nonzero divisor.
            int divisor_time = (int)((query_end.Subtract(query_start)).TotalSeconds / div_factor);
            if(divisor_time == 0) divisor_time = 1;

            // ProcessResults relies on the column order N, T, type (ItemArray 0, 1, 2); the debug
            // query supplies a constant 0 as type, so debug rows never get the " lower" suffix.
            String query = "Select NodeID as N,  FROM_UNIXTIME((UNIX_TIMESTAMP(Time ) - UNIX_TIMESTAMP(Time ) %  " + divisor_time + ")) as T, type ";
            String debug_query = "Select NodeID as N, FROM_UNIXTIME((UNIX_TIMESTAMP(Time ) - UNIX_TIMESTAMP(Time ) %  " + divisor_time + ")) as T, 0 as type ";

            // The broker is recognised by its runtime class name; for SqlServerBroker the same
            // expressions call dbo-qualified functions.
            if (Program.DataBroker.GetType().Name == "SqlServerBroker")
            {// Change the query as needed to reflect the SQLServer query requirements.
                query = "Select NodeID as N,  dbo.FROM_UNIXTIME((dbo.UNIX_TIMESTAMP(Time ) - dbo.UNIX_TIMESTAMP(Time ) %  " + divisor_time + ")) as T, type ";
                debug_query = "Select NodeID as N, dbo.FROM_UNIXTIME((dbo.UNIX_TIMESTAMP(Time ) - dbo.UNIX_TIMESTAMP(Time ) %  " + divisor_time + ")) as T, 0 as type ";
            }

            // Non-debug choices add their column to the sensordata query and debug choices add
            // theirs to the sensordebugdata query; each flag records whether its query has any
            // columns to run.
            foreach (Object choice in checked_types)
            {
                DataDisplayHelper dd = (DataDisplayHelper)choice;
                if (dd.debug == false)
                {
                    query_data = true;
                    query += ", " + dd.query_text;
                }
            }
            query += " from sensordata where ";
            foreach (Object choice in checked_types)
            {
                DataDisplayHelper dd = (DataDisplayHelper)choice;
                if (dd.debug == true)
                {
                    query_debug = true;
                    debug_query += ", " + dd.query_text;
                }
            }
            debug_query += " from sensordebugdata where ";

            // Both time bounds are exclusive, and the broker formats the times.
            String base_query = " Time > " + Program.DataBroker.FormatTimeToString(query_start);
            base_query += " and Time < " + Program.DataBroker.FormatTimeToString(query_end);
            if (selection_text.Length > 0)
                base_query += " and ( " + selection_text + ")";

            // Starts from the false condition 1 = 0 so that each checked box ORs in one NodeID
            // range: bases are 0, repeaters 1 to 999 and sensors 1000 to 31999; with no box
            // checked, no rows match.
            String otherOptions = " and (1 = 0 ";

            if (include_bases)
                otherOptions += " or (NodeID = 0)";           
            if (include_repeaters)
                otherOptions += " or (NodeID > 0 and NodeID < 1000)";
            if (include_sensors)
                otherOptions += " or (NodeID >= 1000 and NodeID < 32000) ";

            otherOptions += ") ";          

           

            // Other brokers group by the alias T, but SQL Server does not accept select aliases in
            // GROUP BY, so there the bucket expression is repeated in full. The debug query leaves
            // type out of the grouping because its type is a constant.
            if (Program.DataBroker.GetType().Name != "SqlServerBroker")
            {
                query += base_query + otherOptions + " Group By NodeID, T, type";
                debug_query += base_query + otherOptions + " Group By NodeID, T";
            }
            else
            {
                query += base_query + otherOptions + " Group By NodeID, dbo.FROM_UNIXTIME((dbo.UNIX_TIMESTAMP(Time ) - dbo.UNIX_TIMESTAMP(Time ) %  " + divisor_time + ")), type";
                debug_query += base_query + otherOptions + " Group By NodeID, dbo.FROM_UNIXTIME((dbo.UNIX_TIMESTAMP(Time ) - dbo.UNIX_TIMESTAMP(Time ) %  " + divisor_time + "))";

            }

            // Reset before either query so that counts and series never carry over from the
            // previous run.
            series_hash = new Hashtable();
            total_point_count = 0;
            if (query_data) // If none of them are checked skip this part
            {
                try
                {
                    ProcessResults(Program.DataBroker.GetRowsForQuery(query).Rows, false);
                }
                catch (Exception exept)
                {
                    MessageBox.Show(exept.Message);
                }
            }
            // The debug query is skipped when the data query has already reached the 100000-point
            // cap.
            if (query_debug && total_point_count < 100000)
            {
                try
                {
                    ProcessResults(Program.DataBroker.GetRowsForQuery(debug_query).Rows, true);
                }
                catch (Exception exept)
                {
                    MessageBox.Show(exept.Message);
                }
            }           
        }
        /// <summary>
        /// Runs after DoWork finishes, on the thread that started the worker, so it can touch
        /// controls: it hides the spinner and callout, replaces the Y axis with a newly styled one
        /// and moves the collected series onto the chart.
        /// </summary>
        private void WorkerDone(object sender, RunWorkerCompletedEventArgs e)
        {
            pictureBoxLoading.Hide();
            Annotation.Visible = false;
            chart1.Series.Clear();
            System.Windows.Forms.DataVisualization.Charting.Axis axisY = new System.Windows.Forms.DataVisualization.Charting.Axis();
            axisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
          ((byte)(0)));
            axisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            axisY.LabelStyle.Format = "g";
            axisY.LineColor = System.Drawing.Color.DimGray;
            axisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            axisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            axisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            axisY.MinorTickMark.Size = 2F;
            try
            {
                axisY.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            }
            catch (Exception ex)
            {
            }
            // A newly created Axis starts with default settings, so IsStartedFromZero is set to
            // false again after the swap.
            chart1.ChartAreas[0].AxisY = axisY;
            chart1.ChartAreas[0].AxisY.IsStartedFromZero = false;
            // serie_count is incremented before the test, so only the first 29 series in the
            // Hashtable's unspecified enumeration order are added; when 30 or more exist, the
            // message reports the total.
            int serie_count = 0;
            foreach (DictionaryEntry item in series_hash)
            {
                if (total_point_count > 100000)
                    ((Series)item.Value).ChartType = SeriesChartType.Point;

                serie_count++;
                if (serie_count < 30)
                    chart1.Series.Add((Series)item.Value);
            }
            if (!(serie_count < 30))
                MessageBox.Show(serie_count + " series exceeds 30 series limit.");

            pictureBoxLoading.Hide();
        }
        /// <summary>
        /// Turns each row into one point for each checked type whose debug flag matches this query;
        /// e.g. a data row for node 1234 with type 1 and two checked data types adds one point to
        /// each of two series keyed "1234: &lt;name&gt; lower".
        /// </summary>
        private void ProcessResults(DataRowCollection row, bool debug)
        {
            for (int i = 0; i < row.Count; i++)
            {
                String time_string = row[i].ItemArray[1].ToString();
                DateTime time = DateTime.Parse(time_string);
                int node = int.Parse(row[i].ItemArray[0].ToString());
                int lower = int.Parse(row[i].ItemArray[2].ToString());
                // The cap is tested once per row, so the count can end slightly above 100000 when
                // several types are checked; later rows are still parsed but add nothing.
                if (total_point_count < 100000)
                {
                    foreach (DataDisplayHelper item in checked_types)
                    {
                        if (item.debug == debug)
                        {
                            String stype = item.name;
                            if (lower == 1)
                                stype += " lower";
                            if(debug) stype += " debug";
                            System.Windows.Forms.DataVisualization.Charting.Series x = FetchSeries(node, stype);
                            double value = item.GetValue(row[i]);
                            // The node id is kept as a second Y value so the double-click handler
                            // can read it back; X is the bucket time as an OLE Automation date.
                            DataPoint point = new DataPoint(time.ToOADate(), new double[] { value, node });
                            x.Points.Add(point);
                            total_point_count++;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Returns the series for a node and type, creating it on first use; the key is also the
        /// series name and legend text, so each node/type pair yields exactly one series.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series FetchSeries(int node, String type)
        {
            String key = node + ": " + type;
            if (series_hash == null)
                series_hash = new Hashtable();
            if (series_hash.ContainsKey(key))
                return (System.Windows.Forms.DataVisualization.Charting.Series)series_hash[key];
            else
            {
                System.Windows.Forms.DataVisualization.Charting.Series x = new System.Windows.Forms.DataVisualization.Charting.Series();
                x.ChartType = SeriesChartType.Point;
                x.LegendText = key;
                x.Name = key;
                x.XValueType = ChartValueType.DateTime;
                series_hash.Add(key, x);
                return x;
            }
        }

        private void DebugDataTypeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBoxLoading_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxIncludeBases_CheckedChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a dark chart with a dashed grid, all three node-group boxes checked by
        /// default, points-per-line choices from 1000 down to 25, and the loading picture hidden
        /// until Submit.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticPanel));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DataTypeListBox = new System.Windows.Forms.CheckedListBox();
            this.SubmitButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.textBoxHost = new System.Windows.Forms.TextBox();
            this.comboBoxPointsPerLine = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxIncludeSensors = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeRepeaters = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeBases = new System.Windows.Forms.CheckBox();
            this.pictureBoxLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart1.BorderSkin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart1.BorderSkin.PageColor = System.Drawing.SystemColors.Control;
            this.chart1.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.LabelStyle.Format = "g";
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(218, 12);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.chart1.Size = new System.Drawing.Size(600, 523);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.CustomFormat = "MM/dd/yyyy HH:mm ";
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeStart.Location = new System.Drawing.Point(12, 297);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Size = new System.Drawing.Size(130, 20);
            this.dateTimeStart.TabIndex = 6;
            this.dateTimeStart.ValueChanged += new System.EventHandler(this.dateTimeStart_ValueChanged);
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.CustomFormat = "MM/dd/yyyy HH:mm";
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeEnd.Location = new System.Drawing.Point(12, 336);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new System.Drawing.Size(130, 20);
            this.dateTimeEnd.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Start:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "End:";
            // 
            // DataTypeListBox
            // 
            this.DataTypeListBox.CheckOnClick = true;
            this.DataTypeListBox.FormattingEnabled = true;
            this.DataTypeListBox.Location = new System.Drawing.Point(12, 64);
            this.DataTypeListBox.Name = "DataTypeListBox";
            this.DataTypeListBox.Size = new System.Drawing.Size(200, 214);
            this.DataTypeListBox.TabIndex = 10;
            // 
            // SubmitButton
            // 
            this.SubmitButton.Location = new System.Drawing.Point(12, 498);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(75, 23);
            this.SubmitButton.TabIndex = 11;
            this.SubmitButton.Text = "Submit";
            this.SubmitButton.UseVisualStyleBackColor = true;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox1.Location = new System.Drawing.Point(99, 544);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(701, 20);
            this.textBox1.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 547);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Selection String:";
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Location = new System.Drawing.Point(12, 12);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new System.Drawing.Size(200, 20);
            this.textBoxDatabase.TabIndex = 15;
            this.textBoxDatabase.Text = "SampleSiteDb";
            // 
            // textBoxHost
            // 
            this.textBoxHost.Location = new System.Drawing.Point(12, 38);
            this.textBoxHost.Name = "textBoxHost";
            this.textBoxHost.Size = new System.Drawing.Size(200, 20);
            this.textBoxHost.TabIndex = 16;
            this.textBoxHost.Text = "dev3.example";
            // 
            // comboBoxPointsPerLine
            // 
            this.comboBoxPointsPerLine.FormattingEnabled = true;
            this.comboBoxPointsPerLine.Items.AddRange(new object[] {
            "1000",
            "500",
            "250",
            "125",
            "50",
            "25"});
            this.comboBoxPointsPerLine.Location = new System.Drawing.Point(12, 375);
            this.comboBoxPointsPerLine.Name = "comboBoxPointsPerLine";
            this.comboBoxPointsPerLine.Size = new System.Drawing.Size(130, 21);
            this.comboBoxPointsPerLine.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 359);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Points Per Line:";
            // 
            // checkBoxIncludeSensors
            // 
            this.checkBoxIncludeSensors.AutoSize = true;
            this.checkBoxIncludeSensors.Checked = true;
            this.checkBoxIncludeSensors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeSensors.Location = new System.Drawing.Point(12, 402);
            this.checkBoxIncludeSensors.Name = "checkBoxIncludeSensors";
            this.checkBoxIncludeSensors.Size = new System.Drawing.Size(102, 17);
            this.checkBoxIncludeSensors.TabIndex = 105;
            this.checkBoxIncludeSensors.Text = "Include Sensors";
            this.checkBoxIncludeSensors.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeRepeaters
            // 
            this.checkBoxIncludeRepeaters.AutoSize = true;
            this.checkBoxIncludeRepeaters.Checked = true;
            this.checkBoxIncludeRepeaters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeRepeaters.Location = new System.Drawing.Point(12, 423);
            this.checkBoxIncludeRepeaters.Name = "checkBoxIncludeRepeaters";
            this.checkBoxIncludeRepeaters.Size = new System.Drawing.Size(113, 17);
            this.checkBoxIncludeRepeaters.TabIndex = 106;
            this.checkBoxIncludeRepeaters.Text = "Include Repeaters";
            this.checkBoxIncludeRepeaters.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeBases
            // 
            this.checkBoxIncludeBases.AutoSize = true;
            this.checkBoxIncludeBases.Checked = true;
            this.checkBoxIncludeBases.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeBases.Location = new System.Drawing.Point(12, 446);
            this.checkBoxIncludeBases.Name = "checkBoxIncludeBases";
            this.checkBoxIncludeBases.Size = new System.Drawing.Size(93, 17);
            this.checkBoxIncludeBases.TabIndex = 107;
            this.checkBoxIncludeBases.Text = "Include Bases";
            this.checkBoxIncludeBases.UseVisualStyleBackColor = true;
            this.checkBoxIncludeBases.CheckedChanged += new System.EventHandler(this.checkBoxIncludeBases_CheckedChanged);
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pictureBoxLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxLoading.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLoading.Image")));
            this.pictureBoxLoading.InitialImage = null;
            this.pictureBoxLoading.Location = new System.Drawing.Point(488, 212);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxLoading.TabIndex = 104;
            this.pictureBoxLoading.TabStop = false;
            this.pictureBoxLoading.UseWaitCursor = true;
            this.pictureBoxLoading.Visible = false;
            this.pictureBoxLoading.Click += new System.EventHandler(this.pictureBoxLoading_Click);
            // 
            // DiagnosticPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 576);
            this.Controls.Add(this.checkBoxIncludeBases);
            this.Controls.Add(this.checkBoxIncludeRepeaters);
            this.Controls.Add(this.checkBoxIncludeSensors);
            this.Controls.Add(this.pictureBoxLoading);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxPointsPerLine);
            this.Controls.Add(this.textBoxHost);
            this.Controls.Add(this.textBoxDatabase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.DataTypeListBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimeEnd);
            this.Controls.Add(this.dateTimeStart);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiagnosticPanel";
            this.Text = "Diagnostic Panel";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
