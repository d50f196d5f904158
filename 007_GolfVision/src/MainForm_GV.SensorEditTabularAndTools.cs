/*
 * Runs the sensor, tabular-data and tools tab of the main control. The sensor buttons add, edit or
 * delete sensor rows through Program.DataBroker, then reload Program.TableSensorInfo and rebuild
 * the trees. The tabular grid is filled for one time or a range, for the nodes in
 * m_ActiveTabularSensors. With calibration enabled, editing a grid cell compares the row's values
 * saved by CellBeginEdit with the new ones. It sends the differences to CalibrateSensor for the
 * time of the last single-time update. Other handlers open tool dialogs, print the chart, back up
 * the database, and restart the UI after a course or language change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Valnetra.LordeTro.SiteVision.DAL;
using Microsoft.Win32;

namespace GolfVision
{
	public partial class MainForm_GV : UserControl
	{
        #region Event Handler's

		private void sensorChart_DoubleClick(object sender, EventArgs e)
		{
			// Only copies the chart's selected time into the picker; the grid is not reloaded
			// until the update button is pressed.
			DateTime dt = m_SensorChartManager.SelectedTime;
			tabularDateTimePicker.Value = dt;
		}

		private void sensorTree_AfterSelect(object sender, TreeViewEventArgs e)
		{

		}

		private void labelMinMoisture_Click(object sender, EventArgs e)
		{

		}

		private void MainForm_Load(object sender, EventArgs e)
		{

		}

		private void GroupView_CheckedChanged(object sender, EventArgs e)
		{
			this.updateVisibility();
		}

		private void editSensorButton_Click(object sender, EventArgs e)
		{
            // The row is looked up by the node ID typed in the text box, which must parse as an
            // integer.
            LordeTroData.sensorinfoRow Mysensor = Program.TableSensorInfo.FindByNodeID(Convert.ToInt32(textBoxSensorNode.Text));
			EditSensorDialog editSensorDialog = new EditSensorDialog(Mysensor);
            CredentialsFile.CoursesRow course = this.GetCourseInfo();

            // A longitude of zero counts as unplaced, and a default position is written into the
            // row itself before the map is shown.
            if (Mysensor.lon == 0)
            {
                Mysensor.lon = -117;
                Mysensor.lat = 33;
            }
			editSensorDialog.mapControl1.ShowMap(Mysensor.lat, Mysensor.lon, 20);
			editSensorDialog.mapControl1.AddPushpin(Mysensor.NodeID, Mysensor.Description, Mysensor.PlacementDescription,
				Mysensor.lat, Mysensor.lon, Utilities.GetDataFilePath("FlagRed.png"));
			editSensorDialog.mapControl1.PlacementMode();
			editSensorDialog.mapControl1.AddBackground();
            // GetSensorLatLons fills the latitude and longitude strings that are passed to
            // GetMapBestView to set the view.
            string lats, lons;
            GetSensorLatLons(out lats, out lons);
            editSensorDialog.mapControl1.GetMapBestView(lats, lons);

            editSensorDialog.ShowDialog();
			// Whatever position the map control holds is copied back however the dialog was
			// closed; the row is not saved here.
			textBoxSensorLati.Text = "" +editSensorDialog.mapControl1.m_Lat;
			textBoxSensorLong.Text = "" + editSensorDialog.mapControl1.m_Lon;
		}
		
		private void newSensorButton_Click(object sender, EventArgs e)
		{
			NewNodeID newNodeDialog = new NewNodeID();

            int newNodeID;
            if (newNodeDialog.ShowDialog() != DialogResult.OK || !int.TryParse(newNodeDialog.nodeIDTextBox.Text, out newNodeID))
                return;
            // The new sensor is inserted at the main map's current centre, only when the dialog
            // was accepted with a numeric node ID.
            Program.DataBroker.InsertNewSensorInfo(newNodeID, mapControl.m_Lat, mapControl.m_Lon);
            // The table is reloaded so that later FindByNodeID calls and the rebuilt trees include
            // the inserted node.
            Program.TableSensorInfo = Program.DataBroker.GetSensorInfo();
            redo_trees();

		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// Deletes by the node ID in the text box, then reloads the table and trees as an
			// insert does.
			int node_id = Convert.ToInt32(textBoxSensorNode.Text);
			Program.DataBroker.DeleteNode(node_id);

            Program.TableSensorInfo = Program.DataBroker.GetSensorInfo();
            redo_trees();
        }

		private void treeViewTrends_AfterSelect(object sender, TreeViewEventArgs e)
		{

		}



		private void configAreaNames_Click(object sender, EventArgs e)
		{
			ConfigureLocationTypesDialog configLocTypes = new ConfigureLocationTypesDialog();

			configLocTypes.ShowDialog();

			// The trees are rebuilt however the dialog was closed.
			redo_trees();
		}

		private void tabularUpdateButton_Click(object sender, EventArgs e)
		{
			if (!tabularDataRangeEnable.Checked)
			{	// Single-Time
				// Get time from UI, forcing seconds to zero and minutes down to a multiple of five.
				DateTime tblDate = tabularDateTimePicker.Value;
				// Worked example: 10:37:45 becomes 10:37:00, and then 10:35:00, because 37 % 5 is
				// 2.
				tblDate = tblDate.AddSeconds(-tblDate.Second);
				tblDate = tblDate.AddMinutes(-(tblDate.Minute % 5));
				tabularDateTimePicker.Value = tblDate;
				// Saved for CellValueChanged, which calibrates at this time; the range branch
				// never updates it.
				last_update_time = tblDate;
				string sensorOption = "";
				int i = 0;
				// Builds an OR filter. For example, nodes 4 and 9 give "a.NodeID = 4 or a.NodeID =
				// 9".
				foreach (int nodeID in m_ActiveTabularSensors)
				{
					if (i > 0)
						sensorOption += " or ";
					sensorOption += "a.NodeID = " + nodeID;
					i++;
				}
				// With no active sensors, the filter becomes a.NodeID = -1 rather than empty text.
				if (sensorOption == "")
					sensorOption = "a.NodeID = -1";
				tabularGridView.DataSource = Program.DataBroker.GetTabularView(tblDate, sensorOption, radioButtonCelsius.Checked);

				// Looks for the column named NodeID, and the last match is kept. If there is none,
				// the grid is left unsorted.
				DataGridViewColumn sortBy = null;
				for (int j = 0; j < tabularGridView.Columns.Count; j++)
				{
					if (tabularGridView.Columns[j].Name == "NodeID")
						sortBy = tabularGridView.Columns[j];
				}
				if (sortBy != null)
					tabularGridView.Sort(sortBy, ListSortDirection.Ascending);
			} else
			{	// Range
				DateTime from = tabularDateTimePicker.Value;
				DateTime until = tabularDateTimePickerUntil.Value;
				string sensorOption = "";
				int i = 0;
				foreach (int nodeID in m_ActiveTabularSensors)
				{
					if (i > 0)
						sensorOption += " or ";
					sensorOption += "a.NodeID = " + nodeID;
					i++;
				}
				if (sensorOption == "")
					sensorOption = "a.NodeID = -1";

				// Swaps the bounds so that from is never later than until, whatever order the two
				// pickers were set in.
				if (from > until)
				{
					DateTime temp = from;
					from = until;
					until = temp;
				}

				tabularGridView.DataSource = Program.DataBroker.GetTabularRange(from, until, sensorOption, radioButtonCelsius.Checked);
				// This branch matches on header text "Time", not on the column name as the
				// single-time branch does.
				DataGridViewColumn sortBy = null;
				for (int j = 0; j < tabularGridView.Columns.Count; j++)
				{
					if (tabularGridView.Columns[j].HeaderText == "Time")
						sortBy = tabularGridView.Columns[j];
				}
				if (sortBy != null)
					tabularGridView.Sort(sortBy, ListSortDirection.Ascending);
			}
		}

		private void enableCalibration_CheckedChanged(object sender, EventArgs e)
		{
			if (enableCalibration.Checked)
			{
				// The grid is made editable but every column is locked first. Only columns 3 to 5
				// are then opened, the same indexes CellBeginEdit and CellValueChanged read as
				// moisture, temperature and salt.
				tabularGridView.ReadOnly = false;
				foreach (DataGridViewColumn col in tabularGridView.Columns)
				{
					col.ReadOnly = true;
				}
				// Now override certain columns to be writable.
				tabularGridView.Columns[3].ReadOnly = false;
				tabularGridView.Columns[4].ReadOnly = false;
				tabularGridView.Columns[5].ReadOnly = false;
			} else
			{
				tabularGridView.ReadOnly = true;
			}
		}

		private void tabularGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Saves the row's three values before the edit, with DBNull read as 0. If the current
			// cell is DBNull, the previous saved values are kept.
			if (tabularGridView.CurrentCell != null && tabularGridView.CurrentCell.Value != DBNull.Value)
			{
				last_moist = Convert.ToDouble(tabularGridView.CurrentRow.Cells[3].Value == DBNull.Value ? 0 : tabularGridView.CurrentRow.Cells[3].Value);
				last_temp = Convert.ToDouble(tabularGridView.CurrentRow.Cells[4].Value == DBNull.Value ? 0 : tabularGridView.CurrentRow.Cells[4].Value);
				last_salt = Convert.ToDouble(tabularGridView.CurrentRow.Cells[5].Value == DBNull.Value ? 0 : tabularGridView.CurrentRow.Cells[5].Value);
			}
		}

		private void tabularGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
            if (tabularGridView.CurrentCell != null)
			{

				try
				{
					// Converts the edited cell first, so text that is not a number throws into the
					// catch and no calibration is sent.
					double tempVal = Convert.ToDouble(tabularGridView.CurrentCell.Value);
					int nodeID = Convert.ToInt32(tabularGridView.CurrentRow.Cells[2].Value);
					double new_moist = Convert.ToDouble(tabularGridView.CurrentRow.Cells[3].Value);
					double new_temp = Convert.ToDouble(tabularGridView.CurrentRow.Cells[4].Value);
					double new_salt = Convert.ToDouble(tabularGridView.CurrentRow.Cells[5].Value);
					int sensorType = Convert.ToInt32(tabularGridView.CurrentRow.Cells[7].Value);
					// Each delta is old minus new. For example, moisture edited from 25 to 22
					// gives delta_moist 3.
					double delta_moist = last_moist - new_moist;
					double delta_salt = last_salt - new_salt;
					double delta_temp = last_temp - new_temp;

					Program.DataBroker.CalibrateSensor(nodeID, last_update_time,
						delta_moist, delta_temp, delta_salt, sensorType);
				}
				catch (System.Exception)
				{
					// swallow the exception when unable to convert the data to a double
				}
				// Reloads the grid even when conversion failed, so the cell shows the stored value
				// again rather than what was typed; posted, so it runs once the grid has ended the edit.
				this.BeginInvoke(new MethodInvoker(() => this.tabularUpdateButton_Click(null, null)));
				// Runs right away, before the posted reload, so the reload reads through a cleared
				// cache.
				Program.DataBroker.ClearCache();
			}
		}

		private void label6_Click(object sender, EventArgs e)
		{

		}

		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{

		}

		private void tabularDataRangeEnable_CheckedChanged(object sender, EventArgs e)
		{
			// Range mode shows the From/Until labels and the second picker, and hides the "At"
			// label; single-time mode does the reverse.
			if (tabularDataRangeEnable.Checked)
			{
				tabularDataLableFrom.Visible = true;
				tabularDataLableUntil.Visible = true;
				tabularDateTimePickerUntil.Visible = true;
				tabularDataLableAt.Visible = false;
			}

			else
			{
				tabularDataLableFrom.Visible = false;
				tabularDataLableUntil.Visible = false;
				tabularDateTimePickerUntil.Visible = false;
				tabularDataLableAt.Visible = true;
			}
		}

		private void commCheckButton_Click(object sender, EventArgs e)
		{
			CommCheckDialog commCheckDialog = new CommCheckDialog();
			commCheckDialog.ShowDialog();
		}

		private void voltageCheckButton_Click(object sender, EventArgs e)
		{
			VoltageDialog voltageDialog = new VoltageDialog();
			voltageDialog.ShowDialog();
		}

		private void backupDatabaseButton_Click(object sender, EventArgs e)
		{
			FileDialog dialog = new SaveFileDialog();

			dialog.DefaultExt = "tgdb";
			dialog.Filter = "LordeTro files (*.tgdb)|*.tgdb|All files (*.*)|*.*";
			// SaveBackup returning false is the only failure reported, as a message box; a
			// cancelled dialog does nothing.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				String filename = dialog.FileName;
				if (!Program.DataBroker.SaveBackup(filename))
					MessageBox.Show("Backup Failed. You must back-up to external file system.");
			}
		}

		private void ClearChecksButton_Click(object sender, EventArgs e)
		{
			ClearChecks(ref sensorTree);
            // Redraw is paused while the tree is reloaded, grouped by hole when radioButtonHole is
            // checked.
            sensorTree.BeginUpdate();
            LoadTree(ref sensorTree, radioButtonHole.Checked);
            sensorTree.EndUpdate();
			m_SensorChartManager.ClearActivity();
		}

		private void diagnosticsButton_Click(object sender, EventArgs e)
		{
            DiagnosticPanel diagnosticsPanel = new DiagnosticPanel(host, database);
			diagnosticsPanel.Show();
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			// Switches the chart to dark-on-white colours and wider lines for printing. Afterwards
			// the back colour is put back from the saved value, while text colours are set to
			// Gainsboro and lines back to width 3.
			var backColor = sensorChart.BackColor;
			var fontColor = sensorChart.ChartAreas[0].AxisY.LabelStyle.ForeColor;

			sensorChart.BackColor = Color.White;
			sensorChart.Legends[0].ForeColor = Color.Black;
			for (var i = 0; i < sensorChart.ChartAreas.Count; i++)
			{
				sensorChart.ChartAreas[i].AxisY2.TitleForeColor = Color.Black;
				sensorChart.ChartAreas[i].AxisY2.LabelStyle.ForeColor = Color.Black;
				sensorChart.ChartAreas[i].AxisY.TitleForeColor = Color.Black;
				sensorChart.ChartAreas[i].AxisX.LabelStyle.ForeColor = Color.Black;
			}
			for (var i = 0; i < sensorChart.Titles.Count; i++)
			{
				sensorChart.Titles[i].ForeColor = Color.Black;
			}
			foreach (var series in sensorChart.Series)
			{
				series.BorderWidth = 4;
			}
			
			// Passing true shows the print dialog before printing.
			sensorChart.Printing.Print(true);

			
			sensorChart.BackColor = backColor;
			for (var i = 0; i < sensorChart.ChartAreas.Count; i++)
			{
				sensorChart.ChartAreas[i].AxisY2.LabelStyle.ForeColor = Color.Gainsboro;
				sensorChart.ChartAreas[i].AxisY.TitleForeColor = Color.Gainsboro;
				sensorChart.ChartAreas[i].AxisX.LabelStyle.ForeColor = Color.Gainsboro;
			}
			sensorChart.Legends[0].ForeColor = Color.Gainsboro;
			for (var i = 0; i < sensorChart.Titles.Count; i++)
			{
				sensorChart.Titles[i].ForeColor = Color.Gainsboro;
			}
			foreach (var series in sensorChart.Series)
			{
				series.BorderWidth = 3;
			}
		}
        #endregion

        #region Private Methods

		private void weatherControl_Load(object sender, EventArgs e)
		{

		}

		private void button1_Click(object sender, EventArgs e)
		{
			AboutBox1 about_box = new AboutBox1();
			about_box.ShowDialog();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			// course_number selects the course to edit. On OK, all courses are written to the
			// settings file.
			CredentialsFile.CoursesRow V = m_Courses[course_number];

			CourseNode N = new CourseNode(ref V);

			EditCourseForm ECF = new EditCourseForm(ref N);

			if (ECF.ShowDialog() == DialogResult.OK)
			{
				m_Courses.WriteXml(Program.SETTINGS_FILENAME);
				// Removing the tab control and indicator images and clearing _isStarted comes
				// before StartUp, which rebuilds the UI. The language handler uses the same
				// sequence.
				this.Controls.Remove(tabControl);
				this.Controls.Remove(pictureBoxAlert);
				this.Controls.Remove(pictureBoxConnecting);
				_isStarted = false;
				StartUp();
			}
		}

		private void labelWeather_Click(object sender, EventArgs e)
		{

		}

		private void Time_Zone_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			

			this.Controls.Remove(tabControl);
			this.Controls.Remove(pictureBoxAlert);
			this.Controls.Remove(pictureBoxConnecting);
			_isStarted = false;

			String cul = "en-US";

			// Any language name not matched below keeps en-US.
			if (comboBox1.Text == "French")
				cul = "fr-FR";
			else if (comboBox1.Text == "Spanish")
				cul = "es-ES";
			else if (comboBox1.Text == "Swedish")
				cul = "sv-SE";
			else if (comboBox1.Text == "German")
				cul = "de-DE";
			else if (comboBox1.Text == "Italian")
				cul = "it-IT";
			else if (comboBox1.Text == "Korean")
				cul = "ko-KR";
			else if (comboBox1.Text == "Chinese")
				cul = "zh-CHS";

			// Writes to HKLM with write access. If the key is missing or cannot be written, the
			// language is not saved and StartUp still runs.
			try
			{
				// Opening the key for writing needs access to HKLM. A missing key skips the write,
				// and the two caught exceptions are ignored, so StartUp runs in every case.
				RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\LordeTro", true);

				if (rk != null)
					rk.SetValue("Language", cul, RegistryValueKind.String);
			}
			catch (System.Security.SecurityException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}

			StartUp();
			
		}
		#endregion

		private void buttonReports_Click(object sender, EventArgs e)
		{
			ReportGenerator report_gen = new ReportGenerator();
			report_gen.Show();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose, before the
			// base class cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
