/*
 * Drives the sensor-monitoring app's welcome screen and main screen against a sample course loaded
 * into a test database. WinForms code runs on a dedicated STA thread with its own message loop,
 * and the test thread reaches it through OnUi. Modal dialogs that handlers open are answered by
 * timers that Answer arms beforehand. Reflection helpers (Get, Call, Broker) reach private
 * controls, handlers and Program's static DataBroker. Open logs in once and caches the hosted main
 * screen, so every test after the first shares it. The tests that change its state (zone, measure,
 * temperature unit, calibration) set it back before they end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GolfVision;
using Valnetra.LordeTro.SiteVision.DAL;
using Xunit;

namespace Tests
{
    /// <summary>
    /// GolfVision's jobs on the sample course (007_GolfVision/sample/course.sql loaded into the
    /// sitevision test database): the welcome screen, then the main screen as Program.Main hosts
    /// it, driven through its own handlers. Dialogs the handlers open are answered by Answer.
    /// </summary>
    public class GolfVisionTests
    {
        /// <summary>
        /// Connection settings both for loading the sample SQL and for the course entries that
        /// Course writes, so the app connects to the same database the constructor filled.
        /// </summary>
        const string Host = "127.0.0.1", Db = "sitevision", User = "sitevision", Pass = "sitevision";
        /// <summary>
        /// Covers private and static members, because the tests reach private controls, handlers
        /// and Program's static broker field.
        /// </summary>
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Looked up by name from LoginForm's assembly, so the tests can reach its static members
        /// by reflection.
        /// </summary>
        static readonly Type Program = typeof(LoginForm).Assembly.GetType("GolfVision.Program");
        /// <summary>
        /// Per-run temp folder, set as the working directory, holding courses.xml.
        /// </summary>
        static string Dir;
        /// <summary>
        /// The hosted main screen, cached by Open so login and the initial load happen once for all
        /// tests.
        /// </summary>
        static MainForm_GV Main;
        /// <summary>
        /// Form owned by the UI thread; its handle is the target that OnUi marshals calls through.
        /// </summary>
        static Form Anchor;

        /// <summary>
        /// Runs f on the UI thread, which keeps a message loop of its own for the whole run.
        /// </summary>
        static T OnUi<T>(Func<T> f)
        {
            // Result and error are captured inside the delegate and rethrown here, so a failure
            // surfaces on the test thread where xUnit sees it.
            T result = default(T);
            Exception error = null;
            // Invoke blocks until the delegate has run on the UI thread, so result and error are
            // set before they are read.
            Anchor.Invoke((MethodInvoker)delegate { try { result = f(); } catch (Exception e) { error = e; } });
            // Call goes through MethodInfo.Invoke, which wraps a handler's exception; one level is
            // unwrapped so asserts inside handlers report their own message.
            if (error is TargetInvocationException) error = error.InnerException;
            // ExceptionDispatchInfo rethrows with the original stack trace kept.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        /// <summary>
        /// Adapts an Action to the Func overload, with a dummy result of 0.
        /// </summary>
        static void OnUi(Action a) => OnUi(() => { a(); return 0; });

        /// <summary>
        /// Reads a field or property by name. Passing a Type reads a static member with a null
        /// target. The loop walks base types because GetField with NonPublic does not return
        /// private members declared on a base class. Fields are tried before properties at each
        /// level. If the name is found nowhere, MissingMemberException is thrown.
        /// </summary>
        static object Get(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(o is Type ? null : o);
                PropertyInfo p = t.GetProperty(name, Any);
                if (p != null) return p.GetValue(o is Type ? null : o, null);
            }
            throw new MissingMemberException(name);
        }

        static T Get<T>(object o, string name) => (T)Get(o, name);

        /// <summary>
        /// Picks the first method with that name and argument count on the runtime type, then
        /// invokes it. The arguments are not matched by type, so same-count overloads resolve to
        /// whichever the reflection order lists first.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        /// <summary>
        /// Re-read on every use, so it reflects whatever broker login or a test has put into
        /// Program.DataBroker at that moment.
        /// </summary>
        static IDbBroker Broker => (IDbBroker)Get(Program, "DataBroker");

        /// <summary>
        /// Runs act on the next form that match accepts, once it shows (modal dialogs included).
        /// </summary>
        static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms Timer ticks on the UI thread from any message loop running there,
            // including the nested loop of a modal ShowDialog. That is why it can reach a dialog
            // while the handler that opened it is still blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Takes the most recently opened visible form that matches, so a freshly opened
                // dialog wins over older windows of the same type.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                // Stopped before act runs, so a nested modal loop that act opens cannot tick again
                // and act on the same form twice; each Answer acts once.
                timer.Stop();
                act(f);
            };
            timer.Start();
        }

        /// <summary>
        /// Type-based shortcut that casts the matched form for the action.
        /// </summary>
        static void Answer<T>(Action<T> act) where T : Form => Answer(f => f is T, f => act((T)f));

        /// <summary>
        /// Matches the message box by its runtime type name, then closes it unanswered. Arm it
        /// before the call that shows the box.
        /// </summary>
        static void CloseMessageBox() => Answer(f => f.GetType().Name == "MessageBoxForm", f => f.Close());

        static void WaitFor(Func<bool> done, int seconds = 60)
        {
            // Polls done on the UI thread every 50 ms. The wait happens on the test thread, so the
            // UI thread's loop stays free to finish background work. After the deadline, done is
            // checked once more and a false result fails the test.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!OnUi(done) && DateTime.Now < end) System.Threading.Thread.Sleep(50);
            Assert.True(OnUi(done), "timed out");
        }

        /// <summary>
        /// Builds one courses.xml row for the sample site. The password is a parameter so a test
        /// can write a wrong one and make login fail.
        /// </summary>
        static string Course(string name, string password) =>
            "<Courses><name>" + name + "</name><dbprovider>MySQL</dbprovider><server>" + Host + "</server><database>" + Db +
            "</database><username>" + User + "</username><password>" + password + "</password><picture /><zipcode>48823</zipcode>" +
            "<updateinterval>5</updateinterval><latitude>42.729</latitude><longitude>-84.477</longitude><defaultcourseview>true</defaultcourseview>" +
            "<zoomlevel>0</zoomlevel><byhole>true</byhole><tempUnits>F</tempUnits><TimeZone>US/Eastern</TimeZone></Courses>";

        /// <summary>
        /// Replaces the whole file, so each test starts from exactly the courses it lists, in that
        /// order.
        /// </summary>
        static void WriteCourses(params string[] courses) =>
            File.WriteAllText(Path.Combine(Dir, "courses.xml"), "<DocumentElement>" + string.Concat(courses) + "</DocumentElement>");

        /// <summary>
        /// Reads the file back through the app's typed table, so asserts see what the app wrote to
        /// disk.
        /// </summary>
        static CredentialsFile.CoursesDataTable ReadCourses()
        {
            var table = new CredentialsFile.CoursesDataTable();
            table.ReadXml(Path.Combine(Dir, "courses.xml"));
            return table;
        }

        static GolfVisionTests()
        {
            // Climbs parent directories from the build output until one holds the project folder.
            // If none does, GetDirectoryName eventually returns null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "007_GolfVision"))) root = Path.GetDirectoryName(root);
            var load = new LordeTroDAL().CreateInstance(DbProvider.MySQL);
            // Loads the sample course before any test runs; a failed connection fails with the
            // broker's error text.
            Assert.True(load.OpenDBConnection(Host, Db, User, Pass), load.GetError());
            ((DbBroker)load).ExecuteInsert(File.ReadAllText(Path.Combine(root, "007_GolfVision/sample/course.sql")));
            load.CloseDBConnection();

            // A random folder name keeps runs from sharing a courses.xml.
            Dir = Path.Combine(Path.GetTempPath(), "golfvision-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);

            // The UI thread must not touch this class's statics while this constructor runs.
            var ready = new System.Threading.ManualResetEvent(false);
            // A captured local rather than Anchor: touching the static from the UI thread would
            // block until this static constructor finishes, and the constructor is itself waiting
            // on ready, so the two would deadlock.
            Form anchor = null;
            var ui = new System.Threading.Thread(() =>
            {
                // Installs the WinForms synchronization context before any control is created, so
                // async work the app starts posts back to this thread.
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                anchor = new Form();
                // Reading Handle forces the window to be created, so Invoke works as soon as ready
                // is set, even before Application.Run starts.
                IntPtr handle = anchor.Handle;
                ready.Set();
                // Runs a message loop with no main form. It lasts for the whole process, and being
                // a background thread it does not keep the test host alive.
                Application.Run();
            }) { IsBackground = true };
            // WinForms needs an STA thread, e.g. for its dialogs and browser control.
            ui.SetApartmentState(System.Threading.ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            Anchor = anchor;
        }

        /// <summary>
        /// Logs in to the sample course on the welcome screen and opens the main screen in a
        /// window, as Program.Main does, once for all tests.
        /// </summary>
        static MainForm_GV Open()
        {
            // Later calls return the cached screen, so tests see each other's leftover state.
            if (Main != null) return Main;
            OnUi(() =>
            {
                WriteCourses(Course("Sample Course", Pass));
                var login = new LoginForm();
                // Clicks the first course node the way the user would. The handler connects and
                // sets the login form's DialogResult to OK on success.
                Call(login, "course_CourseClick", Get<FlowLayoutPanel>(login, "flowPanel").Controls[0], EventArgs.Empty);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // The main screen is a control here: it is docked into a plain host form sized to
                // it.
                var main = new MainForm_GV(0);
                var host = new Form { ClientSize = main.Size };
                main.Dock = DockStyle.Fill;
                host.Controls.Add(main);
                host.Show();
                Main = main;
            });
            // Loaded once the seasonal weather series are in (they load last, in the background).
            WaitFor(() => Get(Main, "m_ZoomStack") != null &&
                          Get<System.Windows.Forms.DataVisualization.Charting.Chart>(Main, "weatherChart").Series.Count == 12);
            return Main;
        }

        /// <summary>
        /// Finds the node whose key is the node ID, searching the whole tree. Indexing [0] throws
        /// when no such node exists.
        /// </summary>
        static TreeNode Node(string tree, int nodeID) => Get<TreeView>(Open(), tree).Nodes.Find(nodeID.ToString(), true)[0];

        /// <summary>
        /// Reads all of sensorinfo and returns the one row for nodeID, or null if none.
        /// SingleOrDefault throws if the ID occurs twice.
        /// </summary>
        static DataRow SensorRow(int nodeID) =>
            Broker.GetRowsForQuery("SELECT * FROM sensorinfo").Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToInt32(r["NodeID"]) == nodeID);

        [Fact]
        public void WelcomeScreenListsSavedCourses()
        {
            OnUi(() =>
            {
                // Constructing LoginForm reads the file and adds one CourseNode per course, in
                // file order.
                WriteCourses(Course("North", Pass), Course("South", Pass));
                var names = Get<FlowLayoutPanel>(new LoginForm(), "flowPanel").Controls.Cast<CourseNode>().Select(n => n.CourseInfo.name);
                Assert.Equal(new[] { "North", "South" }, names);
            });
        }

        [Fact]
        public void CourseIsAddedEditedAndDeleted()
        {
            OnUi(() =>
            {
                WriteCourses(Course("North", Pass));
                var login = new LoginForm();
                // Armed before the Add handler, whose dialog is modal; the timer fills the name
                // and presses OK from inside the dialog's loop.
                Answer<EditCourseForm>(f => { Get<TextBox>(f, "textBoxName").Text = "East"; Call(f, "buttonOK_Click", f, EventArgs.Empty); });
                Call(login, "buttonAddCourse_Click", login, EventArgs.Empty);
                Assert.Equal(new[] { "North", "East" }, ReadCourses().Select(c => c.name));
                // A course added through the dialog gets the SQLServer provider when the test
                // leaves it unchanged.
                Assert.Equal("SQLServer", ReadCourses()[1].dbprovider);

                // The node added last stands for "East", the second row in the file.
                var east = Get<FlowLayoutPanel>(login, "flowPanel").Controls.Cast<CourseNode>().Last();
                Answer<EditCourseForm>(f => { Get<TextBox>(f, "textBoxServer").Text = "10.1.1.1"; Call(f, "buttonOK_Click", f, EventArgs.Empty); });
                Call(login, "course_CourseEdit", east, EventArgs.Empty);
                Assert.Equal("10.1.1.1", ReadCourses()[1].server);

                // Delete takes effect without a confirmation that needs answering, since no Answer
                // is armed.
                Call(login, "course_CourseDelete", east, EventArgs.Empty);
                Assert.Equal(new[] { "North" }, ReadCourses().Select(c => c.name));
            });
        }

        [Fact]
        public void LoginRefusesWrongPasswordAndKeepsWelcomeScreen()
        {
            OnUi(() =>
            {
                WriteCourses(Course("North", "wrong"));
                var login = new LoginForm();
                // Saved first, because after the failed login Program.DataBroker is the broker
                // holding the error. The shared broker is put back at the end so later tests keep
                // Open's connection.
                var broker = Broker;
                // The refusal shows a modal message box; it must be armed before the click that
                // opens it.
                CloseMessageBox();
                Call(login, "course_CourseClick", Get<FlowLayoutPanel>(login, "flowPanel").Controls[0], EventArgs.Empty);
                // DialogResult.None means the welcome screen stays open.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Contains("Access denied", Broker.GetError());
                Program.GetField("DataBroker", Any).SetValue(null, broker);
            });
        }

        [Fact]
        public void LoginButtonBeforeAnyCourseClosesWelcomeScreen()
        {
            OnUi(() =>
            {
                WriteCourses(Course("North", Pass));
                var login = new LoginForm();
                var broker = Broker;
                // A null broker stands for no course having been chosen yet.
                Program.GetField("DataBroker", Any).SetValue(null, null);
                // Shown modelessly so that closing the form disposes it, which the assert below
                // checks.
                login.Show();
                // The finally block restores the shared broker even when the handler throws.
                try { Call(login, "buttonLogin_Click", login, EventArgs.Empty); }
                finally { Program.GetField("DataBroker", Any).SetValue(null, broker); }
                Assert.True(login.IsDisposed);
            });
        }

        [Fact]
        public void DashboardShowsZoneButtonsAndAlerts()
        {
            var main = Open();
            OnUi(() =>
            {
                // One radio button per zone, in the order the dashboard adds them.
                var zones = Get<FlowLayoutPanel>(main, "flowLayoutDashboard").Controls.OfType<RadioButton>().ToList();
                Assert.Equal(new[] { "Greens", "Tees", "Fairways" }, zones.Select(z => z.Text));
                Assert.Contains("Hole 2 | Green 2 (Lower)", Get<ListView>(main, "listViewDashboard").Items.Cast<ListViewItem>().Select(i => i.Text));

                var moisture = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(main, "dashboardChart").Series["Moisture"];
                Assert.Equal(new[] { "Hole 1", "Hole 2", "Hole 3" }, moisture.Points.Select(p => p.AxisLabel));
                // Hole 2 is the one in the alert list, and its moisture bar is red.
                Assert.Equal(System.Drawing.Color.Red, moisture.Points[1].Color);
                // Tees leave out hole 2, so its point drops from the chart.
                zones[1].Checked = true;
                Assert.Equal(new[] { "Hole 1", "Hole 3" }, moisture.Points.Select(p => p.AxisLabel));
                // Greens are restored, since the cached main screen is shared with later tests.
                zones[0].Checked = true;
            });
        }

        [Fact]
        public void SensorViewPicksSensorSpanZoomNotesAndPrint()
        {
            var main = Open();
            OnUi(() =>
            {
                // The sensor tab is selected first so its chart is laid out as on screen.
                Get<TabControl>(main, "tabControl").SelectedTab = Get<TabPage>(main, "tabSensorView");
                var chart = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(main, "sensorChart");
                Call(main, "SensorCheck", Node("sensorTree", 1001), false);
                Assert.Equal(3, chart.Series.Count);
                // More than 100 points shows the default span holds a run of readings, not a
                // single one.
                Assert.True(chart.Series[0].Points.Count > 100);

                var start = Get<DateTimePicker>(main, "dateTimeStart");
                // Start is set to two days before the end date; Display then reloads, and the
                // chart manager's Oldest must follow the picker's date.
                start.Value = Get<DateTimePicker>(main, "dateTimeEnd").Value.Date.AddDays(-2);
                Call(main, "buttonDisplay_Click", null, EventArgs.Empty);
                Assert.Equal(start.Value.Date, Get<DateTime>(Get(main, "m_SensorChartManager"), "Oldest"));

                var axis = chart.ChartAreas["Moisture"].AxisX;
                // Zooms the X axis to a six-hour window, then calls the selection handler the
                // chart would raise. The zoom stack grows from 1 (the full view) to 2.
                axis.ScaleView.Zoom(start.Value.AddHours(6).ToOADate(), start.Value.AddHours(12).ToOADate());
                Call(main, "chart_SelectionRangeChanged", chart, null);
                Assert.Equal(2, Get<int>(Get(main, "m_ZoomStack"), "Size"));
                Assert.True(Get<Button>(main, "buttonZoomOut").Visible);
                // Zoom-out pops back to the full view, leaving one entry.
                Call(main, "buttonZoomOut_Click", null, EventArgs.Empty);
                Assert.Equal(1, Get<int>(Get(main, "m_ZoomStack"), "Size"));

                // Answers are nested: the outer one handles the modal Notes dialog and arms the
                // AddNote answer before clicking Add, because Add opens a second modal dialog.
                // Closing Notes then lets buttonNotes_Click return.
                Answer<Notes>(notes =>
                {
                    Answer<AddNote>(add => { Get<TextBox>(add, "textBoxNote").Text = "Topdressed"; Call(add, "buttonSave_Click", add, EventArgs.Empty); });
                    Call(notes, "buttonAddNote_Click", notes, EventArgs.Empty);
                    notes.Close();
                });
                Call(main, "buttonNotes_Click", null, EventArgs.Empty);
                Assert.Contains("Topdressed", Broker.GetNotes().Select(n => n.Note));

                var back = chart.BackColor;
                // The print dialog is matched by title or type name and closed; the assert checks
                // the print path leaves the chart's background as it was.
                Answer(f => f.Text.Contains("Print") || f.GetType().Name.Contains("Print"), f => f.Close());
                Call(main, "buttonPrint_Click", null, EventArgs.Empty);
                Assert.Equal(back, chart.BackColor);
            });
        }

        [Fact]
        public void TrendsAddDaysShowRangesAndSwitchMeasure()
        {
            var main = Open();
            OnUi(() =>
            {
                var trends = Get(main, "m_TrendsChartManager");
                var chart = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(main, "trendsChart");
                // The tree node for sensor 1002 is ticked through the handler, which loads one day
                // of hourly trend points.
                Call(main, "SensorCheck", Node("treeViewTrends", 1002), true);
                Assert.Equal(24, chart.Series[0].Points.Count, new PointCount());
                // After one More click NumberOfDays reads 1 and the span doubles to about 48
                // points; Less then goes back and disables itself again.
                Call(main, "buttonDaysMore_Click", null, EventArgs.Empty);
                Assert.Equal(1, Get<int>(trends, "NumberOfDays"));
                Assert.Equal(48, chart.Series[0].Points.Count, new PointCount());
                Assert.True(Get<Button>(main, "buttonDaysLess").Enabled);
                Call(main, "buttonDaysLess_Click", null, EventArgs.Empty);
                Assert.False(Get<Button>(main, "buttonDaysLess").Enabled);

                // The moisture view carries one Y strip line.
                Assert.Single(chart.ChartAreas[0].AxisY.StripLines);
                // Switching to temperature changes the Y label format to degrees, with readings
                // between 60 and 90.
                Get<RadioButton>(main, "radioButtonTemp").Checked = true;
                Assert.Contains("°", chart.ChartAreas[0].AxisY.LabelStyle.Format);
                Assert.InRange(chart.Series[0].Points.Max(p => p.YValues[0]), 60, 90);
                // Moisture is restored for later tests.
                Get<RadioButton>(main, "radioButtonMoisture").Checked = true;
            });
        }

        /// <summary>Hourly points of one or more days: within two of the hours the span holds.</summary>
        class PointCount : IEqualityComparer<int>
        {
            /// <summary>
            /// Allows a difference of up to 2, e.g. 22 to 26 points pass for an expected 24.
            /// </summary>
            public bool Equals(int expected, int actual) => Math.Abs(expected - actual) <= 2;
            /// <summary>
            /// A constant hash keeps equal-by-tolerance values consistent with Equals.
            /// </summary>
            public int GetHashCode(int i) => 0;
        }

        [Fact]
        public void MapFlagClickOpensSensorInSensorView()
        {
            var main = Open();
            OnUi(() =>
            {
                var map = Get<MapControl>(main, "mapControl");
                // Feeds the map control the navigation a flag click makes; the URL fragment names
                // sensor 1005. The handler switches to the sensor tab and ticks that sensor.
                map.MapControl_Navigating(map, new WebBrowserNavigatingEventArgs(new Uri("file:///map/VirtualEarth.html#C1005"), null));
                Assert.Same(Get(main, "tabSensorView"), Get<TabControl>(main, "tabControl").SelectedTab);
                Assert.True(Node("sensorTree", 1005).Checked);
            });
        }

        [Fact]
        public void WeatherTabShowsCurrentCondition()
        {
            var main = Open();
            // The control is fetched once on the UI thread; the wait then reads its label text
            // through OnUi.
            var weather = OnUi(() => Get<WeatherControl>(main, "weatherControl"));
            // The condition text stays "Not available" until the weather fetch completes.
            WaitFor(() => weather.Condition.Text != "Not available", 20);
            Assert.Equal("Partly Cloudy", weather.Condition.Text);
            Assert.Equal("Partly Cloudy  :  64°F", OnUi(() => Get<Label>(main, "labelWeather").Text));
        }

        [Fact]
        public void SensorEditIsSavedAndRaisesAlert()
        {
            var main = Open();
            OnUi(() =>
            {
                // Selecting the sensor's node in the property tree fills the edit boxes from its
                // sensorinfo row.
                Call(main, "PropTree_Selection", null, new TreeViewEventArgs(Node("sensorPropTree", 1001)));
                Assert.Equal("Green 1 front", Get<TextBox>(main, "textBoxSensorDesc").Text);
                Get<TextBox>(main, "textBoxMaxMoisture").Text = "20";
                // Saving shows a message box, so it is armed before the click.
                CloseMessageBox();
                Call(main, "buttonSensorEdit_Click", null, EventArgs.Empty);
                Assert.Equal(20f, Convert.ToSingle(SensorRow(1001)["WaterMax"]));
                // An upper moisture limit of 20 puts sensor 1001 above its maximum, so the
                // dashboard adds an "(Upper)" alert for it.
                Assert.Contains("Hole 1 | Green 1 front (Upper)", Get<ListView>(main, "listViewDashboard").Items.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void NodeIsAddedAndDeleted()
        {
            var main = Open();
            OnUi(() =>
            {
                // Closing the ID dialog without its accept button cancels, so no row for 1078 is
                // added.
                Answer<NewNodeID>(f => { f.nodeIDTextBox.Text = "1078"; f.Close(); });
                Call(main, "newSensorButton_Click", null, EventArgs.Empty);
                Assert.Null(SensorRow(1078));

                // The accept button confirms 1077, which adds both the database row and a node in
                // the property tree.
                Answer<NewNodeID>(f => { f.nodeIDTextBox.Text = "1077"; f.AcceptButton.PerformClick(); });
                Call(main, "newSensorButton_Click", null, EventArgs.Empty);
                Assert.NotNull(SensorRow(1077));
                Assert.NotEmpty(Get<TreeView>(main, "sensorPropTree").Nodes.Find("1077", true));

                // Delete acts on the node ID in this box.
                Get<TextBox>(main, "textBoxSensorNode").Text = "1077";
                Call(main, "buttonDelete_Click", null, EventArgs.Empty);
                Assert.Null(SensorRow(1077));
                Assert.Empty(Get<TreeView>(main, "sensorPropTree").Nodes.Find("1077", true));
            });
        }

        [Fact]
        public void CommCheckVoltageCheckAndDiagnosticsQuery()
        {
            Open();
            var chart = OnUi(() =>
            {
                // Both dialogs fill their grids on construction without being shown; the sample
                // site has six links and six voltage rows.
                var links = (DataTable)Get<DataGridView>(new CommCheckDialog(), "commCheckDataGrid").DataSource;
                Assert.Equal(6, links.Rows.Count);
                var voltages = (DataTable)Get<DataGridView>(new VoltageDialog(), "voltageGrid").DataSource;
                Assert.Equal(6, voltages.Rows.Count);

                var panel = new DiagnosticPanel(Host, Db);
                var types = Get<CheckedListBox>(panel, "DataTypeListBox");
                // Picks the "Data RSSI" entry by its text; FindIndex gives -1 if it is missing,
                // and SetItemChecked then throws.
                types.SetItemChecked(types.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Data RSSI"), true);
                Get<DateTimePicker>(panel, "dateTimeStart").Value = DateTime.Now.AddDays(-1);
                Get<DateTimePicker>(panel, "dateTimeEnd").Value = DateTime.Now.AddHours(1);
                panel.Show();
                // The query fills the chart in the background, so the panel is shown and the chart
                // is returned for a wait outside OnUi.
                Call(panel, "SubmitButton_Click", null, EventArgs.Empty);
                return Get<System.Windows.Forms.DataVisualization.Charting.Chart>(panel, "chart1");
            });
            // Waits until any series exists, then expects one per sensor, six in all.
            WaitFor(() => chart.Series.Count > 0);
            Assert.Equal(6, OnUi(() => chart.Series.Count));
        }

        [Fact]
        public void DiagnosticSoilSalinityReading()
        {
            // Averages R2..R4 of 500, 2000 and 4000 give moisture 46800 and raw salinity 1125,
            // which is divided by 46800^0.25 × 0.04; R1 of 40000 adds nothing.
            var table = new DataTable();
            // Columns are the node ID and four raw readings R1 to R4.
            foreach (string column in new[] { "N", "SR1", "SR2", "SR3", "SR4" }) table.Columns.Add(column, typeof(double));
            DataRow row = table.Rows.Add(1001, 40000, 500, 2000, 4000);
            // Activator with nonPublic true reaches the helper type's non-public constructor.
            object salt = Activator.CreateInstance(typeof(LoginForm).Assembly.GetType("GolfVision.SaltDisplayHelper"), true);
            // Compared to three decimal places: 1125 / (14.708 × 0.04) = 1125 / 0.5883 ≈ 1.912.
            Assert.Equal(1.912, (double)Call(salt, "GetValue", row), 3);
        }

        [Fact]
        public void PreferencesApplyWritesCourseFileAndUnit()
        {
            var main = Open();
            var weather = OnUi(() => Get<WeatherControl>(main, "weatherControl"));
            OnUi(() =>
            {
                Get<RadioButton>(main, "radioButtonCelsius").Checked = true;
                // The time zone combo is set by text, as typed.
                Get<ComboBox>(main, "Time_Zone_Combo").Text = "US/Central";
                // Apply shows a message box, so it is armed before the click.
                CloseMessageBox();
                Call(main, "buttonApply_Click", null, EventArgs.Empty);
                var course = ReadCourses()[0];
                // Apply writes both the unit and the time zone to the first course in courses.xml
                // and passes the unit to the dashboard manager.
                Assert.Equal('C', course.tempUnits);
                Assert.Equal("US/Central", course.TimeZone);
                Assert.Equal('C', Get<char>(Get(main, "m_DashboardManager"), "TemperatureUnit"));
            });
            // The sample feed is in °F: the weather read again in Celsius still says so.
            WaitFor(() => weather.TemperatureUnit == 'F', 20);
            Assert.EndsWith("64°F", OnUi(() => Get<Label>(main, "labelWeather").Text));
            OnUi(() =>
            {
                Get<RadioButton>(main, "radioButtonFahrenheit").Checked = true;
                // Fahrenheit is applied again, so the file and the shared main screen return to
                // their starting unit.
                Call(main, "buttonApply_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void LocationAndGroupNamesAreAdded()
        {
            Open();
            OnUi(() =>
            {
                var dialog = new ConfigureLocationTypesDialog();
                // Each dialog is modal and answered from its own loop. Location 9 and group 7 are
                // accepted.
                Answer<NewLocationID>(f => { f.locationID.Text = "9"; f.name.Text = "Hole 9"; f.abbrev.Text = "H9"; f.AcceptButton.PerformClick(); });
                Call(dialog, "AddArea_Click", null, EventArgs.Empty);
                Answer<NewGroupID>(f => { f.locationID.Text = "7"; f.name.Text = "Practice"; f.AcceptButton.PerformClick(); });
                Call(dialog, "addGroup_Click", null, EventArgs.Empty);
                // Group 8's dialog is closed without accepting, so no group 8 is stored, as the
                // next assert checks.
                Answer<NewGroupID>(f => { f.locationID.Text = "8"; f.name.Text = "Range"; f.Close(); });
                Call(dialog, "addGroup_Click", null, EventArgs.Empty);
                Assert.Null(Broker.GetGroups().FindByID(8));
                Assert.Equal("Hole 9", Broker.GetLocationNames().GetLocationName(9));
                Assert.Equal("Practice", Broker.GetGroups().FindByID(7).Name);
                // Group 7 is deleted again, so the shared database holds no test group afterwards.
                Broker.DeleteGroupsInfo(7);
            });
        }

        [Fact]
        public void TabularDataAndCalibration()
        {
            var main = Open();
            var grid = OnUi(() => Get<DataGridView>(main, "tabularGridView"));
            DataRow edited = null;
            double before = OnUi(() =>
            {
                // Ticks sensor 1004 in the tabular tree; the update then lists its readings near
                // the newest timestamp, two rows here.
                Call(main, "SensorCheck", Node("tabularTreeView", 1004), true);
                var picker = Get<DateTimePicker>(main, "tabularDateTimePicker");
                picker.Value = Broker.GetNewestDateTime();
                Call(main, "tabularUpdateButton_Click", null, EventArgs.Empty);
                Assert.Equal(2, grid.Rows.Count);

                // The user's edit: the cell's editor takes the text and the edit ends (Enter).
                Get<CheckBox>(main, "enableCalibration").Checked = true;
                // The reading in column 3 is noted before the edit, so the calibrated value can be
                // checked against it.
                double value = Convert.ToDouble(grid.Rows[0].Cells[3].Value);
                grid.CurrentCell = grid.Rows[0].Cells[3];
                // The bound DataRow is kept to tell, after the edit, when the grid has been
                // rebound to freshly read rows.
                edited = ((DataRowView)grid.Rows[0].DataBoundItem).Row;
                // BeginEdit, the editor's text and EndEdit go the way a typed cell edit does, so
                // the grid raises the same events that trigger calibration.
                grid.BeginEdit(true);
                grid.EditingControl.Text = (value + 1.5).ToString();
                grid.EndEdit();
                return value;
            });
            // Once the edit has ended the grid is read again: new rows, the edited reading calibrated.
            WaitFor(() => grid.Rows.Count == 2 && ((DataRowView)grid.Rows[0].DataBoundItem).Row != edited, 10);
            // The rebinding happens after the edit ends, so the wait runs on the test thread while
            // the UI loop processes it.
            Assert.Equal(before + 1.5, OnUi(() => Convert.ToDouble(grid.Rows[0].Cells[3].Value)), 0.01);
            // The calibration is kept in the sensor's WaterOffset, which reads -1.5 after the +1.5
            // edit.
            Assert.Equal(-1.5, Convert.ToDouble(SensorRow(1004)["WaterOffset"]), 3);
            // Turned off again so later tests see uncalibrated readings.
            OnUi(() => Get<CheckBox>(main, "enableCalibration").Checked = false);
        }
    }
}
