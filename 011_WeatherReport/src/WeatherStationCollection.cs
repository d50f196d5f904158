/*
 * Keeps weather station settings as one SOAP file per station, named after the station with a .wsi
 * extension, in the directory given by frmWeatherData.sappConfig.weatherPath. WeatherStation holds
 * the settings and serializes itself: GetObjectData writes named values, and the matching
 * constructor reads them back, giving defaults for keys that older files lack. Save writes one
 * station. Load reads one back through a binder that remaps assembly names and accepts only a few
 * types. The get... methods list the .wsi files, load each one and filter the stations into a
 * WeatherStations collection by their polling settings. WeatherStations is a typed list with
 * lookup and removal by station name.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Collections;
using System.Windows.Forms;
using CommHelpers;

namespace WeatherReport
{
	// normally we would like the serialized binary info to be identically named and hold no concern 
	// over version changes in source and destination, but there are a big name changes in namespace and 
	// assembly between Sentinel WMS versions 2500 and higher (due to project unification), 
	// prior to this it was the Weather Report.
	// We had to add the binder below for the deserializer because we need to load in old Weather Report configs
	// and convert to WMS dynamicly
	[Serializable]
	public class WeatherStation : ISerializable
	{
		/// <summary>
		/// The station name is also the file's base name: Save, Load and Delete all build the path
		/// as directory + "\\" + name + ".wsi", so renaming a station without moving its file
		/// leaves the old file behind.
		/// </summary>
		public string weatherStationName;	// no .dll ext
		public string unitCode;
		public string commPort;
		public string fieldAccessPhone;
		public string modemInitString;

		public StationType stationType;
		public string ipAddress;
		public bool pollRain;
		public bool pollEt;

		public bool pollingEnabled;
		public PollingTimeSource pollingTimeSource;
		public DateTime localPollTime;
		public string destinationSystem;
		public float EtBaseLine;
		public float RainBaseLine;
		public int normalPollingInteval;
		public int acceleratedPollingInterval;
		/// <summary>
		/// This field, timeToNextPoll and stationIsUnlocked are runtime state. GetObjectData never
		/// writes them, and the deserializing constructor never sets them, so every loaded station
		/// starts with them at their type defaults.
		/// </summary>
		[NonSerialized]
		public PollingMode pollingMode;
		[NonSerialized]
		public int timeToNextPoll;

		public bool notificationEnabled;
		public string notificationAddress;
		public UnitsType units;
		public bool postPollingOptimizationEnabled;
		public bool postPollingRecalcEnabled;

		public DateTime optimizerParmStartOfIrrigTime;
		public DaySelect optimizerParmTargetDay;
		public bool optimizerParmUseSimpleFlowConstraint;
		public int optimizerParmSimpleFlowConstraint;
		public bool optimizerParmUseAdaptiveStep;
		public bool optimizerParmUseFlowZones;
		public bool optimizerParmRemoveStartsOnFailure;

		public bool postPollingSendChanges;
		public string postDialString;
		public string destRadioSourceAddress;
		public string stlRadioEscapeSequence;
		public CommProfile commProfile;
        public string zipCode;
        public string latitude;
        public string longitude;
        public string identifier;
		[NonSerialized]
		public bool stationIsUnlocked;
		public string activationKey;
		public RainClickFactor rainClickFactor;

		public WeatherStation()
		{}

		/// <summary>
		/// Called by the formatter during Load. Keys read outside a try block must be present, or
		/// GetValue throws SerializationException and the whole file fails to load. Keys wrapped in
		/// try/catch may be absent, as in files saved before those settings existed, and get the
		/// default set in the catch.
		/// </summary>
		public WeatherStation(SerializationInfo info, StreamingContext ctxt)
		{
			weatherStationName = (string)info.GetValue("weatherStationName", typeof(string));
			unitCode=(string)info.GetValue("unitCode", typeof(string));
			commPort =(string)info.GetValue("commPort", typeof(string));
			fieldAccessPhone =(string)info.GetValue("fieldAccessPhone", typeof(string));
			modemInitString =(string)info.GetValue("modemInitString", typeof(string));

			string str;
			// Enums saved by name are matched back by exact, case-sensitive text. A name that
			// matches no branch, such as a misspelt value, leaves stationType at the enum's zero
			// value instead of failing.
			str = (string)info.GetValue("stationType", typeof(string));
			if(str.Equals("GroWeather"))
				stationType=StationType.GroWeather;
			else	if(str.Equals("VantagePro"))
				stationType=StationType.VantagePro;
			else	if(str.Equals("WeatherReach"))
				stationType=StationType.WeatherReach;
			else	if(str.Equals("TurfWeather"))
				stationType=StationType.TurfWeather;
			else	if(str.Equals("Campbell"))
				stationType=StationType.Campbell;
			else	if(str.Equals("ETEverywhere"))
				stationType=StationType.ETEverywhere;
			else	if(str.Equals("SentinelDataRetrieval"))
				stationType=StationType.SentinelDataRetrieval;
            else if (str.Equals("T107"))
                stationType = StationType.T107;
            else if(str.Equals("ValnetraGeoET"))
                stationType = StationType.ValnetraGeoET;
            else if(str.Equals("Cimis"))
                stationType = StationType.Cimis;

			ipAddress =(string)info.GetValue("ipAddress", typeof(string));
			pollRain =(bool)info.GetValue("pollRain", typeof(bool));
			pollEt =(bool)info.GetValue("pollEt", typeof(bool));

			pollingEnabled =(bool)info.GetValue("pollingEnabled", typeof(bool));
			// Each of these optional keys catches only SerializationException, which is what
			// GetValue throws for a missing key; a value of the wrong type still fails the load.
			try
			{
				postPollingOptimizationEnabled =(bool)info.GetValue("postPollingOptimizationEnabled", typeof(bool));
			}
			catch(SerializationException)
			{
				postPollingOptimizationEnabled = false;
			}

			try
			{
				postPollingRecalcEnabled =(bool)info.GetValue("postPollingRecalcEnabled", typeof(bool));
			}
			catch(SerializationException)
			{
				postPollingRecalcEnabled =false;
			}

			try
			{
				postPollingSendChanges =(bool)info.GetValue("postPollingSendChanges", typeof(bool));
			}
			catch(SerializationException)
			{
				postPollingSendChanges = false;
			}

			try
			{
				optimizerParmStartOfIrrigTime = (DateTime)info.GetValue("optimizerParmStartOfIrrigTime", typeof(DateTime));
			}
			catch(SerializationException)
			{
				// An old file with no start time gets the time of loading, so this value changes
				// each time such a file is loaded until the station is saved again.
				optimizerParmStartOfIrrigTime = DateTime.Now;
			}

			try
			{
				optimizerParmTargetDay = (DaySelect)info.GetValue("optimizerParmTargetDay", typeof(DaySelect));
			}
			catch(SerializationException)
			{
				optimizerParmTargetDay = DaySelect.Today;
			}

			try
			{
				optimizerParmUseSimpleFlowConstraint =(bool)info.GetValue("optimizerParmUseSimpleFlowConstraint", typeof(bool));
			}
			catch(SerializationException)
			{
				optimizerParmUseSimpleFlowConstraint =false;
			}

			try
			{
				optimizerParmSimpleFlowConstraint =(int)info.GetValue("optimizerParmSimpleFlowConstraint", typeof(int));
			}
			catch(SerializationException)
			{
				optimizerParmSimpleFlowConstraint =0;
			}

			try
			{
				optimizerParmUseAdaptiveStep =(bool)info.GetValue("optimizerParmUseAdaptiveStep", typeof(bool));
			}
			catch(SerializationException)
			{
				optimizerParmUseAdaptiveStep =false;
			}

			try
			{
				optimizerParmRemoveStartsOnFailure =(bool)info.GetValue("optimizerParmRemoveStartsOnFailure", typeof(bool));
			}
			catch(SerializationException)
			{
				optimizerParmRemoveStartsOnFailure =false;
			}

			try
			{
				optimizerParmUseFlowZones =(bool)info.GetValue("optimizerParmUseFlowZones", typeof(bool));
			}
			catch(SerializationException)
			{
				optimizerParmUseFlowZones =false;
			}

			try
			{
				postDialString =(string)info.GetValue("postDialString", typeof(string));
			}
			catch(SerializationException)
			{
				postDialString ="";
			}

			try
			{
				destRadioSourceAddress =(string)info.GetValue("destRadioSourceAddress", typeof(string));
			}
			catch(SerializationException)
			{
				destRadioSourceAddress="";
			}

			try
			{
				stlRadioEscapeSequence =(string)info.GetValue("stlRadioEscapeSequence", typeof(string));
			}
			catch(SerializationException)
			{
				stlRadioEscapeSequence="";
			}

			try
			{
				commProfile =(CommProfile)info.GetValue("commProfile", typeof(CommProfile));
			}
			catch(SerializationException)
			{
				commProfile = CommProfile.Unknown;
			}

			// pollingTimeSource is required and has no fallback; unmatched text leaves the enum's
			// zero value, as with stationType.
			str = (string)info.GetValue("pollingTimeSource", typeof(string));
			if(str.Equals("UseLocal"))
				pollingTimeSource=PollingTimeSource.UseLocal;
			else	if(str.Equals("UseGlobal"))
				pollingTimeSource=PollingTimeSource.UseGlobal;
			else	if(str.Equals("Disable"))
				pollingTimeSource=PollingTimeSource.Disable;
			else	if(str.Equals("UseLocalAndGlobal"))
				pollingTimeSource=PollingTimeSource.UseLocalAndGlobal;

			// Read as DateTime even though GetObjectData writes the round-trip text, so files in
			// either form load.
			localPollTime = (DateTime)info.GetValue("localPollTime", typeof(DateTime));
			destinationSystem =(string)info.GetValue("destinationSystem", typeof(string));
			EtBaseLine =(float)info.GetValue("EtBaseLine", typeof(float));
			RainBaseLine =(float)info.GetValue("RainBaseLine", typeof(float));
			normalPollingInteval =(int)info.GetValue("normalPollingInteval", typeof(int));
			acceleratedPollingInterval =(int)info.GetValue("acceleratedPollingInterval", typeof(int));

			notificationEnabled =(bool)info.GetValue("notificationEnabled", typeof(bool));
			notificationAddress =(string)info.GetValue("notificationAddress", typeof(string));

			// This catch takes any exception, not just a missing key, so a null or unreadable
			// value also ends up as English1. Unknown text that matches no branch leaves units at
			// its zero value without reaching the catch.
			try
			{
				str =(string)info.GetValue("units", typeof(string));
				if(str.Equals("English1"))
					units=UnitsType.English1;
				else if(str.Equals("Metric1"))
					units=UnitsType.Metric1;
				else if(str.Equals("Metric2"))
					units=UnitsType.Metric2;
			}
			catch
			{
				units = UnitsType.English1;
			}

            try
            {
                zipCode = (string)info.GetValue("zipCode", typeof(string));
            }
            catch (SerializationException)
            {
                zipCode = "";
            }

            try
            {
                latitude = (string)info.GetValue("latitude", typeof(string));
            }
            catch (SerializationException)
            {
                latitude = "";
            }

            try
            {
                longitude = (string)info.GetValue("longitude", typeof(string));
            }
            catch (SerializationException)
            {
                longitude = "";
            }

            try
            {
                identifier = (string)info.GetValue("identifier", typeof(string));
            }
            catch (SerializationException)
            {
                identifier = "";
            }

            try
            {
                activationKey = (string)info.GetValue("activationKey", typeof(string));
            }
            catch (SerializationException)
            {
                activationKey = "";
            }

            // Any text other than "Point2", including text saved from another member, becomes
            // Point01, and so does a missing key.
            try
            {
                str = (string)info.GetValue("rainClickFactor", typeof(string));
                if (str.Equals("Point2"))
                    rainClickFactor = RainClickFactor.Point2;
                else
                    rainClickFactor = RainClickFactor.Point01;
            }
            catch
            {
                rainClickFactor = RainClickFactor.Point01;
            }
		}

		/// <summary>
		/// Every name written here must match the name the deserializing constructor reads, or
		/// saved files will no longer load the value. The enums the constructor reads back as
		/// strings by name are added by name (Mono's SoapFormatter reads an enum value back as
		/// the enum's first member); commProfile and optimizerParmTargetDay are added as enum values.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("weatherStationName", weatherStationName);
			info.AddValue("unitCode", unitCode);
			info.AddValue("commProfile", commProfile);
			info.AddValue("commPort", commPort);
			info.AddValue("fieldAccessPhone", fieldAccessPhone);
			info.AddValue("modemInitString", modemInitString);
			info.AddValue("postDialString", postDialString);
			info.AddValue("destRadioSourceAddress", destRadioSourceAddress);
			info.AddValue("stlRadioEscapeSequence", stlRadioEscapeSequence); 
			info.AddValue("stationType", stationType.ToString());
			info.AddValue("ipAddress", ipAddress);
			info.AddValue("pollRain", pollRain);
			info.AddValue("pollEt", pollEt);
			info.AddValue("pollingEnabled", pollingEnabled);
			info.AddValue("postPollingOptimizationEnabled", postPollingOptimizationEnabled);
			info.AddValue("postPollingRecalcEnabled", postPollingRecalcEnabled);
			info.AddValue("postPollingSendChanges", postPollingSendChanges);
			// The two dates go as their round-trip text: Mono's SoapFormatter cannot read an
			// xsd:dateTime member back, and GetValue(..., typeof(DateTime)) reads either form.
			info.AddValue("optimizerParmStartOfIrrigTime", optimizerParmStartOfIrrigTime.ToString("o"));
			info.AddValue("optimizerParmTargetDay", optimizerParmTargetDay);
			info.AddValue("optimizerParmUseSimpleFlowConstraint", optimizerParmUseSimpleFlowConstraint);
			info.AddValue("optimizerParmSimpleFlowConstraint", optimizerParmSimpleFlowConstraint);
			info.AddValue("optimizerParmUseAdaptiveStep", optimizerParmUseAdaptiveStep);
			info.AddValue("optimizerParmRemoveStartsOnFailure", optimizerParmRemoveStartsOnFailure);
			info.AddValue("optimizerParmUseFlowZones", optimizerParmUseFlowZones);
			info.AddValue("pollingTimeSource", pollingTimeSource.ToString()); 
			info.AddValue("localPollTime", localPollTime.ToString("o")); 
			info.AddValue("destinationSystem", destinationSystem);
			info.AddValue("EtBaseLine",EtBaseLine);
			info.AddValue("RainBaseLine", RainBaseLine);
			info.AddValue("normalPollingInteval", normalPollingInteval);
			info.AddValue("acceleratedPollingInterval", acceleratedPollingInterval);
			info.AddValue("notificationEnabled", notificationEnabled);
			info.AddValue("notificationAddress", notificationAddress);
			info.AddValue("units", units.ToString());
            info.AddValue("zipCode", zipCode);
            info.AddValue("latitude", latitude);
            info.AddValue("longitude", longitude);
            info.AddValue("identifier", identifier);
            info.AddValue("activationKey", activationKey);
            info.AddValue("rainClickFactor", rainClickFactor.ToString());
		}

		public WeatherStation(string name)
		{
			weatherStationName = name;
		}

		/// <summary>
		/// Returns true when the configured weather directory exists or can be created. Returns
		/// false if creating it throws, for example on an invalid path or denied access, so callers
		/// can skip file work instead of catching.
		/// </summary>
		public static bool testWeatherDataPath()
		{
			string path = frmWeatherData.sappConfig.weatherPath;
			try
			{
				System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
				if (!di.Exists)
					di.Create();
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes one station to its .wsi file and reports success as a bool instead of throwing.
		/// Any failure, whether the directory, the file or serialization, returns false. The
		/// finally block closes the stream on every path, including the early return.
		/// </summary>
		public static bool Save(WeatherStation cp)
		{
			FileStream ow = null;
			try {
				if (!testWeatherDataPath())
					return false;
				string path = frmWeatherData.sappConfig.weatherPath;
				System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
				if (!di.Exists)
					di.Create();
				// FileMode.Create replaces an existing file of the same name, so saving a station
				// overwrites its earlier settings. A failed serialization can leave a partly
				// written file.
				ow =new FileStream(di.ToString() + "\\" + cp.weatherStationName + ".wsi", FileMode.Create);
				SoapFormatter sf =new SoapFormatter();
				sf.Serialize(ow, cp);
				return true;			
			}
			catch
			{
				return false;
			}
			finally
			{
				if(ow!=null)
					ow.Close();
			}
		}
		// I'm going to leave this as static, but rather it would have been ok to get rid of the ref <type>
		// param and just return the object loaded
		public static void Load(ref WeatherStation cp)
		{
			// Load uses only cp.weatherStationName to find the file, then replaces the caller's
			// reference with a new object built by the deserializing constructor. Fields set on
			// the passed-in object, other than the name, are discarded. Errors such as a missing
			// file or a rejected type reach the caller.
			FileStream ow =null;
			try {
				string path;
				path = frmWeatherData.sappConfig.weatherPath;
				System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
				ow =new FileStream(di.ToString() + "\\" + cp.weatherStationName + ".wsi", FileMode.Open);
				SoapFormatter sf =new SoapFormatter();
				// The binder must be set before Deserialize. Without it, files saved under the
				// other assembly name fail to bind their types.
				sf.Binder = new WeatherStationVer1ToVer2DeserializationBinder();
				cp = (WeatherStation)sf.Deserialize(ow);
			}
			catch(Exception e)
			{
				throw(e);
			}
			finally
			{
				if(ow != null)
					ow.Close();
			}

		}

		/// <summary>
		/// Removes the station's .wsi file. File.Delete does not throw when the file is already
		/// gone, so deleting twice succeeds, while an I/O or permission error reaches the caller.
		/// </summary>
		public void Delete()
		{
			try
			{
				string path;
				path = frmWeatherData.sappConfig.weatherPath;
				System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
				string fnm = di.ToString() + "\\" + weatherStationName + ".wsi";
				System.IO.File.Delete(fnm);
			}
			catch(Exception e)
			{
				throw(e);
			}

		}

		/// <summary>
		/// Adds every saved station to the collection passed in and returns that same collection.
		/// Unlike the polling variant, it catches nothing, so one unreadable file stops the loop
		/// with an exception and leaves the stations added before it in wsColl.
		/// </summary>
		public static WeatherStations getAllWeatherStations(WeatherStations wsColl)
		{
			if (!testWeatherDataPath())
				return wsColl;
			string path;
			path = frmWeatherData.sappConfig.weatherPath;
			System.IO.FileInfo[] fileParts = FormUtility.Utility.getListOfSavedFiles(path, "*.wsi");
			foreach(System.IO.FileInfo fi in fileParts)
			{
				// Strips the last four characters, so "North Field.wsi" becomes "North Field", the
				// name Load turns back into the same path.
				WeatherStation wsAndFile = new WeatherStation(fi.Name.Substring(0, fi.Name.Length - 4)); // drop the .wsi
				Load(ref wsAndFile);
				wsColl.Add(wsAndFile);
			}
			return wsColl;
		}

		// Loads all Weather Stations of WeatherStations class that have polling enabled.
		// returns the populated collection of weather stations;
		// in case of error among a given set with a problem loading it, 
		// we'll report and skip it, but continue with ones we can get
		public static WeatherStations getAllWeatherStationsSetForPoll(WeatherStations wsColl, frmWeatherData parent)
		{
            // Like getAllWeatherStations, but it adds only stations with pollingEnabled set. A
            // file that fails to load is reported through CommSupport.ConditionalMessageBox with
            // the parent form and its fHist, then skipped, so the remaining stations still load.
            string msg = "";
            string msgAdd = "getAllWeatherStationsSetForPoll:";
            string stationName;
            string path = frmWeatherData.sappConfig.weatherPath;
            if (!testWeatherDataPath())
				return wsColl;
            System.IO.FileInfo[] fileParts = FormUtility.Utility.getListOfSavedFiles(path, "*.wsi");
			foreach(System.IO.FileInfo fi in fileParts)
			{
				stationName = fi.Name.Substring(0, fi.Name.Length - 4);
                // The message is built before loading so the catch block can name the station
                // without depending on wsAndFile, which Load may not have replaced.
                msg = String.Format("{0}Error loading weather station {1}, skipping associated weather monitor activities.", msgAdd, stationName);
				WeatherStation wsAndFile = new WeatherStation(stationName); // drop the .wsi
				try
				{
					Load(ref wsAndFile);
					if(wsAndFile.pollingEnabled)
					{
						wsColl.Add(wsAndFile);
					}
				}
				catch
				{
					CommSupport.ConditionalMessageBox(parent, msg, false, false, parent.fHist, MessageBoxIcon.Error);
				}
			}
			return wsColl;
		}

		/// <summary>
		/// Loads all polling-enabled stations into a fresh collection and appends those set to
		/// UseGlobal to the caller's collection. Stations set to UseLocalAndGlobal or Disable are
		/// not selected here.
		/// </summary>
		public static WeatherStations getWeatherStationsSetForGlobalPoll(WeatherStations setForGlobalPoll, frmWeatherData parent)
		{
			WeatherStations allAvailable = new WeatherStations();
			allAvailable = getAllWeatherStationsSetForPoll(allAvailable, parent);
			foreach(WeatherStation ws in allAvailable)
			{
				if(ws.pollingTimeSource == PollingTimeSource.UseGlobal)
				{
					setForGlobalPoll.Add(ws);
				}
			}
			return setForGlobalPoll;
		}

		/// <summary>
		/// Selects UseLocal stations whose poll time has the same hour and minute as matchTime; the
		/// date and seconds are ignored. For example, a localPollTime of 06:30 matches a matchTime
		/// of 06:30:45 on any day but not 06:31, so a caller checking once a minute selects a
		/// station once a day.
		/// </summary>
		public static WeatherStations getWeatherStationsSetForLocalPoll(DateTime matchTime, WeatherStations setForLocalPoll, frmWeatherData parent)
		{
			WeatherStations allAvailable = new WeatherStations();
			allAvailable = getAllWeatherStationsSetForPoll(allAvailable, parent);
			foreach(WeatherStation ws in allAvailable)
			{
				if(ws.pollingTimeSource == PollingTimeSource.UseLocal)
				{
					if((ws.localPollTime.Hour == matchTime.Hour) && (ws.localPollTime.Minute == matchTime.Minute))
					{
						setForLocalPoll.Add(ws);
					}
				}
			}
			return setForLocalPoll;
		}

		/// <summary>
		/// Combines the two selections above in a single pass. A UseLocal station needs the same
		/// hour and minute match as in the local-only method, while every UseGlobal station is
		/// added regardless of matchTime. UseLocalAndGlobal is not handled by either branch.
		/// </summary>
		public static WeatherStations getWeatherStationsSetForLocalOrGlobalPoll(DateTime matchTime, WeatherStations setForLocalOrGlobalPoll, frmWeatherData parent)
		{
			WeatherStations allAvailable = new WeatherStations();
			allAvailable = getAllWeatherStationsSetForPoll(allAvailable, parent);
			foreach(WeatherStation ws in allAvailable)
			{
				if(ws.pollingTimeSource == PollingTimeSource.UseLocal)
				{
					if((ws.localPollTime.Hour == matchTime.Hour) && (ws.localPollTime.Minute == matchTime.Minute))
					{
						setForLocalOrGlobalPoll.Add(ws);
					}
				}
				else	if(ws.pollingTimeSource == PollingTimeSource.UseGlobal)
				{
					setForLocalOrGlobalPoll.Add(ws);
				}
			}
			return setForLocalOrGlobalPoll;
		}

    }

    /// <summary>
    /// Set on the SoapFormatter in Load to resolve each type named in a file. It rewrites the saved
    /// assembly name to this assembly's name and refuses any type outside the small set a station
    /// file needs.
    /// </summary>
    sealed class WeatherStationVer1ToVer2DeserializationBinder : SerializationBinder {
 
        public override Type BindToType( string assemblyName, string typeName){ 
            Type typeToDeserialize = null;
            // Either assembly name ("WeatherReport" or "Sentinel WMS") becomes the name of this
            // assembly before the type is looked up, e.g. "Sentinel WMS, Version=..." becomes
            // "WeatherReport, Version=..." when this assembly is WeatherReport.
            string current = typeof(WeatherStation).Assembly.GetName().Name;
            string assemName = assemblyName.Replace("Sentinel WMS", current).Replace("WeatherReport", current);
            // Type.GetType returns null when the type can't be found under the rewritten name, and
            // the check below turns that into a SerializationException instead of a null binding.
            typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemName));
            // Rejecting everything else makes a file that names any other type fail to load,
            // instead of letting the formatter build that type.
            if (!IsStationDataType(typeToDeserialize))
                throw new SerializationException(String.Format("Unexpected type {0} in weather station file.", typeName));
            return typeToDeserialize;
        }

        /// <summary>
        /// Allows WeatherStation itself plus the kinds of values it stores: enums, primitives such
        /// as bool, int and float, string and DateTime. A new field of any other type would make
        /// every file containing it fail to load until its type is added here.
        /// </summary>
        private static bool IsStationDataType(Type t)
        {
            if (t == null)
                return false;
            return t == typeof(WeatherStation) || t.IsEnum || t.IsPrimitive
                || t == typeof(string) || t == typeof(DateTime);
        }
    }

    /// <summary>
    /// Holds WeatherStation objects in the non-generic list that CollectionBase provides; the typed
    /// Add and indexer keep callers from casting.
    /// </summary>
    public class WeatherStations: CollectionBase
	{
		public WeatherStations()
		{}

		public void Add(WeatherStation ws)
		{
			List.Add(ws);
		}

		/// <summary>
		/// Returns the first station whose name equals stationName by ordinal, case-sensitive
		/// comparison, or null when none matches. Duplicate names are not prevented, so later
		/// matches are never found.
		/// </summary>
		public WeatherStation find(string stationName)
		{
			foreach(WeatherStation x in this.List)
			{
				if(x.weatherStationName.Equals(stationName))
					return x;
			}
			return null;
		}

		/// <summary>
		/// Removes only the first station with a matching name and does nothing when none matches.
		/// The break is needed because the list cannot be changed while foreach is still
		/// enumerating it, which would throw on the next step.
		/// </summary>
		public void remove(string stationName)
		{
			foreach(WeatherStation x in this.List)
			{
				if(x.weatherStationName.Equals(stationName))
				{
					this.List.Remove(x);
					break;
				}
			}
		}

		/// <summary>
		/// Read-only access by position; an index outside 0 to Count - 1 throws from the underlying
		/// list.
		/// </summary>
		public WeatherStation this[ int Index ] 
		{
			get { return( (WeatherStation) (List[Index]) ); }
		}
	}

}
