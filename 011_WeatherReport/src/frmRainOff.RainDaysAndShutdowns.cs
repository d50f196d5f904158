/*
 * Handles the rain-day part of the form: a tree of program parameters whose nodes carry an
 * optional "[value] " prefix, and 16 numbered groups of text boxes sent to or received from field
 * units. Values are typed into the tree through an in-place text box, saved to and loaded from
 * ".rsd" files in the weather data path, and read back into a parameter collection by getPdpc. For
 * a group send, each unit's values are copied from that collection into the text boxes, optionally
 * reduced against what the unit already holds, and then sent. The shared field currentUnitName is
 * set before each per-unit send or receive, and results are written to richTextBox1 and the info
 * grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Resources;
using System.Threading;
using System.Globalization;
using FieldDataItemLibrary;
using FormUtility;
using FieldUnitUtility;
using CommHelpers;

namespace WeatherReport
{
	public partial class frmRainOff : System.Windows.Forms.Form, ICommunication, IGroupCommunication
	{
		/// <summary>
		/// Runs when the in-place edit box changes selection and acts only once it is deselected,
		/// meaning the edit is finished. An invalid value clears the box and reselects it, so the
		/// user stays in the editor. A valid value replaces the old "[value] " prefix on
		/// currentNodeUnderEdit and removes the edit box from its parent. An empty value restores
		/// the plain text with regular font and default colour.
		/// </summary>
		private void curtextBoxTool_SelectedChanged(object sender, System.EventArgs e) 
		{   
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			Font boldFont = new Font(this.Font, FontStyle.Bold);
			if(!((Xceed.SmartUI.SmartItem) sender).IsSelected)
			{
				String temp;
				String userInput = ((Xceed.SmartUI.Controls.ToolBar.TextBoxTool) sender).VirtualTextBox.Text;
					
				// An empty string passes validation and means "clear the value" further down.
				if(!validateInput(userInput))
				{
					MessageBox.Show(rm.GetString("fro_9"));
					((Xceed.SmartUI.Controls.ToolBar.TextBoxTool) sender).VirtualTextBox.Text = "";
					if(((Xceed.SmartUI.SmartItem) sender).CanBeSelected)
						((Xceed.SmartUI.SmartItem) sender).Selected = true;
				}
				else
				{
					// The node's old prefix is stripped first, so repeated edits replace the value
					// instead of stacking prefixes.
					Match match = getStringMatch(((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Text);	
						
					if(!match.Success)
						temp = ((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Text;
					else
						temp = ((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Text.Substring(match.Length);
							
					((Xceed.SmartUI.Controls.ToolBar.TextBoxTool) sender).VirtualTextBox.Text = "";
					((Xceed.SmartUI.Controls.ToolBar.TextBoxTool) sender).Visible = false;
					((Xceed.SmartUI.Controls.ToolBar.TextBoxTool) sender).Dispose();
					((Xceed.SmartUI.Controls.ToolBar.TextBoxTool) sender).ParentItem.Items.Remove((Xceed.SmartUI.SmartItem) sender);

					if(!userInput.Equals(""))
					{
						((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Text = "[" + userInput + "] "+ temp;
						((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Font = boldFont;
					}
					else
					{
						((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Text = temp;
						((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).ResetForeColor();
						((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Font = new Font(this.Font, FontStyle.Regular);
					}
					((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).Visible = true;

					// Selecting and focusing the tree again returns the keyboard to the tree after
					// the edit box is gone.
					if(((Xceed.SmartUI.SmartItem) currentNodeUnderEdit).CanBeSelected)
						smartTreeView1.SelectedItem = (Xceed.SmartUI.SmartItem) currentNodeUnderEdit;
					smartTreeView1.Focus();
				}
			}
		}

        /// <summary>
        /// Accepts an empty string or a whole number from 0 to 255. For example "12" passes, while
        /// "256", "-1" and "abc" fail. Text too large for an int makes int.Parse throw, and the
        /// empty catch turns that into false.
        /// </summary>
        private bool validateInput(String userInput)
        {
            if (userInput.Equals(""))
                return true;
            else
            {
                try
                {
                    int iTmp = int.Parse(userInput);
                    if (iTmp >= 0 && iTmp <=255)
                        return true;
                }
                catch { }
                return false;
            }
        }

		/// <summary>
		/// Writes every parameter in the collection onto its matching tree node as a "[value] "
		/// prefix. Nodes that no parameter names keep their current text. A parameter with no
		/// matching node produces an error message, shown only when not unattended and logged to
		/// history when showHistory is set, and the loop goes on to the next parameter.
		/// </summary>
		private void setGuiFromPdpc(ProgramDescriptionParameterCollection pdpc, bool unattendedMode, bool showHistory)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			foreach(ProgramDescriptionParameter pdp in pdpc)
			{
				Xceed.SmartUI.Controls.TreeView.Node node = getNode(pdp);
				if(node == null)
				{
					String msg = String.Format(rm.GetString("fro_10"), pdp.toString());
					CommSupport.ConditionalMessageBox((frmWeatherData) MdiParent, msg, true, !unattendedMode, showHistory ? ((frmWeatherData) MdiParent).fHist : null, MessageBoxIcon.Error, (Notification) null);
				}
				else
				{
					// The bold font comes from the node's own font, but the regular font in the
					// else branch comes from the form's font.
					Font boldFont = new Font((Font) node.Font, FontStyle.Bold);
					String newText;
					Match match = getStringMatch(node.Text);

					if(!match.Success)
						newText = node.Text;
					else
						newText = node.Text.Substring(match.Length);
						
					// An empty parameterValue clears the value instead of writing an empty "[] "
					// prefix.
					if(!pdp.parameterValue.Equals(""))
					{
						node.Text = "[" + pdp.parameterValue + "] "+ newText;
						node.Font = boldFont;
					}
					else
					{
						node.Text = newText;
						node.ResetForeColor();
						node.Font = new Font(this.Font, FontStyle.Regular);
					}
				}
			}
		}

		/// <summary>
		/// Finds the tree node for a parameter in two steps. First it picks the top-level node
		/// whose text equals the resource string for the parameter's selection type. Inside it, the
		/// child keyed by primaryDescKey is chosen, then, for a nonzero secondaryDescKey, that
		/// child's child keyed by secondaryDescKey. It returns null when no top-level node matches
		/// or a key lookup finds nothing.
		/// </summary>
		private Xceed.SmartUI.Controls.TreeView.Node getNode(ProgramDescriptionParameter pdp)
		{
			Xceed.SmartUI.Controls.TreeView.Node nd = null;
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			foreach(Xceed.SmartUI.Controls.TreeView.Node node in smartTreeView1.Items)
			{
				if((node.Text.Equals(rm.GetString("Description")) && pdp.selectionType == ProgramSelectionType.description) ||
					(node.Text.Equals(rm.GetString("gm_30")) && pdp.selectionType == ProgramSelectionType.positional) ||
					(node.Text.Equals(rm.GetString("Unit")) && pdp.selectionType == ProgramSelectionType.unit))
				{
					nd = (Xceed.SmartUI.Controls.TreeView.Node) node.Items[pdp.primaryDescKey.ToString()];
					if(nd == null)
					{
						// A missing primary key stops the search with nd still null.
						break;
					}
					if(pdp.secondaryDescKey != 0)
					{
						nd = (Xceed.SmartUI.Controls.TreeView.Node) nd.Items[pdp.secondaryDescKey.ToString()];
					}
					break;
				}
			}
			return nd;
		}
		
        /// <summary>
        /// Builds a parameter collection from the tree and is the inverse of setGuiFromPdpc. The
        /// selection type comes from the top-level node's text; any text other than the two named
        /// strings counts as unit. Only nodes that carry a "[value] " prefix are added.
        /// Second-level nodes are added with secondary key -1, and third-level nodes are added with
        /// their parent's name and primary key.
        /// </summary>
        private FieldUnitUtility.ProgramDescriptionParameterCollection getPdpc()
        {
            String tmpParamName, tmpParamDescription;
            int iPrimaryKey, iSecondaryKey;
            String unit;
            Match match;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            FieldUnitUtility.ProgramDescriptionParameterCollection pdpc = new FieldUnitUtility.ProgramDescriptionParameterCollection();

            FieldUnitUtility.ProgramSelectionType pst;
            foreach (Xceed.SmartUI.Controls.TreeView.Node node in smartTreeView1.Items)
            {
                if (node.Text.Equals(rm.GetString("gm_30")))
                    pst = ProgramSelectionType.positional;
                else if (node.Text.Equals(rm.GetString("Description")))
                    pst = ProgramSelectionType.description;
                else
                    pst = ProgramSelectionType.unit;

                foreach (Xceed.SmartUI.Controls.TreeView.Node child in node.Items)
                {
                    if (child != null)
                    {
                        match = getStringMatch(child.Text);
                        // Node keys are parsed as integers, so every child and grandchild key must
                        // be numeric or int.Parse throws.
                        iPrimaryKey = int.Parse(child.Key);
                        if (!match.Success)
                        {
                            // An unprefixed child is not added, but its text still becomes
                            // tmpParamName for its own children below.
                            tmpParamName = child.Text;
                            unit = "";
                        }
                        else
                        {
                            tmpParamName = child.Text.Substring(match.Length);
                            // When the match is the "[value] " prefix written by setGuiFromPdpc,
                            // this takes the text between the brackets. For example, "[12] " has
                            // length 5, so Substring(1, 2) gives "12".
                            unit = child.Text.Substring(1, match.Length - 3);
                            pdpc.Add(new ProgramDescriptionParameter(
                                pst, tmpParamName, iPrimaryKey, null, -1, unit));
                        }

                        foreach (Xceed.SmartUI.Controls.TreeView.Node childChild in child.Items)
                        {
                            match = getStringMatch(childChild.Text);
                            iSecondaryKey = int.Parse(childChild.Key);
                            if (!match.Success)
                            {
                                tmpParamDescription = childChild.Text;
                                unit = "";
                            }
                            else
                            {
                                tmpParamDescription = childChild.Text.Substring(match.Length);
                                unit = childChild.Text.Substring(1, match.Length - 3);
                                pdpc.Add(new ProgramDescriptionParameter(
                                    pst, tmpParamName, iPrimaryKey, tmpParamDescription, iSecondaryKey, unit));
                            }
                        }
                    }
                }
            }

            return pdpc;
        }
		
		/// <summary>
		/// Fills the 16 program rows in groupBox3 for one unit. Controls are looked up by name with
		/// suffixes 1 to 16, and values come from getProgParmsArray, which must return at least 16
		/// entries. When the flag is set, each value is compared with what the rain-day box already
		/// holds, and only values that raise it are kept. Any row left with a value is set to run
		/// with fixed companion values. The method finishes by setting currentUnitName and calling
		/// load.
		/// </summary>
		private void getAndSetUnitsProgramRainDaySettings(string unitCode, ProgramDescriptionParameterCollection pdpc, bool selectOnlyValuesGreaterThanLastReceivedValues)
		{
			string fdiName;
			FdiTextBox fdiRainDaysP, fdiAutoSlotP, fdiRepRem, fdiRunning;
            int priorValue, currentValue;
            string[] progRainDayArray = ProgramDescriptionParameterCollection.getProgParmsArray(unitCode, pdpc);

			for(int i=1; i <= 16; i++)
			{
				fdiName = "fdiRainDaysP" + (i).ToString();
                fdiRainDaysP = (FdiTextBox)FormUtility.Utility.getControlFromCollection(this.groupBox3.Controls, fdiName);

				fdiName = "fdiAutoSlotP" + (i).ToString();
				fdiAutoSlotP = (FdiTextBox)FormUtility.Utility.getControlFromCollection(this.groupBox3.Controls, fdiName);
			
				fdiName = "fdiRunning" + (i).ToString();
				fdiRunning = (FdiTextBox)FormUtility.Utility.getControlFromCollection(this.groupBox3.Controls, fdiName);
			
				fdiName = "fdiRepRem" + (i).ToString();
				fdiRepRem = (FdiTextBox)FormUtility.Utility.getControlFromCollection(this.groupBox3.Controls, fdiName);
			
				string progRainDay = progRainDayArray[i-1];

				// In compare mode, "prior" is the value from the collection and "current" is
				// whatever the rain-day box holds now. A desired value of 3 against current 1
				// gives "3". Against current 3 it gives "", so nothing is sent. Against current 5
				// it keeps "5".
				if(selectOnlyValuesGreaterThanLastReceivedValues && progRainDayArray[i-1] != null)
				{
					if(progRainDayArray[i-1].Equals("") || progRainDayArray[i-1].Equals("0"))
						progRainDay = progRainDayArray[i-1];
					else
					{
						priorValue = int.Parse(progRainDayArray[i-1]);

						if(fdiRainDaysP.Text.Equals("") || fdiRainDaysP.Text.Equals("0"))
							currentValue = 0;
						else
							currentValue = int.Parse(fdiRainDaysP.Text);
				
						if( (currentValue < priorValue) || (priorValue == 0) )
							progRainDay = progRainDayArray[i-1];
						else if((currentValue == priorValue) && (priorValue != 0))
							progRainDay = "";
						else
							progRainDay = fdiRainDaysP.Text;
					}
				}


				// set parameter values
				fdiRainDaysP.Text = progRainDay;

				// A non-empty row gets RepRem "0", AutoSlot "255" and Running "1". An empty row
				// only has Running set to "0", and its other boxes are left as they are.
				if(!fdiRainDaysP.Text.Equals(""))
				{
					fdiRepRem.Text = "0";
					fdiAutoSlotP.Text = "255";
					fdiRunning.Text = "1";
				}
				else
				{
					fdiRunning.Text = "0";
				}
			}

			currentUnitName = unitCode;
			this.load();
		}

        /// <summary>
        /// Per-unit step passed to doDesignatedProcessComm; returning false marks the unit as
        /// failed. It first fills the form from the tree. If nothing is set, it logs that and
        /// returns true. With cbOverwriteOnlyIfGreater checked, any unit other than "000" is
        /// received first, and the form is filled again in compare mode against the received boxes.
        /// It then sends, and optionally receives again afterwards.
        /// </summary>
        private bool determineAndSendRainDays(string unitCode, bool unattendedMode, bool showHistory)
        {
            bool receiveNeeded;
            bool overwriteOnlyIfG = cbOverwriteOnlyIfGreater.Checked;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            Font fontUL = new Font(this.richTextBox1.Font, FontStyle.Underline);

            currentUnitName = unitCode;
            ProgramDescriptionParameterCollection pdpc = getPdpc();
            getAndSetUnitsProgramRainDaySettings(currentUnitName, pdpc, false);


            // The same pdpc from getPdpc is reused for the compare-mode fill, so the tree is read
            // only once per unit.
            if (areAnyRainDaysSet(true))
            {
                if (overwriteOnlyIfG && !unitCode.Equals("000"))
                {
                    richTextBox1.SelectionFont = fontUL;
                    richTextBox1.SelectionColor = Color.Blue;
                    richTextBox1.AppendText(String.Format(rm.GetString("fro_24") + "\n", unitCode));

                    // A failed receive skips the send and fails the unit, because the compare
                    // would otherwise run against stale box contents.
                    receiveNeeded = basicReceive(unattendedMode, showHistory, null);
                    if (receiveNeeded)
                    {
                        getAndSetUnitsProgramRainDaySettings(currentUnitName, pdpc, true);
                        // When the compare leaves nothing to raise, the unit counts as a success
                        // without sending.
                        if (!areAnyRainDaysSet(true))
                        {
                            richTextBox1.SelectionFont = fontUL;
                            richTextBox1.AppendText(String.Format(rm.GetString("fro_11") + "\n", unitCode));
                            richTextBox1.SelectionColor = Color.Blue;
                            richTextBox1.AppendText(rm.GetString("fro_30") + "\n");
                            return true;							// no error, but nothing to set
                        }
                    }
                    else
                    {
                        richTextBox1.SelectionColor = Color.Red;
                        richTextBox1.AppendText("Failed to receive rain days - skipping send\n");
                        return false;
                    }
                }

                // Keeps the station days-off field out of this send, so only the rain-day boxes
                // are transmitted.
                fdiStnDaysOff.IncludeInComm = false;
                richTextBox1.SelectionFont = fontUL;
                richTextBox1.AppendText(String.Format(rm.GetString("fro_11") + "\n", unitCode));
                windowToRTB(unitCode, true, false);

                if (basicSend(unattendedMode, showHistory, null))
                {
                    if (cbPostSendDoReceive.Checked)
                    {
                        richTextBox1.SelectionColor = Color.Blue;
                        richTextBox1.AppendText(rm.GetString("fro_12") + "\n");
                        // The result of this follow-up receive is ignored; the unit's outcome
                        // depends only on the send.
                        basicReceive(unattendedMode, showHistory, null);
                    }
                }
                else
                {
                    richTextBox1.SelectionColor = Color.Red;
                    richTextBox1.AppendText(rm.GetString("fro_13") + "\n");
                    return false;
                }
            }
            else
            {
                richTextBox1.SelectionFont = fontUL;
                richTextBox1.AppendText(String.Format(rm.GetString("fro_11") + "\n", unitCode));

                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.AppendText(rm.GetString("fro_14") + "\n");
            }
            return true;
        }
		
		
		/// <summary>
		/// Runs a rain-day send across all units in cdc. It prepares the info grid with the form's
		/// transportable controls, clears the log, and hands determineAndSendRainDays to
		/// doDesignatedProcessComm with the configured retry count. It reports overall success or
		/// the failed count, shows the retry button only on failure, and logs to file when enabled.
		/// Any exception is reported and ends the method before file logging.
		/// </summary>
		public void sendGroupRainDays(String commMsg, bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif, bool retryFailures, bool setEscalateOrClearOnly)
		{
			lastOpWasSend = true;
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			String msg;
			ArrayList transportables = null;

			frmEventHistory fHist = ((frmWeatherData) MdiParent).fHist;
			frmInfoGrid fGrid = ((frmWeatherData) MdiParent).fGrid;


			Font boldFont = new Font(richTextBox1.Font, FontStyle.Bold);

			bool result = true;


			// setEscalateOrClearOnly forces overwrite-only-if-greater on for every unit, and the
			// checkbox stays checked afterwards.
			if(setEscalateOrClearOnly)
				cbOverwriteOnlyIfGreater.Checked = true;

			try
			{
				transportables = CommSupport.getTransportables(this.groupBox3.Controls);

				msg = String.Format(rm.GetString("gm_8"), commMsg);
				CommSupport.ConditionalMessageBox((frmWeatherData) MdiParent, msg, true, !unattendedMode, 
					showHistory ? ((frmWeatherData) MdiParent).fHist : null, MessageBoxIcon.Error, notif);
			
				//clear grid screen
				if(fGrid != null) fGrid.clearGrid();

				CommSupport.initGroupGridColumns(cdc, transportables, fGrid);
			
				CommSupport.dumpFormToAllGridRows(transportables, fGrid);
			


				// formCDC keeps this unit list after the call returns.
				formCDC = cdc;

				richTextBox1.Text = "";
				richTextBox1.SelectionFont = boldFont;
				richTextBox1.AppendText(String.Format(rm.GetString("gm_3") + "\n", commMsg, cdc.Count, DateTime.Now.ToString()));

				result = CommSupport.doDesignatedProcessComm(commMsg, new ProcessCommDelegate(determineAndSendRainDays), 
					(CommDescriptorCollection) cdc,
					frmWeatherData.sappConfig.commRetries,
					unattendedMode,
					fGrid,
					showHistory ? ((frmWeatherData) MdiParent).fHist : null,
					notif,
					retryFailures);

				if(result)
				{	
					msg = String.Format(rm.GetString("{0} successfully completed on all field units."), commMsg);
					CommSupport.ConditionalMessageBox((frmWeatherData) MdiParent, msg, true, !unattendedMode, 
						showHistory ? ((frmWeatherData) MdiParent).fHist : null, MessageBoxIcon.Error, notif);

					richTextBox1.SelectionColor = Color.Green;
					richTextBox1.SelectionFont = boldFont;
					richTextBox1.AppendText(String.Format(rm.GetString("gm_9") + "\n", msg, DateTime.Now.ToString()));

					btnRetryFailures.Visible = false;
				}
				else
				{	
					msg = String.Format(rm.GetString("{0} completed, but failed on {1} of the original {2} units."), 
						commMsg, cdc.getLastCommFailedTotal(), 
						cdc.Count);
					CommSupport.ConditionalMessageBox((frmWeatherData) MdiParent, msg, true, !unattendedMode, 
						showHistory ? ((frmWeatherData) MdiParent).fHist : null, MessageBoxIcon.Error, notif);

					int failureCount = cdc.getLastCommFailedTotal();
				
					richTextBox1.SelectionColor = Color.Red;
					richTextBox1.SelectionFont = boldFont;
					richTextBox1.AppendText(String.Format(rm.GetString("gm_9") + "\n", msg, DateTime.Now.ToString()));
					
					btnRetryFailures.Visible = true;
				}

				if(cbLogResults.Checked)
				{
					CommSupport.AppendRtfToFile(this.richTextBox1);
				}
			}
			catch(Exception e)
			{
				msg = String.Format(rm.GetString("gm_10"), commMsg, e.ToString());
				CommSupport.ConditionalMessageBox((frmWeatherData) MdiParent, msg, true, !unattendedMode, 
					showHistory ? ((frmWeatherData) MdiParent).fHist : null, MessageBoxIcon.Error, notif);
				return;
			}

			return;
		}



        /// <summary>
        /// currentUnitName has to be set before basicSend, as on every other send and receive path
        /// in this file.
        /// </summary>
        private void sendGlobalComm(string unitCode, bool unattendedMode, bool showHistory)
        {
            currentUnitName = unitCode;
            basicSend(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Logs one unit's send result to richTextBox1. postSendCleanup runs only after a
        /// successful send.
        /// </summary>
        public void postSendComm(string commToIdentifier, bool commOk)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
            Font fontUL = new Font(richTextBox1.Font, FontStyle.Underline);

            if (!commOk)
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectionFont = fontUL;
                richTextBox1.AppendText(String.Format(rm.GetString("gm_6") + "\n", commToIdentifier));
            }
            else
            {
                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.SelectionFont = fontUL;
                richTextBox1.AppendText(String.Format(rm.GetString("fro_15") + "\n", commToIdentifier));
                postSendCleanup();
            }

            return;
        }
		
		/// <summary>
		/// Receives from each unit in cdc in sorted order, setting currentUnitName before every
		/// basicReceive. With retryFailures, only units whose LastCommFailed is set are tried
		/// again. Units that are skipped keep their old flag, so the final count covers the whole
		/// list. The log is appended to, not cleared, so callers clear it first.
		/// </summary>
		private void receiveRainDays(String commMsg, bool unattendedMode, bool showHistory, CommHelpers.CommDescriptorCollection cdc, CommHelpers.Notification notif, bool retryFailures)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			frmInfoGrid fGrid = ((frmWeatherData) MdiParent).fGrid;
			ArrayList transportables = null;

			lastOpWasSend = false;

			Font boldFont = new Font(richTextBox1.Font, FontStyle.Bold);

			formCDC = cdc;

			richTextBox1.SelectionFont = boldFont;
			richTextBox1.AppendText(String.Format(rm.GetString("gm_3") + "\n", commMsg, cdc.Count, DateTime.Now.ToString()));

			cdc.Sort();					// to be sure, put field units in numerical order

			foreach(CommHelpers.CommDescriptor cd in cdc)
			{
				currentUnitName = cd.UnitCode;
				// Each attempted unit's LastCommFailed is overwritten with the new result, so a
				// unit that succeeds on retry is cleared.
				if( (retryFailures && cd.LastCommFailed) || (!retryFailures) )
					cd.LastCommFailed = !basicReceive(unattendedMode, showHistory, notif);
			}

			int failureCount = cdc.getLastCommFailedTotal();

			if(failureCount == 0)
			{
				btnRetryFailures.Visible = false;

				richTextBox1.SelectionColor = Color.Green;
				richTextBox1.SelectionFont = boldFont;
				richTextBox1.AppendText(String.Format(rm.GetString("gm_4") + "\n", commMsg, DateTime.Now.ToString()));
			}
			else
			{	
				richTextBox1.SelectionColor = Color.Red;
				richTextBox1.SelectionFont = boldFont;
				richTextBox1.AppendText(String.Format(rm.GetString("gm_5") + "\n", commMsg, failureCount, cdc.Count, DateTime.Now.ToString()));
				
				btnRetryFailures.Visible = true;
			}

			if(cbLogResults.Checked)
			{
				CommSupport.AppendRtfToFile(this.richTextBox1);
			}
		}



		private void frmRainOff_Load(object sender, System.EventArgs e)
		{}



		#region Communication Interface Methods

		/// <summary>
		/// This overload without a Notification forwards to the full overload with null.
		/// </summary>
		void IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc)
		{
			((IGroupCommunication) this).receiveGroup(unattendedMode, showHistory, cdc, null);
		}

		/// <summary>
		/// Closes any tree edit, switches to the log tab and clears the log before receiving,
		/// because receiveRainDays only appends to it.
		/// </summary>
		void IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

			closeAnyOpenEditOnTree();
			tabControl1.SelectedIndex = 1;
			richTextBox1.Text = "";
			richTextBox1.Clear();

			receiveRainDays(rm.GetString("fro_7"), unattendedMode, showHistory, cdc, notif, false);
		}

		/// <summary>
		/// A normal group send leaves failures for the retry button and does not force
		/// overwrite-only-if-greater.
		/// </summary>
		public void sendGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			closeAnyOpenEditOnTree();
			tabControl1.SelectedIndex = 1;
			String commMsg = rm.GetString("fro_6");

			sendGroupRainDays(commMsg, unattendedMode, showHistory, cdc, notif, false, false);
		}

		/// <summary>
		/// This overload without a Notification forwards to the full overload with null.
		/// </summary>
		void IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommHelpers.CommDescriptorCollection cdc)
		{
			((IGroupCommunication) this).sendGroup(unattendedMode, showHistory, cdc, null);
		}
		
		#endregion
		

		/// <summary>
		/// CheckedChanged fires on the radio button losing its check as well as the one gaining it.
		/// Testing Checked makes refreshAll run once per switch, for the newly checked button.
		/// </summary>
		private void rbPos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbPos.Checked)
				refreshAll(true, comboBox1.Text);
		}

		private void rbPosAndDes_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbPosAndDes.Checked)
				refreshAll(true, comboBox1.Text);
		}

		private void rbDes_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbDes.Checked)
				refreshAll(true, comboBox1.Text);
		}

		private void tool5_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
		{
			loadTreeList(true, true, true, true, true);
		}

		/// <summary>
		/// Saves the tree's current values as a named shutdown under the weather path, using the
		/// name in comboBox1. Any open tree edit is closed before the tree is read. The combo list
		/// is then rebuilt so a new name appears.
		/// </summary>
		private void tool3_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			if(!WeatherStation.testWeatherDataPath())
			{
				MessageBox.Show(String.Format("{0}\n{1}", rm.GetString("fro_25"), rm.GetString("fro_26")), "Sentinel WMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			String path = frmWeatherData.sappConfig.weatherPath;

			this.closeAnyOpenEditOnTree();

            ProgramDescriptionParameterCollection pdpc = this.getPdpc();
			pdpc.pdpcToXmlFile(path, comboBox1.Text);

			this.getAllSavedShutdownFiles();
		}

		/// <summary>
		/// Rebuilds the combo list from the ".rsd" files in the weather path. The list is cleared
		/// first, so it is left empty when the path check fails. Four characters are cut off each
		/// name to remove the extension, for example "Storm.rsd" becomes "Storm".
		/// </summary>
		public void getAllSavedShutdownFiles()
		{
			comboBox1.Items.Clear();

			if(!WeatherStation.testWeatherDataPath())
			{
				return;
			}

			string path = frmWeatherData.sappConfig.weatherPath;

			FileInfo[] files = FormUtility.Utility.getListOfSavedFiles(path, "*.rsd");

			foreach(FileInfo fi in files)
			{
				comboBox1.Items.Add(fi.Name.Substring(0, fi.Name.Length-4));
			}
		}

		/// <summary>
		/// Loads a saved shutdown and applies it to the tree. Because unattendedMode is false, an
		/// unmatched parameter is shown to the user and logged to history. Tree values not named in
		/// the file are left unchanged.
		/// </summary>
		private void loadSavedShutdown(string shutdownName)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

			if(!WeatherStation.testWeatherDataPath())
			{
				MessageBox.Show(String.Format("{0}\n{1}", rm.GetString("fro_27"), rm.GetString("fro_26")), "Sentinel WMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			String path = frmWeatherData.sappConfig.weatherPath;

			ProgramDescriptionParameterCollection pdpc = ProgramDescriptionParameterCollection.loadFromXmlFile(path, shutdownName);
			setGuiFromPdpc(pdpc, false, true);
		}
		
		/// <summary>
		/// Deletes the ".rsd" file named in comboBox1 from the weather path and returns false on
		/// any exception. File.Delete does not throw for a missing file, so a name with no file
		/// still returns true.
		/// </summary>
		public bool deleteCurrentShutdown()
		{
			try
			{
				string path = frmWeatherData.sappConfig.weatherPath;
				DirectoryInfo dir = new DirectoryInfo(path);

				string fileToDelete = dir.ToString() + "\\" + this.comboBox1.Text + ".rsd";
				File.Delete(fileToDelete);

				return true;
			}
			catch
			{
				return false;
			}
		}



	}
}
