/*
 * Builds the column layout and extra header rows of the outputs grid, then handles clicks,
 * tooltips and numeric editing in its cells. setupGrid clears and re-adds every column in a fixed
 * order, attaches custom viewers and one shared numeric editor, and wires cell_Click and ShowTip
 * onto the cells of the data row template. cell_Click and ShowTip find a row's cells by the field
 * names setupGrid assigns, such as "Stn.", "Output State", "Output Control" and "Time Remaining",
 * so those names must stay in step between the methods. The numeric editor's button panel is added
 * to winNumericUpDown in setupGrid and read back by child index in the activation, deactivation
 * and bounds handlers, so that control's child order is a shared contract.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Threading;
using System.Resources;
using System.Reflection;
using Xceed.Grid.Reporting;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Grid.Viewers;
using Xceed.Editors;
using Xceed.UI;
using FormUtility;
using MDBUpdater;
using Xceed.SmartUI.Controls.ToolBar;
using SatComm;
using FieldDataItemLibrary;

namespace WeatherReport
{
	public partial class frmOutputs : System.Windows.Forms.Form, ICommunication, IGroupCommunication, FormUtility.ILocatable
	{
        /// <summary>
        /// Must run after columnManagerRow1, imageList3, winNumericUpDown and the show flags exist,
        /// because it reads all of them while adding columns; columns are cleared first, so a
        /// repeated call rebuilds rather than appends.
        /// </summary>
        private void setupGrid()
		{
			// Titles and several field names come from the "WeatherReport.Sentinel" resources of
			// this assembly, so the displayed text and some lookup keys follow the current UI
			// culture.
			ResourceManager stringManager = new ResourceManager("WeatherReport.Sentinel",Assembly.GetExecutingAssembly());
			CultureInfo cul = Thread.CurrentThread.CurrentCulture;

			// This local is fixed at true, so the Output State, Output Control and Time Remaining
			// columns are always created.
			bool showUserSetAlarm = true;

			// Later code looks columns up by field name ("Alarm?", "Stn."), which relies on each
			// name being added once; clearing first keeps them unique across calls.
			gridControl1.Columns.Clear();
		
			bool showRowSelector = false;
			// With the selector hidden the selection mode is also set to None, so clicks act only
			// through cell_Click and the editor.
			gridControl1.RowSelectorPane.Visible = showRowSelector;
			if (!showRowSelector)
				gridControl1.SelectionMode = SelectionMode.None;
			// Single-click editing lets one click open the numeric editor in the Time Remaining
			// column, the only column left writable.
			gridControl1.SingleClickEdit = true;
			//Resize fixed header
			if (gridControl1.FixedHeaderRows.Count == 2)
			{
				// The block runs only when exactly two fixed header rows exist; after it adds its
				// seven text rows the count is nine, so a second setupGrid call skips it and the
				// header rows are not duplicated. columnManagerRow1 is found with IndexOf instead
				// of a fixed position.
				int headerIdx = gridControl1.FixedHeaderRows.IndexOf(columnManagerRow1);
				gridControl1.FixedHeaderRows[headerIdx].WordWrap = true;
				gridControl1.FixedHeaderRows[headerIdx].HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				gridControl1.FixedHeaderRows[headerIdx].VerticalAlignment = VerticalAlignment.Center;
				gridControl1.FixedHeaderRows[headerIdx].AutoHeightMode = AutoHeightMode.WordWrapHeight;
				columnManagerRow1.OverrideUIStyle = true;

				//Add pseudo group header
				TextRow thirdRow = new TextRow();
				// Each text row is told apart only by its Tag string, which is the key
				// setGridTextRow receives, as the "Identifier" calls below show.
				thirdRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				thirdRow.BackColor = Color.SkyBlue;
				thirdRow.Tag="satInfo";
				gridControl1.FixedHeaderRows.Add(thirdRow);

				TextRow fourthRow = new TextRow();
				fourthRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				fourthRow.BackColor = Color.OrangeRed;
				fourthRow.Tag="satAlarms";
				gridControl1.FixedHeaderRows.Add(fourthRow);

				TextRow fifthRow = new TextRow();
				fifthRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				fifthRow.BackColor = Color.Beige;
				fifthRow.Tag="satSensors";
				gridControl1.FixedHeaderRows.Add(fifthRow);

				TextRow sixthRow = new TextRow();
				sixthRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				sixthRow.BackColor = Color.OrangeRed;
				sixthRow.Tag="flowAlarms";
				gridControl1.FixedHeaderRows.Add(sixthRow);

				TextRow seventhRow = new TextRow();
				seventhRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				seventhRow.BackColor = Color.Yellow;
				seventhRow.Tag="flowWarnings";
				gridControl1.FixedHeaderRows.Add(seventhRow);

				TextRow eighthRow = new TextRow();
				eighthRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				eighthRow.BackColor = Color.SkyBlue;
				eighthRow.Tag="flowData";
				gridControl1.FixedHeaderRows.Add(eighthRow);

				TextRow finalRow = new TextRow();
				finalRow.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				finalRow.BackColor = Color.AntiqueWhite;
				finalRow.Tag="Identifier";
				// The identifier row starts hidden; the setGridTextRow call that follows passes
				// true together with either the system name text or an empty string.
				finalRow.Visible = false;
				gridControl1.FixedHeaderRows.Add(finalRow);
			}
			//Add identifier text row to fixed headers
			if (isSystemMode)
				setGridTextRow(true, string.Format(stringManager.GetString("fout_30")+" - {0}", currentSystemName), "Identifier");
			else
				setGridTextRow(true, "", "Identifier");
			// Columns.Add returns the new column's index, which is reused to configure that
			// column, so the on-screen column order is exactly the order of these Add calls.
			int idx;
			//Station number
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Stn.", typeof(int)));
			// Min and max width are both 40, fixing the width; the header shows "#" while "Stn."
			// stays the field name used by cell_Click, ShowTip and the StnViewer assignment.
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].CanBeGrouped = false;
			gridControl1.Columns[idx].BackColor = Color.Salmon;
			gridControl1.Columns[idx].MinWidth = 40;
			gridControl1.Columns[idx].MaxWidth = 40;
			gridControl1.Columns[idx].Title = "#";

			// In system mode both flags are overwritten before their columns are built, so those
			// columns stay hidden and the fields keep false afterwards.
			if (isSystemMode)
			{
				showColumnStnDesc = false;
				showColumnStnType = false;
			}

			// Three 16-pixel icon columns follow, each with an empty title and a header cell image
			// taken from imageList3; a CellViewerManager draws their contents through its
			// QueryImage and QueryText handlers.
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Alarm?", typeof(int)));
			gridControl1.Columns[idx].MinWidth = 16;
			gridControl1.Columns[idx].MaxWidth = 16;
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].BackColor = Color.White;
			gridControl1.Columns[idx].Visible = true;
			gridControl1.Columns[idx].Title = "";
			columnManagerRow1.Cells[idx].BackgroundImage = imageList3.Images[22];
			columnManagerRow1.Cells[idx].BackgroundImageStyle = ImageStyle.Center;

			CellViewerManager alarmTextViewer_col = new CellViewerManager();
			alarmTextViewer_col.QueryImage += new QueryViewerImageEventHandler(manager_QueryImage_Alarm);
			alarmTextViewer_col.QueryText += new QueryViewerTextEventHandler(manager_QueryText_Alarm);
			// The image is drawn at the left with zero image and text padding so it fits the
			// 16-pixel width.
			alarmTextViewer_col.ImageArea = ImageArea.Left;
			alarmTextViewer_col.ImagePadding = new Margins(0);
			alarmTextViewer_col.TextPadding = new Margins(0);

			// Assigned by field name, which works because "Alarm?" was added just above.
			gridControl1.Columns["Alarm?"].CellViewerManager = alarmTextViewer_col;

			// The "Hold?" column is typed bool and draws through the _Rain query handlers.
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Hold?", typeof(bool)));
			gridControl1.Columns[idx].MinWidth = 16;
			gridControl1.Columns[idx].MaxWidth = 16;
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].BackColor = Color.White;
			gridControl1.Columns[idx].Visible = true;
			gridControl1.Columns[idx].Title = "";
			columnManagerRow1.Cells[idx].BackgroundImage = imageList3.Images[24];
			columnManagerRow1.Cells[idx].BackgroundImageStyle = ImageStyle.Center;

			CellViewerManager holdTextViewer_col = new CellViewerManager();
			holdTextViewer_col.QueryImage += new QueryViewerImageEventHandler(manager_QueryImage_Rain);
			holdTextViewer_col.QueryText += new QueryViewerTextEventHandler(manager_QueryText_Rain);
			holdTextViewer_col.ImageArea = ImageArea.Left;
			holdTextViewer_col.ImagePadding = new Margins(0);
			holdTextViewer_col.TextPadding = new Margins(0);

			gridControl1.Columns["Hold?"].CellViewerManager = holdTextViewer_col;

			// The "24?" column is also bool and draws through the RunHist query handlers.
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column("24?", typeof(bool)));
			gridControl1.Columns[idx].MinWidth = 16;
			gridControl1.Columns[idx].MaxWidth = 16;
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].BackColor = Color.White;
			gridControl1.Columns[idx].Visible = true;
			gridControl1.Columns[idx].Title = "";
			columnManagerRow1.Cells[idx].BackgroundImage = imageList3.Images[23];
			columnManagerRow1.Cells[idx].BackgroundImageStyle = ImageStyle.Center;

			CellViewerManager runHistTextViewer_col = new CellViewerManager();
			runHistTextViewer_col.QueryImage += new QueryViewerImageEventHandler(manager_QueryImage_RunHist);
			runHistTextViewer_col.QueryText += new QueryViewerTextEventHandler(manager_QueryText_RunHist);
			runHistTextViewer_col.ImageArea = ImageArea.Left;
			runHistTextViewer_col.ImagePadding = new Margins(0);
			runHistTextViewer_col.TextPadding = new Margins(0);
			
			gridControl1.Columns["24?"].CellViewerManager = runHistTextViewer_col;

			//Stn Desc
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("Stn. Desc."),typeof(string)));
			// The field name itself is a localized resource string, so any lookup of this column
			// by name has to use the same resource key.
			gridControl1.Columns[idx].MinWidth = 50;
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].BackColor = Color.Yellow;
			gridControl1.Columns[idx].Visible = showColumnStnDesc;
			gridControl1.Columns[idx].Title = stringManager.GetString("Description");

			//Stn Type
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("fzd_stnTypeDescColumn"), typeof(string)));
			// Built like the description column, with visibility following showColumnStnType,
			// which system mode forces off.
			gridControl1.Columns[idx].MinWidth = 50;
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].BackColor = Color.Yellow;
			gridControl1.Columns[idx].Visible = showColumnStnType;
			gridControl1.Columns[idx].Title = stringManager.GetString("fout_31");

			if (showUserSetAlarm)
			{
				//Output State
				idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Output State",typeof(string)));
				// Read-only, so its value changes only through cell_Click; hiding its ReportStyle
				// leaves the column out of printed reports.
				gridControl1.Columns[idx].ReadOnly = true;
				gridControl1.Columns[idx].CanBeGrouped = true;
				gridControl1.Columns[idx].MaxWidth = 60;
				((GridElementReportStyle)gridControl1.Columns[idx].ReportStyle).Visible = false;
				gridControl1.Columns[idx].Title = stringManager.GetString("fout_32");

				//Output Control
				idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Output Control",typeof(string)));
				// Holds the resource text for manual or auto mode; cell_Click and ShowTip branch
				// on this cell's value.
				gridControl1.Columns[idx].ReadOnly = true;
				gridControl1.Columns[idx].CanBeGrouped = false;
				gridControl1.Columns[idx].MaxWidth = 50;
				((GridElementReportStyle)gridControl1.Columns[idx].ReportStyle).Visible = false;
				gridControl1.Columns[idx].Title = stringManager.GetString("fout_33");

                // The shared numeric control has no border and a range of 0 to 255, and the
                // KeyPress handler uses those bounds when stepping.
                this.winNumericUpDown.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;

                this.winNumericUpDown.MinValue = 0;
                this.winNumericUpDown.MaxValue = 255;
                this.winNumericUpDown.MouseWheel += new MouseEventHandler(winNumericUpDown_MouseWheel);
                this.winNumericUpDown.KeyPress += new KeyPressEventHandler(winNumericUpDown_KeyPress);

                // Two 16 by 9 buttons are docked to the top and bottom of a 16-pixel panel docked
                // right; the panel stays hidden until an edit starts.
                WinButton upBtn = new WinButton(new Xceed.Editors.ButtonType(Xceed.Editors.ButtonBackgroundImageType.ScrollUp, Xceed.Editors.ButtonImageType.ScrollUpButton));
                upBtn.Size = new Size(16, 9);
                upBtn.Dock = DockStyle.Top;
                WinButton downBtn = new WinButton(new Xceed.Editors.ButtonType(Xceed.Editors.ButtonBackgroundImageType.ScrollDown, Xceed.Editors.ButtonImageType.ScrollDownButton));
                downBtn.Size = new Size(16, 9);
                downBtn.Dock = DockStyle.Bottom;

                WinPanel upDownPanel = new WinPanel();
                upDownPanel.Controls.Add(upBtn);
                upDownPanel.Controls.Add(downBtn);
                upDownPanel.Width = 16;
                upDownPanel.Dock = DockStyle.Right;
                upDownPanel.Visible = false;

                // The panel is added to winNumericUpDown's children, and the editor and viewer
                // handlers reach it as Controls[2], so it must remain the third child.
                this.winNumericUpDown.Controls.Add(upDownPanel);

                // Editor and viewer wrap the same control; editor events show, hide and wire the
                // buttons, and the viewer event sizes them.
                NumericEditor numericUpDownEditor_col = new NumericEditor(winNumericUpDown);
                NumericViewer numericUpDownViewer_col = new NumericViewer(winNumericUpDown);

                numericUpDownEditor_col.ActivatingControl += new CellEditorEventHandler(NumericUpDownEditorManager_ActivatingControl);
                numericUpDownEditor_col.DeactivatingControl += new CellEditorEventHandler(NumericUpDownEditorManager_DeactivatingControl);
                numericUpDownEditor_col.QueryFittedHeight += new QueryEditorFittedHeightEventHandler(NumericUpDownEditorManager_QueryFittedHeight);
                numericUpDownEditor_col.QueryEditorBounds += new QueryEditorBoundsEventHandler(NumericUpDownEditorManager_QueryEditorBounds);

                numericUpDownViewer_col.QueryControlBounds += new QueryViewerControlBoundsEventHandler(NumericUpDownViewerManager_QueryControlBounds);
				//Default Number for Batch Outputs
				idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Time Remaining",typeof(int)));
                // Time Remaining is the only column with ReadOnly false, and it alone uses the
                // numeric editor and viewer.
                gridControl1.Columns[idx].CellEditorManager = numericUpDownEditor_col;
                gridControl1.Columns[idx].CellViewerManager = numericUpDownViewer_col;
				gridControl1.Columns[idx].ReadOnly = false;
				gridControl1.Columns[idx].CanBeGrouped = false;
				gridControl1.Columns[idx].MaxWidth = 60;
				((GridElementReportStyle)gridControl1.Columns[idx].ReportStyle).Visible = false;
				gridControl1.Columns[idx].Title = stringManager.GetString("fout_34");
			}

			// ALARMS

			//Run Time minutes
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Total Runtime",typeof(string)));
			// The alarm columns below share a salmon background, and each one's visibility comes
			// from its own show flag.
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].CanBeGrouped = false;
			gridControl1.Columns[idx].BackColor = Color.Salmon;
			gridControl1.Columns[idx].MaxWidth = 50;
			gridControl1.Columns[idx].Visible = showColumnStnRuntime;
			gridControl1.Columns[idx].Title = stringManager.GetString("fout_35");

			//Confirmation Alarms
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column("Confirmation Alarms",typeof(string)));
			// The confirmation alarm column can be grouped and is shown only when
			// showConfirmationAlarms is set.
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].CanBeGrouped = true;
			gridControl1.Columns[idx].BackColor = Color.Salmon;
			gridControl1.Columns[idx].MaxWidth = 75;
			gridControl1.Columns[idx].Visible = showConfirmationAlarms;
			gridControl1.Columns[idx].Title = stringManager.GetString("fout_36");

			//Electrical Alarm
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("fout_11"),typeof(string)));
			// This field name is the resource string for "fout_11", the same string cell_Click
			// compares against to toggle the user electrical alarm.
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].CanBeGrouped = true;
			gridControl1.Columns[idx].BackColor = Color.Salmon;
			gridControl1.Columns[idx].MaxWidth = 85;
			gridControl1.Columns[idx].Visible = showElectricalAndUserAlarms;

			//Flow Alarm
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("fal_10"),typeof(string)));
			// The flow alarm column's field name comes from a resource string, and showFlowAlarms
			// controls whether it appears.
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].CanBeGrouped = true;
			gridControl1.Columns[idx].BackColor = Color.Salmon;
			gridControl1.Columns[idx].MaxWidth = 50;
			gridControl1.Columns[idx].Visible = showFlowAlarms;

			//Running Day Off
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("fout_12"),typeof(string)));
			// The running day off column cannot be grouped and follows showStnDaysOff.
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].CanBeGrouped = false;
			gridControl1.Columns[idx].BackColor = Color.Salmon;
			gridControl1.Columns[idx].MaxWidth = 50;
			gridControl1.Columns[idx].Visible = showStnDaysOff;

			//In Program(s)
			idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("In Program(s)"),typeof(string)));
			// The program list column gets a 250-pixel minimum width and no visibility flag, so it
			// always shows.
			gridControl1.Columns[idx].MinWidth = 250;
			gridControl1.Columns[idx].ReadOnly = true;
			gridControl1.Columns[idx].BackColor = Color.Salmon;

            // The float current column is added only when showElecCurrent is set, so code reading
            // it must allow for its absence.
            if (showElecCurrent)
            {
                //Actual Current
                idx = gridControl1.Columns.Add(new Xceed.Grid.Column(stringManager.GetString("ActualCurrent"), typeof(float)));
                gridControl1.Columns[idx].MaxWidth = 60;
                gridControl1.Columns[idx].ReadOnly = true;
                gridControl1.Columns[idx].CanBeGrouped = false;
                gridControl1.Columns[idx].BackColor = Color.Salmon;
            }


			// END ALARMS

			// ROW PROPERTIES
			gridControl1.DataRows.Clear();
			// Runs after every column is added so each template cell, including optional ones,
			// gets the click and hover handlers.
			foreach(DataCell dc in gridControl1.DataRowTemplate.Cells)
			{
				dc.Click += new EventHandler(cell_Click);
				dc.MouseEnter += new EventHandler(ShowTip);
			}
			// END ROW PROPERTIES
		
			// COLUMNS NEEDING CUSTOM VIEWER/EDITOR
			StnViewer stnSerialViewer = new StnViewer();
			// The station column is drawn by a StnViewer instead of the default text viewer.
			gridControl1.Columns["Stn."].CellViewerManager = stnSerialViewer;

		}

		#region	cell Tooltips
		/// <summary>
		/// Mouse-enter handler for grid cells; only Output Control or Output State cells of a
		/// DataRow whose control value equals the "str_Auto" resource get a tooltip, built by
		/// getAutoStatusString from the row's station number.
		/// </summary>
		private void ShowTip(object sender, System.EventArgs e)
		{
			ResourceManager stringManager = new ResourceManager("WeatherReport.Sentinel",Assembly.GetExecutingAssembly());
			CultureInfo cul = Thread.CurrentThread.CurrentCulture;
			Cell parentCell = (Cell)sender;
			Row parentRow = parentCell.ParentRow;
			Type curType = parentRow.GetType();

			// The tooltip is cleared first so a tip from the previously hovered cell does not stay
			// when this cell has none.
			toolTip1.SetToolTip(gridControl1,"");

			// The exact type comparison leaves header and other non-data rows with just the
			// cleared tooltip.
			if(curType == typeof(DataRow))
			{
				DataRow curDataRow = (DataRow)parentRow;
				Cell outputControlCell = curDataRow.Cells["Output Control"];
				// An empty station cell yields 0; otherwise the value's text is parsed as an int.
				int curStnSerial = curDataRow.Cells["Stn."].Value == null ? 0 : int.Parse(curDataRow.Cells["Stn."].Value.ToString());
				
				if (parentCell.FieldName.Equals("Output Control") || parentCell.FieldName.Equals("Output State"))
				{
					if (outputControlCell.Value != null && outputControlCell.Value.Equals(stringManager.GetString("str_Auto")))
					{
						toolTip1.SetToolTip(gridControl1,getAutoStatusString(curStnSerial));
					}
				}
			}
		}
		#endregion

		#region new output control methods

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show("gc.keypress");
        }
        private void winNumericUpDown_MouseWheel(object sender, MouseEventArgs e)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Steps the value up on '+' or '=' and down on '-' or '_'; an empty value is set to 30
        /// instead of being stepped.
        /// </summary>
        private void winNumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            WinNumericTextBox numControl = (WinNumericTextBox)sender;
            if (e.KeyChar == '+' || e.KeyChar == '=')
            {
                if (numControl.Value == null)
                { numControl.Value = 30; }
                else
                {
                    int tempInt = (int)numControl.Value;
                    // Increments only while the value is at most MaxValue - 1: with max 255, 254
                    // becomes 255 and 255 stays 255.
                    if (!(tempInt > (int)(numControl.MaxValue) - 1))
                        numControl.Value = tempInt + 1;
                }
            }
            else if (e.KeyChar == '-' || e.KeyChar == '_')
            {
                if (numControl.Value == null)
                { numControl.Value = 30; }
                else
                {
                    int tempInt = (int)numControl.Value;
                    // Decrements only while the value is at least MinValue + 1: with min 0, 1
                    // becomes 0 and 0 stays 0.
                    if (!(tempInt < (int)(numControl.MinValue) + 1))
                        numControl.Value = tempInt - 1;

                }
            }

        }
        /// <summary>
        /// Applies the same stepping as the KeyPress handler to the Up and Down arrow keys,
        /// including the jump to 30 from an empty value and the clamping at the control's bounds.
        /// </summary>
        private void numericUpDownEditor_QueryInputKey(object sender, Xceed.Grid.Editors.QueryEditorInputKeyEventArgs e)
		{
			WinNumericTextBox numControl = (WinNumericTextBox)sender;
			if (e.KeyData == Keys.Up)
            {
                if (numControl.Value == null)
                { numControl.Value = 30; }
                else
                {
                    int tempInt = (int)numControl.Value;
                    if (!(tempInt > (int)(numControl.MaxValue) - 1))
                        numControl.Value = tempInt + 1;
                }
            }
			else if (e.KeyData == Keys.Down)
            {
                if (numControl.Value == null)
                { numControl.Value = 30; }
                else
                {
                    int tempInt = (int)numControl.Value;
                    if (!(tempInt < (int)(numControl.MinValue) + 1))
                        numControl.Value = tempInt - 1;

                }
            }


		}
		#endregion

		#region stuff that needs to stay the same
		/// <summary>
		/// Click handler for grid cells that toggles a data row's output state or user electrical
		/// alarm; station 0 or a missing station number disables both, and output state is also
		/// ignored in system mode.
		/// </summary>
		private void cell_Click(object sender, System.EventArgs e)
		{
			ResourceManager stringManager = new ResourceManager("WeatherReport.Sentinel",Assembly.GetExecutingAssembly());
			Cell parentCell = (Cell)sender;
			Row parentRow = parentCell.ParentRow;
			Type curType = parentRow.GetType();

			if(curType == typeof(DataRow))
			{
				DataRow curDataRow = (DataRow)parentRow;
				Cell outputControlCell = curDataRow.Cells["Output Control"];
				int curStnSerial = curDataRow.Cells["Stn."].Value == null ? 0 : int.Parse(curDataRow.Cells["Stn."].Value.ToString());
				
				if (parentCell.FieldName.Equals("Output State") && curStnSerial != 0 && !isSystemMode)
				{
					// The null test comes first so the short-circuit keeps Equals from being
					// called on a null control value; empty, null and Manual all count as manual
					// control.
					if (outputControlCell.Value == null || outputControlCell.Value.Equals(stringManager.GetString("str_Manual")) || outputControlCell.Value.Equals(""))
					{
						if (parentCell.Value == null || parentCell.Value.Equals("") || parentCell.Value.Equals(stringManager.GetString("str_OFF")))
						{
							// Off to on: the row becomes Manual with 30 in Time Remaining, the
							// same default the numeric editor uses, and the three cells take the
							// manual sample colour.
							parentCell.Value = stringManager.GetString("str_ON");
							curDataRow.Cells["Time Remaining"].Value = 30;
							outputControlCell.Value = stringManager.GetString("str_Manual");
							parentCell.BackColor = this.cbManualOutputSample.BackColor;
							curDataRow.Cells["Time Remaining"].BackColor = this.cbManualOutputSample.BackColor;
							outputControlCell.BackColor = this.cbManualOutputSample.BackColor;

							// Called after the cells change so it reads the row's new state.
							refreshTotalExpectedFlowFromGrid();
						}
						else if (parentCell.Value.Equals(stringManager.GetString("str_ON")))
						{
							// On to off: state, time and control are all cleared and returned to
							// the system control colour.
							parentCell.Value = null;
							curDataRow.Cells["Time Remaining"].Value = null;
							outputControlCell.Value = null;

							parentCell.BackColor = System.Drawing.SystemColors.Control;
							curDataRow.Cells["Time Remaining"].BackColor = SystemColors.Control;
							outputControlCell.BackColor = SystemColors.Control;

							refreshTotalExpectedFlowFromGrid();
						}
					}
					else if (outputControlCell.Value.Equals(stringManager.GetString("str_Auto")))
					{
						// An Auto row is cleared only when attemptTurnOffAutoStation returns true;
						// otherwise it is left unchanged.
						if(attemptTurnOffAutoStation(curStnSerial))
						{
							parentCell.Value = null;
							curDataRow.Cells["Time Remaining"].Value = null;
							outputControlCell.Value = null;

							parentCell.BackColor = System.Drawing.SystemColors.Control;
							curDataRow.Cells["Time Remaining"].BackColor = SystemColors.Control;
							outputControlCell.BackColor = SystemColors.Control;

							refreshTotalExpectedFlowFromGrid();
						}
					}
				}
				else if (parentCell.FieldName.Equals(stringManager.GetString("fout_11")) && curStnSerial != 0)
				{
					// Before the electrical alarm cell toggles, comboBoxTool1 is switched to
					// comboBoxItem6.
					this.comboBoxTool1.SelectedItem = this.comboBoxItem6;
					//trying to unselect, so just set to "" and set to gray
					if (parentCell.Value.Equals(stringManager.GetString("elecAlarm_User")))
					{
						// Toggles between the "elecAlarm_User" text with the user sample colour
						// and an empty cell with the control colour.
						parentCell.Value = "";
						parentCell.BackColor = System.Drawing.SystemColors.Control;
					}
					else //trying to select, set text and color to this color
					{
						parentCell.Value = stringManager.GetString("elecAlarm_User");
						parentCell.BackColor = this.cBUserSetSample.BackColor;
					}
				}
			}
		}
		#endregion
		#region maybe not needed
		/// <summary>
		/// On edit start the hidden button panel is shown and its buttons are wired: Controls[0] is
		/// the up button and Controls[1] the down button, matching the order they were added in
		/// setupGrid.
		/// </summary>
		private void NumericUpDownEditorManager_ActivatingControl(object sender, Xceed.Grid.Editors.CellEditorEventArgs e)
		{
			WinNumericTextBox winControl = (WinNumericTextBox)e.Control;
			WinPanel buttons = (WinPanel)winControl.Controls[2];
			buttons.Visible = true; // Show buttons.
			buttons.Controls[0].Click += new EventHandler(NumericUp_Click);
			buttons.Controls[1].Click += new EventHandler(NumericDown_Click);
		}

		private void upDownPanel_KeyPress(object sender, KeyPressEventArgs e)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Removing with new delegate instances works because delegate equality compares target and
		/// method; pairing this with activation stops handlers piling up over repeated edits.
		/// </summary>
		private void NumericUpDownEditorManager_DeactivatingControl(object sender, Xceed.Grid.Editors.CellEditorEventArgs e)
		{
			// Hide buttons and unregister from their Click events.
			WinNumericTextBox winControl = (WinNumericTextBox)e.Control;
			WinPanel buttons = (WinPanel)winControl.Controls[2];
			buttons.Visible = false;
			buttons.Controls[0].Click -= new EventHandler(NumericUp_Click);
			buttons.Controls[1].Click -= new EventHandler(NumericDown_Click);
		}

		private void NumericUpDownEditorManager_QueryFittedHeight(object sender, Xceed.Grid.Editors.QueryEditorFittedHeightEventArgs e)
		{
			// The editor asks for a fixed 20-pixel height whatever the cell content.
			e.FittedHeight = 20;
		}
		/// <summary>
		/// Resizes the two buttons so they split the cell's inner height, with integer division: a
		/// 20-pixel row with 1-pixel top and bottom borders gives 18, so each button is 18 / 2 - 1
		/// = 8 pixels high.
		/// </summary>
		private void NumericUpDownViewerManager_QueryControlBounds(object sender, Xceed.Grid.Viewers.QueryViewerControlBoundsEventArgs e)
		{
			WinPanel buttons = (WinPanel)(((CellViewerEventArgs)e).Control.Controls[2]);
			WinButton buttonUp = (WinButton)buttons.Controls[0];
			WinButton buttonDown = (WinButton)buttons.Controls[1];

			CellViewerEventArgs curArgs = (CellViewerEventArgs)e;
			Row parentRow = curArgs.Cell.ParentRow;

			int cellHeight = parentRow.Height - ((VisualGridElement)curArgs.Cell).Borders.Top- ((VisualGridElement)curArgs.Cell).Borders.Bottom;
			int newE = cellHeight/2-1;

			buttonUp.Height = newE;
			buttonDown.Height = newE;
		}
		#endregion
	}
}
