/*
 * Tests drive WeatherReport's screens and CommSupport.doComm against two programs under stubs, a
 * field unit and an SMTP sink, each loaded from its built exe and started in the constructor, then
 * stopped in Dispose along with deleting the temporary database, the mail folder and the profile
 * folders. Most tests first put known bytes into unit 001's memory with Write, a Send of
 * FdiTextBoxes made by Box, then open a screen or receive through doComm and check grid cells,
 * checkboxes, report text or box text. Rows go in through Sql on SQLite, so the unit table's
 * UnitURL names the port the unit program returned. The static frmWeatherData.sappConfig and
 * ProfileName are shared by every test, and the "Forms" collection keeps these tests from running
 * in parallel with others in it.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommHelpers;
using DataBeans;
using FieldDataItemLibrary;
using Mono.Data.Sqlite;
using WeatherReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Communication with field units and mail: a database whose unit 001 (system Main) is at the
    /// field unit stand-in on 127.0.0.1, and the SMTP sink, both started from their built exes.
    /// </summary>
    [Collection("Forms")]
    public class CommTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own database file; Dispose
        /// deletes every file whose name starts with this one, which also catches the side files
        /// that Journal Mode=WAL creates.
        /// </summary>
        readonly string db = Path.Combine(Path.GetTempPath(), "comm-" + Guid.NewGuid().ToString("N") + ".mdb");
        /// <summary>
        /// Passed to the SMTP sink's Start as the folder it stores mail in; some tests also point
        /// logPath here, so their reports are removed along with the folder.
        /// </summary>
        readonly string mail = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Held as object because their types are only known after Assembly.LoadFrom; Start and
        /// Stop are reached by reflection.
        /// </summary>
        readonly object unit, sink;
        readonly int unitPort, smtpPort;
        /// <summary>
        /// Eight hex digits of a new Guid make a profile name of the test's own, whose config,
        /// database and images folders Dispose deletes.
        /// </summary>
        readonly string profile = "comm-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Valnetra/Sentinel WMS";

        public CommTests()
        {
            // ProfileName is set before loadConfiguration so the configuration is loaded for this
            // profile; the SMTP location set after it overrides the loaded value.
            frmWeatherData.ProfileName = profile;
            frmWeatherData.PathToConfig = null;
            frmWeatherData.loadConfiguration();
            frmWeatherData.sappConfig.smtpServerLocation = "127.0.0.1";
            DBUtil.setDbPath(db);
            // The port Start returns, not the 0 passed in, is what the unit table and the SMTP
            // configuration get.
            unit = Stub("FieldUnit", out unitPort, 0);
            sink = Stub("SmtpSink", out smtpPort, 0, mail);
            frmWeatherData.sappConfig.smtpServerPort = smtpPort;
            Sql(new { unitPort }, "INSERT INTO [unit table] ([Unit Code], [unit des], field_version, UnitURL, num_station) VALUES ('001', 'North', '2.45', '127.0.0.1:' || @unitPort, 12)",
                "INSERT INTO [System Table] ([System Name]) VALUES ('Main')",
                "INSERT INTO [Sys unit select table] VALUES (1, 1)");
        }

        public void Dispose()
        {
            // Both programs are stopped before their folders are deleted below.
            unit.GetType().GetMethod("Stop").Invoke(unit, null);
            sink.GetType().GetMethod("Stop").Invoke(sink, null);
            DBUtil.setDbPath("");
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(db) + "*"))
                File.Delete(f);
            Directory.Delete(mail, true);
            frmWeatherData.ProfileName = null;
            // Removes only this test's profile folders, and only those that were created.
            foreach (string dir in new[] { "/config/profiles/", "/database/profiles/", "/images/profiles/" })
                if (Directory.Exists(personal + dir + profile))
                    Directory.Delete(personal + dir + profile, true);
        }

        /// <summary>A stand-in of stubs/, loaded from its exe built beside these tests and started.</summary>
        static object Stub(string name, out int port, params object[] args)
        {
            // The trailing separator is trimmed so GetDirectoryName returns the folder above: for
            // ".../tests/bin/Debug/net48/" that is ".../tests/bin/Debug", whose name "Debug" picks
            // the same configuration under stubs/FieldUnit/bin.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../stubs", name, "bin", Path.GetFileName(Path.GetDirectoryName(bin)), "net48", name + ".exe"));
            // The type is looked up as name.name, e.g. FieldUnit.FieldUnit, and made with its
            // parameterless constructor.
            object stub = Activator.CreateInstance(Assembly.LoadFrom(exe).GetType(name + "." + name));
            // args become Start's parameters (a port, plus the mail folder for the sink), and its
            // return value is unboxed as the listening port.
            port = (int)stub.GetType().GetMethod("Start").Invoke(stub, args);
            return stub;
        }

        void Sql(params string[] statements) => Sql(null, statements);

        void Sql(object values, params string[] statements)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                foreach (string s in statements)
                    using (SqliteCommand c = new SqliteCommand(s, cn))
                    {
                        foreach (PropertyInfo p in (values ?? new object()).GetType().GetProperties())
                            c.Parameters.AddWithValue("@" + p.Name, p.GetValue(values));
                        c.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>
        /// length counts bytes, so a HexInt box of length 13 carries 26 hex digits, one byte per
        /// station from station 0.
        /// </summary>
        static FdiTextBox Box(int table, int parm, int length, DataTypeConstant type)
        {
            FdiTextBox box = new FdiTextBox();
            box.PresentationMethod = PresentationMethod.String;
            box.IncludeInComm = true;
            box.FieldParms.Add(new FieldParameterSpecifier(table, parm, 0, 0, 0, length) { DataType = type });
            return box;
        }

        /// <summary>The main window, shown, with a screen of it.</summary>
        static frmWeatherData Main()
        {
            frmWeatherData main = new frmWeatherData();
            main.Show();
            // Lets the shown window handle its pending messages before a test opens screens on it.
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Byte 3 of the states is 01 and of the times 0A, i.e. 10 minutes; byte 5 of the alarms is
        /// 01, so the grid's 13 rows map row n to byte n.
        /// </summary>
        [Fact]
        public void OutputsAreReadFromTheUnit()
        {
            // The unit runs station 3 by hand for 10 more minutes and has an electrical alarm on station 5.
            Write(Box(6, 0, 13, DataTypeConstant.HexInt, "00000001000000000000000000"), Box(6, 1, 13, DataTypeConstant.HexInt, "0000000A000000000000000000"),
                Box(0, 7, 13, DataTypeConstant.HexInt, "00000000000100000000000000"));
            using (frmWeatherData main = Main())
            {
                frmOutputs outputs = new frmOutputs("001", false, main);
                outputs.Show();
                outputs.receive(false, false);
                var rows = outputs.Controls.Find("gridControl1", true).OfType<Xceed.Grid.GridControl>().Single().DataRows;
                Assert.Equal(13, rows.Count);
                Assert.Equal("str_Manual", rows[3].Cells["Output Control"].Value);
                Assert.Equal(10, rows[3].Cells["Time Remaining"].Value);
                Assert.Equal("", rows[4].Cells["Output Control"].Value);
                Assert.Equal("elecAlarm_General", rows[5].Cells["fout_11"].Value);
            }
        }

        [Fact]
        public void OutputsClosedLeaveTheMainWindowAndOpenAgain()
        {
            using (frmWeatherData main = Main())
            {
                // The screen is opened the way the menu opens it, so closing it must drop it from
                // the MDI children and a second open must give a screen that still receives.
                frmOutputs outputs = ProgramTests.Screen<frmOutputs>(main, "Outputs");
                outputs.Close();
                Application.DoEvents();
                Assert.True(main.Visible);
                Assert.DoesNotContain(outputs, main.MdiChildren);
                Assert.True(ProgramTests.Screen<frmOutputs>(main, "Outputs").receive(false, false));
            }
        }

        /// <summary>
        /// One byte, 01, at table 11 parameter 126; the grid still shows its 13 rows and the alarm
        /// header row tagged "satAlarms" names the shutdown.
        /// </summary>
        [Fact]
        public void OutputsShowAHighCurrentShutdownThatHasNoTime()
        {
            // The unit has shut down on high current and holds no time for it.
            Write(Box(11, 126, 1, DataTypeConstant.HexInt, "01"));
            using (frmWeatherData main = Main())
            {
                frmOutputs outputs = new frmOutputs("001", false, main);
                outputs.Show();
                Assert.True(outputs.receive(false, false));
                var grid = outputs.Controls.Find("gridControl1", true).OfType<Xceed.Grid.GridControl>().Single();
                Assert.Equal(13, grid.DataRows.Count);
                Assert.Contains(" High Current Shutdown ", grid.FixedHeaderRows.OfType<Xceed.Grid.TextRow>().Single(r => "satAlarms".Equals(r.Tag)).Text);
            }
        }

        [Fact]
        public void StationTurnedOnInTheGridIsSentToTheUnit()
        {
            using (frmWeatherData main = Main())
            {
                frmOutputs outputs = new frmOutputs("001", false, main);
                outputs.Show();
                outputs.receive(false, false);
                var rows = outputs.Controls.Find("gridControl1", true).OfType<Xceed.Grid.GridControl>().Single().DataRows;
                // The cell's click handler is not public, so it is raised by reflection to toggle
                // station 2 as a mouse click would.
                typeof(Xceed.Grid.Cell).GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows[2].Cells["Output State"], null);
                Assert.True(outputs.send(false, false));
            }
            FdiTextBox states = Box(6, 0, 13, DataTypeConstant.HexInt), times = Box(6, 1, 13, DataTypeConstant.HexInt);
            // The unit is read back through doComm rather than the screen, so the check sees what
            // was sent: byte 2 of the states is 01 and byte 2 of the times 1E, i.e. 30 minutes.
            Assert.True(CommSupport.doComm(null, "", CommSelection.Receive, Panel(states, times), null, CommDescriptorCollection.getCdcBySystemName("Main"), 0, true));
            Assert.Equal("00000100000000000000000000", states.Text);
            Assert.Equal("00001E00000000000000000000", times.Text);
        }

        [Fact]
        public void ProgramIsStartedAndStoppedSemiAutomatically()
        {
            FdiTextBox slot = Box(8, 0, 1, DataTypeConstant.DecimalUnsigned), running = Box(8, 5, 1, DataTypeConstant.DecimalUnsigned);
            // Slot 1 of table 8 is read, as program 2 targeted by SelectedIndex 1 is expected to
            // fill it.
            slot.FieldParms[0].Slot = running.FieldParms[0].Slot = 1;
            Func<string> program2 = () => CommSupport.doComm(null, "", CommSelection.Receive, Panel(slot, running), null,
                CommDescriptorCollection.getCdcBySystemName("Main"), 0, true) ? slot.Text + "/" + running.Text : "failed";
            using (frmWeatherData main = Main())
            {
                foreach (string choice in new[] { "rbStartProg", "rbStopProg", "rbNoChange" })
                {
                    frmSemiAuto semiAuto = ProgramTests.Screen<frmSemiAuto>(main, "Semi-auto start/stop");
                    ((DomainUpDown)semiAuto.Controls.Find("uDTargetProg", true)[0]).SelectedIndex = 1;
                    ((NumericUpDown)semiAuto.Controls.Find("uDSlot", true)[0]).Value = 3;
                    ((RadioButton)semiAuto.Controls.Find(choice, true)[0]).Checked = true;
                    ((Button)semiAuto.Controls.Find("button1", true)[0]).PerformClick();
                    // Start leaves slot 2 and running 1; stop gives 255, and "no change", run
                    // after stop, leaves that 255 in place.
                    Assert.Equal(choice == "rbStartProg" ? "2/1" : "255/1", program2());
                    // The button closes and disposes the screen, so each loop opens a new one.
                    Assert.True(semiAuto.IsDisposed);
                }
            }
        }

        [Fact]
        public void OutputsReadTheAutomaticStatusAfterAProgramHasBeenStopped()
        {
            using (frmWeatherData main = Main())
            {
                frmSemiAuto semiAuto = ProgramTests.Screen<frmSemiAuto>(main, "Semi-auto start/stop");
                ((RadioButton)semiAuto.Controls.Find("rbStopProg", true)[0]).Checked = true;
                ((Button)semiAuto.Controls.Find("button1", true)[0]).PerformClick();
                frmOutputs outputs = ProgramTests.Screen<frmOutputs>(main, "Outputs");
                // The stop is followed by a receive before the unit's bytes are rewritten below,
                // so the second receive must show the new automatic state.
                Assert.True(outputs.receive(false, false));

                // Program 1 runs station 12 from its first slot with 15 minutes left.
                Write(Box(8, 0, 1, DataTypeConstant.HexInt, "00"), Box(8, 6, 1, DataTypeConstant.HexInt, "0C"), Box(8, 1, 2, DataTypeConstant.HexInt, "000F"),
                    Box(6, 0, 13, DataTypeConstant.HexInt, "02".PadLeft(26, '0')));
                // Program 1 on station 12 with 000F, i.e. 15 minutes left, and byte 12 of the
                // states set to 02, so row 12 shows 15 and the tab-separated line lists program,
                // slot, station and minutes.
                Assert.True(outputs.receive(false, false));
                var rows = outputs.Controls.Find("gridControl1", true).OfType<Xceed.Grid.GridControl>().Single().DataRows;
                Assert.Equal(15, rows[12].Cells["Time Remaining"].Value);
                Assert.Contains("1\t1\t12\t15\t0", outputs.Controls.Find("richTextBox2", true)[0].Text);
            }
        }

        [Fact]
        public void WorkReportOfTheOutputsIsWrittenAsPdf()
        {
            Write(Box(0, 7, 13, DataTypeConstant.HexInt, "00000000000100000000000000"));
            frmWeatherData.sappConfig.logPath = mail;
            using (frmWeatherData main = Main())
            {
                frmOutputs outputs = new frmOutputs("001", false, main);
                outputs.Show();
                outputs.receive(false, false);
                // The toolbar handler is private, so it is invoked by reflection with null sender
                // and arguments.
                typeof(frmOutputs).GetMethod("tool4_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(outputs, new object[] { null, null });
            }
            // The report is written under logPath, here the mail folder, and a PDF keeps the alarm
            // text as a literal string in parentheses.
            string pdf = File.ReadAllText(Path.Combine(mail, "wmsWorkReport.pdf"));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(elecAlarm_General)", pdf);
        }

        [Fact]
        public void AlarmsAreReadAndClearedOnTheUnit()
        {
            // Flow alarm on station 2, output fault on station 4, remote output alarm on station 6, power failed.
            FdiTextBox flow = Box(0, 6, 97, DataTypeConstant.HexInt, "0000" + "01".PadRight(190, '0'));
            Write(flow, Box(0, 7, 97, DataTypeConstant.HexInt, "00000000" + "02".PadRight(186, '0')),
                Box(0, 15, 97, DataTypeConstant.HexInt, "000000000000" + "01".PadRight(182, '0'), 1), Box(11, 47, 1, DataTypeConstant.HexInt, "01"));
            using (frmWeatherData main = Main())
            {
                frmAlarms alarms = new frmAlarms("001", false, main);
                alarms.Show();
                frmWeatherData.sappConfig.logPath = mail;
                frmWeatherData.sappConfig.logfileName = "comm.rtf";
                ((CheckBox)alarms.Controls.Find("cbLogResults", true)[0]).Checked = true;
                Assert.True(alarms.receive(false, false));
                Assert.Contains("Alarm Results from 001", File.ReadAllText(Path.Combine(mail, "comm.rtf")));
                Func<string, bool> isChecked = name => ((CheckBox)alarms.Controls.Find(name, true)[0]).Checked;
                Assert.True(isChecked("cbfa2") && isChecked("cbca4") && isChecked("cbmca6") && isChecked("cbPowerFail"));
                Assert.False(isChecked("cbfa1") || isChecked("cbca5"));
                string report = alarms.Controls.Find("richTextBox1", true)[0].Text;
                Assert.Contains("Flow Alarm(s) Found", report);
                Assert.Contains("Output Faults found on the following stations(s):\n[4]", report);

                ((CheckBox)alarms.Controls.Find("cbClearAlarms", true)[0]).Checked = true;
                Assert.True(alarms.receive(false, false));
                // The box is emptied before reading so the 194 zeros can only have come from the
                // unit after clearing.
                flow.Text = "";
                Assert.True(CommSupport.doComm(null, "", CommSelection.Receive, Panel(flow), null, CommDescriptorCollection.getCdcBySystemName("Main"), 0, true));
                Assert.Equal(new string('0', 194), flow.Text);
            }
        }

        [Fact]
        public void AFlowAlarmOfCodeTwoAloneIsClearedOnTheUnit()
        {
            // Only code 02 on station 2, so the clear must reset that code when no 01 alarm is
            // present.
            FdiTextBox flow = Box(0, 6, 97, DataTypeConstant.HexInt, "0000" + "02".PadRight(190, '0'));
            Write(flow);
            using (frmWeatherData main = Main())
            {
                frmAlarms alarms = new frmAlarms("001", false, main);
                alarms.Show();
                ((CheckBox)alarms.Controls.Find("cbClearAlarms", true)[0]).Checked = true;
                Assert.True(alarms.receive(false, false));
                flow.Text = "";
                Assert.True(CommSupport.doComm(null, "", CommSelection.Receive, Panel(flow), null, CommDescriptorCollection.getCdcBySystemName("Main"), 0, true));
                Assert.Equal(new string('0', 194), flow.Text);
            }
        }

        [Fact]
        public void AlarmsOfASystemAreReadFromEachUnitAndOnlyWithGroupOperations()
        {
            // Unit 002 shares unit 001's port and so its memory, and joins system Main, so a
            // system receive has two units to go through.
            Sql(new { unitPort }, "INSERT INTO [unit table] ([Unit Code], [unit des], field_version, UnitURL, num_station) VALUES ('002', 'South', '2.45', '127.0.0.1:' || @unitPort, 12)",
                "INSERT INTO [Sys unit select table] VALUES (1, 2)");
            frmWeatherData.sappConfig.showSystemsOnUnitList = true;
            using (frmWeatherData main = Main())
            {
                // Behind the lock: the system's screen made as the menu makes it once granted.
                frmAlarms alarms = new frmAlarms("Main", true, main);
                alarms.Show();
                Assert.True(alarms.receive(false, true));
                string history = main.fHist.Controls.Find("richTextBox1", true)[0].Text;
                Assert.Contains("Receive Alarms: unit 001 done.", history);
                Assert.Contains("Receive Alarms: unit 002 done.", history);

                TreeView units = (TreeView)main.Controls.Find("unitList", true)[0];
                units.SelectedNode = units.Nodes[0];
                // Once a unit node is selected, the Alarms screen opened from the menu must be in
                // unit mode; the flag is private and read by reflection.
                Assert.False((bool)typeof(frmAlarms).GetField("isSystemMode", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(ProgramTests.Screen<frmAlarms>(main, "Alarms")));
            }
        }

        /// <summary>Puts the boxes' values in unit 001's memory.</summary>
        static void Write(params Control[] boxes)
        {
            // Send through the descriptors of system Main, which hold unit 001 and, in one test,
            // unit 002.
            Assert.True(CommSupport.doComm(null, "", CommSelection.Send, Panel(boxes), null, CommDescriptorCollection.getCdcBySystemName("Main"), 0, true));
        }

        static Panel Panel(params Control[] boxes)
        {
            Panel panel = new Panel();
            panel.Controls.AddRange(boxes);
            return panel;
        }

        static FdiTextBox Box(int table, int parm, int length, DataTypeConstant type, string text, int slot = 0)
        {
            FdiTextBox box = Box(table, parm, length, type);
            // Slot defaults to 0; the text is what a Send writes.
            box.FieldParms[0].Slot = slot;
            box.Text = text;
            return box;
        }

        [Fact]
        public void UnitThatDoesNotAnswerFailsAndIsMarked()
        {
            Sql("UPDATE [unit table] SET UnitURL = '127.0.0.1:1'");
            CommDescriptor cd = new CommDescriptor(true, "001");
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(cd);
            Notification notif = new Notification("127.0.0.1", smtpPort, null, 0, 0, null, null);
            Panel panel = new Panel();
            panel.Controls.Add(Box(9, 3, 2, DataTypeConstant.Integer));

            Assert.False(CommSupport.doComm(null, "Receive", CommSelection.Receive, panel, null, cdc, 1, true, notif: notif));
            Assert.True(cd.LastCommFailed);
            Assert.Contains("unit 001 failed", notif.notificationBodyPlain);
        }

        [Fact]
        public void ValueThatFailsItsBoxCheckIsNotSent()
        {
            FdiTextBox box = Box(9, 3, 2, DataTypeConstant.Integer, "12.5");
            box.PresentationMethod = PresentationMethod.NumericDivBy100;
            box.SaveDataValidationMethod = LogicalValidationMethod.two_byte_div100;
            box.Modified = true;    // as typing sets it
            using (Form form = new Form())
            using (ErrorProvider errors = new ErrorProvider())
            {
                form.Controls.Add(box);
                form.Show();
                Func<CommSelection, bool> comm = selection => CommSupport.doComm(form, "", selection, form, errors, CommDescriptorCollection.getCdcBySystemName("Main"), 0, true);
                // 12.5 is sent as a two-byte value divided by 100; two bytes hold at most 65535,
                // i.e. 655.35, so 700 is refused like the malformed "12.x".
                Assert.True(comm(CommSelection.Send));
                foreach (string bad in new[] { "12.x", "700" })
                {
                    box.Text = bad;
                    box.Modified = true;
                    Assert.False(comm(CommSelection.Send));
                    Assert.NotEqual("", errors.GetError(box));
                    // Receiving restores 12.5, which shows that neither refused value reached the
                    // unit.
                    Assert.True(comm(CommSelection.Receive));
                    Assert.Equal("12.5", box.Text);
                }
            }
        }

        [Fact]
        public void AlarmReportIsMailedThroughTheConfiguredServer()
        {
            WeatherReportConfig c = frmWeatherData.sappConfig;
            Notification notif = new Notification(c.smtpServerLocation, c.smtpServerPort, c.popServerLocation, c.popServerPort,
                c.authenticationType, c.authenticationUser, c.authenticationPassword);
            RichTextBox rtb = new RichTextBox();
            rtb.SelectionColor = System.Drawing.Color.Red;
            rtb.AppendText("Flow alarm on station 3\n");
            notif.notificationBodyHtml = Notification.convertRTF_2_Html("Alarms", rtb.Rtf);

            // The recipients are separated by CRLF, and the sink stores exactly one file whose
            // X-Sink-To header lists both addresses.
            Assert.True(notif.sendNotification("ops@example.com\r\nboss@example.com", "Alarms", "wms@example.com", true, true, null, false, false), notif.errorText);
            string stored = File.ReadAllText(Directory.GetFiles(mail).Single());
            Assert.Contains("X-Sink-To: <ops@example.com>, <boss@example.com>", stored);
            Assert.Contains("Flow alarm on station 3", stored);
        }
    }
}
