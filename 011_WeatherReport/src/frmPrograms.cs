/*
 * Edits the sixteen programs of one unit. They are held in memory as ProgramFields, one per tab,
 * and moved between the database and one shared set of edit boxes. Choosing a unit calls
 * loadPrograms, which reads every program into fresh fields. Switching tabs runs showProgram,
 * which first copies the boxes back into the program being left (guiToTransportables) and then
 * fills them from the new one. Save writes each program that is stored already or differs from its
 * load fingerprint. The public slot, selection and run-time methods work on the boxes of the
 * program shown, so forms opened with this one see edits before they are saved.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataBeans;
using EventsLibrary;
using FieldDataItemLibrary;
using FieldUnitUtility;
using Xceed.SmartUI;
using Xceed.SmartUI.Controls.ToolBar;

namespace WeatherReport
{
    /// <summary>
    /// The programs of one unit: sixteen programs, A1 to D4, one tab each. The program of the
    /// selected tab is edited below the tabs: its water window, percent scale, repeats and delay,
    /// its eight start times, the run days of its schedule and its 48 slots (station and run time).
    /// Edits are kept for every program while another is shown, and Save stores all sixteen. The
    /// slot editor, the program checkup, the program information and the flow graph open from the
    /// tool bar on the program shown.
    /// </summary>
    public class frmPrograms : System.Windows.Forms.Form
    {
        /// <summary>
        /// How many times a slot runs: once, once per pass of a start (repeats), or on every
        /// start of the day.
        /// </summary>
        public enum OccurancesRequested : byte
        {
            /// <summary>
            /// getTotalSlotRepeats returns 1 for this value; it is also its fallback for any value
            /// not listed.
            /// </summary>
            includeNothing = 0,
            /// <summary>
            /// Gives repeats + 1.
            /// </summary>
            includeRepeats = 1,
            /// <summary>
            /// Gives (repeats + 1) times the number of filled start boxes.
            /// </summary>
            includeStartsAndRepeats = 2
        }

        /// <summary>
        /// The fields of one program as edited, kept while another program is shown.
        /// </summary>
        private class ProgramFields
        {
            /// <summary>
            /// True when the program has a row in the database. Saving then loads that row before
            /// overwriting it, and writes the program even if it is unchanged.
            /// </summary>
            public bool stored;
            /// <summary>
            /// Kept as the text shown in the boxes, unparsed; number and time parse it only when
            /// saving.
            /// </summary>
            public string wwFrom = "", wwTo = "", percent = "", repeats = "", delay = "", contRunEnd = "";
            public bool continuous, etBased, optimize;
            /// <summary>
            /// Index into Seconds, Minutes, Hours of cbRunTimeBasis; 1 (Minutes) is used for new
            /// programs and for any value outside 0 to 2.
            /// </summary>
            public int runTimeBasis = 1;
            /// <summary>
            /// The schedule number read with the program, or null. It is only shown with the run
            /// days, never saved here.
            /// </summary>
            public object schedule;
            /// <summary>
            /// Day d of the six-week cycle is at index d - 1. It is filled on load and never edited
            /// on this form.
            /// </summary>
            public bool[] runDays = new bool[42];
            public string[] starts = new string[8];
            public string[] stations = new string[48];
            public string[] times = new string[48];
            /// <summary>
            /// The ToString fingerprint taken at load or after saving; savePrograms compares
            /// against it to find changed programs.
            /// </summary>
            public string loaded = "";

            /// <summary>
            /// The fingerprint leaves out stored, schedule, runDays and loaded, so only fields the
            /// boxes can change count as a change. Null entries in the arrays join as empty text,
            /// so a null and an empty box compare equal.
            /// </summary>
            public override string ToString()
            {
                return string.Join("|", new string[] { wwFrom, wwTo, percent, repeats, delay, contRunEnd,
                    continuous.ToString(), etBased.ToString(), optimize.ToString(), runTimeBasis.ToString(),
                    string.Join(",", starts), string.Join(",", stations), string.Join(",", times) });
            }
        }

        /// <summary>
        /// The first three characters of the chosen unit entry; every database call here uses it.
        /// </summary>
        private string unitCode = "";
        /// <summary>
        /// Index of the program whose values the boxes show. It is -1 before the first showProgram
        /// and right after a reload, which makes guiToTransportables copy nothing back.
        /// </summary>
        private int currentProgram = -1;
        /// <summary>
        /// True while showProgram fills the boxes; the tab handler does nothing while it is set.
        /// </summary>
        private bool showingProgram;
        /// <summary>
        /// Index p holds program letter A + p / 4, number p % 4 + 1.
        /// </summary>
        private ProgramFields[] programs = new ProgramFields[16];
        /// <summary>
        /// Parsed from the unit's field version; 0 when it can't be parsed.
        /// </summary>
        private decimal firmwareVersion;

        /// <summary>The unit's maximum ET (its MaxET), which ET based run times are worked out from.</summary>
        public decimal maxAllowedET;
        /// <summary>How the unit's firmware applies the percent scale (Versioning, PScale_Calc).</summary>
        public VType pscaleVType = VType.NoVersionInfo;

        private SmartToolBar smartToolBar1;
        private Tool tSave, tRefresh, tSlotEditor, tCheckup, tProgramInfo, tFlowGraph, tErase, tClose;
        private Label lblUnit;
        private ComboBox cbUnit;
        public TabControl tabControl1;
        public GroupBox groupBox1;
        public GroupBox groupBox2;
        public GroupBox groupBox3;
        public FdiTextBox fdiTextBox112;
        public FdiTextBox fdiTextBox105;
        public FdiTextBox fdiTextBox108;
        public FdiTextBox fdiTextBox109;
        public FdiTextBox fdiTextBox107;
        public FdiTextBox fdiTextContRunEndTime;
        public CheckBox cbContinuousRun;
        public CheckBox cbETBasedRuntimes;
        public CheckBox cbOptimize;
        public ComboBox cbRunTimeBasis;
        private TextBox txtRunDays;
        /// <summary>
        /// Sized one larger than the counts, and index 0 is never filled, so index i is start i or
        /// slot i.
        /// </summary>
        private FdiTextBox[] startBoxes = new FdiTextBox[9];
        private CheckBox[] slotSelect = new CheckBox[49];
        private FdiTextBox[] slotStations = new FdiTextBox[49];
        private FdiTextBox[] slotTimes = new FdiTextBox[49];

        /// <summary>
        /// Every program starts empty and program 0 is shown before any unit is chosen. Selecting
        /// the first unit in loadUnitList then runs cbUnit_SelectedIndexChanged, which loads the
        /// real programs.
        /// </summary>
        public frmPrograms()
        {
            InitializeComponent();
            for (int p = 0; p < 16; p++)
                programs[p] = new ProgramFields();
            showProgram(0);
            loadUnitList();
        }

        /// <summary>
        /// Opens on the programs of the unit given by its code.
        /// </summary>
        public frmPrograms(string unitCode) : this()
        {
            // Each entry starting with the code overwrites the choice, so the last match stays
            // selected. Selecting it reloads that unit's programs. An empty code leaves the first
            // unit selected.
            foreach (string item in cbUnit.Items)
                if (unitCode.Length > 0 && item.StartsWith(unitCode))
                    cbUnit.SelectedItem = item;
        }

        #region Layout

        /// <summary>
        /// Every box is 20 pixels high, the height the layout rows below are spaced around.
        /// </summary>
        private FdiTextBox addBox(Control parent, string name, int x, int y, int width)
        {
            FdiTextBox box = new FdiTextBox();
            box.Name = name;
            box.Location = new Point(x, y);
            box.Size = new Size(width, 20);
            parent.Controls.Add(box);
            return box;
        }

        private void addLabel(Control parent, string text, int x, int y, int width)
        {
            Label label = new Label();
            label.Text = text;
            // Moved down 3 pixels so the text lines up with a 20-pixel box on the same row.
            label.Location = new Point(x, y + 3);
            label.Size = new Size(width, 17);
            parent.Controls.Add(label);
        }

        private CheckBox addCheckBox(Control parent, string name, string text, int x, int y, int width)
        {
            CheckBox box = new CheckBox();
            box.Name = name;
            box.Text = text;
            box.Location = new Point(x, y);
            box.Size = new Size(width, 20);
            parent.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Builds one set of edit boxes under a 24-pixel-high tab strip, so all sixteen tabs share
        /// them. Tab index i is program i. Start boxes sit four to a row: start 5 is at x 8, y 45.
        /// Slots fill four columns of twelve: slot 13 is at x 146, y 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            smartToolBar1 = new SmartToolBar();
            tSave = new Tool("Save");
            tRefresh = new Tool("Refresh");
            tSlotEditor = new Tool("Slot Editor");
            tCheckup = new Tool("Checkup");
            tProgramInfo = new Tool("Program Info");
            tFlowGraph = new Tool("Flow Graph");
            tErase = new Tool("Erase");
            tClose = new Tool("Close");
            smartToolBar1.Items.AddRange(new SmartItem[] { tSave, tRefresh, tSlotEditor, tCheckup, tProgramInfo, tFlowGraph, tErase, tClose });
            smartToolBar1.Name = "smartToolBar1";
            tSave.Click += new SmartItemClickEventHandler(tSave_Click);
            tRefresh.Click += new SmartItemClickEventHandler(tRefresh_Click);
            tSlotEditor.Click += new SmartItemClickEventHandler(tSlotEditor_Click);
            tCheckup.Click += new SmartItemClickEventHandler(tCheckup_Click);
            tProgramInfo.Click += new SmartItemClickEventHandler(tProgramInfo_Click);
            tFlowGraph.Click += new SmartItemClickEventHandler(tFlowGraph_Click);
            tErase.Click += new SmartItemClickEventHandler(tErase_Click);
            tClose.Click += new SmartItemClickEventHandler(tClose_Click);

            lblUnit = new Label();
            lblUnit.Text = "Unit";
            lblUnit.Location = new Point(8, 35);
            lblUnit.Size = new Size(40, 17);
            cbUnit = new ComboBox();
            cbUnit.Name = "cbUnit";
            cbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUnit.Location = new Point(50, 32);
            cbUnit.Size = new Size(280, 21);
            cbUnit.SelectedIndexChanged += new EventHandler(cbUnit_SelectedIndexChanged);

            tabControl1 = new TabControl();
            tabControl1.Name = "tabControl1";
            tabControl1.Location = new Point(8, 60);
            tabControl1.Size = new Size(900, 24);
            for (int i = 0; i < 16; i++)
                tabControl1.TabPages.Add(Db_programs.progNum0BasedToClusterProgString(i));
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);

            groupBox1 = new GroupBox();
            groupBox1.Name = "groupBox1";
            groupBox1.Text = "Program";
            groupBox1.Location = new Point(8, 90);
            groupBox1.Size = new Size(330, 262);
            addLabel(groupBox1, "Water window from", 8, 20, 130);
            fdiTextBox112 = addBox(groupBox1, "fdiTextBox112", 140, 20, 75);
            addLabel(groupBox1, "to", 220, 20, 25);
            fdiTextBox105 = addBox(groupBox1, "fdiTextBox105", 245, 20, 75);
            addLabel(groupBox1, "Percent scale", 8, 45, 130);
            fdiTextBox108 = addBox(groupBox1, "fdiTextBox108", 140, 45, 50);
            addLabel(groupBox1, "Repeats", 8, 70, 130);
            fdiTextBox109 = addBox(groupBox1, "fdiTextBox109", 140, 70, 50);
            addLabel(groupBox1, "Delay (minutes)", 8, 95, 130);
            fdiTextBox107 = addBox(groupBox1, "fdiTextBox107", 140, 95, 50);
            cbContinuousRun = addCheckBox(groupBox1, "cbContinuousRun", "Continuous run, ends at", 8, 120, 170);
            fdiTextContRunEndTime = addBox(groupBox1, "fdiTextContRunEndTime", 180, 120, 75);
            cbETBasedRuntimes = addCheckBox(groupBox1, "cbETBasedRuntimes", "ET based run times", 8, 145, 131);
            cbOptimize = addCheckBox(groupBox1, "cbOptimize", "Schedule starts automatically", 139, 145, 189);
            addLabel(groupBox1, "Run time basis", 8, 170, 130);
            cbRunTimeBasis = new ComboBox();
            cbRunTimeBasis.Name = "cbRunTimeBasis";
            cbRunTimeBasis.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRunTimeBasis.Items.AddRange(new object[] { "Seconds", "Minutes", "Hours" });
            cbRunTimeBasis.Location = new Point(140, 170);
            cbRunTimeBasis.Size = new Size(100, 21);
            groupBox1.Controls.Add(cbRunTimeBasis);
            addLabel(groupBox1, "Run days", 8, 195, 130);
            txtRunDays = new TextBox();
            txtRunDays.Name = "txtRunDays";
            txtRunDays.ReadOnly = true;
            txtRunDays.Multiline = true;
            txtRunDays.ScrollBars = ScrollBars.Vertical;
            txtRunDays.Location = new Point(8, 215);
            txtRunDays.Size = new Size(312, 38);
            groupBox1.Controls.Add(txtRunDays);

            groupBox2 = new GroupBox();
            groupBox2.Name = "groupBox2";
            groupBox2.Text = "Start times";
            groupBox2.Location = new Point(8, 358);
            groupBox2.Size = new Size(330, 75);
            for (int i = 1; i <= 8; i++)
                startBoxes[i] = addBox(groupBox2, "fdiTextStart" + i, 8 + ((i - 1) % 4) * 80, 20 + ((i - 1) / 4) * 25, 75);

            groupBox3 = new GroupBox();
            groupBox3.Name = "groupBox3";
            groupBox3.Text = "Slots: select, station, run time";
            groupBox3.Location = new Point(345, 90);
            groupBox3.Size = new Size(563, 343);
            for (int i = 1; i <= 48; i++)
            {
                int x = 8 + ((i - 1) / 12) * 138;
                int y = 20 + ((i - 1) % 12) * 26;
                slotSelect[i] = addCheckBox(groupBox3, "sel" + i, i.ToString(), x, y, 42);
                slotStations[i] = addBox(groupBox3, "ss" + i, x + 44, y, 40);
                slotTimes[i] = addBox(groupBox3, "st" + i, x + 86, y, 44);
            }

            this.AutoScroll = true;
            this.ClientSize = new Size(916, 440);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(tabControl1);
            this.Controls.Add(cbUnit);
            this.Controls.Add(lblUnit);
            this.Controls.Add(smartToolBar1);
            this.Name = "frmPrograms";
            this.Text = "Programs";
            this.ResumeLayout(false);
        }

        #endregion

        #region Loading and saving

        private void loadUnitList()
        {
            // Units without a code and description are left out. Selecting index 0 fires
            // cbUnit_SelectedIndexChanged, which loads that unit's programs.
            cbUnit.Items.Clear();
            foreach (Db_UnitTable unit in Db_UnitTable.getAllUnits())
                if (unit.CodeWithDescription != null)
                    cbUnit.Items.Add(unit.CodeWithDescription);
            if (cbUnit.Items.Count > 0)
                cbUnit.SelectedIndex = 0;
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes each entry begins with the three-character unit code.
            unitCode = cbUnit.SelectedItem.ToString().Substring(0, 3);
            loadPrograms();
        }

        private static string cluster(int progNum0_15)
        {
            // The cluster letter comes from the program index: index 6 gives 'A' + 1 = "B", and
            // with number 6 % 4 + 1 = 3 that is program B3.
            return ((char)('A' + progNum0_15 / 4)).ToString();
        }

        private static string text(object value)
        {
            // Turns a null database value into empty text, so the boxes and the fingerprint never
            // hold null from these values.
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Reads the unit's firmware version and maximum ET, and its sixteen programs with their
        /// starts, slots and run days, then shows the program of the selected tab.
        /// </summary>
        private void loadPrograms()
        {
            Db_UnitTable unit = new Db_UnitTable();
            unit.setUnitCode(unitCode);
            unit.load();
            // Parsed with the invariant culture, so "4.10" reads the same in every locale; any
            // other text gives version 0.
            if (!decimal.TryParse(text(unit.getFieldVersion()).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out firmwareVersion))
                firmwareVersion = 0;
            pscaleVType = Versioning.getVType(firmwareVersion, VersionDiscriminator.PScale_Calc);
            // The run time basis can be chosen only when the firmware counts as version 4.
            cbRunTimeBasis.Enabled = Versioning.getVType(firmwareVersion, VersionDiscriminator.isV4) == VType.YES;

            // Reset first, so a unit with no MaxET doesn't keep the previous unit's value.
            maxAllowedET = 0;
            OleDbConnection cn = DBUtil.GetConnection();
            try
            {
                OleDbCommand cmd = new OleDbCommand("SELECT MaxET FROM [unit table] WHERE [Unit Code] = ?", cn);
                // The unit code goes in as a parameter, never joined into the SQL text.
                cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = unitCode;
                object maxET = DBUtil.dbNullCheck(cmd.ExecuteScalar());
                if (maxET != null)
                    maxAllowedET = Convert.ToDecimal(maxET);
            }
            finally
            {
                // The connection is closed even when the query throws.
                cn.Close();
            }

            for (int p = 0; p < 16; p++)
            {
                // Fresh fields for each program, so edits of the previous unit are dropped rather
                // than carried over.
                ProgramFields f = new ProgramFields();
                Db_programs prog = new Db_programs();
                prog.setUnitCode(unitCode);
                prog.setCluster(cluster(p));
                prog.setProgram(p % 4 + 1);
                // Only a program with a row loads its settings. Starts and slots below are read
                // either way.
                f.stored = prog.getCount() > 0;
                if (f.stored)
                {
                    prog.load();
                    f.wwFrom = prog.getWwStartAsString();
                    f.wwTo = prog.getWwEndAsString();
                    f.percent = text(prog.getPercentScale());
                    f.repeats = text(prog.getRepeats());
                    f.delay = text(prog.getDelay());
                    f.continuous = prog.getContinuousRunAsBool();
                    f.contRunEnd = prog.getContRunEndTimeAsString();
                    f.etBased = prog.getEtModeAsBool();
                    f.optimize = prog.getFlowOptimizeAsBool();
                    f.runTimeBasis = prog.getRunTimeBasis();
                    f.schedule = prog.getAssignedSchedule();
                    // The run days come from the assigned schedule. Days outside 1 to 42 are
                    // skipped.
                    if (f.schedule != null)
                        foreach (Db_RunDays day in Db_Schedules.getAllRunDaysForThisSchedule(unitCode, int.Parse(f.schedule.ToString())))
                        {
                            int d = int.Parse(day.getRunDay().ToString());
                            if (d >= 1 && d <= 42)
                                f.runDays[d - 1] = true;
                        }
                }
                // Unused starts become empty text, so their boxes show empty.
                for (int i = 0; i < 8; i++)
                    f.starts[i] = "";
                foreach (Db_starts_Tbl start in Db_starts_Tbl.getAllStartsForThisProgram(unitCode, cluster(p), p % 4 + 1))
                {
                    int n = int.Parse(start.getStartNumber().ToString());
                    if (n >= 1 && n <= 8)
                        f.starts[n - 1] = start.getStartAsString();
                }
                // Assumes slot numbers run from 1 to 48. A station or run time of 0 is shown as an
                // empty box.
                foreach (Slot slot in SlotCollection.getProgramSlots(unitCode, cluster(p), p % 4 + 1))
                {
                    f.stations[slot.SlotNumber - 1] = slot.StationNumber == 0 ? "" : slot.StationNumber.ToString();
                    f.times[slot.SlotNumber - 1] = slot.StationTime == 0 ? "" : slot.StationTime.ToString();
                }
                // The fingerprint is taken after loading, so an untouched program compares equal
                // when saving.
                f.loaded = f.ToString();
                programs[p] = f;
            }

            // Setting -1 makes showProgram skip copying the old boxes into the newly loaded
            // program.
            currentProgram = -1;
            showProgram(tabControl1.SelectedIndex);
            this.Text = "Programs - " + cbUnit.SelectedItem;
        }

        /// <summary>
        /// Stores every program that is in the database already or was edited: the program row,
        /// its eight starts and its 48 slots. A program whose fields changed is marked as having
        /// changes not yet sent to the unit.
        /// </summary>
        public void savePrograms()
        {
            // Edits on the tab shown live only in the boxes until this copy.
            guiToTransportables();
            for (int p = 0; p < 16; p++)
            {
                ProgramFields f = programs[p];
                bool changed = !f.ToString().Equals(f.loaded);
                // A program with no row that is still as loaded (for example, all empty) gets no
                // rows at all.
                if (!f.stored && !changed)
                    continue;

                Db_programs prog = new Db_programs();
                prog.setUnitCode(unitCode);
                prog.setCluster(cluster(p));
                prog.setProgram(p % 4 + 1);
                // An existing row is loaded first, so any columns not set below keep their stored
                // values.
                if (f.stored)
                    prog.load();
                prog.setWwStart(f.wwFrom);
                prog.setWwEnd(f.wwTo);
                prog.setPercentScale(number(f.percent));
                prog.setRepeats(number(f.repeats));
                prog.setDelay(number(f.delay));
                prog.setContinuousRun(f.continuous);
                prog.setContRunEndTime(time(f.contRunEnd));
                prog.setEtMode(f.etBased);
                prog.setFlowOptimize(f.optimize);
                prog.setRunTimeBasis(f.runTimeBasis);
                // Only a real change marks unsent changes; re-saving an unchanged program leaves
                // the mark as it was.
                if (changed)
                    prog.setUnsentChanges(true);
                prog.store();

                for (int i = 0; i < 8; i++)
                {
                    Db_starts_Tbl start = new Db_starts_Tbl();
                    start.setUnitCode(unitCode);
                    start.setCluster(cluster(p));
                    start.setProgram(p % 4 + 1);
                    start.setStartNumber(i + 1);
                    start.setStart(time(f.starts[i]));
                    // A start box that isn't a time has its row deleted rather than stored.
                    if (start.getStart() == null)
                        start.delete();
                    else
                        start.store();
                }

                Db_Slots slot = new Db_Slots();
                slot.setUnitCode(unitCode);
                slot.setCluster(cluster(p));
                slot.setProgram(p % 4 + 1);
                // All 48 slots are stored every time; an empty box stores null for station or run
                // time.
                for (int i = 0; i < 48; i++)
                {
                    slot.setSlot(i + 1);
                    slot.setStation(number(f.stations[i]));
                    slot.setRunTime(number(f.times[i]));
                    slot.store();
                }
                // Refreshing stored and the fingerprint means the next save sees no change unless
                // the program is edited again.
                f.stored = true;
                f.loaded = f.ToString();
            }
        }

        /// <summary>A whole number from a field, or null when it holds none.</summary>
        private static object number(string value)
        {
            float n;
            // No culture is given, so the current culture's number format applies.
            if (value == null || !float.TryParse(value.Trim(), out n))
                return null;
            // The cast drops the fraction toward zero: "12.7" gives 12, and "-3.5" gives -3.
            return (int)n;
        }

        /// <summary>A time of day from a field, on Access's day zero, or null when it holds none.</summary>
        private static object time(string value)
        {
            DateTime t;
            if (value == null || !DateTime.TryParse(value.Trim(), out t))
                return null;
            // Only hour and minute are kept, and seconds become 0: "6:45:30 PM" gives 30 Dec 1899,
            // 18:45.
            return new DateTime(1899, 12, 30, t.Hour, t.Minute, 0);
        }

        #endregion

        #region The program shown

        /// <summary>
        /// Copies what the fields show into the program being edited, where saving, the checkup
        /// and the other programs' tabs take it from.
        /// </summary>
        public void guiToTransportables()
        {
            // Nothing is copied while no program is shown, for example just after a reload.
            if (currentProgram < 0)
                return;
            ProgramFields f = programs[currentProgram];
            f.wwFrom = fdiTextBox112.Text;
            f.wwTo = fdiTextBox105.Text;
            f.percent = fdiTextBox108.Text;
            f.repeats = fdiTextBox109.Text;
            f.delay = fdiTextBox107.Text;
            f.continuous = cbContinuousRun.Checked;
            f.contRunEnd = fdiTextContRunEndTime.Text;
            f.etBased = cbETBasedRuntimes.Checked;
            f.optimize = cbOptimize.Checked;
            // If no basis is selected this stores -1, which showProgram then shows as Minutes.
            f.runTimeBasis = cbRunTimeBasis.SelectedIndex;
            for (int i = 0; i < 8; i++)
                f.starts[i] = startBoxes[i + 1].Text;
            for (int i = 0; i < 48; i++)
            {
                f.stations[i] = slotStations[i + 1].Text;
                f.times[i] = slotTimes[i + 1].Text;
            }
        }

        private void showProgram(int progNum0_15)
        {
            // The program being left is saved before the boxes are overwritten; without this,
            // switching tabs would lose its edits.
            guiToTransportables();
            currentProgram = progNum0_15;
            ProgramFields f = programs[progNum0_15];
            showingProgram = true;
            fdiTextBox112.Text = f.wwFrom;
            fdiTextBox105.Text = f.wwTo;
            fdiTextBox108.Text = f.percent;
            fdiTextBox109.Text = f.repeats;
            fdiTextBox107.Text = f.delay;
            cbContinuousRun.Checked = f.continuous;
            fdiTextContRunEndTime.Text = f.contRunEnd;
            cbETBasedRuntimes.Checked = f.etBased;
            cbOptimize.Checked = f.optimize;
            // Any stored basis outside 0 to 2 falls back to 1 (Minutes).
            cbRunTimeBasis.SelectedIndex = f.runTimeBasis >= 0 && f.runTimeBasis < 3 ? f.runTimeBasis : 1;
            ArrayList days = new ArrayList();
            for (int d = 0; d < 42; d++)
                if (f.runDays[d])
                    days.Add((d + 1).ToString());
            // For example, schedule 3 with days 1 and 8 reads "Schedule 3: 1, 8".
            txtRunDays.Text = (f.schedule == null ? "No schedule" : "Schedule " + f.schedule) + ": " +
                (days.Count == 0 ? "no run days" : string.Join(", ", (string[])days.ToArray(typeof(string))));
            for (int i = 0; i < 8; i++)
                startBoxes[i + 1].Text = f.starts[i];
            for (int i = 0; i < 48; i++)
            {
                slotStations[i + 1].Text = f.stations[i];
                slotTimes[i + 1].Text = f.times[i];
            }
            showingProgram = false;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while showProgram is filling the boxes and when no tab is selected.
            if (!showingProgram && tabControl1.SelectedIndex >= 0 && programs[tabControl1.SelectedIndex] != null)
                showProgram(tabControl1.SelectedIndex);
        }

        /// <summary>
        /// The 42 days of the six-week cycle, true on the run days of the program's schedule.
        /// </summary>
        public bool[] get6WeekScheduleArray()
        {
            // A copy of the loaded run days, so callers can't change the program's array; it needs
            // a program to be shown.
            return (bool[])programs[currentProgram].runDays.Clone();
        }

        /// <summary>
        /// With doErase set, empties every field of the program shown. Either way, tells whether
        /// the program is erased: no start time and no slot with a station or a run time.
        /// </summary>
        public bool eraseProgram(bool doErase)
        {
            if (doErase)
            {
                // Only the boxes and check boxes are emptied. The program's fields change when
                // guiToTransportables next runs, and the database changes only on Save.
                foreach (FdiTextBox box in new FdiTextBox[] { fdiTextBox112, fdiTextBox105, fdiTextBox108, fdiTextBox109, fdiTextBox107, fdiTextContRunEndTime })
                    box.Text = "";
                cbContinuousRun.Checked = cbETBasedRuntimes.Checked = cbOptimize.Checked = false;
                for (int i = 1; i <= 8; i++)
                    startBoxes[i].Text = "";
                for (int i = 1; i <= 48; i++)
                    slotStations[i].Text = slotTimes[i].Text = "";
            }
            // The erased test reads the boxes and ignores the water window, scale, repeats, delay
            // and check boxes.
            for (int i = 1; i <= 8; i++)
                if (!startBoxes[i].Text.Trim().Equals(""))
                    return false;
            for (int i = 1; i <= 48; i++)
                if (!slotStations[i].Text.Trim().Equals("") || !slotTimes[i].Text.Trim().Equals(""))
                    return false;
            return true;
        }

        #endregion

        #region Slots

        public string getSlotStation(int slotNumber)
        {
            // slotNumber must be from 1 to 48, as in every slot accessor here.
            return slotStations[slotNumber].Text;
        }

        public string getSlotTime(int slotNumber)
        {
            return slotTimes[slotNumber].Text;
        }

        public void setSlotStation(int slotNumber, string station)
        {
            slotStations[slotNumber].Text = station;
        }

        public void setSlotTime(int slotNumber, string runTime)
        {
            slotTimes[slotNumber].Text = runTime;
        }

        /// <summary>
        /// Marks the slot the slot editor works on, or clears the mark.
        /// </summary>
        public void setSlotEditorFocus(int slotNumber, bool hasFocus)
        {
            // Khaki marks the slot the slot editor works on; clearing restores the normal window
            // colour.
            Color color = hasFocus ? Color.Khaki : SystemColors.Window;
            slotStations[slotNumber].BackColor = color;
            slotTimes[slotNumber].BackColor = color;
        }

        /// <summary>The numbers of the slots ticked, as boxed ints.</summary>
        public ArrayList getSelectedSlots()
        {
            ArrayList slots = new ArrayList();
            // In slot order, from 1 to 48.
            for (int i = 1; i <= 48; i++)
                if (slotSelect[i].Checked)
                    slots.Add(i);
            return slots;
        }

        private int slotStationNumber(int slotNumber)
        {
            int station;
            // A box that isn't a whole number counts as station 0, the same as an empty one.
            return int.TryParse(slotStations[slotNumber].Text.Trim(), out station) ? station : 0;
        }

        /// <summary>The stations of the slots ticked, as boxed ints (0 for a slot with none).</summary>
        public ArrayList getSelectedStations()
        {
            ArrayList stations = new ArrayList();
            // One entry per ticked slot, in the same order as getSelectedSlots.
            foreach (int slot in getSelectedSlots())
                stations.Add(slotStationNumber(slot));
            return stations;
        }

        /// <summary>
        /// The stations of the slots ticked, read from the database; with withSlotTimes set each
        /// one carries its slot's run time.
        /// </summary>
        public StationCollection getSelectedStationsCollection(bool withSlotTimes)
        {
            StationCollection sc = StationCollection.getStations(unitCode, getSelectedStations());
            if (withSlotTimes)
            {
                int n = 0;
                // n counts only slots with a station. This assumes the collection holds one
                // station for each of those slots, in slot order.
                foreach (int slot in getSelectedSlots())
                    if (slotStationNumber(slot) != 0)
                        sc[n++].RunTime = (int)(number(slotTimes[slot].Text) ?? 0);
            }
            return sc;
        }

        public void setSlotTimeForSelectedSlots(string runTime)
        {
            foreach (int slot in getSelectedSlots())
                setSlotTime(slot, runTime);
        }

        /// <summary>
        /// Gives each ticked slot the run time that applies the depth given at its station's
        /// application rate and plant factor. Slots without a station or an application rate keep
        /// theirs.
        /// </summary>
        public void setSlotTimeFromAppliedPrecipForSelectedSlots(string precip)
        {
            foreach (int slot in getSelectedSlots())
            {
                // Slots without a station are skipped before any station lookup.
                if (slotStationNumber(slot) == 0)
                    continue;
                Station stn = Station.GetStation(unitCode, slotStationNumber(slot));
                if (!stn.isPrecipInputOk())
                    continue;
                // Parsed in the current culture; text that isn't a number throws.
                stn.PrecipAmount = float.Parse(precip);
                stn.recalcApplication(Station.InputVariable.precip);
                setSlotTime(slot, stn.RunTime.ToString());
            }
        }

        /// <summary>
        /// Gives each ticked slot the run time that applies the volume given at its station's
        /// flow rate. Slots without a station or a flow rate keep theirs.
        /// </summary>
        public void setSlotTimeFromAppliedVolumeForSelectedSlots(string volume)
        {
            foreach (int slot in getSelectedSlots())
            {
                if (slotStationNumber(slot) == 0)
                    continue;
                Station stn = Station.GetStation(unitCode, slotStationNumber(slot));
                if (!stn.isVolumeInputOk())
                    continue;
                // The volume must be a whole number; any other text throws.
                stn.RunVolume = int.Parse(volume);
                stn.recalcApplication(Station.InputVariable.volume);
                setSlotTime(slot, stn.RunTime.ToString());
            }
        }

        /// <summary>
        /// How many times a slot of the program shown runs: once; once per pass of a start
        /// (repeats + 1); or on every pass of every start of a run day.
        /// </summary>
        public int getTotalSlotRepeats(OccurancesRequested occurances)
        {
            // Reads the boxes shown, so unsaved edits count. Empty repeats count as 0. Example:
            // repeats 2 and three filled starts give 3 with includeRepeats and 9 with
            // includeStartsAndRepeats.
            int repeats = (int)(number(fdiTextBox109.Text) ?? 0);
            int starts = 0;
            for (int i = 1; i <= 8; i++)
                if (!startBoxes[i].Text.Trim().Equals(""))
                    starts++;
            if (occurances == OccurancesRequested.includeRepeats)
                return repeats + 1;
            if (occurances == OccurancesRequested.includeStartsAndRepeats)
                return (repeats + 1) * starts;
            return 1;
        }

        /// <summary>
        /// The run time of one start of the program shown when its stations run on ET: each
        /// station runs etValue / application rate * plant factor % hours, rounded to the minute
        /// as the unit does. perCycle divides each station's time among the passes (repeats + 1);
        /// updateSlotTimes writes each station's minutes in its slot; includeZeroStationSlots adds
        /// the time of slots without a station; slotsUseStationRuntimes keeps the slot time of a
        /// station that has no application rate.
        /// </summary>
        public TimeSpan recalcETStationsRuntime(decimal etValue, bool updateSlotTimes, bool includeZeroStationSlots, bool perCycle, bool slotsUseStationRuntimes)
        {
            // With perCycle set and 1 in repeats, each station's time is split over 2 passes.
            int cycles = perCycle ? (int)(number(fdiTextBox109.Text) ?? 0) + 1 : 1;
            int total = 0;
            for (int i = 1; i <= 48; i++)
            {
                // Slot times that aren't numbers count as 0 minutes.
                int slotTime = (int)(number(slotTimes[i].Text) ?? 0);
                if (slotStationNumber(i) == 0)
                {
                    if (includeZeroStationSlots)
                        total += slotTime;
                    continue;
                }
                Station stn = Station.GetStation(unitCode, slotStationNumber(i));
                int minutes;
                // Example: ET 0.30, rate 1.5, factor 80, one cycle gives 0.30 / 1.5 * 80 / 100 *
                // 60 = 9.6, which rounds to 10 minutes. The +.001 sends exact halves up: 4.5
                // becomes 5, where Math.Round alone would give 4.
                if (stn.AppRate != 0 && stn.PlantFactor != 0)
                    minutes = (int)Math.Round((double)etValue / stn.AppRate * stn.PlantFactor / 100 * 60 / cycles + .001, 0);
                else
                    minutes = slotsUseStationRuntimes ? slotTime : 0;
                // With updateSlotTimes set, stations without a rate also get their minutes written
                // (their slot time, or 0).
                if (updateSlotTimes)
                    setSlotTime(i, minutes.ToString());
                total += minutes;
            }
            // Minutes add up across slots: 95 gives 1 hour 35 minutes.
            return TimeSpan.FromMinutes(total);
        }

        #endregion

        #region Tool bar

        private void tSave_Click(object sender, SmartItemClickEventArgs e)
        {
            // A failed save is logged and shown, and the form stays open with its edits.
            try
            {
                savePrograms();
                writeLogEntry("Programs of unit " + unitCode + " saved.");
            }
            catch (Exception ex)
            {
                writeLogEntry("Programs of unit " + unitCode + " not saved: " + ex.Message);
                MessageBox.Show(ex.Message, "Sentinel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void writeLogEntry(string message)
        {
            // Nothing is logged unless the MDI parent is the main window and its event history
            // form exists. Entries carry a timestamp.
            frmWeatherData main = MdiParent as frmWeatherData;
            if (main != null && main.fHist != null)
                main.fHist.writeLogEntry(message, true);
        }

        private void tRefresh_Click(object sender, SmartItemClickEventArgs e)
        {
            loadPrograms();
        }

        /// <summary>
        /// Opens the slot editor on the slots ticked, or on slot 1 when none is.
        /// </summary>
        public frmSlotInfo showSlotEditor()
        {
            ArrayList slots = getSelectedSlots();
            // With no slot ticked, the editor opens on slot 1.
            if (slots.Count == 0)
                slots.Add(1);
            // The editor gets this form and the unit code; it opens inside the same MDI parent.
            frmSlotInfo slotInfo = new frmSlotInfo(this, unitCode);
            slotInfo.MdiParent = MdiParent;
            slotInfo.SlotsToEdit = slots;
            slotInfo.Show();
            return slotInfo;
        }

        private void tSlotEditor_Click(object sender, SmartItemClickEventArgs e)
        {
            showSlotEditor();
        }

        private void tCheckup_Click(object sender, SmartItemClickEventArgs e)
        {
            // The checkup gets this form, so it works on the programs as currently edited.
            frmProgramCheckup checkup = new frmProgramCheckup(unitCode, this);
            checkup.MdiParent = MdiParent;
            checkup.Show();
        }

        /// <summary>
        /// Shows the unit's event listing for the program shown.
        /// </summary>
        private void tProgramInfo_Click(object sender, SmartItemClickEventArgs e)
        {
            // The program requested is the selected tab's index, from 0 to 15.
            frmProgramInfo info = new frmProgramInfo(cbUnit.SelectedItem.ToString(), false, MdiParent);
            info.setProgramsRequested(tabControl1.SelectedIndex, true);
            info.Show();
            info.resampleAndShowProgramListing(true, info, info);
        }

        /// <summary>
        /// Opens the unit's flow graph, which loads its program information in the background and
        /// then draws the flow the schedule gives.
        /// </summary>
        private void tFlowGraph_Click(object sender, SmartItemClickEventArgs e)
        {
            // Takes the unit's entry as shown in the unit list.
            new frmFlowGraph(cbUnit.SelectedItem.ToString(), false, MdiParent, true).Show();
        }

        private void tErase_Click(object sender, SmartItemClickEventArgs e)
        {
            // Erases the boxes of the program shown; Save is still needed to store the empty
            // program.
            eraseProgram(true);
        }

        private void tClose_Click(object sender, SmartItemClickEventArgs e)
        {
            // Closing doesn't save; edits not stored with Save are dropped.
            Close();
        }

        #endregion
    }
}
