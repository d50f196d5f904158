/*
 * Checks the program shown in the selected tab of the parent programs window for configuration
 * problems, writes a coloured report into the rich text box, and sets public issue flags for
 * callers to read. All input is read straight from the parent's controls: run days, 48
 * station/time slots, 8 start times, repeat and setup fields, and the water window. doCheckup
 * loads the unit's firmware version and then calls doCheckupReport, which uses
 * getTotalRunTimeFromSlots and the water-window helpers to work out durations, sorted start and
 * end times, and gaps between starts before it runs each check. The parent window must be supplied
 * through the two-argument constructor before any check runs. crDuration is the state
 * doCheckupReport shares with getConRunDuration.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using DataBeans;
using CommHelpers;
using FieldDataItemLibrary;
using MDBUpdater;
using System.Globalization;

namespace WeatherReport
{
	using FormUtility;

	public partial class frmProgramCheckup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Unit code used to load station records and the firmware version, and shown in the window
		/// title.
		/// </summary>
		private string currentUnit = null;

		/// <summary>
		/// Zero-based index of the parent tab that was selected when doCheckupReport last ran.
		/// </summary>
		private int progNum0_15;

		/// <summary>
		/// Every check reads this window's controls, so a result always describes whichever program
		/// tab it currently shows.
		/// </summary>
		frmPrograms parentProgramWindow;

		/// <summary>
		/// Holds the last value returned by doCheckupReport; true means at least one check failed.
		/// </summary>
		public bool checkupIssuesFound = false;
		/// <summary>
		/// Set when the program has no run days and no start times; this relaxes the run-day,
		/// daily-runtime and start-count checks.
		/// </summary>
		public bool programIsAssumedSemiAuto;
		public bool programIsETBased;
		public bool programIsAutoScheduleStarts;

		/// <summary>
		/// The issue flags are reset at the start of each doCheckupReport and set as checks fail,
		/// so they describe only the most recent run.
		/// </summary>
		public bool issue_overlappedStarts;
		public bool issue_overlappedStartsAtMaxET;

		public bool issue_NoStarts;
		public bool issue_WWViolation;
		public bool issue_CRViolation;
		public bool issue_NoRunDays;
		public bool issue_AllSlotsHaveZeroStation;
		public bool issue_AllNonZeroStnSlotsHaveZeroTime;
		public bool timePerStartIsZero;

		/// <summary>
		/// generalMessage is not part of that reset, so it keeps the text from the last run that
		/// assigned it.
		/// </summary>
		public bool issue_General;
		public string generalMessage;
		
		public int startDuration = 0;
		/// <summary>
		/// Continuous-run duration: reset to zero on each run, set to 24 hours or to end time minus
		/// start time by the water-window checks, and returned by getConRunDuration.
		/// </summary>
		TimeSpan crDuration = new TimeSpan(0, 0, 0);
		/// <summary>
		/// Loaded at the start of doCheckup; getWWDuration and the water-window activity rules
		/// compare against it, so they depend on that load having happened.
		/// </summary>
		private decimal firmwareVersion;
		/// <summary>
		/// Captured once at construction, so later changes to whether the basis combo is enabled
		/// are not seen by this instance.
		/// </summary>
		private bool useRuntimeBasis;

		/// <summary>
		/// The parent window must be assigned before doCheckup(true) runs, because every check
		/// reads its controls. The chained default constructor builds the controls first.
		/// </summary>
		public frmProgramCheckup(string currentUnit, frmPrograms parentProgramWindow)
			: this()
		{
			// Resource strings come from the WeatherReport.Sentinel table in this assembly; the
			// title is formatted with the unit code.
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo ci = Thread.CurrentThread.CurrentCulture;

			this.currentUnit = currentUnit;
			useRuntimeBasis = parentProgramWindow.cbRunTimeBasis.Enabled;
			this.Text = string.Format(rm.GetString("fcu_1"), currentUnit);
			this.parentProgramWindow = parentProgramWindow;
			doCheckup(true);
		}
		
		/// <summary>
		/// Only builds the controls; parentProgramWindow stays null, so the checkup methods cannot
		/// run on an instance created this way.
		/// </summary>
		public frmProgramCheckup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Counts the true entries in the parent's six-week schedule. For example, 3 days a week
		/// for 6 weeks gives 18. Zero means no run days.
		/// </summary>
		int getTotalRunDays()
		{
			int totalRunDaysSent = 0;

			bool[] f6AW = parentProgramWindow.get6WeekScheduleArray();
			foreach (bool b in f6AW)
				if (b) totalRunDaysSent++;

				return totalRunDaysSent;
		}

		public TimeSpan getConRunDuration()
		{
			return crDuration;
		}

		/// <summary>
		/// Counts slots ss1..ss48 whose station text parses to a non-zero value. Parsing goes
		/// through Single and then truncates, so "3.7" counts as station 3, "0.5" becomes 0 and is
		/// not counted, and text that cannot be parsed stays 0.
		/// </summary>
		public int getTotalNumberOfNonZeroStationSlots()
		{
			string slotField;
			int i;
			int stn;
			int totalSlots = 0;

			FdiTextBox ctrl;
			for (i = 1; i <= 48; i++)
			{
				stn = 0;
				slotField = "ss" + i.ToString();
				ctrl = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(parentProgramWindow.groupBox3.Controls, slotField);
				if (!ctrl.Text.Trim().Equals(""))
				{
					try
					{
						stn = (int)Single.Parse(ctrl.Text);
					}
					catch { }
				}

				if (stn != 0) totalSlots++;
			}
			return totalSlots;
		}

		/// <summary>
		/// getTotalRunTimeFromSlots
		/// </summary>
		/// <param name="justAddSlots">true if duration should be a straight sum of the run times in
		/// the slots (ET basis)</param>
		/// <param name="includeZeroStnSlotTimes">true to include slots with 0 station numbers</param>
		public SlotTotals getTotalRunTimeFromSlots(bool calcWaterUsage, bool justAddSlots, bool includeZeroStnSlotTimes, bool usePscaleRounding)
		{
			// setupAdjust is a percentage used only when justAddSlots is false; if it is empty or
			// cannot be parsed it stays 0, and every adjusted slot time becomes 0. calcWaterUsage
			// turns on the flow sum, and usePscaleRounding picks rounding over integer division
			// when no runtime basis is used.
			int setupAdjust = 0;
			int basis = 1;
			int repeatTimes = 0;
			int repeatDelay = 0;
			float totalGal = 0.0f;
			int stationExpFlow = 0;

			Db_Stations s = new Db_Stations();
			s.setUnitCode(currentUnit);
			// basis is read only when a runtime basis is in use; otherwise it keeps 1 and is never
			// consulted.
			if(useRuntimeBasis) basis = parentProgramWindow.cbRunTimeBasis.SelectedIndex;

			if (!parentProgramWindow.fdiTextBox108.Text.Equals(""))
			{
				try
				{
					setupAdjust = int.Parse(parentProgramWindow.fdiTextBox108.Text);
				}
				catch { }
			}

			// repeatTimes is the number of extra passes, and repeatDelay is in minutes (it is
			// multiplied by 60 later). Either one is 0 when empty or invalid.
			if (!parentProgramWindow.fdiTextBox109.Text.Equals(""))
			{
				try
				{
					repeatTimes = int.Parse(parentProgramWindow.fdiTextBox109.Text);
				}
				catch { }
			}

			if (!parentProgramWindow.fdiTextBox107.Text.Equals(""))
			{
				try
				{
					repeatDelay = int.Parse(parentProgramWindow.fdiTextBox107.Text);
				}
				catch { }
			}

			string field;
			FdiTextBox ctrl;

			// Count starting times
			ArrayList startTimesSet = new ArrayList(8);
			// Start times are collected here only to multiply the per-start water usage; entries
			// that cannot be parsed are skipped.
			for (int i = 1; i <= 8; i++)
			{
				field = "fdiTextStart" + i.ToString();
				ctrl = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(parentProgramWindow.groupBox2.Controls, field);
				if (!ctrl.Text.Equals(""))
				{
					try
					{
						startTimesSet.Add(DateTime.Parse(ctrl.Text));
					}
					catch { }
				}
			}

			// Add up slot times
			int startTime = 0;
			int slotTime;
			int stnOfSlot;
			bool goAheadAndAddSlot = true;
			for (int i = 1; i <= 48; i++)
			{
				goAheadAndAddSlot = true;
				stnOfSlot = 0;
				field = "ss" + i.ToString();
				ctrl = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(parentProgramWindow.groupBox3.Controls, field);
				if (!ctrl.Text.Trim().Equals(""))
				{
					try
					{
						stnOfSlot = (int)Single.Parse(ctrl.Text);
					}
					catch { }
				}

				// With includeZeroStnSlotTimes false, a slot whose station is 0 adds neither time
				// nor water.
				if (!includeZeroStnSlotTimes && stnOfSlot == 0)
					goAheadAndAddSlot = false;

				slotTime = 0;
				if (goAheadAndAddSlot)
				{
					field = "st" + i.ToString();
					ctrl = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(parentProgramWindow.groupBox3.Controls, field);
					slotTime = 0;
					if (ctrl.Text.Trim().Equals(""))
						slotTime = 0;
					else
					{
                        try
                        {
                            // The slot time is truncated to a whole number, so "7.9" gives 7.
                            slotTime = (int)Single.Parse(ctrl.Text);
                        }
                        catch { }
					} 

					if (!justAddSlots)
					{
						if(useRuntimeBasis)
						{
							switch (basis)
							{
									// Seconds
								case 0:
									// Worked example: slot 10 at 85% gives 8.5, which rounds away
									// from zero to 9. In the seconds basis the result stays in
									// seconds.
									slotTime = (int)Math.Round(slotTime * ((decimal)setupAdjust / 100), 0, MidpointRounding.AwayFromZero);
									break;
									// Minutes
								case 1:
									// Minutes basis: scale and round first, then convert. 10 at
									// 85% gives 9, then 540 seconds.
									slotTime = (int)Math.Round(slotTime * ((decimal)setupAdjust / 100), 0, MidpointRounding.AwayFromZero);
									slotTime = slotTime * 60;
									break;
									// Hours
								case 2:
									// Hours basis: the value is multiplied by 60 before scaling
									// and is not multiplied again. 10 at 85% gives 600 × 0.85 =
									// 510.
									slotTime = (int)Math.Round(( (slotTime*60) * ((decimal)setupAdjust / 100)), 0, MidpointRounding.AwayFromZero);
									break;
							}
						}

						else //use pscale rounding methods
						{

							// With rounding, 10 at 85% gives 9; with integer division, 10 × 85 /
							// 100 gives 8. Either result is then taken as minutes.
							if (usePscaleRounding)
								slotTime = (int)Math.Round(slotTime * ((decimal)setupAdjust / 100), 0, MidpointRounding.AwayFromZero);
							else
								slotTime = slotTime *  setupAdjust / 100;
							slotTime = slotTime * 60; // always convert slot times to seconds
						}
					}
					else	// if justAddSlots, we must convert to seconds
					{
						// For the raw sum, seconds-basis slots stay as they are, while minutes and
						// hours slots are both multiplied by 60.
						if(useRuntimeBasis)
						{
							if (basis == 1 || basis == 2)	// Minutes or Hours
								slotTime *= 60;
						}
						else
							slotTime *= 60;
					}

					// startTime accumulates seconds for one pass through all slots.
					startTime += slotTime;


					// stationExpFlow is not reset for each slot, so a station with no expected
					// flow uses the last value loaded (0 before any has been loaded).
					if (calcWaterUsage && (slotTime > 0 && stnOfSlot != 0))
					{
						s.setStation(stnOfSlot);
						s.load();
						if (s.getExpFlow() != null)
							stationExpFlow = int.Parse(s.getExpFlow().ToString());

						// Water is minutes times flow. For example, 540 s at a flow of 12 gives 9
						// × 12 = 108.
						totalGal += ((slotTime / 60.0f) * stationExpFlow);
						
					}
				}
			}

			if (!justAddSlots)
			{
				// Total = one pass × (repeatTimes + 1) + 60 × repeatDelay × repeatTimes. For
				// example, 1200 s with 2 repeats and a 5-minute delay gives 3600 + 600 = 4200 s.
				startTime = startTime + ((startTime) * (repeatTimes));
				float y = startTime + (((60 * repeatDelay)) * repeatTimes);
				startTime = (int)y;
				// Water is counted once for each pass, including repeats.
				totalGal = totalGal * (repeatTimes + 1);
			}

			// For the M3PH flow option, the summed minutes × flow product is divided by 60.
			if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.M3PH)
				totalGal = totalGal / 60f;

			// startTime is in seconds, so the TimeSpan is built from its seconds argument.
			TimeSpan ts = new TimeSpan(0, 0, startTime);
			// The per-start usage is rounded to an integer; the third value is that usage times
			// the number of start times parsed above.
			int totalStartGal = (int)(Math.Round(totalGal));

			return new SlotTotals(ts, totalStartGal, totalStartGal * startTimesSet.Count);
		}

		/// <summary>
		/// Any non-empty text counts as set, including text that is only spaces.
		/// </summary>
		bool isWWFromSet()
		{
			return !parentProgramWindow.fdiTextBox112.Text.Equals("");
		}

		bool isWWToSet()
		{
			return !parentProgramWindow.fdiTextBox105.Text.Equals("");
		}


		/// <summary>
		/// getWWToTime
		/// 
		/// </summary>
		/// <returns>returns the water window "to" time, if 'adjustToTimeDate
		/// is passed in as true, it will adjust start/stop times accordingly,
		/// ensuring that stop time occurs after start time.... this is for calculations</returns>
		DateTime getWWToTime(bool adjustToTimeDate)
		{
			// DateTime.Parse of a time-only entry gives today's date at that time, and it throws
			// on invalid text because it is not caught here.
			DateTime fromTime = DateTime.MinValue;
			DateTime toTime = DateTime.MinValue;

			bool fromTimeIsSet = false;
			bool toTimeisSet = false;
			

			if (!parentProgramWindow.fdiTextBox112.Text.Equals(""))
			{
				fromTimeIsSet = true;
				fromTime = DateTime.Parse(parentProgramWindow.fdiTextBox112.Text);
			}			
			
			
			if (!parentProgramWindow.fdiTextBox105.Text.Equals(""))
			{
				toTimeisSet = true;
				toTime = DateTime.Parse(parentProgramWindow.fdiTextBox105.Text);
			}


			// With adjustment, a to-time at or before the from-time moves to the next day. A
			// 22:00–06:00 window becomes 22:00 today to 06:00 tomorrow (8 hours), and equal times
			// give 24 hours.
			if (adjustToTimeDate)
				if (fromTimeIsSet && toTimeisSet)
					if (toTime <= fromTime) toTime += new TimeSpan(24, 0, 0);

			return toTime;
		}

		/// <summary>
		/// Returns DateTime.MinValue when no from-time is entered.
		/// </summary>
		DateTime getWWFromTime()
		{
			DateTime fromTime = DateTime.MinValue;

			if (!parentProgramWindow.fdiTextBox112.Text.Equals(""))
			{
				fromTime = DateTime.Parse(parentProgramWindow.fdiTextBox112.Text);
			}
			
			return fromTime;
			
		}

		/// <summary>
		/// DateTime.MinValue means no continuous-run end time; the window loop then uses the
		/// window's to-time instead.
		/// </summary>
		DateTime getContRunEndTime()
		{
			DateTime endTime = DateTime.MinValue;

			if (!parentProgramWindow.fdiTextContRunEndTime.Text.Equals(""))
			{
				endTime = DateTime.Parse(parentProgramWindow.fdiTextContRunEndTime.Text);
			}

			return endTime;
		}

		bool isStartInWW(DateTime startTime, bool continuousRunMode)
		{
			bool inWWWindow = false;


			return inWWWindow;
		}

		/// <summary>
		/// Duration of water window to check for conflicting times, but for
		/// display purposes, we need to NULL time values to reflect that
		/// they are not set.
		/// Always adjusts.
		/// </summary>
		public TimeSpan getWWDuration()
		{
			// Examples: 22:00–06:00 gives 8:00. From-time only gives 24 hours. To-time only gives
			// 0 on firmware 1.40 or older and 24 hours otherwise. This relies on firmwareVersion
			// having been loaded by doCheckup.
			DateTime wwFromTime = DateTime.MinValue;
			DateTime wwToTime = DateTime.MinValue;
			TimeSpan wwDuration = TimeSpan.MinValue;

			// If from and to set, return diff
			if (isWWFromSet() && isWWToSet())
			{
				wwDuration = getWWToTime(true) - getWWFromTime();
			}

			// If from is set and to is not, return 2400
			else if (isWWFromSet() && !isWWToSet())
			{
				wwDuration = new TimeSpan(24, 0, 0);
			}

			// If from not set, but to is
			else if (!isWWFromSet() && isWWToSet())
			{
				// Up to v1.40 controllers, return 0, otherwise 2400
				if (firmwareVersion <= 1.40m) wwDuration = new TimeSpan(0, 0, 0);
				else wwDuration = new TimeSpan(24, 0, 0);
			}
			
			// If neither is set, return 2400
			else if (!isWWFromSet() && !isWWToSet())
			{
				wwDuration = new TimeSpan(24, 0, 0);
			}

			return wwDuration;

		}

		/// <summary>
		/// Each check reads the selected tab, so the loop selects tabs 0..15 in turn, checks each
		/// one without the report header, and then restores the user's selection. Element i is true
		/// when program i+1 has issues.
		/// </summary>
		public bool[] doCheckupAllPrograms()
		{
			bool[] newCheckupStatus = new bool[16];
			int currentProgSelection = parentProgramWindow.tabControl1.SelectedIndex;

			for (int i = 0; i < 16; i++)
			{
				parentProgramWindow.tabControl1.SelectedIndex = i;
				newCheckupStatus[i] = doCheckup(false);
			}

			parentProgramWindow.tabControl1.SelectedIndex = currentProgSelection;

			return newCheckupStatus;
		}

		/// <summary>
		/// The firmware version must be loaded before doCheckupReport, because the water-window
		/// rules depend on it.
		/// </summary>
		public bool doCheckup(bool outputReport)
		{
			
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo ci = Thread.CurrentThread.CurrentCulture;

			Font bFontX = new Font(richTextBox1.Font, System.Drawing.FontStyle.Bold);
			Font uFontX = new Font(richTextBox1.Font, System.Drawing.FontStyle.Underline);

			// The report header shows the selected tab index plus one as the program number.
			int currentProgSelection = parentProgramWindow.tabControl1.SelectedIndex;
			firmwareVersion = Utility.loadFieldUnitVersion(currentUnit);
					
			if (outputReport)
			{

				richTextBox1.Text = "";
				richTextBox1.Clear();
				richTextBox1.SelectionFont = bFontX;
				richTextBox1.AppendText(string.Format(rm.GetString("Checkup: Unit {0} Program {1}, firmware {2}", ci) + "\n", currentUnit, currentProgSelection + 1, firmwareVersion));
			}

			// The result is stored in checkupIssuesFound and also returned, so callers can use
			// either.
			checkupIssuesFound = doCheckupReport(outputReport);

			if (outputReport)
			{
				richTextBox1.SelectionFont = bFontX;
				// The closing line is red when issues were found and green otherwise.
				if (checkupIssuesFound)
					richTextBox1.SelectionColor = System.Drawing.Color.Red;
				else
					richTextBox1.SelectionColor = System.Drawing.Color.Green;
				richTextBox1.AppendText(string.Format(rm.GetString("Checkup complete at {0}", ci) + "\n", DateTime.Now.ToShortTimeString()));
			}
			return checkupIssuesFound;
		}


		/// <summary>
		/// Runs the checks in a fixed order: run days, runtimes, start times and overlaps, water
		/// usage, then water window. Each failing check sets checkupFailed and an issue flag and
		/// appends a red line; passing values are written in blue.
		/// </summary>
		public bool doCheckupReport(bool outputReport)
		{
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
			CultureInfo ci = Thread.CurrentThread.CurrentCulture;

			Font bFontX = new Font(richTextBox1.Font, System.Drawing.FontStyle.Bold);
			Font uFontX = new Font(richTextBox1.Font, System.Drawing.FontStyle.Underline);

			string slotNameField;
			FdiTextBox ctrl;

			bool checkupFailed = false;
			bool starts2minsApart = false;
			bool doTempCheck = true;

			// Everything is reset first because the same instance is reused, for example by
			// doCheckupAllPrograms for all 16 programs.
			crDuration = new TimeSpan(0, 0, 0);
			checkupFailed = false;
			programIsAssumedSemiAuto = false;
			programIsETBased = false;
			programIsAutoScheduleStarts = false;
			issue_overlappedStarts = false;
			issue_overlappedStartsAtMaxET = false;
			issue_NoStarts = false;
			issue_CRViolation = false;
			issue_WWViolation = false;
			issue_NoRunDays = false;
			issue_General = false;
			issue_AllSlotsHaveZeroStation = false;
			issue_AllNonZeroStnSlotsHaveZeroTime = false;
			timePerStartIsZero = false;

			// This is called before any of the parent's values are evaluated.
			parentProgramWindow.guiToTransportables();

			progNum0_15 = parentProgramWindow.tabControl1.SelectedIndex;
			bool continuousRunProgram = parentProgramWindow.cbContinuousRun.Checked;
			// alreadySetRunTimeBasis is false only when the basis combo is enabled and its first
			// option (seconds) is selected; ET programs are rejected in that case.
			bool alreadySetRunTimeBasis = true;
			if(parentProgramWindow.cbRunTimeBasis.Enabled)
			{
				if(parentProgramWindow.cbRunTimeBasis.SelectedIndex == 0)
					alreadySetRunTimeBasis = false;
			}

			programIsETBased = parentProgramWindow.cbETBasedRuntimes.Checked;
			programIsAutoScheduleStarts = parentProgramWindow.cbOptimize.Checked;

			

			int totalRunDays6wk = getTotalRunDays();

			// Only the AdvancedHybridET type rounds scaled slot times; all other types use integer
			// division.
			bool slotsUseStationRuntimes = (parentProgramWindow.pscaleVType == FieldUnitUtility.VType.AdvancedHybridET) ? true : false;
			
			// Raw sum: no setup scaling, no repeats, zero-station slots included, converted to
			// seconds.
			TimeSpan slotTimesTotalNonET = getTotalRunTimeFromSlots(false, true, true, slotsUseStationRuntimes).totalTime;

			TimeSpan totalETDerivedRunTime = new TimeSpan(0, 0, 0);
			int rd = 0;
			int rt = 0;
			if (programIsETBased)
			{
				// ET-derived runtime per start at the parent's maximum allowed ET.
				totalETDerivedRunTime = parentProgramWindow.recalcETStationsRuntime(parentProgramWindow.maxAllowedET, false, false, true, slotsUseStationRuntimes);
				if (doTempCheck)
				{
					if (!parentProgramWindow.fdiTextBox109.Text.Equals(""))
					{
						try
						{
							rt = int.Parse(parentProgramWindow.fdiTextBox109.Text);
						}
						catch
						{
						}
					}
					if (!parentProgramWindow.fdiTextBox107.Text.Equals(""))
					{
						try
						{
							rd = int.Parse(parentProgramWindow.fdiTextBox107.Text);
						}
						catch
						{
						}
					}
					// Minutes with repeats added. For example, 30 minutes with rt 2 and rd 5 gives
					// 30 + 60 = 90, then 90 + 5 × 1 = 95. Any seconds are dropped by the int cast.
					int E1D15 = (int)totalETDerivedRunTime.TotalMinutes;
					E1D15 = E1D15 + (E1D15 * rt);
					if (rt > 0 && rd > 0) E1D15 = E1D15 + (rd * (rt - 1));
					totalETDerivedRunTime = TimeSpan.FromMinutes(E1D15);
				}
			}

			TimeSpan startDuration = new TimeSpan(0, 0, 0);
			TimeSpan predictedTime = new TimeSpan(0, 0, 0);
			int startFlowGal = 0;
			int totalFlowGal = 0;
			// The per-start duration includes setup scaling, repeats and zero-station slots, and
			// also produces the per-start water usage. It stays zero for continuous-run programs.
			if (!continuousRunProgram)	// If we're in continuous run mode, we don't care about start times
			{
				SlotTotals st = getTotalRunTimeFromSlots(true, false, true, slotsUseStationRuntimes);
				startDuration = st.totalTime;
				startFlowGal = st.totalWaterUsagePerStart;
			}

			// predictedTime is never computed for ET programs, so it stays zero and
			// issue_AllNonZeroStnSlotsHaveZeroTime is always set for them; the checks that read
			// this flag exclude ET programs.
			if (!programIsETBased)
				predictedTime = getTotalRunTimeFromSlots(false, false, false, slotsUseStationRuntimes).totalTime;
			
			if (predictedTime.TotalMinutes == 0)
				issue_AllNonZeroStnSlotsHaveZeroTime = true;

			if (getTotalNumberOfNonZeroStationSlots() == 0) issue_AllSlotsHaveZeroStation = true;

			// Build list of starting times
			DateTime firstStartTime = DateTime.Now;
			DateTime lastStartTime = firstStartTime;
			bool isWWActive = true;
			bool isWWAlwaysActive = false;

			// First, check ww from.... if to and from are the same, then ww is active 24 hours
			if (!isWWFromSet() || !isWWToSet())
			{
				isWWActive = false;
				if (firmwareVersion >= 1.410m)
					isWWAlwaysActive = true;
				else
				{
					if (isWWFromSet() && !isWWToSet())
						isWWAlwaysActive = true;
					else if (!isWWFromSet() && isWWToSet())
						isWWAlwaysActive = false;
					else
						isWWAlwaysActive = true;
				}

			}
			else if (getWWFromTime() == getWWToTime(false))
			{
				isWWActive = false;
				isWWAlwaysActive = true;
			}

			// End-time lists are filled only for non-continuous programs, and the ET list only
			// when the program is also ET-based. A start that fails to parse adds nothing to any
			// list.
			ArrayList startTimesSet = new ArrayList(8);
			ArrayList endTimesOfStartsSet = new ArrayList(8);
			ArrayList endTimesOfStartsSetFromET = new ArrayList(8);
			ArrayList deltaTimes = new ArrayList(8);
			// Overlaps per program row (8 rows per program)
			bool[] overlapSet = new bool[8] { false, false, false, false, false, false, false, false };

			DateTime time;
			DateTime time2;

			for (int i = 1; i <= 8; i++)
			{

				slotNameField = "fdiTextStart" + i.ToString();
				ctrl = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(parentProgramWindow.groupBox2.Controls, slotNameField);
				if (!ctrl.Text.Equals(""))
				{
					try
					{
						time = DateTime.Parse(ctrl.Text);
						startTimesSet.Add(time);



						if (!continuousRunProgram)
						{
							time2 = time.Add(startDuration);
							endTimesOfStartsSet.Add(time2);

							if (programIsETBased)
							{
								time2 = time.Add(totalETDerivedRunTime);
								endTimesOfStartsSetFromET.Add(time2);
							}
						}
					}
					catch
					{
					}
				}
			}

			// Sort start times
			startTimesSet.Sort();
			// Every end time is its start plus the same duration, so sorting each list on its own
			// keeps index i of every list on the same start.
			if (!continuousRunProgram)
				endTimesOfStartsSet.Sort();
			if (programIsETBased)
				endTimesOfStartsSetFromET.Sort();


			// Calc deltas
			if (startTimesSet.Count > 0)
			{
				// Without start times, first and last keep DateTime.Now and the delta loop does
				// not run.
				firstStartTime = (DateTime)startTimesSet[0];
				lastStartTime = (DateTime)startTimesSet[startTimesSet.Count - 1];

			}


			DateTime earlier;
			DateTime later;
			TimeSpan delta;
			bool lastStart;
			bool firstStart;
			if (!continuousRunProgram)
			{
				for (int i = 0; i < startTimesSet.Count; i++)
				{
					earlier = (DateTime)startTimesSet[i];

					if (i == (startTimesSet.Count - 1))
						lastStart = true;
					else
						lastStart = false;

					if (i == 0)
						firstStart = true;
					else
						firstStart = false;

					if (firstStart == true)
					{
						// The first start's gap wraps around from the last start across midnight.
						// For starts at 06:00 and 18:30: (24 − 18 + 6) h − 30 min = 11:30, and
						// 18:30's gap is 12:30. A single start gets 24 hours. Seconds are ignored.
						delta = new TimeSpan(24 - lastStartTime.Hour + earlier.Hour, earlier.Minute - lastStartTime.Minute, 0);
					}
					else
					{
						later = (DateTime)startTimesSet[i - 1];
						delta = new TimeSpan(earlier.Hour - later.Hour, earlier.Minute - later.Minute, 0);
					}
					deltaTimes.Add(delta);
				}
				// Total water is per-start usage times the number of starts.
				totalFlowGal = startFlowGal * startTimesSet.Count;
			}
			
			// Check water ranges
			TimeSpan wwDuration = getWWDuration();
			TimeSpan dailyRunDuration = new TimeSpan(0, 0, 0);

			if (!continuousRunProgram)
				dailyRunDuration = new TimeSpan(startDuration.Ticks * startTimesSet.Count);

			// An erased program stops the check here and reports no issues, even though values
			// were computed above.
			if (parentProgramWindow.eraseProgram(false))
			{
				richTextBox1.SelectionColor = Color.Green;
				richTextBox1.AppendText(rm.GetString("Program is unused (erased).") + "\n");
				return false;
			}

			if (totalRunDays6wk == 0 && startTimesSet.Count == 0)
			{
				programIsAssumedSemiAuto = true;
			}
			
			// A program that is both continuous-run and ET-based fails.
			if (parentProgramWindow.cbContinuousRun.Checked && programIsETBased)
			{
				// Can't do ET based BF
				richTextBox1.SelectionColor = Color.Red;
				richTextBox1.AppendText(rm.GetString("fcu_2") + "\n");
				checkupFailed = true;
				issue_General = true;
				generalMessage = rm.GetString("fcu_3");
			}
			
			if (!alreadySetRunTimeBasis && programIsETBased)
			{
			    richTextBox1.SelectionColor = Color.Red;
                richTextBox1.AppendText("Checkup Issue - In ET mode you must select one of the Minutes Run Time Basis Options.\n");
			    checkupFailed = true;
			    issue_General = true;
			    generalMessage = rm.GetString("fcu_3");
			}
			
			// RUN DAYS ==============================================================
			richTextBox1.SelectionFont = uFontX;
			richTextBox1.AppendText(String.Format(rm.GetString("Run Days", ci)+":\n"));

			// No run days fails unless the program is assumed semi-automatic.
			if ((totalRunDays6wk == 0) && !programIsAssumedSemiAuto)
			{
				checkupFailed = true;
				issue_NoRunDays = true;
				richTextBox1.SelectionColor = Color.Red;
			}
			else
			{
				richTextBox1.SelectionColor = Color.Blue;
			}

			richTextBox1.AppendText(string.Format(rm.GetString("Total Run Days is {0} every six weeks.", ci) + "\n", totalRunDays6wk));

			// RUNTIMES ==============================================================
			richTextBox1.SelectionColor = System.Drawing.Color.Black;
			richTextBox1.SelectionFont = uFontX;
			richTextBox1.AppendText(String.Format(rm.GetString("Runtimes", ci)+":\n"));

			if (slotTimesTotalNonET.TotalMinutes == 0 && !programIsETBased)
			{
				checkupFailed = true;
				richTextBox1.SelectionColor = Color.Red;
			}
			else
				richTextBox1.SelectionColor = Color.Blue;

			// Only days, hours and minutes are printed, so seconds do not appear.
			richTextBox1.AppendText(string.Format(rm.GetString("Unadjusted total slot times", ci) + " = {0,-0:D}:{1,-0:D}:{2,-2:d2}\n", slotTimesTotalNonET.Days, slotTimesTotalNonET.Hours, slotTimesTotalNonET.Minutes));


			// Both messages need a non-zero raw slot total. The all-zero-station case takes
			// precedence through the else-if, and the later ET check can overwrite generalMessage.
			if (slotTimesTotalNonET.TotalMinutes != 0 && issue_AllSlotsHaveZeroStation && !programIsETBased)
			{
				richTextBox1.SelectionColor = Color.Red;
				richTextBox1.AppendText(rm.GetString("fcu_13") + "\n");
				checkupFailed = true;
				issue_General = true;
				generalMessage = rm.GetString("fcu_12");
			}

			else if (slotTimesTotalNonET.TotalMinutes != 0 && issue_AllNonZeroStnSlotsHaveZeroTime && !programIsETBased)
			{
				richTextBox1.SelectionColor = Color.Red;
				richTextBox1.AppendText(rm.GetString("fcu_11") + "\n");
				checkupFailed = true;
				issue_General = true;
				generalMessage = rm.GetString("fcu_12");
			}

			if (issue_AllSlotsHaveZeroStation && programIsETBased)
			{
				richTextBox1.SelectionColor = Color.Red;
				richTextBox1.AppendText(rm.GetString("fcu_13") + "\n");
				checkupFailed = true;
				issue_General = true;
				generalMessage = rm.GetString("fcu_12");
			}


			// Continuous-run programs show informational lines only when no runtime basis is used;
			// no per-start durations are checked.
			if (continuousRunProgram)
			{
				if (!useRuntimeBasis)
				{
					richTextBox1.SelectionColor = Color.Blue;
					richTextBox1.AppendText(rm.GetString("fcu_4") + "\n");
					richTextBox1.SelectionColor = System.Drawing.Color.Blue;
					richTextBox1.AppendText(rm.GetString("fcu_5") + "\n");
				}
			}
			else
			{
				if (startDuration.TotalMinutes == 0 && !programIsETBased)
				{
					checkupFailed = true;
					timePerStartIsZero = true;
					richTextBox1.SelectionColor = Color.Red;
				}
				else
					richTextBox1.SelectionColor = Color.Blue;

				richTextBox1.AppendText(string.Format(rm.GetString("Actual per start", ci)+" = {0,-0:D}:{1,-0:D}:{2,-2:d2}\n", startDuration.Days, startDuration.Hours, startDuration.Minutes));

				if(programIsETBased)
				{
					richTextBox1.AppendText(string.Format(rm.GetString("Actual per start", ci) + " @ " + rm.GetString("fcu_14")+ " = {0,-0:D}:{1,-0:D}:{2,-2:d2}\n", totalETDerivedRunTime.Days, totalETDerivedRunTime.Hours, totalETDerivedRunTime.Minutes));
				}
				
				// A zero daily runtime fails only for programs that are not semi-automatic, not
				// ET-based and not auto-scheduled.
				if (dailyRunDuration.TotalMinutes == 0 && (!programIsAssumedSemiAuto && !programIsETBased && (!programIsAutoScheduleStarts)))
				{
					checkupFailed = true;
					richTextBox1.SelectionColor = Color.Red;
				}
				else
					richTextBox1.SelectionColor = Color.Blue;

				richTextBox1.AppendText(string.Format(rm.GetString("Actual per day", ci)+" = {0,-0:D}:{1,-0:D}:{2,-2:d2}\n", dailyRunDuration.Days, dailyRunDuration.Hours, dailyRunDuration.Minutes));
			}

			// START TIMES ===========================================================
			richTextBox1.SelectionColor = System.Drawing.Color.Black;
			richTextBox1.SelectionFont = uFontX;
			richTextBox1.AppendText(String.Format(rm.GetString("Start Times", ci)+":\n"));

			// Having no starts is allowed for semi-automatic and auto-scheduled programs.
			if (startTimesSet.Count == 0 && (!programIsAssumedSemiAuto && !programIsAutoScheduleStarts))
			{
				checkupFailed = true;
				issue_NoStarts = true;
				richTextBox1.SelectionColor = Color.Red;
			}
			else
				richTextBox1.SelectionColor = System.Drawing.Color.Blue;

			richTextBox1.AppendText(string.Format(rm.GetString("Total Starts is {0}", ci) + "\n", startTimesSet.Count));

			richTextBox1.SelectionFont = uFontX;

			
			
			bool thisOverlap;
			DateTime endTimeOfAStart;
			DateTime endTimeOfAStartFromET;
			TimeSpan deltaTimeBetweenStarts;

			if (continuousRunProgram)
			{

			}
			else
			{
				richTextBox1.AppendText(string.Format(rm.GetString("Start-End Times", ci) + "\t"));
				richTextBox1.AppendText(string.Format(rm.GetString("Time From Prev", ci) + "\t"));
				richTextBox1.AppendText(string.Format(rm.GetString("Overlapped?", ci) + "\n"));
				for (int i = 0; i < startTimesSet.Count; i++)
				{

					thisOverlap = false;

					earlier = (DateTime)startTimesSet[i];
					endTimeOfAStart = (DateTime)endTimesOfStartsSet[i];
					deltaTimeBetweenStarts = (TimeSpan)deltaTimes[i];

					// A start overlaps when its duration is at least the gap from the previous
					// start; an equal value counts as overlap. For example, a 12:00 duration
					// against an 11:30 gap overlaps.
					if (startDuration >= deltaTimeBetweenStarts)
					{
						checkupFailed = true;
						thisOverlap = true;
						issue_overlappedStarts = true;
						starts2minsApart = true;
						
					}

					richTextBox1.SelectionColor = thisOverlap == true ? System.Drawing.Color.Red : System.Drawing.Color.Blue;

					richTextBox1.AppendText(String.Format("                {0}-{1}\t\t{2}:{3}:{4}\t\t{5}\n",
				//                            0
											earlier.ToShortTimeString(),
				//                            1
											endTimeOfAStart.ToShortTimeString(),
				//                            2
											deltaTimeBetweenStarts.Days,
				//                            3
											deltaTimeBetweenStarts.Hours,
				//                            4
											deltaTimeBetweenStarts.Minutes,
				//                            5

											thisOverlap == true ? rm.GetString("gm_yes") : rm.GetString("gm_no")));

					// The ET row compares the ET-derived duration with the same gap. thisOverlap
					// carries over from the standard check, so this row is red if either check
					// overlaps.
					if (programIsETBased)
					{
						endTimeOfAStartFromET = (DateTime)endTimesOfStartsSetFromET[i];

						if (totalETDerivedRunTime >= deltaTimeBetweenStarts)
						{
							checkupFailed = true;
							thisOverlap = true;
							issue_overlappedStartsAtMaxET = true;
							starts2minsApart = true;
						}

						richTextBox1.SelectionColor = thisOverlap == true ? System.Drawing.Color.Red : System.Drawing.Color.Blue;

						richTextBox1.AppendText(String.Format("@" + rm.GetString("fcu_14") + ":{0}-{1}\t\t{2}:{3}:{4}\t\t{5}\n",
				//                            0
											earlier.ToShortTimeString(),
				//                            1
											endTimeOfAStartFromET.ToShortTimeString(),
				//                            2
											deltaTimeBetweenStarts.Days,
				//                            3
											deltaTimeBetweenStarts.Hours,
				//                            4
											deltaTimeBetweenStarts.Minutes,
				//                            5
											thisOverlap == true ? rm.GetString("gm_yes") : rm.GetString("gm_no")));
					}
				}

				// starts2minsApart is set by either overlap check.
				if (starts2minsApart)
				{
					richTextBox1.SelectionColor = Color.Red;
					richTextBox1.SelectionFont = bFontX;

					richTextBox1.AppendText(String.Format(rm.GetString("Overlapped starts cause some starts to be ignored, and prediction of auto operations will be disabled.") + "\n"));
				}
			}

			if (!continuousRunProgram)
			{
				richTextBox1.SelectionColor = System.Drawing.Color.Black;
				richTextBox1.SelectionFont = uFontX;
				richTextBox1.AppendText(String.Format(rm.GetString("frwu_15", ci)+":\n"));
				
				// The units label follows the configured flow option and stays empty for any other
				// option.
				string units = "";
				if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.GPM)
				{
					units = rm.GetString("gm_gal");
				}
				else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.LPM)
				{
					units = rm.GetString("gm_liters");
				}
				else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.M3PH)
				{
					units = rm.GetString("gm_cubicMeters");
				}

				richTextBox1.SelectionColor = System.Drawing.Color.Blue;
				richTextBox1.AppendText(string.Format(rm.GetString("fpcu_1", ci) + " {0} {1}.\n", startFlowGal, units));
				richTextBox1.SelectionColor = System.Drawing.Color.Blue;
				richTextBox1.AppendText(string.Format(rm.GetString("fpcu_2", ci) + " {0} {1}.\n", totalFlowGal, units));
			}

			richTextBox1.SelectionColor = System.Drawing.Color.Black;
			richTextBox1.SelectionFont = uFontX;
			richTextBox1.AppendText(String.Format(rm.GetString("Water Window", ci)+":\n"));

			// Exactly one end of the water window being set is a violation.
			if (!(isWWFromSet() == isWWToSet()))
			{
				checkupFailed = true;
				issue_WWViolation = true;
				richTextBox1.SelectionColor = Color.Red;
				richTextBox1.AppendText(string.Format(rm.GetString("fcu_6") + "\n"));
			}

			richTextBox1.SelectionColor = System.Drawing.Color.Blue;
			if (isWWFromSet())
				richTextBox1.AppendText(String.Format(rm.GetString("Start at {0}", ci) + "\n", getWWFromTime().ToShortTimeString()));
			else
				richTextBox1.AppendText(String.Format(rm.GetString("Start of window not set.") + "\n"));

			richTextBox1.SelectionColor = System.Drawing.Color.Blue;
			if (isWWToSet())
				richTextBox1.AppendText(String.Format(rm.GetString("End at {0}", ci) + "\n", getWWToTime(true).ToShortTimeString()));
			else
				richTextBox1.AppendText(String.Format(rm.GetString("End of window not set.") + "\n"));

			if (!isWWActive)
			{
				if (isWWAlwaysActive)
				{
					if (!continuousRunProgram)
					{
						richTextBox1.SelectionColor = Color.Blue;
						richTextBox1.AppendText(String.Format(rm.GetString("fcu_7") + "\n"));
					}
					else if (!useRuntimeBasis)
					{
						// Continuous-run with an always-active window and no runtime basis:
						// crDuration becomes 24 hours and the program fails.
						crDuration = new TimeSpan(24, 0, 0);
						checkupFailed = true;
						issue_WWViolation = true;
						richTextBox1.SelectionColor = Color.Red;
						richTextBox1.AppendText(rm.GetString("fcu_8") + "\n");
					}
				}
				else
				{
					richTextBox1.SelectionColor = Color.Red;
					richTextBox1.AppendText(String.Format(rm.GetString("fcu_9") + "\n"));
					checkupFailed = true;
					issue_WWViolation = true;
					
				}
			}

			if (isWWActive)
			{
				// These decide whether the per-start loop below runs. When the window is shorter
				// than the per-start duration, both are cleared, so only that message appears. An
				// ET-only shortfall clears just the ET flag, and the loop still runs without ET
				// end times.
				bool ignoreWW_starts_cr = true;
				bool ignoreWW_starts_ss = false;
				if (programIsETBased)
					ignoreWW_starts_ss = true;

				richTextBox1.SelectionColor = System.Drawing.Color.Blue;
				richTextBox1.AppendText(string.Format(rm.GetString("Duration of window is: {0,-0:D}:{1,-2:d2}") + "\n", wwDuration.Hours, wwDuration.Minutes));

				// Duration() takes the absolute value of each span before comparing.
				if ((!continuousRunProgram && (wwDuration.Duration() < startDuration.Duration())) || (programIsETBased && (wwDuration.Duration() < totalETDerivedRunTime.Duration())))
				{
					if(wwDuration.Duration() < startDuration.Duration())
					{
						checkupFailed = true;
						issue_WWViolation = true;
						richTextBox1.SelectionColor = Color.Red;
						richTextBox1.AppendText(rm.GetString("fcu_10") + "\n");
						ignoreWW_starts_cr = false;
						ignoreWW_starts_ss = false;
					}
					else if(programIsETBased && (wwDuration.Duration() < totalETDerivedRunTime.Duration()))
					{
						checkupFailed = true;
						issue_WWViolation = true;
						richTextBox1.SelectionColor = Color.Red;
						richTextBox1.AppendText(rm.GetString("fcu_10") +  " (@ " + rm.GetString("fcu_14") + ")\n");
						ignoreWW_starts_ss = false;
					}
				}

				if (ignoreWW_starts_cr || ignoreWW_starts_ss)
				{
					endTimeOfAStart = DateTime.MinValue;
					endTimeOfAStartFromET = DateTime.MinValue;

					for (int i = 0; i < startTimesSet.Count; i++)
					{
						bool isWWOrCRViolation = false;
						bool isWWOrCRViolationFromET = false;

						time = (DateTime)startTimesSet[i];

						if (!continuousRunProgram)
						{
							endTimeOfAStart = (DateTime)endTimesOfStartsSet[i];

							if (ignoreWW_starts_ss)
								endTimeOfAStartFromET = (DateTime)endTimesOfStartsSetFromET[i];
						}
						else
						{
							// For continuous-run programs, a start's end is the window's to-time.
							endTimeOfAStart = getWWToTime(true);
						}

						// if start is before the from time, add a day to it
						if (time < getWWFromTime())
						{
							time = ((DateTime)startTimesSet[i]).AddDays(1);
							if (!continuousRunProgram)
								endTimeOfAStart = ((DateTime)endTimesOfStartsSet[i]).AddDays(1);

							if (ignoreWW_starts_ss && !continuousRunProgram)
								endTimeOfAStartFromET = ((DateTime)endTimesOfStartsSetFromET[i]).AddDays(1);
						}

						if (!continuousRunProgram)
						{
							if ((time < getWWFromTime()) || (time > getWWToTime(true)))
								isWWOrCRViolation = true;
							if (endTimeOfAStart > getWWToTime(true))
								isWWOrCRViolation = true;

							if (ignoreWW_starts_ss && endTimeOfAStartFromET > getWWToTime(true))
								isWWOrCRViolationFromET = true;
						}
						else
						{
							if ((time < getWWFromTime()) || (time > getWWToTime(true)))
								isWWOrCRViolation = true;
							else
							{
								// Example: a 23:00 start with end time 05:00 moves the end to the
								// next day, giving 6 hours. crDuration is overwritten on each
								// start, so the last in-window start decides it.
								DateTime theEndTime = getContRunEndTime();
								if (theEndTime == DateTime.MinValue)
									theEndTime = getWWToTime(true);

								if (theEndTime < time)
									theEndTime = theEndTime + new TimeSpan(24, 0, 0);

								crDuration = theEndTime - time;
							}

						}

						// The ET-only message appears only when the standard end time did not
						// already violate the window.
						if (isWWOrCRViolation)
						{
							checkupFailed = true;
							issue_WWViolation = true;
							richTextBox1.SelectionColor = Color.Red;
							richTextBox1.AppendText(string.Format(rm.GetString("Start @ {0} is outside the water window.") + "\n", time.ToShortTimeString()));
						}

						else if (ignoreWW_starts_ss && isWWOrCRViolationFromET)
						{
							checkupFailed = true;
							issue_WWViolation = true;
							richTextBox1.SelectionColor = Color.Red;
							richTextBox1.AppendText(string.Format(rm.GetString("Start @ {0} is outside the water window.") + " @ " + rm.GetString("fcu_14")+"\n", time.ToShortTimeString()));
						}
					}
				}
			}
			return checkupFailed;
		}

		private void tool4_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
		{
			// The toolbar button reruns the full checkup and rewrites the report.
			doCheckup(true);
		}


	}
}
