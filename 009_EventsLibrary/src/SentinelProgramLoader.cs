/*
 * Builds a program's cycle of stations from the database and works out when each station runs.
 * getFullCycleFromDB reads the program's slots, scales their run times and repeats them once per
 * pass, with a delay entry between passes. getAutoCycleFromDB sums that cycle, finds the starts
 * that are running at or fall inside the GUI date range, and has updateCycleDeltaTimes2 stamp each
 * station with its offset and absolute start times. Run-day checks go through the shared
 * SatelliteTime, which the unit-code constructor creates and initialises. Two further methods
 * rewrite ET-based run times and count cycles per run day using Access SQL through OleDb.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using DataBeans;
using FieldUnitUtility;
using RichTextBoxPrintCtrl;
using System.Windows.Forms;
using System.Resources;



namespace EventsLibrary
{
    //**********************************************
    //Satellite Program Loader
    //************************************************

    public class SentinelProgramLoader
    {
        public String unitCode;
        /// <summary>
        /// Used for every date-to-schedule-day conversion; the parameterless constructor leaves it
        /// null, so it must be assigned before methods that test run days are called.
        /// </summary>
        public SatelliteTime st;
        public int firmwareVersion;


        public SentinelProgramLoader()
        {

        }

        public SentinelProgramLoader(String unitCode)
        {
            this.unitCode = unitCode;                
            st = new SatelliteTime();
            st.unitCode = unitCode;
            // Loads the reference date and unit data, which also fills the firmware version copied
            // below.
            st.setSatelliteTime();
            firmwareVersion = st.firmwareVersion;

        }

       
        // Returns a Configuration at a time for outputting to GUI
        public List<Station> getAutoCycleFromDB(UnitDataContents udc, int progNum0_15, bool outputStatusToGui, bool ignoreDBStarts)
        {
            List<DateTime> startTimes;
            List<Station> origAutoCycle = new List<Station>(); // A configuration of stations/slots for a prog
            int cycleDuration = 0;
            String unitCode = udc.unit;

            // Program numbers 0 to 15 split into a cluster letter and a program within it: progNum
            // / 4 added to 65 gives 'A' to 'D', and progNum % 4 + 1 gives 1 to 4. Example: 6
            // becomes cluster B, program 3.
            int zcp = progNum0_15 / 4;
            zcp += 65;
            char charCluster = (char) zcp;

            int startPrgID = progNum0_15 % 4 + 1;


            // The firmware version decides whether percent scaling rounds or truncates in
            // getFullCycleFromDB.
            VType vt = Versioning.getVType(udc.firmwareVersion, VersionDiscriminator.PScale_Calc);


            // includeCycleDelay is passed as true, so the duration summed below includes the delay
            // entries between passes.
            origAutoCycle = getFullCycleFromDB(udc.unit, charCluster.ToString(),startPrgID,true, (vt == VType.PSCALE_ROUND) );
            

            //Get Cycle Duration
            cycleDuration = 0;
            // Total minutes of one full cycle; it is how long each start keeps the program
            // running.
            foreach (Station sn in origAutoCycle)
            {
                cycleDuration += sn.RunTime;
            }


            //Get and set delta from start time for this cycle
            if (cycleDuration > 0 && ignoreDBStarts==false)
            {
                // Minutes become a TimeSpan; an earlier start counts as running in range if start
                // plus this duration reaches the range start.
                TimeSpan cycleDurationTS = new TimeSpan(0,cycleDuration,0);
                startTimes = getStartsRunningInRangeFromDB(udc.unit, progNum0_15, cycleDurationTS, udc.startGuiDate, udc.endGuiDate, true, outputStatusToGui);

                TimeSpan deltaFromOrigStart = TimeSpan.FromMinutes(0);
                // A zero extra offset makes DeltaFromStartTime equal to DeltaFromStartOfCycle for
                // every station.
                updateCycleDeltaTimes2(origAutoCycle, startTimes, deltaFromOrigStart);
            }

            return origAutoCycle;
        }

        /// <summary>
        /// Concatenates each station's ToString output in cycle order, adding no separators of its
        /// own.
        /// </summary>
        public string cycleDataStructureToGUI(List<Station> cycle)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Station stn in cycle)
            {
                sb.Append(stn.ToString());
            }
            return sb.ToString();
        }


        //*******************
        private List<DateTime> getStartsRunningInRangeFromDB(string unitCode, int progNum0_15, TimeSpan prgStartDuration, DateTime startOfRange, DateTime endOfRange, bool checkFullDateRange, bool outputStatusToGui)
        {

            //Order Requirements
            //Listed by Date ASC
            //Start times ASC

            List<DateTime> lDT = new List<DateTime>();

            // See if there is a start immediately prior to start of range time that is running
            List<DateTime> previousStarts = getMostRecentPreviousStartsToInputDateFromDB(unitCode, progNum0_15, startOfRange, true, outputStatusToGui);
             
            // Keeps a most recent active start before the range only if start plus cycle duration
            // reaches startOfRange, meaning the program is still running when the range opens.
            // Example: a 23:00 start with a 90-minute cycle is kept for a range opening at 00:15.
            foreach (DateTime dt in previousStarts)
            {                
                if (dt + prgStartDuration >= startOfRange)
                {
                    lDT.Add(dt); //this starts prog is running during the date range so include it.                  
                }
            }
                
            //consider all preceding start times in date range for programs that do not run on one
            //or more days that the run time envelopes
            if (checkFullDateRange)
            {
                // These starts are taken regardless of run days. Each is stepped forward a day at
                // a time while before endOfRange, and a day is added only when the schedule marks
                // it a run day for this program.
                List<DateTime> previousStartsIgnoreRunday = getMostRecentPreviousStartsToInputDateFromDB(unitCode, progNum0_15, startOfRange, false,outputStatusToGui);
                int dSched;
                foreach (DateTime dt in previousStartsIgnoreRunday)
                {
                    for (int i = 1; dt + TimeSpan.FromDays(i) < endOfRange; i++)
                    {
                        // Each candidate day is converted to its 0-based schedule day first; the
                        // run-day lookup reloads the program's run days on every call.
                        dSched = st.convertDateToDayOfSchedule(dt + TimeSpan.FromDays(i));
                        if (isDayOfScheduleARunDayFromDBGivenProgram(unitCode, progNum0_15, dSched))
                        {
                        lDT.Add(dt + TimeSpan.FromDays(i));
                        }

                    }
                }
            }

            // Starts from the two passes are merged, so they are sorted into ascending order.
            lDT.Sort();
            return lDT;

        }

        // Finds all starts in a program for a given shift that
        //http://dotnetperls.com/datatime-list

        private List<DateTime> getMostRecentPreviousStartsToInputDateFromDB(string unitCode, int progNum0_15, DateTime startsPriorTo, bool activeStartsOnly, bool outputStatusToGui)
        {
            // Returns, for each start defined for the program, its most recent occurrence strictly
            // before startsPriorTo; with activeStartsOnly that occurrence is moved further back to
            // a schedule run day.
            List<DateTime> lDT = new List<DateTime>();
            String sUnitCode = unitCode;

            // Cluster letter and program within cluster are derived the same way as in
            // getAutoCycleFromDB.
            int zcp = progNum0_15 / 4;
            zcp += 65;
            char charCluster = (char) zcp;
            

            int startPrgID = progNum0_15 % 4 + 1;


            bool dayIsRunning = false;

            int elapsedDaysToRunDay = 0;


            if (activeStartsOnly)
            {
                // The elapsed-days lookup returns 1 only when the program has no run days, so no
                // start can be active and an empty list is returned. This check also lets the
                // run-day search below end.
                elapsedDaysToRunDay = getElapsedDaysToRunDaySinceDateFromDB(unitCode, progNum0_15, startsPriorTo);
                if (elapsedDaysToRunDay == 1) return lDT;
            }

            ArrayList allStartsInProg = Db_starts_Tbl.getAllStartsForThisProgram(sUnitCode, charCluster.ToString(), startPrgID);
            
            foreach (Db_starts_Tbl dbStart in allStartsInProg)
            {

                // A start with no normalized date (null) is skipped.
                if (dbStart.getStartWDateNormalizedToNormalizationDate(startsPriorTo) != null)
                {
                    DateTime dtTest = (DateTime)dbStart.getStartWDateNormalizedToNormalizationDate(startsPriorTo);
                    bool startFound = false;
               
                    // Steps back whole days until the time is strictly before startsPriorTo, so a
                    // start later in the day than startsPriorTo lands on the previous day.
                    while (dtTest >= startsPriorTo)
                    {
                        dtTest += TimeSpan.FromDays(-1);
                    }

                    //The first Run Day on or before Dtest
                    //List of rundays                    

                    while (!startFound)
                    {
                        // Walks back one day at a time until the 42-day schedule marks the day as
                        // a run day for the program.
                        if (activeStartsOnly)
                        {
                            int schedDay = st.convertDateToDayOfSchedule(dtTest);
                            dayIsRunning = isDayOfScheduleARunDayFromDBGivenProgram(unitCode, progNum0_15, schedDay);
                            if (dayIsRunning)
                            {
                                lDT.Add(dtTest);
                                startFound = true;
                            }
                            else
                            {
                                dtTest += TimeSpan.FromDays(-1);
                            }
                        }
                        else 
                        {
                            lDT.Add(dtTest);
                            startFound = true;
                        }
                    }
                }
            }

            lDT.Sort();
            return lDT;

        }

        /// <summary>
        /// Lays stations out back to back: each station's offset is the sum of the run times, in
        /// minutes, of the stations before it, and StartsAt2 gets one time per cycle start after
        /// being cleared. Example: run times 5, 10, 3 with a 06:00 start give offsets 0, 5, 15 and
        /// starts 06:00, 06:05, 06:15.
        /// </summary>
        public void updateCycleDeltaTimes2(List<Station> cycle, List<DateTime> startTimesOfCycles, TimeSpan deltaFromOriginalStart)
        {

            long runningDuration = 0;


            foreach (Station stn in cycle)
            {
                stn.DeltaFromStartOfCycle = TimeSpan.FromMinutes(runningDuration);
                stn.DeltaFromStartTime = stn.DeltaFromStartOfCycle + deltaFromOriginalStart;
                stn.StartsAt2.Clear();

                for (int i = 0; i < startTimesOfCycles.Count; i++)
                {
                    DateTime dtTemp = new DateTime(startTimesOfCycles[i].Ticks);
                    dtTemp += stn.DeltaFromStartOfCycle;
                    stn.StartsAt2.Add(dtTemp);
                }
                runningDuration += stn.RunTime;
            }

        }


        // This finds the elapsed days since the input date to the next run date
        // Assumptions - Week is a 7 day period determined by the program week day schedule
        // this allows the week to potentially change between runs.
        // Lowest value for return is 0 for if the input date is a run day.
        private int getElapsedDaysToRunDaySinceDateFromDB(string unitCode, int progNum0_15, DateTime inputDate)
        {
            //        Start with the Week Day of the date to Convert a (0,1,2,3,4,5,6) 

            int retval = -1;
            // Returns -n, where n is the number of days back from inputDate to the nearest earlier
            // run day. The search runs backward through the 42-day cycle, wrapping from day 0 to
            // day 41. It returns 1 when the program has no run days and 0 when no other day in the
            // cycle matches. Example: input on schedule day 10 with day 8 as the latest earlier
            // run day returns -2.
            int initialDay = st.convertDateToDayOfSchedule(inputDate);

            ArrayList alRunDays = Db_Schedules.getAllRunDaysForThisProgram(unitCode, progNum0_15);

            //return 1 if no run days.   Return 1 to prevent any start from potentially being used.
            if (alRunDays.Count == 0) return 1;

            // The search begins the day before the input and wraps to the last cycle day, 41, when
            // the input is day 0.
            int startingIndexForInitialWeek = initialDay - 1;// day -1 for regular method applied to this specific case
            if (startingIndexForInitialWeek < 0) startingIndexForInitialWeek = 41;// 42 days - 1

            //test from day back to beginning of week
            for (int i = startingIndexForInitialWeek; i >= 0; i--)
            {
                // i + 1 turns the 0-based schedule day into the 1-based run-day number; retval,
                // starting at -1, grows one day more negative per step.
                if (Db_RunDays.isDayARunday(alRunDays, i + 1))
                {
                    return retval;
                }
                retval--;
            }

            //Test from end of week back to One day past defined day;

            for (int i = 41; i > initialDay; i--)
            {
                // Wraps around: continues from the last cycle day, 41, down to the day after the
                // input.
                if (Db_RunDays.isDayARunday(alRunDays, i + 1))
                {
                    return retval;
                }
                retval--;
            }

            // one day in 6 week cycle is the inputdate - so retval=0
            return 0;

        }

        private bool isDayOfScheduleARunDayFromDBGivenProgram(string unitCode, int progNum0_15, int dayOfSchedule)
        {
            ArrayList alRunDays = Db_Schedules.getAllRunDaysForThisProgram(unitCode, progNum0_15);
            // Schedule days from convertDateToDayOfSchedule run 0 to 41 while run days are
            // numbered from 1, so the day is shifted by one.
            dayOfSchedule++;
            return Db_RunDays.isDayARunday(alRunDays, dayOfSchedule);
        }
        /// <summary>
        /// Same test as the one above, but run days are looked up by schedule number rather than by
        /// program.
        /// </summary>
        private bool isDayOfScheduleARunDayFromDBGivenSchedule(string unitCode, int currentSchedule, int dayOfSchedule)
        {
            ArrayList alRunDays = Db_Schedules.getAllRunDaysForThisSchedule(unitCode, currentSchedule);
            dayOfSchedule++;
            return Db_RunDays.isDayARunday(alRunDays, dayOfSchedule);
        }


        //*******************************


        public int recalcRuntimesFromET(String unitCode, String cluster, int program, decimal etValue)
        {
            // Recomputes slot run times for one ET-mode program in three updates and returns the
            // total number of rows they changed.
            OleDbCommand com;
            int recsAffected1976 = 0; // 1,9,7,6 ET is based on 1976 average for March 1
            int recsAffectedZero = 0; // Set run time to zero if Plant Factor = 0
            int recsAffected1976_repeats = 0; // Uses the repeats to divide total run time if there are not total cycles per run day
             // Joins slots to their program row and station row so the SET clause can read
             // AppRate, PlantFactor and the cycle count; all three updates share this join shape.
             const string sql_update1976_Part1 =
              " UPDATE " +
                "Stations" +
                " INNER JOIN " +
                    "([Program table]" +
                    " INNER JOIN " +
                    "slots" +
                    " ON " +
                        "([Program table].program" +
                        " = " +
                        "slots.program" +
                        ") AND (" +
                        "[Program table].Cluster" +
                        " = " +
                        "slots.Cluster" +
                        ") AND ([Program table].[Unit Code]" +
                        " = " +
                        "slots.[Unit Code])" +
                    ")" +
                " ON " +
                    "(Stations.[Unit Code]" +
                    " = " +
                    "slots.[Unit Code]" +
                    ") " +
                    "AND " +
                    "(Stations.Station" +
                    " = " +
                    "slots.station)" +
                " ";
            // Run time in minutes = ET / AppRate * PlantFactor percent * 60 / cycles per run day,
            // rounded. Example: ET 0.3, AppRate 1.5, PlantFactor 80, 2 cycles gives 0.2 * 0.8 * 60
            // / 2 = 4.8, stored as 5. The added .001 lifts an exact half such as 4.5 just above it
            // so it rounds up.
            const String sql_update1976_Part2 =
                " SET " +
                "slots.[run time]" +
                " = " +
                "Round(((?" +
                "/[Stations]![AppRate])*([Stations]![PlantFactor]/100)*60/[Program table]![TotalCyclesPerRunday]" +
                " + .001),0)";

            // Only ET-mode rows with nonzero plant factor, application rate and cycle count
            // qualify, so neither divisor can be zero.
            const String sql_update1976_Part3 =
                "WHERE " +
                    "((" +
                    "([Program table].[Unit Code])" +
                    "= ? " +
                    ") AND (" +
                    "([Program table].Cluster)" +
                    "= ?) AND (" +
                    "([Program table].program)" +
                    "= ?) AND (" +
                    "([Program table].ETmode)" +
                    "=True) AND (" +
                    "(Stations.PlantFactor)" +
                    "<>0) AND (" +
                    "(Stations.AppRate)" +
                    "<>0) AND (" +
                    "([Program table].TotalCyclesPerRunday)" +
                    "<>0))";



            const String sql_update1976_repeats_Part1 =
             " UPDATE " +
                "Stations" +
                " INNER JOIN " +
                    "([Program table]" +
                    " INNER JOIN " +
                    "slots" +
                    " ON " +
                        "([Program table].program" +
                        " = " +
                        "slots.program" +
                        ") AND (" +
                        "[Program table].Cluster" +
                        " = " +
                        "slots.Cluster" +
                        ") AND ([Program table].[Unit Code]" +
                        " = " +
                        "slots.[Unit Code])" +
                    ")" +
                " ON " +
                    "(Stations.[Unit Code]" +
                    " = " +
                    "slots.[Unit Code]" +
                    ") " +
                    "AND " +
                    "(Stations.Station" +
                    " = " +
                    "slots.station)" +
                " ";

            // When no cycle count is stored, the total is split over Repeats + 1 passes instead.
            const String sql_update1976_repeats_Part2 =
                " SET " +
                    "slots.[run time]" +
                    " = " +
                    "Round(((?" +
                    "/[Stations]![AppRate])*([Stations]![PlantFactor]/100)*60/([Program table]![Repeats] + 1)" +
                    " + .001),0)";

            // Matches exactly the rows the first update skips because TotalCyclesPerRunday is 0.
            const String sql_update1976_repeats_Part3 =
             "WHERE " +
                 "(" +
                   "(" +
                    "([Program table].[Unit Code])" +
                    "= ? " +
                    ") AND (" +
                    "([Program table].Cluster)" +
                    "= ?) AND (" +
                    "([Program table].program)" +
                    "= ?) AND (([Program table].ETmode)=True) AND ((Stations.PlantFactor)<>0) AND ((Stations.AppRate)<>0) AND (([Program table].TotalCyclesPerRunday) = 0))";


            const String sql_updatezero_Part1 =
              " UPDATE " +
                "Stations" +
                " INNER JOIN " +
                    "([Program table]" +
                    " INNER JOIN " +
                    "slots" +
                    " ON " +
                        "([Program table].program" +
                        " = " +
                        "slots.program" +
                        ") AND (" +
                        "[Program table].Cluster" +
                        " = " +
                        "slots.Cluster" +
                        ") AND ([Program table].[Unit Code]" +
                        " = " +
                        "slots.[Unit Code])" +
                    ")" +
                " ON " +
                    "(Stations.[Unit Code]" +
                    " = " +
                    "slots.[Unit Code]" +
                    ") " +
                    "AND " +
                    "(Stations.Station" +
                    " = " +
                    "slots.station)" +
                " ";
            const String sql_updatezero_Part2 =
                " SET " +
                "slots.[run time]" +
                " = " +
                "0 ";

            // Stations with zero plant factor and nonzero application rate get run time 0; rows
            // with AppRate 0 are left untouched by all three updates.
            const String sql_updatezero_Part3 =
                "WHERE " +
                    "((" +
                    "([Program table].[Unit Code])" +
                    "= ? " +
                    ") AND (" +
                    "([Program table].Cluster)" +
                    "= ?) AND (" +
                    "([Program table].program)" +
                    "= ?) AND (" +
                    "([Program table].ETmode)" +
                    "=True) AND (" +
                     "(Stations.PlantFactor)" +
                    " = 0) AND (" +
                    "(Stations.AppRate)" +
                    "<> 0)) ";


            // One connection serves all three updates and is closed in finally whether or not one
            // throws.
            OleDbConnection dbcon = DBUtil.GetConnection();
            try
            {
                //use case of et calcs to run update sql against database to set Attribs of unit tbl
                com = new OleDbCommand((sql_update1976_Part1 + sql_update1976_Part2 + sql_update1976_Part3), dbcon);

                // OleDb binds ? markers by position, not by name, so parameters must be added in
                // marker order: ET from the SET clause first, then unit code, cluster and program
                // from the WHERE clause.
                com.Parameters.Add("@[ET]", OleDbType.Decimal);
                com.Parameters[0].Value = etValue;

                com.Parameters.Add("@[Unit Code]", OleDbType.Char);
                com.Parameters[1].Value = unitCode;
                com.Parameters.Add("@[Cluster]", OleDbType.Char);
                com.Parameters[2].Value = cluster;
                com.Parameters.Add("@[program]", OleDbType.Integer);
                com.Parameters[3].Value = program;

                recsAffected1976 = com.ExecuteNonQuery();


                //use case of et calcs to run update sql against database to set Attribs of unit tbl
                com = new OleDbCommand((sql_update1976_repeats_Part1 + sql_update1976_repeats_Part2 + sql_update1976_repeats_Part3), dbcon);

                com.Parameters.Add("@[ET]", OleDbType.Decimal);
                com.Parameters[0].Value = etValue;

                com.Parameters.Add("@[Unit Code]", OleDbType.Char);
                com.Parameters[1].Value = unitCode;
                com.Parameters.Add("@[Cluster]", OleDbType.Char);
                com.Parameters[2].Value = cluster;
                com.Parameters.Add("@[program]", OleDbType.Integer);
                com.Parameters[3].Value = program;

                recsAffected1976_repeats = com.ExecuteNonQuery();

                 //use case of et calcs to run update sql against database to set Attribs of unit tbl
                com = new OleDbCommand((sql_updatezero_Part1 + sql_updatezero_Part2 + sql_updatezero_Part3), dbcon);

                // This statement has no ET marker, so unit code is parameter 0.
                com.Parameters.Add("@[Unit Code]", OleDbType.Char);
                com.Parameters[0].Value = unitCode;
                com.Parameters.Add("@[Cluster]", OleDbType.Char);
                com.Parameters[1].Value = cluster;
                com.Parameters.Add("@[program]", OleDbType.Integer);
                com.Parameters[2].Value = program;

                recsAffectedZero = com.ExecuteNonQuery();
            
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dbcon.Close();
            }

            return recsAffected1976 + recsAffectedZero + recsAffected1976_repeats;  //sum records affected

        }



        /// <summary>
        /// Returns the program's start count multiplied by Repeats + 1; for example, 3 starts with
        /// Repeats 1 gives 6. A program with no starts yields no row from the inner join, so the
        /// result stays 0.
        /// </summary>
        public int calcMetaData_TotalCyclesPerRunday(String unitCode, String cluster, int program)
        {
            int currentValueTotalCyclesPerRunday = 0;
            int calcedTotalCyclesPerRunday = 0; //start count * (REPEATS+1)
            const String sql_select = " SELECT " +
                "[Program table].[Unit Code], [Program table].Cluster, [Program table].program, [Program table].TotalCyclesPerRunday, " +
                " Count(starts.start) AS StartCount, [StartCount]*([Program table]![Repeats]+1) AS calcedTotalCycles ";
            const String sql_from = "FROM [Program table] INNER JOIN starts ON ([Program table].program = starts.program) " +
                "AND ([Program table].Cluster = starts.Cluster) AND ([Program table].[Unit Code] = starts.[Unit Code])";
            const String sql_groupby = " GROUP BY [Program table].[Unit Code], [Program table].Cluster, [Program table].program, [Program table].Repeats, [Program table].TotalCyclesPerRunday ";
            const String sql_having = "HAVING ((([Program table].[Unit Code]" +
                         ")= ?" +
                         ") AND (" +
                         "([Program table].Cluster)" +
                         "= ?" +
                         ") AND (" +
                         "([Program table].program)" +
                         "= ?" +
                         ") AND ((Count(starts.start)) Is Not Null))";


                       
            OleDbConnection dbcon = DBUtil.GetConnection();
            OleDbCommand com = new OleDbCommand((sql_select + sql_from + sql_groupby + sql_having), dbcon); // note: no semicolon at end
            
            // Parameters are bound by position in the order of the ? markers in the HAVING clause.
            com.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            com.Parameters[0].Value = unitCode;

            com.Parameters.Add("@[Cluster]", OleDbType.WChar);
            com.Parameters[1].Value = cluster;

            com.Parameters.Add("@[program]", OleDbType.Integer);
            com.Parameters[2].Value = program;

            // To get a store value for access for all data
            OleDbDataReader reader = null;
            try
            {
                reader = com.ExecuteReader();
                while (reader.Read())
                {
                    // Grouping on the program key and filtering on one unit, cluster and program
                    // gives at most one row here.
                    calcedTotalCyclesPerRunday = (DBUtil.dbNullCheck(reader["calcedTotalCycles"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["calcedTotalCycles"])).ToString());
                    currentValueTotalCyclesPerRunday = (DBUtil.dbNullCheck(reader["TotalCyclesPerRunday"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["TotalCyclesPerRunday"])).ToString());
                }

              

            }
            catch (Exception ex)
            {
                throw (ex);
            }            
            finally
            {
                if (reader != null) reader.Close();                
                dbcon.Close();
            }

            return calcedTotalCyclesPerRunday;
        }


        //New version of getFullCyle - Note that the program doesn't actually reference the EM slot its working with,
        //it should work with "any" program in the [program] table.  Main focus is EM right now.

        //For new version - only select valid stations
        //return list<station>
        public List<Station> getFullCycleFromDB(String unitCode, String cluster, int program, bool includeCycleDelay, bool useRoundingOnPscale)
        {
            // Returns the program's stations in slot order, repeated once per pass for Repeats + 1
            // passes. When includeCycleDelay is set, a delay entry follows every pass but the
            // last. Returns an empty list when no slot has a positive run time.
            int numRepeats = 0;
            int delay = 0;
            int station;
            int adjustedRunTime;
            int expFlow;
            int flowZonID;
            String parentZoneList;
            bool firstPass = false;
            List<Station>[] initProgramCycleDividedByRepeats = null;
            List<Station> progCycle = new List<Station>();


            //We'll use this to determine whether we should include the Flow Zone data, although we will read the
            //fields regardless, just to ensure no errors are generated in Db.

            bool includeExpandedFlowZones = true;



            // AdjustedRunTime scales the slot run time by PercentScale. With rounding, run time 7
            // at 50 percent gives Round(3.5 + 0.01) = 4; without it, Fix truncates 3.5 to 3.
            String sql_select_begin = "SELECT DISTINCTROW " +
                    "slots.[Unit Code], slots.Cluster, slots.program, [Program table].Repeats, [Program table].PercentScale, [Program table].Continuous, [Program table].Delay, " +
                    "slots.slot, slots.station, slots.[run time], " +
                    (useRoundingOnPscale ? 
                    "Round((([slots]![run time]*[PercentScale])/100)+0.01,0) " :
                    "Fix([slots]![run time]*[Program table]![PercentScale]/100)") +
                    "AS AdjustedRunTime, " +
                    "Stations.ExpFlow, [AdjustedRunTime]*[ExpFlow] AS TotalFlow ";

            const String sql_select_begin_expanded = ", Stations.FlowZoneID, " +
                    " FlowZones.ParentZoneList ";


            // The RIGHT JOIN keeps slots whose station has no Stations row; their ExpFlow comes
            // back null and is read as 0.
            const String sql_from = "FROM " +
                    "(Stations RIGHT JOIN " +
                    "([Program table] INNER JOIN slots ON " +
                    "([Program table].[Unit Code] = slots.[Unit Code]) AND ([Program table].Cluster = slots.Cluster) AND ([Program table].program = slots.program))" +
                    " ON (Stations.Station = slots.station) AND " +
                    "(Stations.[Unit Code] = slots.[Unit Code])) ";

            // The LEFT JOIN keeps stations with no flow zone; null FlowZoneID and ParentZoneList
            // are read as -1 and an empty string.
            const String sql_from_expanded = " LEFT JOIN FlowZones ON Stations.FlowZoneID = FlowZones.FlowZoneID ";

            //GROUP BY 
            String sql_group_by = "GROUP BY slots.[Unit Code], slots.Cluster, slots.program, [Program table].Repeats, [Program table].PercentScale, [Program table].Continuous, [Program table].Delay, " +
                    "slots.slot, slots.station, slots.[run time], " +
                    (useRoundingOnPscale ? "Round((([slots]![run time]*[PercentScale])/100)+0.01,0), " : "Fix([slots]![run time]*[Program table]![PercentScale]/100), ") +
                    "Stations.ExpFlow ";

            const String sql_group_by_expanded = ", Stations.FlowZoneID,  FlowZones.ParentZoneList ";

            //HAVING
            const String sql_having = "HAVING (((slots.[Unit Code])= ?) " +
                    "AND ((slots.Cluster)= ?" +
                    ") AND ((slots.program)= ?" +
                    ") AND ((slots.[run time])>0)) ";

            const String sql_orderby = "ORDER BY slots.slot";

            ArrayList theCycle = new ArrayList();




            OleDbConnection dbcon = DBUtil.GetConnection();
            // The SQL is assembled in clause order; each expanded piece must follow its base
            // clause so the extra columns, join and group-by terms line up.
            String sqlCommand = sql_select_begin;
            if (includeExpandedFlowZones) sqlCommand += sql_select_begin_expanded;
            sqlCommand += sql_from;
            if (includeExpandedFlowZones) sqlCommand += sql_from_expanded;
            sqlCommand += sql_group_by;
            if (includeExpandedFlowZones) sqlCommand += sql_group_by_expanded;
            sqlCommand += sql_having + sql_orderby;

              OleDbCommand com = new OleDbCommand(sqlCommand, dbcon);
                      

            com.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            com.Parameters[0].Value = unitCode;

            com.Parameters.Add("@[Cluster]", OleDbType.WChar);
            com.Parameters[1].Value = cluster;

            com.Parameters.Add("@[program]", OleDbType.Integer);
            com.Parameters[2].Value = program;

            // To get a store value for access for all data
            OleDbDataReader reader = null;
            try
            {
                reader = com.ExecuteReader();
                while (reader.Read())
                {
                    // Repeats and Delay are program-level columns, equal on every row, so they are
                    // read once from the first row and used to size one station list per pass.
                    if (!firstPass)
                    {
                        numRepeats = (DBUtil.dbNullCheck(reader["repeats"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["repeats"])).ToString());
                        //populate appropriate number of new lists and add to station
                        //array of list for repeats
                        initProgramCycleDividedByRepeats = new List<Station>[numRepeats+1];

                        for (int i = 0; i <= numRepeats; i++)                        
                        {
                            initProgramCycleDividedByRepeats[i] = new List<Station>();                          
                        }

                        delay = (DBUtil.dbNullCheck(reader["delay"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["delay"])).ToString());

                        
                        
                        firstPass = true;
                    }

                    // Null station, run time or flow values are read as 0.
                    station = (DBUtil.dbNullCheck(reader["station"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["station"])).ToString());
                    adjustedRunTime = (DBUtil.dbNullCheck(reader["AdjustedRunTime"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["AdjustedRunTime"])).ToString());
                    expFlow = (DBUtil.dbNullCheck(reader["ExpFlow"])) == null ? 0 : int.Parse((DBUtil.dbNullCheck(reader["ExpFlow"])).ToString());

                    if (includeExpandedFlowZones)
                    {
                        flowZonID = (DBUtil.dbNullCheck(reader["FlowZoneID"])) == null ? -1 : int.Parse((DBUtil.dbNullCheck(reader["FlowZoneID"])).ToString());
                        parentZoneList = (DBUtil.dbNullCheck(reader["ParentZoneList"])) == null ? "" : (DBUtil.dbNullCheck(reader["ParentZoneList"])).ToString();
                    }
                    else
                    {
                        flowZonID = -1;
                        parentZoneList = "";
                    }

                    // Each pass gets its own Station object, so start times later set per station
                    // by updateCycleDeltaTimes2 stay separate for each pass.
                    for (int i = 0; i <= numRepeats; i++)
                    {                        
                            initProgramCycleDividedByRepeats[i].Add(new Station(unitCode, station, adjustedRunTime, expFlow, flowZonID, parentZoneList));
                    }
                    
                    }
                // The delay entry is a station 0 whose run time is the delay, appended to every
                // pass except the last. Example: slots of 5 and 3 minutes with Repeats 2 and Delay
                // 10 give 5, 3, 10, 5, 3, 10, 5, 3, a 44-minute cycle.
                if (includeCycleDelay && numRepeats > 0 && delay > 0)
                {
                    for (int i = 0; i < numRepeats; i++)
                    {
                        initProgramCycleDividedByRepeats[i].Add(new Station(unitCode, 0, delay, 0));
                    }

                }
                

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                if (reader != null) reader.Close();
                dbcon.Close();
            }

            //stich cycles together 
            if (firstPass)
            {
                // firstPass stays false when the query returned no rows; in that case the array
                // was never created and the empty list is returned.
                foreach (List<Station> snList in initProgramCycleDividedByRepeats)
                {
                    progCycle.AddRange(snList);
                }                
            }

            return progCycle;

        }
    }
}
