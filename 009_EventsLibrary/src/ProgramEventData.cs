/*
 * Data types for building a schedule of station change events from controller programs.
 * ProgramDataContents holds one program's timing, and calculatePriority turns it into
 * priorityScore for a given moment, shifting the stored window by whole days as it goes.
 * ProgramDataContentsComparer then orders programs either by unit and program number or by that
 * score, highest first. FindProgramDataContents and FindEvent carry search keys and have predicate
 * methods for list searches. Event records one station change tied to a unit and program, and
 * EventScheduleEntry groups events with the stations on and the flow totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FieldUnitUtility;
using DataBeans;
using CommHelpers;

namespace EventsLibrary
{
    /// <summary>
    /// Its predicate methods fit Predicate&lt;ProgramDataContents&gt;, so they can be passed to
    /// List.Find or FindAll once the key is set.
    /// </summary>
    public class FindProgramDataContents
    {
        private string _unitCode;
        private int _programNumber;
        private bool _includeInScheduler;

        /// <summary>
        /// The unit code stays null, which matches no program until UnitCode is set; the program
        /// number defaults to 0 and the scheduler flag to false.
        /// </summary>
        public FindProgramDataContents() { }

        public FindProgramDataContents(string unitCode, int programNumber)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
        }

        public FindProgramDataContents(string unitCode, int programNumber, bool includeInScheduler)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
            _includeInScheduler = includeInScheduler;
        }

        public bool PDC_SpecificProgramPredicate(ProgramDataContents pdc)
        {
            // Unit codes compare by exact, case-sensitive ordinal value; the candidate's unitCode
            // must not be null or Equals throws.
            return pdc.unitCode.Equals(_unitCode) &&
                pdc.progNum0_15 == _programNumber;
        }

        public bool PDC_SpecificProgramAndSchedulerStatusPredicate(ProgramDataContents pdc)
        {
            // Same match, narrowed further to programs whose scheduler flag equals the stored one.
            return pdc.unitCode.Equals(_unitCode) &&
                pdc.progNum0_15 == _programNumber &&
                pdc.includeInScheduler == _includeInScheduler;
        }

        public string UnitCode { 
            set { _unitCode = value; }
            get { return _unitCode; }
        }

        public int ProgramNumber { 
            set { _programNumber = value; }
            get { return _programNumber; }
        }

        public bool IncludeInScheduler { 
            set { _includeInScheduler = value; }
            get { return _includeInScheduler; }
        }
    }

    public class ProgramDataContentsComparer : IComparer<ProgramDataContents>
    {
        CompareType compareType;
        public enum CompareType { UnitAndProgAsc, PriorityDesc };

        public ProgramDataContentsComparer(CompareType compareType)
        {
            this.compareType = compareType;
        }

        public int Compare(ProgramDataContents pdcX, ProgramDataContents pdcY)
        {
            int result = 0;

            switch (compareType)
            {
                case CompareType.PriorityDesc:
                    // Higher scores sort first. With X at 1395 and Y at -1 this returns -1, so X
                    // goes ahead and programs outside their window fall to the end.
                    if (pdcX.priorityScore < pdcY.priorityScore)
                        return 1;
                    else if (pdcY.priorityScore < pdcX.priorityScore)
                        return -1;
                    else result = 0;
                    break;

                case CompareType.UnitAndProgAsc:
                    // Different units order by string.CompareTo, which is culture-aware, not
                    // ordinal. Equal units fall through to program number ascending, so program 2
                    // comes before program 5.
                    if (!pdcX.unitCode.Equals(pdcY.unitCode))
                    {
                        return pdcX.unitCode.CompareTo(pdcY.unitCode);
                    }
                    else if (pdcX.progNum0_15 < pdcY.progNum0_15)
                        return -1;
                    else if (pdcY.progNum0_15 < pdcX.progNum0_15)
                        return 1;
                    else result = 0;
                    break;
            }
            // Reached only for equal keys, or for a compareType outside the enum; both give 0.
            return result;
        }
    }  // end of class ProgramDataContentsComparer

    /// <summary>
    /// One program's scheduling state: unitCode and progNum0_15 identify it, the caller fills in
    /// the window and must-start times, and calculatePriority writes priorityScore.
    /// </summary>
    public class ProgramDataContents
    {
        public string unitCode;
        public int  progNum0_15;
        public bool includeInScheduler;
        public bool hasWaterWindow;
        public DateTime waterWindowStart;
        public DateTime waterWindowEnd;
        public DateTime mustStartTime;
        public int  programStartDuration;
        public int  waterWindowDuration;
        public List<Station> cycle;
        public int  priorityScore;

        /// <summary>
        /// Start, end and must-start times begin at DateTime's default until the caller sets them.
        /// </summary>
        public ProgramDataContents()
        {
            waterWindowStart = new DateTime();
            mustStartTime = new DateTime();
        }

        public ProgramDataContents(string unitCode, int progNum0_15) : this()
        {
            this.unitCode = unitCode;
            this.progNum0_15 = progNum0_15;
        }

        /// <summary>
        /// Without a water window the score is just programStartDuration. With one, the window is
        /// first moved a day when atTime lies after it or more than a day before its end. A time
        /// inside [waterWindowStart, mustStartTime] then scores 1440 minus the minutes left to
        /// mustStartTime, plus programStartDuration; any other time scores -1. The shift is written
        /// back to the fields, so later calls see the moved window.
        /// </summary>
        public void calculatePriority(DateTime atTime)
        {
            int score = 0;
            TimeSpan outsideWinStartEnd, insideWinStartMustStart;

            if (hasWaterWindow)
            {
                outsideWinStartEnd = atTime - waterWindowEnd;
                insideWinStartMustStart = waterWindowStart - atTime;

                // Example: a 21:00 to 23:00 window checked at 23:30 moves to the next day's 21:00
                // to 23:00. Since 23:30 is then before the start, the score becomes -1.
                if (atTime > waterWindowStart && atTime > waterWindowEnd)
                {
                    waterWindowEnd += TimeSpan.FromDays(1);
                    waterWindowStart += TimeSpan.FromDays(1);
                    mustStartTime += TimeSpan.FromDays(1);
                }
                else if (atTime < waterWindowStart && atTime < waterWindowEnd)
                {
                    // Example: a window of Thu 20:00 to 23:00 checked at Wed 21:00. Wed 21:00 plus
                    // a day is before Thu 23:00, so the window becomes Wed 20:00 to 23:00 and now
                    // contains atTime.
                    if (atTime + TimeSpan.FromDays(1) < waterWindowEnd)
                    {
                        /*
                         *  Local computer is potentially incorrect if 
                         *  customer has multiple time zones else when
                         *  time of day is between 12AM and 12PM.  If 
                         *  true, then won't ever be < waterWindowStart
                         *  (if waterWindowStart is PM) while both the
                         *  waterWindowStart and waterWindowEnd are for 
                         *  the NEXT day.  (e.g., now is 9PM and the
                         *  controller has the wrong day (Wednesday) and 
                         *  the program is entered for PM (Thursdays)) We
                         *  compute that waterWindowEnd is > than current
                         *  time + 1 day, but also still != its intention.
                         *  
                         *  In this case as in the else-block, the
                         *  appropriate course of action is to 
                         *  subtract 1 day from the active window,
                         *  where the & clause above did so to catch
                         *  the case when the date is from 23 Thu thru
                         *  00 Fri
                         */
                        waterWindowEnd -= TimeSpan.FromDays(1);
                        waterWindowStart -= TimeSpan.FromDays(1);
                        mustStartTime -= TimeSpan.FromDays(1);
                    }
                }

                if (atTime >= waterWindowStart && atTime <= mustStartTime)
                {
                    insideWinStartMustStart = mustStartTime - atTime;
                    // Example: window start 22:00, must-start 23:00, atTime 22:15 leaves 45
                    // minutes, so the score is 1440 - 45 = 1395. The cast truncates fractions, so
                    // 45.9 minutes also counts as 45; the closer to the must-start, the higher the
                    // score.
                    score = (24 * 60) - (int)insideWinStartMustStart.TotalMinutes;
                }
                else
                {
                    // Returns before programStartDuration is added, so the score is exactly -1 and
                    // sorts last under PriorityDesc.
                    priorityScore = -1;
                    return;
                }
            }

            score += programStartDuration;
            priorityScore = score;
        }


        /// <summary>
        /// Format the unit code and 1-based program number, optionally followed by the priority score
        /// </summary>
        public string ToIDString(bool showPriorityScore)
        {
            // Example: unit "A1" with progNum0_15 4 gives "A1:P5", or "A1:P5_[1395]" when the
            // score is shown.
            string progWithOffsetDisplay = string.Format("P{0}", (progNum0_15 + 1));
            if (!showPriorityScore)
                return string.Format("{0}:{1}", unitCode, progWithOffsetDisplay);
            else
                return string.Format("{0}:{1}_[{2}]", unitCode, progWithOffsetDisplay, priorityScore);
        }
    }

    /// <summary>
    /// Only the unit name and includeInGui are set here; dates, station limit and firmware keep
    /// their type defaults.
    /// </summary>
    public class UnitDataContents
    {
        public string unit;
        public DateTime startDataDate;
        public DateTime endDataDate;
        public DateTime startGuiDate;
        public DateTime endGuiDate;
        public bool includeInGui;
        public int maxStationsOn;
        public decimal firmwareVersion;

        public UnitDataContents(string unit)
        {
            this.unit = unit;
            includeInGui = false;
        }
    }

    /// <summary>
    /// Groups the events of one schedule entry with the stations that are on and the flow totals.
    /// The two SortedLists iterate in key order, units by the default string comparer and zones
    /// ascending.
    /// </summary>
    public class EventScheduleEntry
    {
        public List<Event> EventList;
        public List<StationLight> OnList;
        public int TotalFlow;

        // key:UnitCode, value:total on+approved stations
        public SortedList<string, int> UnitStationsOn;
        // key:FlowZoneNumber, value:total flow
        public SortedList<int, int> FlowZonesTotalFlow;

        /// <summary>
        /// All collections start empty and the total flow at 0, so callers can add to them at once.
        /// </summary>
        public EventScheduleEntry()
        {
            EventList = new List<Event>();
            OnList = new List<StationLight>();
            UnitStationsOn = new SortedList<string, int>();
            FlowZonesTotalFlow = new SortedList<int, int>();
            TotalFlow = 0;
        }
    }

    /// <summary>
    /// Search key for events, used the same way as FindProgramDataContents; unset keys keep a null
    /// unit, program 0 and false.
    /// </summary>
    public class FindEvent
    {
        private string _unitCode;
        private int _programNumber;
        private bool _stationChangeTo;

        public FindEvent() { }

        public FindEvent(string unitCode) 
        {
            _unitCode = unitCode;
        }

        public FindEvent(string unitCode, int progNumber)
        {
            _unitCode = unitCode;
            _programNumber = progNumber;
        }

        public FindEvent(string unitCode, int progNumber, bool stationChangeTo)
        {
            _unitCode = unitCode;
            _programNumber = progNumber;
            _stationChangeTo = stationChangeTo;
        }

        public bool EventUnitMatchPredicate(Event el)
        {
            // Matches on unit code alone; the event's UnitCode must be non-null.
            return el.UnitCode.Equals(_unitCode);
        }

        public bool EventUnitAndProgNumMatchPredicate(Event el)
        {
            if (el.UnitCode.Equals(_unitCode))
            {
                // Reads the stored program number through the property.
                return el.ProgramNumber == ProgramNumber;
            }
            return false;
        }

        public bool EventUnitProgStationChangeMatchPredicate(Event el)
        {
            if (el.UnitCode.Equals(_unitCode))
            {
                if (el.ProgramNumber == ProgramNumber)
                {
                    // A match needs all three keys: unit, program number and the state the station
                    // changes to.
                    return el.StationChangeTo == this.StationChangeTo;
                }
                return false;
            }
            return false;
        }

        public string UnitCode { 
            get { return _unitCode; }
            set { _unitCode = value; }
        }

        public int ProgramNumber 
        { 
            get { return _programNumber; }
            set { _programNumber = value; }
        }

        public bool StationChangeTo 
        { 
            get { return _stationChangeTo; }
            set { _stationChangeTo = value; }
        }
    }

    /// <summary>
    /// One change of a station, tied to a unit and program; StationChangeTo holds the state the
    /// station changes to.
    /// </summary>
    public class Event
    {
        private DateTime _eventTime;
        private DateTime _antiEventTime;
        private string   _eventDescription;
        private string   _unitCode;
        private int      _programNumber;
        private bool     _stationChangeTo;
        private StationLight _associatedStn;
        private bool     _displayEvent;
        private bool     _includeInFlowCalc;

        public Event() { }

        public Event(string unitCode, int programNumber,
            StationLight station, bool stationChangeTo)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
            _associatedStn = station;
            _stationChangeTo = stationChangeTo;
        }

        /// <summary>
        /// Matches on unit, program, the associated station's Station value and StationChangeTo;
        /// times, description and the display and flow flags are ignored. Both events need
        /// AssociatedStn set, or a NullReferenceException is thrown.
        /// </summary>
        public bool isEqual(Event anEvent)
        {
            if (!this.UnitCode.Equals(anEvent.UnitCode))
                return false;

            if (this.ProgramNumber != anEvent.ProgramNumber)
                return false;

            if (this.AssociatedStn.Station != anEvent.AssociatedStn.Station)
                return false;

            if (this._stationChangeTo != anEvent._stationChangeTo)
                return false;

            return true;
        }

        public override string ToString()
        {
            // Output is tab-separated: the time, then unit.program, then station:state with the
            // state printed as True or False. Each line ends with a carriage return alone.
            return string.Format("{0}\t{1}.{2}\t{3}:{4}\r", 
                EventTime, UnitCode, ProgramNumber, 
                AssociatedStn.Station, StationChangeTo);
        }

        public static string GetHeader()
        {
            // Ends with a carriage return, matching the lines ToString produces.
            return "StationLight\r";
        }

        public DateTime EventTime {
            set { _eventTime = value; }
            get { return _eventTime; }
        }

        public DateTime AntiEventTime {
            set { _antiEventTime = value; }
            get { return _antiEventTime; }
        }

        public string EventDescription {
            set { _eventDescription = value; }
            get { return _eventDescription; }
        }

        public string UnitCode {
            set { _unitCode = value; }
            get { return _unitCode; }
        }

        public int ProgramNumber {
            set { _programNumber = value; }
            get { return _programNumber; }
        }

        public bool StationChangeTo {
            set { _stationChangeTo = value; }
            get { return _stationChangeTo; }
        }

        public StationLight AssociatedStn {
            set { _associatedStn = value; }
            get { return _associatedStn; }
        }

        public bool DisplayEvent {
            set { _displayEvent = value; }
            get { return _displayEvent; }
        }

        public bool IncludeInFlowCalc {
            set { _includeInFlowCalc = value; }
            get { return _includeInFlowCalc; }
        }
    }

}
