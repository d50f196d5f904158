/*
 * Holds a station's attributes copied from a Db_Stations bean, together with three forms of the
 * same application amount: run time in minutes, precipitation and volume. recalcApplication scales
 * one form by the occurrence counters and then derives the other two from it. Constructors either
 * load a bean by unit code and station number, reuse an existing bean or list of beans, or set
 * values directly with no database access. loadFromBean can also load Db_FlowZones to parse a
 * comma-separated list of parent flow zones. StationCollection is a typed CollectionBase that
 * compares one field across all stations, checks whether inputs allow precipitation or volume
 * calculations, and builds collections by loading beans over one OleDb connection that is closed
 * in finally. The file also declares progress and log interfaces, on/off and day-change enums, and
 * a violations counter struct.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DataBeans;


namespace EventsLibrary {
    /// <summary>Distills the essential attributes of the db_stations bean and 
    /// stores them as fields. Adds a field runTime, which is not a member
    /// of db_stations, and necessary for the Events algorithm to create the
    /// cycles.
    /// </summary>
    public class Station {

        /// <summary>
        /// Both stay null for the constructors that skip the database; bean-based loading turns a
        /// missing value into "".
        /// </summary>
        string _description = null;
        string _type = null;

        /// <summary>
        /// Stays null when a constructor gets its values from Station(Db_Stations), because that
        /// constructor never copies the unit code.
        /// </summary>
        public string _parentUnitCode;
        int _stationNumber;

        int _minimumFlowRate = 0;
        int _maximumFlowRate = 0;
        /// <summary>
        /// A value of -1 means no flow zone, and it makes loadFromBean skip the parent zone lookup.
        /// </summary>
        int _flowZone;
        /// <summary>
        /// Stays null when no parent list is supplied or found; it is only an empty array when the
        /// list held nothing but commas.
        /// </summary>
        int[] _parentFlowZones;

        float _appRate = 0;
        int _plantFactor;
        int _flowRate;

        float _soilInfiltrationRate;
        float _waterHoldingCapacity;
        float _currentWaterLevel;

        /// <summary>
        /// These three fields are one application expressed three ways; recalcApplication rebuilds
        /// two of them from whichever one is named as the input.
        /// </summary>
        int _applicationAsRunTime = 0;
        float _applicationAsPrecipitation;
        float _applicationAsVolumetric;

        /// <summary>
        /// Basis is the occurrence count the current amounts were computed for, and result is the
        /// target count; recalcApplication scales by result/basis and then sets basis to result.
        /// </summary>
        int _occuranceCounterBasis;
        int _occuranceCounterResult;

        private TimeSpan _deltaFromStartTime;
        private TimeSpan _deltaFromStartOfCycle;
        /// <summary>
        /// Selects the source form in recalcApplication; none_UseExistingRunTime takes the same
        /// path as runTime.
        /// </summary>
        public enum InputVariable : byte {
            none_UseExistingRunTime = 0,
            runTime = 1,
            precip = 2,
            volume = 3
        }

        // The start times of this station, so that stations can be interleaved
        // in overlaps within the UI.
        private List<DateTime> _startsAt2 = new List<DateTime>();



        /// <summary>Default constructor, sets both occurance counters to one
        /// and the flow zone to -1.
        /// </summary>
        public Station() {

            // A 1/1 ratio means recalcApplication leaves the amounts unscaled until a caller
            // changes a counter.
            _occuranceCounterBasis = 1;
            _occuranceCounterResult = 1;

            // Starts with no flow zone, so constructors that never set one leave -1 in place.
            FlowZone = -1;

        }


        /// <summary>
        /// Builds one tab-separated row in GetHeader's column order: station number, run time,
        /// delta, then each start time. The delta prints as days.hours:minutes when at least one
        /// day, so 1 day 2 h 5 min gives "01.02:05"; otherwise hours:minutes padded with spaces, so
        /// 2 h 5 min gives "   02:05". Each start has its short date and short time joined with no
        /// separator, and the row ends with "\r" alone.
        /// </summary>
        public override string ToString() {

            StringBuilder sb = new StringBuilder();

            string hmmStr;
            TimeSpan s = DeltaFromStartTime;
            if (s.Days > 0) {
                hmmStr = string.Format("{0:D2}.{1:D2}:{2:D2}", s.Days, s.Hours, s.Minutes);
            }

            else {
                hmmStr = string.Format("   {0:D2}:{1:D2}", s.Hours, s.Minutes);
            }

            sb.Append(string.Format("\t{0}\t{1}\t{2}",
                                    _stationNumber,
                                    _applicationAsRunTime,
                                    hmmStr));

            foreach (DateTime start in _startsAt2 ) {
                sb.Append(string.Format("\t{0}", start.ToShortDateString() + start.ToShortTimeString()));
            }
            sb.Append("\r");

            return sb.ToString();

        }


        /// <summary>
        /// Column titles for ToString rows; a row can hold several start columns under the single
        /// "Start @" title.
        /// </summary>
        public static string GetHeader() {

            return "\tStn\tRun Time\tDelta\tStart @\t\r";

        }



        /// <summary>Creates a new station instance from the bean and sets the
        /// runtime
        /// </summary>
        /// <param name="db"></param>
        public Station(Db_Stations db, int runTime, bool lookupParentFlowZones) : this() {

            // The chained this() has already set the defaults, so loadFromBean overwrites them,
            // and the run time is set last.
            loadFromBean(db, lookupParentFlowZones);
            RunTime = runTime;

        }



        /// <summary>Given the unitCode and the stationNumber, does the extra
        /// bean lookup, and sets the flowzone as well.
        /// </summary>
        /// <param name="parentUnitCode"></param>
        /// <param name="stationNumber"></param>
        /// <param name="runTime"></param>
        public Station(string parentUnitCode, int stationNumber, int runTime) : this() {

            Db_Stations dbStation = new Db_Stations();
            dbStation.setUnitCode(parentUnitCode);
            dbStation.setStation(stationNumber);
            dbStation.load();

            // Passing true means a station with a flow zone triggers a second load, from
            // Db_FlowZones.
            loadFromBean(dbStation, true);

            RunTime = runTime;

        }
        public Station(string parentUnitCode, int stationNumber, int runTime, bool loadFromDataBase) : this() {
            
            // When false, only the unit code, number and run time are set, and the flow zone stays
            // -1.
            if (loadFromDataBase) {

                Db_Stations dbStation = new Db_Stations();
                dbStation.setUnitCode(parentUnitCode);
                dbStation.setStation(stationNumber);
                dbStation.load();
                loadFromBean(dbStation, true);

            } else {

                _parentUnitCode = parentUnitCode;
                StationNumber = stationNumber;

            }

            RunTime = runTime;

        }

        // use the minimal constructor, with no database lookups and no
        // flow zones
        public Station(string parentUnitCode, int stationNumber, int runTime, int flow) : this() {

            // The flow zone stays -1 from the default constructor, and ParentFlowZones stays null.
            _parentUnitCode = parentUnitCode;
            StationNumber = stationNumber;
            _flowRate = flow;
            RunTime = runTime;
        }

        // use the full constructor, with no database lookups
        public Station(string parentUnitCode, int stationNumber, int runTime, int flow, int flowZoneID, string commaDelimitedParentFlowZones) : this() {

            _parentUnitCode = parentUnitCode;
            StationNumber = stationNumber;
            _flowRate = flow;
            RunTime = runTime;
            _flowZone = flowZoneID;
            // An empty string leaves _parentFlowZones null; the argument must not be null, since
            // Equals is called on it.
            if (!commaDelimitedParentFlowZones.Equals("")) {
                _parentFlowZones = csvStringToArrayofInt(commaDelimitedParentFlowZones);
            }
        }




        /// <summary>Given an existing dbStations bean and unitCode and stationNumber, populates
        /// the fields and sets the runtime
        /// </summary>
        /// <param name="dbStn"></param>
        public Station(string parentUnitCode, int stationNumber, int runTime, Db_Stations dbStn)  : this() {

            // The caller's bean is retargeted and reloaded here, so its previous unit code,
            // station and loaded values are replaced.
            dbStn.setUnitCode(parentUnitCode);
            dbStn.setStation(stationNumber);
            dbStn.load();

            loadFromBean(dbStn, true);

            RunTime = runTime;
        }

        /// <summary>Finds the station number in a list of loaded beans, first at its
        /// own position and then by searching, and populates the fields from it.
        /// </summary>
        /// <param name="parentUnitCode"></param>
        /// <param name="stationNumber"></param>
        /// <param name="runTime"></param>
        /// <param name="allStns"></param>
        public Station(string parentUnitCode, int stationNumber, int runTime, ref ArrayList allStns) : this() {

            // Fast path for a list ordered by station number, where station n sits at index n-1;
            // the bean's own station number is still checked before it is used. If no bean in the
            // list matches, the station keeps its defaults: number 0, run time 0, flow zone -1.
            if (stationNumber > 0 && allStns.Count >= stationNumber) {
                Db_Stations db = (Db_Stations)allStns[stationNumber - 1];
                if (db.getStation() != null && db.getUnitCode() != null)
                    if (Int32.Parse(db.getStation().ToString()) == stationNumber) {
                        loadFromBean(db, true);
                        RunTime = runTime;
                        return;
                    }
            }

            // Fallback linear scan; beans with a null station or unit code are skipped, and the
            // first match wins.
            foreach (Db_Stations db in allStns) {
                if (db.getStation() != null && db.getUnitCode() != null)
                    if (Int32.Parse(db.getStation().ToString()) == stationNumber) {
                        loadFromBean(db, true);
                        RunTime = runTime;
                        return;
                    }
            }

        }






        /// <summary>
        /// Copies bean values into the fields. Null numbers become 0, null strings become "" and a
        /// null flow zone becomes -1. Numbers are parsed from their ToString text, so a value that
        /// does not parse throws FormatException. _parentFlowZones is assigned only when the zone
        /// has a non-empty parent list, so otherwise it keeps its current value.
        /// </summary>
        private void loadFromBean(Db_Stations dbStation, bool lookupParentFlowZones) {

            _parentUnitCode = dbStation.getUnitCode();

            _stationNumber = dbStation.getStation() == null ? 0 : Int32.Parse(dbStation.getStation().ToString());
            _description = dbStation.getStnDesc() == null ? "" : dbStation.getStnDesc();
            _type = dbStation.getStnType() == null ? "" : dbStation.getStnType();

            _appRate = dbStation.getAppRate() == null ? 0 : float.Parse(dbStation.getAppRate().ToString());
            _plantFactor = dbStation.getPlantFactor() == null ? 0 : Int32.Parse(dbStation.getPlantFactor().ToString());
            _flowRate = dbStation.getExpFlow() == null ? 0 : Int32.Parse(dbStation.getExpFlow().ToString());

            _soilInfiltrationRate = dbStation.getSoilInfilRate() == null ? 0 : float.Parse(dbStation.getSoilInfilRate().ToString());
            _waterHoldingCapacity = dbStation.getWaterHoldingCap() == null ? 0 : float.Parse(dbStation.getWaterHoldingCap().ToString());
            _flowZone = dbStation.getFlowZoneID() == null ? -1 : Int32.Parse(dbStation.getFlowZoneID().ToString());

            if (lookupParentFlowZones && _flowZone != -1) {

                Db_FlowZones fzZone = new Db_FlowZones();
                fzZone.setFlowZoneID(_flowZone);
                fzZone.load();
                string fzString = fzZone.getParentZoneList() == null ? "" : fzZone.getParentZoneList();
                if (!(fzString.Equals(""))) _parentFlowZones = csvStringToArrayofInt(fzString);

            }
        }



        /// <summary>
        /// Strips one leading and one trailing comma before splitting, so ",3,7," gives [3, 7] and
        /// "," gives an empty array. An empty item in the middle, such as "3,,7", makes Int32.Parse
        /// throw.
        /// </summary>
        private int[] csvStringToArrayofInt(string csInts) {

            string[] csArray;
            int[] intArray;

            // Reading csInts[0] requires a non-empty string; both callers test for "" before
            // calling.
            if (csInts[0].Equals(',')) csInts = csInts.Substring(1);
            if (csInts.Length > 0
                && csInts[csInts.Length - 1].Equals(','))
                csInts = csInts.Substring(0, csInts.Length - 1);
            csArray = csInts.Split(',');

            // Split on an empty string returns one empty item; that case is mapped to an empty
            // array.
            if (csArray.Length == 1 && csArray[0].Equals("")) return new int[0];

            intArray = new int[csArray.Length];

            for (int i = 0; i < intArray.Length; i++) {
                intArray[i] = Int32.Parse(csArray[i]);
            }

            return intArray;
        }






        /// <summary>Given an existing dbStations bean, populates the fields; the
        /// runtime stays zero.
        /// </summary>
        /// <param name="dbStation"></param>
        public Station(Db_Stations dbStation) : this() {

            // Unlike loadFromBean, this leaves the unit code null, the flow zone -1 and the parent
            // zones null, and the run time stays 0.
            _stationNumber = dbStation.getStation() == null ? 0 : Int32.Parse(dbStation.getStation().ToString());
            _description = dbStation.getStnDesc() == null ? "" : dbStation.getStnDesc();
            _type = dbStation.getStnType() == null ? "" : dbStation.getStnType();

            _appRate = dbStation.getAppRate() == null ? 0 : float.Parse(dbStation.getAppRate().ToString());
            _plantFactor = dbStation.getPlantFactor() == null ? 0 : Int32.Parse(dbStation.getPlantFactor().ToString());
            _flowRate = dbStation.getExpFlow() == null ? 0 : Int32.Parse(dbStation.getExpFlow().ToString());

            _soilInfiltrationRate = dbStation.getSoilInfilRate() == null ? 0 : float.Parse(dbStation.getSoilInfilRate().ToString());
            _waterHoldingCapacity = dbStation.getWaterHoldingCap() == null ? 0 : float.Parse(dbStation.getWaterHoldingCap().ToString());

        }



        public int StationNumber {
            get {
                return _stationNumber;
            }
            set {
                _stationNumber = value;
            }

        }




        /// <summary>Gets or sets the calculated amount of minutes of run time this station (not necessarily this event)
        /// will be in service
        /// </summary>
        public int RunTime {
            get { return _applicationAsRunTime; }
            set {
                // Parsing an int's own string form always succeeds, so the catch never runs and
                // the value is stored as given.
                try {
                    _applicationAsRunTime = Int32.Parse(value.ToString());
                }
                catch { }
            }
        }

        public TimeSpan DeltaFromStartOfCycle {
            get { return _deltaFromStartOfCycle; }
            set { _deltaFromStartOfCycle = value; }
        }


        /// <summary>
        /// Read by ToString to format the delta column.
        /// </summary>
        public TimeSpan DeltaFromStartTime {
            get { return _deltaFromStartTime; }
            set { _deltaFromStartTime = value; }
        }


        /// <summary>
        /// Zero is accepted here; recalcApplication replaces a zero basis with 1 before dividing.
        /// </summary>
        public int OccuranceCounterBasis {
            get { return _occuranceCounterBasis; }
            set { _occuranceCounterBasis = value; }
        }

        public int OccuranceCounterResult {
            get { return _occuranceCounterResult; }
            set { _occuranceCounterResult = value; }
        }


        /// <summary>
        /// The setter replaces the whole list; ToString prints every entry in list order.
        /// </summary>
        public List<DateTime> StartsAt2 {
            get { return _startsAt2; }
            set { _startsAt2 = value; }
        }


        /// <summary>Gets or sets the calculated amount of inches of rain to apply during the day 
        /// this progam event occurs; not necessarily this event, or necessarily this station
        /// </summary>
        public float PrecipAmount {
            get { return _applicationAsPrecipitation; }
            set {
                try {
                    // The value is round-tripped through its string form; on a parse failure the
                    // old value is kept.
                    _applicationAsPrecipitation = float.Parse(value.ToString());
                }
                catch { }
            }
        }




        /// <summary>Gets or sets the calculated number of gallons per day to be supplied by this
        /// fulfillment (not necessarily the event, nor necessarily by this station)
        /// </summary>
        public float RunVolume {

            get { return _applicationAsVolumetric; }
            set {
                try {
                    _applicationAsVolumetric = value;
                }
                catch { }
            }

        }



        public string Description {
            get { return _description; }
            set { _description = value; }
        }

        public string Type {
            get { return _type; }
            set { _type = value; }
        }


        public float AppRate {
            get { return _appRate; }
            set { _appRate = value; }
        }


        public int PlantFactor {
            get { return _plantFactor; }
            set { _plantFactor = value; }
        }


        public int FlowRate {
            get { return _flowRate; }
            set { _flowRate = value; }
        }


        public float SoilInfiltrationRate {
            get { return _soilInfiltrationRate; }
            set { _soilInfiltrationRate = value; }
        }


        public float WaterHoldingCapacity {
            get { return _waterHoldingCapacity; }
            set { _waterHoldingCapacity = value; }
        }

        /// <summary>
        /// -1 means no zone, as set by the default constructor and by loadFromBean for a null bean
        /// value.
        /// </summary>
        public int FlowZone {
            get { return _flowZone; }
            set { _flowZone = value; }
        }

        /// <summary>
        /// Can be null; callers must check before reading its length.
        /// </summary>
        public int[] ParentFlowZones {
            get { return _parentFlowZones; }
            set { _parentFlowZones = value; }
        }




        /// <summary>Build a new Station from the input unit code and station number only.
        /// </summary>
        /// <param name="unitCode"></param>
        /// <param name="stationNumber"></param>
        /// <returns></returns>
        public static Station GetStation(string unitCode, int stationNumber) {

            // Goes through Station(Db_Stations), so the result has no unit code or flow zone and a
            // run time of 0.
            Db_Stations db = new Db_Stations();
            db.setUnitCode(unitCode);
            db.setStation(stationNumber);
            db.load();
            return new Station(db);
        }



        public bool isPrecipInputOk() {
            // A precipitation input is converted to run time by dividing by AppRate, so a zero
            // rate cannot be used.
            if (this.AppRate == 0) return false;
            else return true;

        }


        public bool isVolumeInputOk() {

            // A volume input is converted to run time by dividing by FlowRate, so a zero flow
            // cannot be used.
            if (this.FlowRate == 0) return false;
            else return true;

        }


        // Scales the given input by OccuranceCounterResult / OccuranceCounterBasis,
        // then recalculates the other two forms of the application (run time,
        // precipitation, volume) from it.

        public void recalcApplication(InputVariable iv) {

            // Works in three phases: scale the source form by the counters, derive run time when
            // the source is precipitation or volume, then rebuild precipitation and volume from
            // run time unless one of them was the source. For example, run time 30 with basis 1
            // and result 2 becomes 60. With AppRate 1.5, precipitation becomes 60 / 60 * 1.5 =
            // 1.5, and with flow 10, volume becomes 600.
            double newRunTimeAsDouble;
            int newRunTimeAsInteger;
            float appRateLocal;

            // A zero basis would divide by zero, so it is treated as 1; the basis is overwritten
            // by result right after scaling anyway.
            if (_occuranceCounterBasis == 0) _occuranceCounterBasis = 1;
                if (iv == InputVariable.runTime || iv == InputVariable.none_UseExistingRunTime) {
                    newRunTimeAsDouble =
                        (float)_applicationAsRunTime * _occuranceCounterResult / _occuranceCounterBasis;
                    // Rounds half away from zero, so 22.5 minutes becomes 23.
                    _applicationAsRunTime = (int)(Math.Round(newRunTimeAsDouble, 0, MidpointRounding.AwayFromZero));
                    // Setting basis to result makes a second call with unchanged counters scale by
                    // 1, so amounts are not scaled twice.
                    _occuranceCounterBasis = _occuranceCounterResult;
                }
                else {
                    if (iv == InputVariable.precip) {
                        _applicationAsPrecipitation *= (float)_occuranceCounterResult/_occuranceCounterBasis;
                        _occuranceCounterBasis = _occuranceCounterResult;
                    }
                    else {
                        if (iv == InputVariable.volume) {
                            _applicationAsVolumetric *= (float)_occuranceCounterResult/_occuranceCounterBasis;
                            _occuranceCounterBasis = _occuranceCounterResult;
                        }
                    }
            }

            // Run time is precipitation / AppRate * 60, then multiplied by PlantFactor / 100. For
            // example, 0.5 with AppRate 1.5 gives 20 minutes, and PlantFactor 80 turns that into
            // 16. A PlantFactor of 0 therefore yields a run time of 0.
            if (iv == InputVariable.precip) {

                appRateLocal = float.Parse(_appRate.ToString());
                float toAppAyPrecip = _applicationAsPrecipitation;
                bool applyPlantFactor = true;

                newRunTimeAsDouble = (double)(((toAppAyPrecip/appRateLocal) * 60));                
               
                if (applyPlantFactor) { 
                    newRunTimeAsDouble = (float)(newRunTimeAsDouble * (float)(Convert.ToDecimal(_plantFactor) / (decimal)100));
                }
                
                newRunTimeAsInteger = (int)(Math.Round(newRunTimeAsDouble, 0, MidpointRounding.AwayFromZero));
                _applicationAsRunTime = newRunTimeAsInteger;

            } else {

                // Run time is the rounded volume divided by flow using integer division, so volume
                // 605 with flow 10 gives 60. A zero flow throws DivideByZeroException, which
                // isVolumeInputOk lets callers check for beforehand.
                if (iv == InputVariable.volume) {

                    double volumeToApplyDouble = (double)_applicationAsVolumetric;
                    // Rounds half away from zero before dividing, so 604.5 becomes 605.
                    int volumeToApplyInteger = (int)(Math.Round(volumeToApplyDouble, 0, MidpointRounding.AwayFromZero));
                    int flowRateLocal = int.Parse(_flowRate.ToString());
                    newRunTimeAsInteger = volumeToApplyInteger / flowRateLocal;

                    _applicationAsRunTime = newRunTimeAsInteger;

                }
            }


            // Precipitation is rebuilt as run time in hours times AppRate. With a precipitation
            // source this step is skipped, so the given amount stays even though run time was
            // rounded.
            if (iv != InputVariable.precip) {

                try {
                    appRateLocal = float.Parse(_appRate.ToString());
                    float runTimeAsFloat = float.Parse(_applicationAsRunTime.ToString());
                    runTimeAsFloat = runTimeAsFloat / 60;

                    _applicationAsPrecipitation = runTimeAsFloat * appRateLocal;

                }
                catch { } // do nothing, values remain equal to their existing value

            }

            // Volume is run time times flow. With a volume source, the original unrounded volume
            // is kept, so it can differ from run time * flow after truncation.
            if (iv != InputVariable.volume) {

                try {
                    newRunTimeAsInteger = int.Parse(_applicationAsRunTime.ToString());
                    int flowRateAsInt = int.Parse(_flowRate.ToString());
                    _applicationAsVolumetric = newRunTimeAsInteger * flowRateAsInt;

                }
                catch { } // do nothing, values remain equal to their existing value
            }
        }
    }



    /// <summary>Stores a collection of type Station, and also has static members
    /// for resolving a storage of collection of stations.
    /// </summary>
    public class StationCollection : CollectionBase {

        public StationCollection() { }


        /// <summary>
        /// Needs at least one station, because this[0] on an empty collection throws
        /// ArgumentOutOfRangeException; otherwise string.Equals compares each description with the
        /// first one exactly.
        /// </summary>
        public bool areDescriptionsEqual() {

            string desc = this[0].Description;

            foreach (Station s in this) {
                if (desc == null) {
                    if (s.Description == null) return true;
                    else return false;
                }

                if (!(desc.Equals(s.Description))) return false;
            }

            return true;
        }



        public bool areTypesEqual() {

            string type = this[0].Type;

            foreach (Station s in this) {
                if (type == null) {
                    if (s.Type == null) return true;
                    else return false;
                }

                if (!(type.Equals(s.Type))) return false;
            }

            return true;
        }


        /// <summary>
        /// Exact float comparison against the first station; the same first-element pattern and
        /// empty-collection requirement hold for the following are…Equal methods.
        /// </summary>
        public bool areAppRatesEqual() {

            float appRate = this[0].AppRate;

            foreach (Station s in this) {
                if (appRate != s.AppRate) return false;
            }

            return true;

        }

        public bool areRunTimesEqual() {

            int runTime = this[0].RunTime;

            foreach (Station s in this) {
                if (runTime != s.RunTime) return false;
            }

            return true;

        }



        public bool arePrecipAmountsEqual() {

            float precip = this[0].PrecipAmount;

            foreach (Station s in this) {
                if (precip != s.PrecipAmount) return false;
            }

            return true;

        }


        public bool areRunVolumesEqual() {

            float runVolume = this[0].RunVolume;

            foreach (Station s in this) {
                if (runVolume != s.RunVolume) return false;
            }

            return true;

        }



        public bool arePlantFactorsEqual() {

            int plantFactor = this[0].PlantFactor;

            foreach (Station s in this) {
                if (plantFactor != s.PlantFactor) return false;
            }

            return true;
        }



        public bool areFlowRatesEqual() {

            int flowRate = this[0].FlowRate;

            foreach (Station s in this) {
                if (flowRate != s.FlowRate) return false;
            }

            return true;
        }



        public bool areSoilInfiltrationRatesEqual() {

            float soilInfilRate = this[0].SoilInfiltrationRate;

            foreach (Station s in this) {
                if (soilInfilRate != s.SoilInfiltrationRate) return false;
            }

            return true;
        }



        public bool areWaterHoldingCapacitiesEqual() {

            float waterHoldingCap = this[0].WaterHoldingCapacity;

            foreach (Station s in this) {
                if (waterHoldingCap != s.WaterHoldingCapacity) return false;
            }

            return true;

        }



        /// <summary>
        /// True only when every station has a non-zero AppRate; an empty collection returns true.
        /// </summary>
        public bool isPrecipInputOk() {

            foreach (Station s in this) {
                if (s.AppRate == 0) return false;
            }

            return true;

        }


        /// <summary>
        /// True only when every station has a non-zero FlowRate; an empty collection returns true.
        /// </summary>
        public bool isVolumeInputOk() {

            foreach (Station s in this) {
                if (s.FlowRate == 0) return false;
            }

            return true;

        }



        /// <summary>
        /// Linear search by station number; it returns at the first match.
        /// </summary>
        public bool isStationInCollection(int stnToFind) {

            foreach (Station s in this) {
                if (s.StationNumber == stnToFind) return true;
            }

            return false;
        }



        /// <summary>
        /// Reuses one bean on one connection for every number; this works because each Station
        /// copies the loaded values out before the next load. The connection is closed in finally
        /// whether or not a load throws.
        /// </summary>
        public static StationCollection getAllStations(string unitCode) {

            StationCollection rVal = new StationCollection();

            System.Data.OleDb.OleDbConnection conn = DBUtil.GetConnection();

            try {
                Db_Stations db = new Db_Stations(conn);
                db.setUnitCode(unitCode);

                // The station count is fixed at 96 here, whatever the unit actually holds.
                for (int i = 1; i <= 96; i++) {

                    db.setStation(i);
                    db.load();
                    rVal.Add(new Station(db));

                }
            }
            catch (Exception e) {
                throw e;
            }
            finally {
                conn.Close();
            }

            return rVal;

        }



        /// <summary>
        /// A null desc or type means that field is not filtered on, and matches are exact and
        /// case-sensitive. Stations loaded through Station(Db_Stations) have "" in place of null,
        /// so Equals is safe on them.
        /// </summary>
        public static StationCollection getAllStationsMatchingCriteria(string unitCode, int maxStn, string desc, string type) {

            StationCollection rVal = new StationCollection();

            System.Data.OleDb.OleDbConnection conn = DBUtil.GetConnection();

            try {

                Db_Stations db = new Db_Stations(conn);
                db.setUnitCode(unitCode);

                for (int i = 1; i <= maxStn; i++) {

                    db.setStation(i);
                    db.load();

                    Station stn = new Station(db);

                    if (desc != null && type != null) {     // both description and type are supplied
                        if (stn.Description.Equals(desc) && stn.Type.Equals(type))
                            rVal.Add(new Station(db));
                    }
                    else if (desc != null) {                // only the description is supplied
                        if (stn.Description.Equals(desc))
                            rVal.Add(new Station(db));
                    }
                    else if (type != null) {                // only the station type is supplied
                        if (stn.Type.Equals(type))
                            rVal.Add(new Station(db));
                    }
                    else {                                  // neither the description, nor the station type are supplied
                        rVal.Add(new Station(db));
                    }
                }
            }
            catch (Exception e) {
                throw e;
            }
            finally {
                conn.Close();
            }

            return rVal;
        }




        /// <summary>
        /// Stations are added in list order, duplicates included, and zero entries are skipped.
        /// Each entry is unboxed as int, so any other item type throws InvalidCastException.
        /// </summary>
        public static StationCollection getStations(string unitCode, ArrayList stationList) {
            StationCollection rVal = new StationCollection();

            System.Data.OleDb.OleDbConnection conn = DBUtil.GetConnection();

            try {

                Db_Stations db = new Db_Stations(conn);
                db.setUnitCode(unitCode);

                foreach (int station in stationList) {
                    if (station != 0) {
                        db.setStation(station);
                        db.load();
                        rVal.Add(new Station(db));
                    }
                }
            }
            finally {
                conn.Close();
            }

            return rVal;
        }



        /// <summary>
        /// Collects distinct trimmed non-empty types, using the Hashtable as a set, and returns
        /// them sorted.
        /// </summary>
        public ArrayList getTypeList() {

            Hashtable ht = new Hashtable();

            string s;
            foreach (Station stn in this.List) {
                s = stn.Type.Trim();

                if (s.Length > 0) {
                    if (!ht.ContainsKey(s)) {
                        ht.Add(s, null);
                    }
                }
            }

            ArrayList rVal = new ArrayList(ht.Keys);
            rVal.Sort();
            return rVal;

        }



        /// <summary>
        /// Same approach as getTypeList, applied to descriptions.
        /// </summary>
        public ArrayList getDescriptionList() {

            Hashtable ht = new Hashtable();

            string s;
            foreach (Station stn in this.List) {
                s = stn.Description.Trim();

                if (s.Length > 0) {
                    if (!ht.ContainsKey(s)) {
                        ht.Add(s, null);
                    }
                }
            }

            ArrayList rVal = new ArrayList(ht.Keys);
            rVal.Sort();
            return rVal;

        }



        /// <summary>
        /// Typed wrapper over CollectionBase.List, so the collection holds only Station items when
        /// added this way.
        /// </summary>
        public void Add(Station stn) {
            this.List.Add(stn);
        }



        /// <summary>
        /// Read-only indexer; it casts each stored item back to Station.
        /// </summary>
        public Station this[int Index] {
            get { return (Station)List[Index]; }
        }
    }




    /// <summary>
    /// A contract for reporting progress: a completion value, a current value, increments,
    /// visibility and a text label.
    /// </summary>
    public interface IProgressMonitor {

        void reset();
        void setValueAtCompletion(int value);
        void setCurrentValue(int value);
        void incrementPresentValue(int step);

        void hideProgressIndicator();
        void showProgressIndicator();

        void setIndicatorText(string indicatorText);

    }



    /// <summary>
    /// A contract for writing a log entry, with or without a timestamp.
    /// </summary>
    public interface IMessageLog {

        void writeLogEntry(string message, bool includeTimeStamp);

    }



    /// <summary>
    /// ON is 0 and OFF is 1, stored as a byte.
    /// </summary>
    public enum StationChangeTo : byte {
        ON = 0,
        OFF = 1
    }



    /// <summary>
    /// Three independent violation tallies; being a struct, it is copied by value when assigned or
    /// passed.
    /// </summary>
    public struct ViolationsCounter {
        public int vioCount_MaxStations;
        public int vioCount_SimpleFlow;
        public int vioCount_FlowZone;
    }



    /// <summary>
    /// Three interpretations numbered 0 to 2, with normal as the middle value.
    /// </summary>
    public enum dayChangeInterpretation : int {
        lead = 0,
        normal = 1,
        lag = 2
    }
}
