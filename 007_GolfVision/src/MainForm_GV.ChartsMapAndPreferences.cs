/*
 * Wires the sensor, trends and seasonal charts, the map, the sensor property editor and the course
 * preferences to their WinForms events. Each handler reads the relevant controls and passes the
 * result to a shared manager: m_SensorChartManager, m_ZoomStack, m_TrendsChartManager,
 * m_SeasonalChartManager or m_DataUpdateManager. Sensor and course data come from Program's shared
 * tables and DataBroker. Course preferences live in the m_Courses dataset, which is read from and
 * written back to Program.SETTINGS_FILENAME, and the course row is picked by the broker's course
 * name. A sensor edit fills the property panel from a tree leaf, writes the row back, then
 * rebuilds every sensor tree through redo_trees.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Data.SqlClient;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
	public partial class MainForm_GV : UserControl
	{
		/// <summary>
		/// Rebuilds the whole sensor chart layout from the four check boxes. In grouped view every
		/// series is drawn in the moisture chart area, with the temperature and salinity titles
		/// docked to it; otherwise each area is shown according to its own box. Afterwards the
		/// manager's view and the note target are refreshed.
		/// </summary>
		private void updateVisibility()
		{
			// All boxes are re-enabled first so the three-box limit below applies only while three
			// are ticked; unticking one unlocks the rest on the next call.
			checkBoxSalinity.Enabled = true;
			checkBoxTemp.Enabled = true;
			checkBoxGrouped.Enabled = true;
			checkBoxMoisture.Enabled = true;

			// The titles are fetched by name on each call, so the fields always point at the
			// chart's current title objects before they are re-docked.
			moisture_title = sensorChart.Titles["Moisture"];
			temperature_title = sensorChart.Titles["Temperature"];
			salinity_title = sensorChart.Titles["Salinity"];

            // The grouped box counts toward the total like the three series boxes.
            int checkNumber = 0;

            if (checkBoxSalinity.Checked)
                checkNumber++;

            if (checkBoxMoisture.Checked)
                checkNumber++;

            if (checkBoxTemp.Checked)
                checkNumber++;

            if (checkBoxGrouped.Checked)
                checkNumber++;

            // At exactly three ticked boxes, every unticked box is disabled, capping the
            // selection. For example, with moisture, temperature and grouped ticked, only salinity
            // is greyed out.
            if (checkNumber == 3)
            {
                checkBoxSalinity.Enabled = checkBoxSalinity.Checked;
                checkBoxMoisture.Enabled = checkBoxMoisture.Checked;
                checkBoxTemp.Enabled = checkBoxTemp.Checked;
                checkBoxGrouped.Enabled = checkBoxGrouped.Checked;
            }

			// Grouped view: only the moisture area stays visible, so every selected series has to
			// be drawn there.
			if (checkBoxGrouped.Checked)
			{
				// All View

				// Y-Axis of these charts
				sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.Enabled = AxisEnabled.True;

				sensorChart.ChartAreas[Charts.Moisture.ToString()].Visible = true;
				sensorChart.ChartAreas[Charts.Temperature.ToString()].Visible = false;
				sensorChart.ChartAreas[Charts.Salinity.ToString()].Visible = false;

				// Docking the temperature and salinity titles to the moisture area keeps them on
				// screen while their own areas are hidden.
				salinity_title.DockedToChartArea = "Moisture";
				salinity_title.Docking = Docking.Left;
				temperature_title.Docking = Docking.Left;
				temperature_title.DockedToChartArea = "Moisture";

				// The per-combination settings below are applied to these replaced axes, so they
				// must come after the assignment or they would be discarded with the old axes.
				sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2 = new_Axis();
				sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY = new_Axis();

				// When moisture is ticked it uses the secondary axis, labelled with the standard
				// percent format "P" and not forced to start at zero.
				if (checkBoxMoisture.Checked)
				{
					temperature_title.Docking = Docking.Left;
					sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.IsStartedFromZero = false;
					sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.LabelStyle.Format = "P";
				}
				else
				{
					// Without moisture, the secondary axis loses its percent format, the salinity
					// title moves to the right, and neither axis is pinned to zero.
					sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.LabelStyle.Format = "";
					salinity_title.Docking = Docking.Right;
					sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.IsStartedFromZero = false;
					sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.IsStartedFromZero = false;
				}

                // Salinity is fixed to a 0–10 scale with two-decimal dS/m labels. It takes the
                // primary axis when moisture holds the secondary one, and the secondary axis
                // otherwise.
                if (checkBoxSalinity.Checked && checkBoxMoisture.Checked)
                {
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.IsStartedFromZero = true;
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.Maximum = 10;
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.Minimum = 0;
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.LabelStyle.Format = "{N2} dS/m";
                }
                else if (checkBoxSalinity.Checked)
                {
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.IsStartedFromZero = true;
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.Maximum = 10;
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.Minimum = 0;
                    sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.LabelStyle.Format = "{N2} dS/m";
                }

				// In grouped view each title is shown only when its series box is ticked.
				moisture_title.Docking = Docking.Right;

				moisture_title.Visible = checkBoxMoisture.Checked;
				temperature_title.Visible = checkBoxTemp.Checked;
				salinity_title.Visible = checkBoxSalinity.Checked;
			}
			else
			{
				// Normal view: the secondary axis goes back to percent labels, and each area's
				// visibility follows its own box.
				sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.LabelStyle.Format = "P";
				// Normal View
				sensorChart.ChartAreas[Charts.Moisture.ToString()].Visible = checkBoxMoisture.Checked;
				sensorChart.ChartAreas[Charts.Temperature.ToString()].Visible = checkBoxTemp.Checked;
				sensorChart.ChartAreas[Charts.Salinity.ToString()].Visible = checkBoxSalinity.Checked;

				// Each title is re-docked to its own area, undoing the grouped-view docking.
				moisture_title = sensorChart.Titles["Moisture"];
				moisture_title.DockedToChartArea = "Moisture";
				moisture_title.Docking = Docking.Left;
				moisture_title.Visible = true;

				temperature_title = sensorChart.Titles["Temperature"];
				temperature_title.DockedToChartArea = "Temperature";
				temperature_title.Docking = Docking.Left;
				temperature_title.Visible = true;

				salinity_title = sensorChart.Titles["Salinity"];
				salinity_title.DockedToChartArea = "Salinity";
				salinity_title.Docking = Docking.Left;
				salinity_title.Visible = true;

				// The primary Y axis of the moisture area is switched off here and switched back
				// on only by the grouped branch.
				sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY.Enabled = AxisEnabled.False;
				sensorChart.ChartAreas[Charts.Moisture.ToString()].AxisY2.IsStartedFromZero = false;
			}

			// The manager receives the same four flags after the areas are configured.
			// setChartCursor must run last because it reads the area visibility set above.
			m_SensorChartManager.SetView(checkBoxMoisture.Checked, checkBoxTemp.Checked, checkBoxSalinity.Checked, checkBoxGrouped.Checked);

			setChartCursor();
		}

		/// <summary>
		/// Each series box handler rebuilds the full layout, since the three-box limit and the
		/// grouped docking depend on every box.
		/// </summary>
		private void checkBoxMoisture_CheckedChanged(object sender, EventArgs e)
		{
			updateVisibility();
		}

		private void checkBoxTemp_CheckedChanged(object sender, EventArgs e)
		{
			updateVisibility();
		}

		private void checkBoxSalinity_CheckedChanged(object sender, EventArgs e)
		{
			updateVisibility();
		}

		/// <summary>
		/// Picks the chart area that notes attach to, and later checks override earlier ones.
		/// Salinity wins whenever visible, temperature wins when salinity is hidden, and moisture
		/// is chosen only when it is the sole visible area. For example, moisture plus temperature
		/// gives Temperature. With no area visible, NoteString keeps its previous value.
		/// </summary>
		private void setChartCursor()
		{
			if (sensorChart.ChartAreas[Charts.Moisture.ToString()].Visible &&
			!sensorChart.ChartAreas[Charts.Temperature.ToString()].Visible &&
			!sensorChart.ChartAreas[Charts.Salinity.ToString()].Visible)
			{
				m_SensorChartManager.NoteString = Charts.Moisture.ToString();
			}
			if (sensorChart.ChartAreas[Charts.Temperature.ToString()].Visible &&
			!sensorChart.ChartAreas[Charts.Salinity.ToString()].Visible)
			{
				m_SensorChartManager.NoteString = Charts.Temperature.ToString();
			}

			if (sensorChart.ChartAreas[Charts.Salinity.ToString()].Visible)
			{
				m_SensorChartManager.NoteString = Charts.Salinity.ToString();
			}

			m_SensorChartManager.ResetNotes();
		}

		/// <summary>
		/// Notes are reloaded from DataBroker before the dialog opens. ShowDialog blocks until the
		/// window closes, so ResetNoteConnection runs after any changes made in it.
		/// </summary>
		private void buttonNotes_Click(object sender, EventArgs e)
		{
			Program.TableNotes = Program.DataBroker.GetNotes();
			Notes notesWindow = new Notes();
			notesWindow.SetNotes(Program.TableNotes);
			notesWindow.ShowDialog();

			m_SensorChartManager.ResetNoteConnection();
		}

		/// <summary>
		/// Pushes the new zoom window onto the zoom stack. In grouped view the range is read from
		/// the moisture chart; otherwise from the first ticked chart in the order moisture,
		/// temperature, salinity; if none is ticked, the manager's full oldest and newest range is
		/// pushed.
		/// </summary>
		private void chart_SelectionRangeChanged(object sender, CursorEventArgs e)
		{
			// Any exception in this block is caught and ignored, so a failed range read adds no
			// zoom entry.
			try
			{
				DateTime oldest = m_SensorChartManager.Oldest;
				DateTime newest = m_SensorChartManager.Newest;

				if (checkBoxMoisture.Checked || checkBoxGrouped.Checked)
				{
					// ScaleView bounds are OLE Automation date doubles and are converted back to
					// DateTime before being pushed.
					oldest = DateTime.FromOADate((sensorChart.ChartAreas[Charts.Moisture.ToString()]).AxisX.ScaleView.ViewMinimum);
					newest = DateTime.FromOADate((sensorChart.ChartAreas[Charts.Moisture.ToString()]).AxisX.ScaleView.ViewMaximum);
				}
				else if (checkBoxTemp.Checked)
				{
					oldest = DateTime.FromOADate((sensorChart.ChartAreas[Charts.Temperature.ToString()]).AxisX.ScaleView.ViewMinimum);
					newest = DateTime.FromOADate((sensorChart.ChartAreas[Charts.Temperature.ToString()]).AxisX.ScaleView.ViewMaximum);
				}
				else if (checkBoxSalinity.Checked)
				{
					oldest = DateTime.FromOADate((sensorChart.ChartAreas[Charts.Salinity.ToString()]).AxisX.ScaleView.ViewMinimum);
					newest = DateTime.FromOADate((sensorChart.ChartAreas[Charts.Salinity.ToString()]).AxisX.ScaleView.ViewMaximum);
				}

				// Display applies the window that was just pushed, and the stack size then decides
				// whether zoom-out is offered.
				m_ZoomStack.Push(oldest, newest);
				m_ZoomStack.Display();

				CheckZoomButtonVisibility();
			}
			catch
			{

			}
		}

		/// <summary>
		/// Pop drops the newest window and Display shows the one beneath it. The button is hidden
		/// once one entry remains, so it cannot pop below that.
		/// </summary>
		private void buttonZoomOut_Click(object sender, EventArgs e)
		{
			m_ZoomStack.Pop();
			m_ZoomStack.Display();
			CheckZoomButtonVisibility();
		}

		private void CheckZoomButtonVisibility()
		{
			// The button is visible for any size other than 1, including zero.
			buttonZoomOut.Visible = m_ZoomStack.Size != 1;
		}

		private void sensorTreeClicked(object sender, MouseEventArgs e)
		{
			// The tree is passed by ref to the shared treeClicked, so one routine serves every
			// tree view.
			treeClicked(ref sensorTree, e);
		}

		private void tabularTreeView_MouseClick(object sender, MouseEventArgs e)
		{
			treeClicked(ref tabularTreeView, e);
		}

		void trendsChartManager_SensorLoaded(object sender, EventArgs e)
		{
			// Refresh repaints the indicator at once instead of waiting for the next paint
			// message.
			pictureBoxTrendsLoading.Hide();
			trendsChart.Cursor = Cursors.Hand;
			pictureBoxTrendsLoading.Refresh();
		}

		void trendsChartManager_SensorLoading(object sender, EventArgs e)
		{
			trendsChart.Cursor = Cursors.WaitCursor;
			pictureBoxTrendsLoading.Show();
			pictureBoxTrendsLoading.Refresh();
		}

		/// <summary>
		/// The radio changes before this handler runs, so the state saved is for the grouping being
		/// left: a newly ticked by-hole means the tree was showing by-type. Saving must precede
		/// LoadTree, which replaces the nodes; the state for the new grouping is then restored.
		/// </summary>
		private void radioTrendByHole_CheckedChanged(object sender, EventArgs e)
		{
			if (radioTrendByHole.Checked)
			{
				saveTreeState(treeViewTrends, ref m_StateTreeViewType);
			}
			else
			{
				saveTreeState(treeViewTrends, ref m_StateTreeViewHole);
			}

			LoadTree(ref treeViewTrends, radioTrendByHole.Checked);

			if (radioTrendByHole.Checked)
			{
				restoreTreeState(treeViewTrends, m_StateTreeViewHole);
			}
			else
			{
				restoreTreeState(treeViewTrends, m_StateTreeViewType);
			}
		}

		private void comboBoxTrendsHeights_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo index is cast straight to Heights, so the combo items must stay in the
			// same order as the enum values.
			m_TrendsChartManager.HeightDisplayed = (Heights)comboBoxTrendsHeights.SelectedIndex;
			m_TrendsChartManager.Refresh();
		}

		private void buttonDaysMore_Click(object sender, EventArgs e)
		{
			// After a day is added there is at least one to remove, so the less button is enabled.
			// Ranges are switched off and back to the check box value to re-apply them over the
			// new day.
			m_TrendsChartManager.AddDay();
			buttonDaysLess.Enabled = true;
			m_TrendsChartManager.RangesVisible = false;
			m_TrendsChartManager.RangesVisible = checkBoxRanges.Checked;
		}

		private void buttonDaysLess_Click(object sender, EventArgs e)
		{
			m_TrendsChartManager.RemoveDay();
			// The button is disabled once NumberOfDays reaches zero.
			buttonDaysLess.Enabled = m_TrendsChartManager.NumberOfDays != 0;
		}

		private void radioButtonMoisture_CheckedChanged(object sender, EventArgs e)
		{
			// Radio handlers fire for both the button losing and the one gaining the check; the
			// Checked test makes ChangeType run once per switch.
			if (radioButtonMoisture.Checked)
				m_TrendsChartManager.ChangeType(Charts.Moisture);
		}

		private void radioButtonTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonTemp.Checked)
				m_TrendsChartManager.ChangeType(Charts.Temperature);
		}

		private void radioButtonSalinity_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonSalinity.Checked)
				m_TrendsChartManager.ChangeType(Charts.Salinity);
		}

		private void treeViewTrendsClick(object sender, MouseEventArgs e)
		{
			treeClicked(ref treeViewTrends, e);
		}

		private void checkBoxRanges_CheckedChanged(object sender, EventArgs e)
		{
			m_TrendsChartManager.RangesVisible = checkBoxRanges.Checked;
		}

		private void mapControl_SensorClick(object sender, SensorEventArgs e)
		{
			// The node is found by its NodeID key across all tree levels, and SensorCheck runs
			// only for a sensor not already checked, so a map click never unchecks one.
			tabControl.SelectedTab = tabSensorView;
			TreeNode node = sensorTree.Nodes.Find(e.NodeID.ToString(), true)[0];
			if (node != null)
				if (!node.Checked) SensorCheck(node, false);
		}

        /// <summary>
        /// Returns the midpoint of the bounding box of all sensor positions. Min and max start at
        /// opposite extremes so the first row sets both. For example, latitudes 40.1 and 40.5 give
        /// 40.3; an empty table gives 90 + (−90 − 90) / 2 = 0 for latitude, and 0 for longitude
        /// likewise.
        /// </summary>
        private void GetMapCenter(out double lat, out double lon)
        {
            double latMax = -90;
            double latMin = 90;
            double lonMax = -180;
            double lonMin = 180;

            foreach (System.Data.DataRow row in ((System.Data.DataTable)Program.TableSensorInfo).Rows)
            {
                LordeTroData.sensorinfoRow sensor = (LordeTroData.sensorinfoRow)row;

                if (sensor.lat > latMax) latMax = sensor.lat;
                if (sensor.lat < latMin) latMin = sensor.lat;

                if (sensor.lon > lonMax) lonMax = sensor.lon;
                if (sensor.lon < lonMin) lonMin = sensor.lon;
            }

            lat = latMin + (latMax - latMin) / 2;
            lon = lonMin + (lonMax - lonMin) / 2;
        }

        /// <summary>
        /// Builds comma-separated latitude and longitude lists for the map's best-view call. A zero
        /// coordinate is skipped per list, so the two lists can differ in length. For example, rows
        /// (40.1, −75.2) and (0, −75.3) give lats "40.1" and lons "-75.2,-75.3".
        /// </summary>
        private void GetSensorLatLons(out string lats, out string lons)
        {
            lats = string.Empty;
            lons = string.Empty;

            foreach (LordeTroData.sensorinfoRow row in Program.TableSensorInfo)
            {
                if (row.lat != 0) lats += row.lat.ToString() + ',';
                if (row.lon != 0) lons += row.lon.ToString() + ',';
            }

            // Drops the trailing separator; an empty table leaves both strings empty.
            lats = lats.TrimEnd(',');
            lons = lons.TrimEnd(',');
        }

        private void seasonalChartManager_SensorLoading(object sender, EventArgs e)
        {
            weatherChart.Cursor = Cursors.WaitCursor;
            pictureBoxSeasonalLoading.Show();
            pictureBoxSeasonalLoading.Refresh();
        }

        private void seasonalChartManager_SensorLoaded(object sender, EventArgs e)
        {
            // Failures while hiding the indicator are swallowed; the cursor returns to Default,
            // not the Hand used by the trends chart.
            try
            {
                pictureBoxSeasonalLoading.Hide();
                pictureBoxSeasonalLoading.Refresh();
                weatherChart.Cursor = Cursors.Default;
            }
            catch
            { }
        }

        /// <summary>
        /// Counts the ticked seasonal boxes, which sets how many areas ResizeChart lays out.
        /// </summary>
        private int GetSeasonalCheckNumber()
        {
            int n = 0;
            foreach (CheckBox c in m_SeasonalChecks)
            {
                if (c.Checked)
                {
                    n++;
                }
            }

            return n;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each seasonal box's Text is used as its chart area name. Every area is re-synced,
            // not just the sender's, so this one handler can serve all the boxes.
            foreach (CheckBox c in m_SeasonalChecks)
            {
                weatherChart.ChartAreas[c.Text].Visible = c.Checked;
            }
            m_SeasonalChartManager.ResizeChart(GetSeasonalCheckNumber());
        }

        private void rangeBarMoisture_RangeChange(object sender, EventArgs e)
        {
            // The sender is cast to RangeBar, so this handler only works when attached to a range
            // bar; the bar's current limits are copied into the matching text boxes.
            RangeBar r = (RangeBar)sender;
            textBoxMaxMoisture.Text = r.RangeMaximum.ToString();
            textBoxMinMoisture.Text = r.RangeMinimum.ToString();
        }

        private void rangeBarTemp_RangeChange(object sender, EventArgs e)
        {
            RangeBar r = (RangeBar)sender;
            textBoxMaxTemperature.Text = r.RangeMaximum.ToString();
            textBoxMinTemperature.Text = r.RangeMinimum.ToString();
        }

        private void rangeBarSalt_RangeChange(object sender, EventArgs e)
        {
            RangeBar r = (RangeBar)sender;
            textBoxMaxSalinity.Text = r.RangeMaximum.ToString();
            textBoxMinSalinity.Text = r.RangeMinimum.ToString();
        }

        // Updates the range bar when the text boxes have changed
        private void textBoxMoisture_TextChanged(object sender, EventArgs e)
        {
            try
            {
                rangeBarMoisture.SelectRange(Convert.ToDouble(textBoxMinMoisture.Text),
                                             Convert.ToDouble(textBoxMaxMoisture.Text));
            }
            catch
            {
            }
        }

        // Updates the range bar when the text boxes have changed
        private void textBoxTemperature_TextChanged(object sender, EventArgs e)
        {
            // As with moisture, the temperature bar moves only when both boxes hold valid numbers.
            try
            {
                rangeBarTemp.SelectRange(Convert.ToDouble(textBoxMinTemperature.Text),
                                         Convert.ToDouble(textBoxMaxTemperature.Text));
            }
            catch
            {
            }
        }

        // Updates the range bar when the text boxes have changed
        private void textBoxSalinity_TextChanged(object sender, EventArgs e)
        {
            // As with moisture, the salinity bar moves only when both boxes hold valid numbers.
            try
            {
                rangeBarSalt.SelectRange(Convert.ToDouble(textBoxMinSalinity.Text),
                                         Convert.ToDouble(textBoxMaxSalinity.Text));
            }
            catch
            {
            }
        }

        private void PropTree_Selection(object sender, TreeViewEventArgs e)
        {
            // Only leaf nodes are treated as sensors and cast to SensorNode. Any other node
            // toggles its expansion and clears the panel.
            if (e.Node.GetNodeCount(true) == 0)
            {
                SensorNode node = (SensorNode)e.Node;

                string groupname = "";

                // The location type is looked up as a group ID. If no group matches, the group
                // name stays empty, giving a title such as "location, , description".
                LordeTroData.groupsRow r = Program.TableGroups.FindByID((short) node.LocationType);
                if (r != null) groupname = r.Name;

                groupBoxSensor.Text = Program.TableLocationNames.GetLocationName((short)node.HoleNumber) + ", " +
                                      groupname + ", " + node.Description.ToString();
                textBoxSensorNode.Text = node.NodeID.ToString();
                textBoxSensorSeri.Text = node.SerialNumber.ToString();
                textBoxSensorHole.Text = node.HoleNumber.ToString();
                textBoxSensorDesc.Text = node.Description.ToString();
                textBoxSensorType.Text = node.SensorTypeCode.ToString();

                // As above, a sensor whose location type has no group leaves the location
                // unselected.
                LordeTroData.groupsRow row =
                    Program.TableGroups.FindByID((short)node.LocationType);
                // FindString returns the first item that starts with the group name, or −1; an
                // index of −1 clears the selection.
                int index = row != null ? comboBoxSensorLoc.FindString(row.Name) : -1;
                comboBoxSensorLoc.SelectedIndex = index;

                textBoxSensorServ.Text = node.InService.ToString();
                textBoxSensorScal.Text = node.Scale.ToString();
                textBoxSensorPlac.Text = node.PlacementDescription.ToString();

                textBoxSensorWatSca.Text = node.WaterScale.ToString();
                textBoxSensorWatOff.Text = node.WaterOffset.ToString();

                textBoxSensorSalTem.Text = node.SaltTemp.ToString();
                textBoxSensorSaltWat.Text = node.SaltWater.ToString();
                textBoxSensorSalOff.Text = node.SaltOffset.ToString();

                textBoxSensorTemp.Text = node.TempOffset.ToString();

                textBoxSensorActi.Text = node.Active.ToString();

                textBoxSensorWatOffLow.Text = node.WaterOffset_lower.ToString();
                textBoxSensorSalOffLow.Text = node.SaltOffset_lower.ToString();
                textBoxSensorTemOffLow.Text = node.TempOffset_lower.ToString();

                textBoxSensorLati.Text = node.Lat.ToString();
                textBoxSensorLong.Text = node.Lon.ToString();
                textBoxSensorSpri.Text = node.Sprinkler.ToString();

                textBoxMaxMoisture.Text = node.WaterMax.ToString();
                textBoxMinMoisture.Text = node.WaterMin.ToString();

                textBoxMaxTemperature.Text = node.TempMax.ToString();
                textBoxMinTemperature.Text = node.TempMin.ToString();

                textBoxMaxSalinity.Text = node.SaltMax.ToString();
                textBoxMinSalinity.Text = node.SaltMin.ToString();

                // The reset, edit and delete buttons are shown only while a sensor leaf is
                // selected.
                buttonSensorReset.Visible = true;
                buttonSensorEdit.Visible = true;
                editSensorButton.Visible = true;
                buttonDelete.Visible = true;
            }
            else
            {
                if (e.Node.IsExpanded)
                    e.Node.Collapse();
                else e.Node.Expand();

                groupBoxSensor.Text = "Sensor Properties";
                textBoxSensorNode.Text = null;
                textBoxSensorSeri.Text = null;
                textBoxSensorHole.Text = null;
                textBoxSensorDesc.Text = null;
                textBoxSensorType.Text = null;
                comboBoxSensorLoc.SelectedItem = null;
                textBoxSensorServ.Text = null;
                textBoxSensorScal.Text = null;
                textBoxSensorPlac.Text = null;

                textBoxSensorWatSca.Text = null;
                textBoxSensorWatOff.Text = null;

                textBoxSensorSalTem.Text = null;
                textBoxSensorSaltWat.Text = null;
                textBoxSensorSalOff.Text = null;
                textBoxSensorTemp.Text = null;

                textBoxSensorActi.Text = null;

                textBoxSensorWatOffLow.Text = null;
                textBoxSensorSalOffLow.Text = null;
                textBoxSensorTemOffLow.Text = null;

                textBoxSensorLati.Text = null;
                textBoxSensorLong.Text = null;
                textBoxSensorSpri.Text = null;

                buttonSensorReset.Visible = false;
                buttonSensorEdit.Visible = false;
                editSensorButton.Visible = false;
                buttonDelete.Visible = false;
            }

            // Repaints the property panel so all field changes appear together.
            splitContainerSensor.Panel2.Refresh();
        }

        private void buttonSensorReset_Click(object sender, EventArgs e)
        {
            // Re-running the selection for the current node reloads every field from it,
            // discarding text typed since.
            PropTree_Selection(sender, new TreeViewEventArgs(sensorPropTree.SelectedNode));
        }

        private void buttonSensorEdit_Click(object sender, EventArgs e)
        {
            // The row is located by the node ID shown in the panel, so the panel must hold a
            // loaded sensor.
            LordeTroData.sensorinfoRow row =
                Program.TableSensorInfo.FindByNodeID(Convert.ToInt32(textBoxSensorNode.Text));
            row.BeginEdit();

            try
            {
                row.HoleNumber = Convert.ToSByte(textBoxSensorHole.Text);
                row.Description = textBoxSensorDesc.Text;
                // The combo's index, not a group ID, is stored as the location type.
                row.LocationType = Convert.ToSByte(comboBoxSensorLoc.SelectedIndex);
                row.PlacementDescription = textBoxSensorPlac.Text;

                row.lat = Convert.ToDouble(textBoxSensorLati.Text);
                row.lon = Convert.ToDouble(textBoxSensorLong.Text);
                row.Sprinkler = textBoxSensorSpri.Text;
                // The range limits are taken from the range bars rather than the min/max text
                // boxes.
                row.WaterMax = Convert.ToSingle(rangeBarMoisture.RangeMaximum);
                row.WaterMin = Convert.ToSingle(rangeBarMoisture.RangeMinimum);
                row.TempMax = Convert.ToSingle(rangeBarTemp.RangeMaximum);
                row.TempMin = Convert.ToSingle(rangeBarTemp.RangeMinimum);
                row.SaltMax = Convert.ToSingle(rangeBarSalt.RangeMaximum);
                row.SaltMin = Convert.ToSingle(rangeBarSalt.RangeMinimum);
                row.WaterOffset = (float)Convert.ToDouble(textBoxSensorWatOff.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                row.CancelEdit();
            }

            row.EndEdit();
            // The trees are rebuilt before saving, so they reflect the in-memory row.
            redo_trees();

            // On success, cached data is refreshed and the trends chart is told which node
            // changed; otherwise the broker's error text is shown.
            if (Program.DataBroker.SetSensorInfo(row) == true)
            {
                m_DataUpdateManager.UpdateData();
                m_TrendsChartManager.SensorChanged(row.NodeID);
                MessageBox.Show("Edit Completed");
            }
            else
                MessageBox.Show(Program.DataBroker.GetError());
        }

        /// <summary>
        /// Clears the property panel, resets each range bar to its full span, clears the sensor
        /// chart, then reloads all four sensor trees. BeginUpdate and EndUpdate suppress repainting
        /// while the nodes are added.
        /// </summary>
        private void redo_trees()
        {
            groupBoxSensor.Text = "Sensor Properties";
            textBoxSensorNode.Text = null;
            textBoxSensorSeri.Text = null;
            textBoxSensorHole.Text = null;
            textBoxSensorDesc.Text = null;
            textBoxSensorType.Text = null;
            comboBoxSensorLoc.SelectedItem = null;
            textBoxSensorServ.Text = null;
            textBoxSensorScal.Text = null;
            textBoxSensorPlac.Text = null;

            textBoxSensorWatSca.Text = null;
            textBoxSensorWatOff.Text = null;

            textBoxSensorSalTem.Text = null;
            textBoxSensorSaltWat.Text = null;
            textBoxSensorSalOff.Text = null;
            textBoxSensorTemp.Text = null;

            textBoxSensorActi.Text = null;

            textBoxSensorWatOffLow.Text = null;
            textBoxSensorSalOffLow.Text = null;
            textBoxSensorTemOffLow.Text = null;

            textBoxSensorLati.Text = null;
            textBoxSensorLong.Text = null;
            textBoxSensorSpri.Text = null;
            textBoxMaxMoisture.Text = null;
            textBoxMinMoisture.Text = null;
            textBoxMaxTemperature.Text = null;
            textBoxMinTemperature.Text = null;
            textBoxMaxSalinity.Text = null;
            textBoxMinSalinity.Text = null;

            rangeBarMoisture.RangeMaximum = rangeBarMoisture.TotalMaximum;
            rangeBarMoisture.RangeMinimum = rangeBarMoisture.TotalMinimum;
            rangeBarTemp.RangeMaximum = rangeBarTemp.TotalMaximum;
            rangeBarTemp.RangeMinimum = rangeBarTemp.TotalMinimum;
            rangeBarSalt.RangeMaximum = rangeBarSalt.TotalMaximum;
            rangeBarSalt.RangeMinimum = rangeBarSalt.TotalMinimum;

            buttonSensorReset.Visible = false;
            buttonSensorEdit.Visible = false;
            editSensorButton.Visible = false;
            buttonDelete.Visible = false;

            m_SensorChartManager.Clear();

            // The saved expansion states refer to the old node sets, so they are emptied before
            // the trees are reloaded.
            m_StateSensorTreeHole.Clear();
            m_StateSensorTreeType.Clear();
            m_StateTreeViewHole.Clear();
            m_StateTreeViewType.Clear();

            sensorPropTree.BeginUpdate();
            // The property tree is loaded with an extra flag and no by-hole grouping; the other
            // three follow radioButtonHole.
            LoadTree(ref sensorPropTree, false, true);
            sensorPropTree.EndUpdate();

            sensorTree.BeginUpdate();
            LoadTree(ref sensorTree, radioButtonHole.Checked);
            sensorTree.EndUpdate();

            tabularTreeView.BeginUpdate();
            LoadTree(ref tabularTreeView, radioButtonHole.Checked);
            tabularTreeView.EndUpdate();

            treeViewTrends.BeginUpdate();
            LoadTree(ref treeViewTrends, radioButtonHole.Checked);
            treeViewTrends.EndUpdate();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The weather location changes immediately, before the course row is updated.
            weatherControl.LocationId = textBoxZipCode.Text;
            weatherControl.Refresh();

            // Change informations of current course
            CredentialsFile.CoursesRow currentCourse = GetCourseInfo();
            currentCourse.zipcode = textBoxZipCode.Text;
            currentCourse.updateinterval = Convert.ToDouble(numericUpDownUpdate.Value);
            currentCourse.latitude = Convert.ToDouble(textBoxLat.Text);
            currentCourse.longitude = Convert.ToDouble(textBoxLon.Text);
            currentCourse.zoomlevel = Convert.ToInt16(comboBoxZoom.SelectedIndex);
            currentCourse.byhole = radioButtonByHole.Checked;
            currentCourse.defaultcourseview = checkDefaultMap.Checked;
            currentCourse.tempUnits = radioButtonFahrenheit.Checked ? FAHRENHEIT : CELSIUS;
            // The check runs before the assignment, so the restart notice appears only when the
            // zone actually changes; the broker is still given the new zone right away.
            if (currentCourse.TimeZone != Time_Zone_Combo.Text)
                MessageBox.Show("SiteVision must be restarted for Time Zone change to take effect.");
            currentCourse.TimeZone = Time_Zone_Combo.Text;
            Program.DataBroker.SetTimeZone(currentCourse.TimeZone);

            // Listeners get the new unit, and the update interval takes effect without a restart.
            TemperatureUnitChanged(this, new TemperatureUnitsEventArgs(currentCourse.tempUnits));

            m_DataUpdateManager.UpdateInterval = TimeSpan.FromMinutes(currentCourse.updateinterval);

            // Write back informations to file
            m_Courses.WriteXml(Program.SETTINGS_FILENAME);
        }

        /// <summary>
        /// Fills the preference controls from the current course row, then positions the map. A
        /// custom view uses the stored coordinates and zoom, and a zoom of 0 means fit to the
        /// sensors. The default view centres on the sensors' bounding box at zoom 15, then fits to
        /// them.
        /// </summary>
        private void LoadPreferences()
        {
            // Load current Course informations
            CredentialsFile.CoursesRow currentCourse = GetCourseInfo();
            textBoxZipCode.Text = currentCourse.zipcode.ToString();
            numericUpDownUpdate.Value = Convert.ToDecimal(currentCourse.updateinterval);
            textBoxLat.Text = currentCourse.latitude.ToString();
            textBoxLon.Text = currentCourse.longitude.ToString();
            comboBoxZoom.SelectedIndex = currentCourse.zoomlevel;
            Time_Zone_Combo.SelectedText = currentCourse.TimeZone;

            // One by-hole flag drives three radio buttons: the trends tree, the sensor tree and
            // the preferences page.
            radioTrendByHole.Checked = currentCourse.byhole;
            radioButtonHole.Checked = currentCourse.byhole;
            radioButtonByHole.Checked = currentCourse.byhole;

            checkDefaultMap.Checked = currentCourse.defaultcourseview;
            // Coordinates and zoom are editable only while the default view is off, the same rule
            // checkDefaultMap_CheckedChanged applies.
            textBoxLat.Enabled = !currentCourse.defaultcourseview;
            textBoxLon.Enabled = !currentCourse.defaultcourseview;
            comboBoxZoom.Enabled = !currentCourse.defaultcourseview;

            radioButtonFahrenheit.Checked = currentCourse.tempUnits == FAHRENHEIT;
            Time_Zone_Combo.SelectedItem = currentCourse.TimeZone;
            
            // Load Map View
            if (!currentCourse.defaultcourseview)
            {
                short customZoomLevel = currentCourse.zoomlevel;
                mapControl.ShowMap(currentCourse.latitude, currentCourse.longitude,
                                    customZoomLevel);
                // A stored zoom of 0 replaces the custom view with a best fit over the sensor
                // positions.
                if (customZoomLevel == 0)
                {
                    string myLats, myLons;
                    GetSensorLatLons(out myLats, out myLons);
                    mapControl.GetMapBestView(myLats, myLons);
                }
            }
            else
            {
                double centerLat, centerLon;
                GetMapCenter(out centerLat, out centerLon);
                mapControl.ShowMap(centerLat, centerLon, 15);

                string myLats, myLons;
                GetSensorLatLons(out myLats, out myLons);
                mapControl.GetMapBestView(myLats, myLons);
            }

            // The unit event is raised here so listeners pick up the stored unit at load time.
            TemperatureUnitChanged(this, new TemperatureUnitsEventArgs(currentCourse.tempUnits));

            // Load DataUpdateManager.UpdateInterval
            m_DataUpdateManager.UpdateInterval = TimeSpan.FromMinutes(currentCourse.updateinterval);
            weatherControl.LocationId = currentCourse.zipcode.ToString();
        }

        /// <summary>
        /// Searches m_Courses for the first row whose name equals the broker's course name, and
        /// returns null when none matches.
        /// </summary>
        private CredentialsFile.CoursesRow GetCourseInfo()
        {
            CredentialsFile.CoursesRow c;

            foreach (CredentialsFile.CoursesRow r in m_Courses)
            {
                c = (CredentialsFile.CoursesRow)r;
                if (c.name == Program.DataBroker.CourseName)
                {
                    return c;
                }
            }
            return null;
        }

        /* Zoom Map State Changed */
        private void checkDefaultMap_CheckedChanged(object sender, EventArgs e)
        {
            // Lat, lon and zoom are locked while the default map view is ticked.
            textBoxLat.Enabled = !checkDefaultMap.Checked;
            textBoxLon.Enabled = !checkDefaultMap.Checked;
            comboBoxZoom.Enabled = !checkDefaultMap.Checked;
        }

        /* Reset to Current Course's settings */
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Clearing first stops ReadXml from adding the file's rows alongside those already
            // loaded, so the controls are reset to the last saved settings.
            m_Courses.Clear();
            m_Courses.ReadXml(Program.SETTINGS_FILENAME);

            // Load current Course informations
            CredentialsFile.CoursesRow currentCourse = GetCourseInfo();
            textBoxZipCode.Text = currentCourse.zipcode.ToString();
            numericUpDownUpdate.Value = Convert.ToDecimal(currentCourse.updateinterval);
            textBoxLat.Text = currentCourse.latitude.ToString();
            textBoxLon.Text = currentCourse.longitude.ToString();
            comboBoxZoom.SelectedIndex = currentCourse.zoomlevel;

            radioTrendByHole.Checked = currentCourse.byhole;
            radioButtonHole.Checked = currentCourse.byhole;
            radioButtonByHole.Checked = currentCourse.byhole;

            checkDefaultMap.Checked = currentCourse.defaultcourseview;
            textBoxLat.Enabled = !currentCourse.defaultcourseview;
            textBoxLon.Enabled = !currentCourse.defaultcourseview;
            comboBoxZoom.Enabled = !currentCourse.defaultcourseview;

            radioButtonFahrenheit.Checked = currentCourse.tempUnits == FAHRENHEIT;
        }

		private void sensorChart_Click(object sender, EventArgs e)
		{

		}
	}
}
