/*
 * Maps one row of [Program table] to an object with a getter and setter per column, keyed by unit
 * code, cluster letter and program number, and holds the OLE DB statements that read, upsert and
 * delete those rows and reset start times in the starts table. Instance operations (load, store,
 * delete, getCount) run on the connection passed to the constructor and leave it open; otherwise
 * they take one from DBUtil.GetConnection and close it when done. Every query that builds beans
 * selects the columns in selectSQL and passes each row to setFromReader, so a new column must be
 * added there, in setFromReader and in both statements in store. Static helpers filter the table
 * by flags such as Send, Unused, ETmode or scheduled and return lists or 16-slot arrays indexed by
 * the 0-based program number that getProgram0_15 derives from cluster and program. The scheduling
 * helpers first clear or set rows in starts, then set the scheduled and send flags in [Program
 * table].
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Utility;

namespace DataBeans
{
    /// <summary>
    /// Most fields are typed Object and keep whatever setFromReader got from DBUtil.dbNullCheck.
    /// Only the four int fields are read with GetInt16, and they cannot hold null.
    /// </summary>
    public class Db_programs : IDataBean
    {
        /// <summary>
        /// Shared column list for every query that builds beans. It ends with a space, which
        /// callers need when they append a WHERE clause directly. setFromReader reads these columns
        /// by name, so their order here does not matter, but every column it reads must be listed.
        /// </summary>
        private static String selectSQL = "select [Unit Code], Cluster, program, WWStart, WWEnd, percentScale, Repeats, Continuous, ETmode, Delay, Schedule, Duration, Pump,Send, [FlowOptimize], CheckupIssue, Unused, SemiAuto,StartDuration, WaterWindowDuration, TotalCyclesPerRunday, VolumetricShutdown, MoistureControl, IsIrrigation, Sensor1Behavior, Sensor2Behavior, OmitDateActive, ContRunEndTime, RunTimeBasis FROM [Program table] ";

        /// <summary>
        /// When useSuppliedConnection is true, the instance methods run on externalConnection and
        /// never close it; the caller owns its lifetime. When it is false, each call takes a
        /// connection from DBUtil.GetConnection and closes it in its finally block.
        /// </summary>
        private OleDbConnection externalConnection;
        private bool useSuppliedConnection;

        private String unitCode;
        private String cluster;
        /// <summary>
        /// Holds a boxed int after setFromReader. load unboxes it with (int), so another boxed
        /// numeric type set through setProgram would make that cast throw InvalidCastException.
        /// </summary>
        private Object program;
        /// <summary>
        /// wwStart and wwEnd keep the stored value as read. The AsString and AsDateTime accessors
        /// parse it again on every call.
        /// </summary>
        private Object wwStart;
        private Object wwEnd;
        private Object percentScale;
        private Object repeats;
        /// <summary>
        /// Maps to the Continuous column. getProgsToScheduleOrOptimize and
        /// getAllProgramsEligibleForTheoEngine leave out rows where it is true.
        /// </summary>
        private Object continuousRun;
        private Object etMode;
        private Object delay;
        /// <summary>
        /// Maps to the Schedule column, which is what getAllProgramsForThisSchedule filters on.
        /// </summary>
        private Object assignedSchedule;
        private Object duration;
        private Object pump;
        /// <summary>
        /// Read from and written to the Send column.
        /// </summary>
        private Object unsentChanges;
        private Object flowOptimize;
        private Object checkupIssue;
        private Object unused;
        private Object semiAuto;
        private Object startDuration;
        private Object waterWindowDuration;
        /// <summary>
        /// This field and the other int fields (sensor1Behavior, sensor2Behavior, runTimeBasis) are
        /// filled with rdr.GetInt16. A null in any of those columns makes setFromReader throw.
        /// </summary>
        private int totalCyclesPerRunday;
        private Object volumetricShutdown; //VR Only
        private Object moistureControl; //VR Only
        private Object isIrrigation; //VR Only
        private int sensor1Behavior;
        private int sensor2Behavior;
        private Object omitDateActive;
        /// <summary>
        /// Expected to hold a DateTime. getContRunEndTimeAsString casts it and returns an empty
        /// string when the cast fails.
        /// </summary>
        private Object contRunEndTime; //datetime
        private int runTimeBasis;

        //Constructors
        public Db_programs()
        {
            // With no supplied connection, each instance operation takes its own connection from
            // DBUtil.GetConnection and closes it before returning.
            this.useSuppliedConnection = false;
        }

        public Db_programs(OleDbConnection cn)
        {
            // cn must already be open before any operation runs, because the commands execute on
            // it directly. Nothing in this class closes it.
            this.externalConnection = cn;
            this.useSuppliedConnection = true;
        }

        //Execute the generic load using only the keys
        public void load()
        {
            // Reloads every column for the key already set on this object, so unitCode, cluster
            // and program must be set first. program must be a boxed int, or the unboxing cast
            // throws.
            refresh(getUnitCode(), getCluster(), (int)getProgram());
        }

        private void refresh(String pkey1, String pkey2, int pkey3)
        {
            // The finally block below pairs with this choice: it closes only a connection this
            // call obtained itself.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            // OLE DB binds ? placeholders by position, not by the names given to Parameters.Add.
            // The three parameters must therefore be added in the same order as the placeholders.
            OleDbCommand selectCommand = new OleDbCommand(Db_programs.selectSQL + " WHERE [Unit Code] = ? and [Cluster] = ? and [program] = ?", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.Char);
            selectCommand.Parameters[0].Value = pkey1;
            selectCommand.Parameters.Add("@[Cluster]", OleDbType.Char);
            selectCommand.Parameters[1].Value = pkey2;
            selectCommand.Parameters.Add("@[program]", OleDbType.Integer);
            selectCommand.Parameters[2].Value = pkey3;


            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                // If several rows match, each one overwrites the fields in turn and the last one
                // read remains. If none match, the fields keep their earlier values and no error
                // is raised.
                while (rdr.Read())
                {
                    this.setFromReader(rdr);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The reader is closed before the connection; a supplied connection is left open
                // for the caller.
                if (rdr != null) rdr.Close();
                if (!this.useSuppliedConnection)
                    cn.Close();
            }
        }

        public void delete()
        {
            // Removes the rows matching this object's unit code, cluster and program but leaves
            // the object's fields as they are. A later store then finds a count of zero and
            // inserts the row again.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            //delete all records with the key id
            try
            {
                OleDbCommand deleteCommand = new OleDbCommand("delete from [Program table] where [Unit Code] = ? and [Cluster] = ? and [program] = ?", cn);
                deleteCommand.Parameters.Add("@[Unit Code]", OleDbType.Char);
                deleteCommand.Parameters[0].Value = getUnitCode();
                deleteCommand.Parameters.Add("@[Cluster]", OleDbType.Char);
                deleteCommand.Parameters[1].Value = getCluster();
                deleteCommand.Parameters.Add("@[program]", OleDbType.Integer);
                deleteCommand.Parameters[2].Value = getProgram();
                // The affected row count is not checked, so deleting a key that is not present
                // does nothing and raises no error.
                deleteCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!this.useSuppliedConnection)
                    cn.Close();
            }
        }

        public static String progNum0BasedToClusterProgString(int prgNum)
        {
            // 65 is the character code of 'A', so each block of four program numbers maps to the
            // next letter. Example: prgNum 6 gives 65 + 6/4 = 66, which is 'B'.
            int a = 65 + prgNum / 4;// Convert to A, B, C, or D
            char cluster = (char)a;
            // Continuing the example, 6 % 4 + 1 = 3, so the result is "B3". prgNum 0 gives "A1"
            // and 15 gives "D4".
            int program = (prgNum % 4) + 1; // get a 1 through 4 value
            return String.Format("{0}{1}", cluster.ToString(), program.ToString());
        }

        /// <summary>
        /// Sets the first start of one program to startTime, clears its other starts, then marks
        /// the program scheduled. All three statements share one connection from DBUtil and no
        /// transaction is started here, so a failure after the first update leaves the earlier
        /// updates applied.
        /// </summary>
        public static void sheduleStartTime(String unitCode, int progNum0_15, DateTime startTime)
        {
            OleDbCommand cmd;
            // Splits the 0-based number into the cluster letter and 1-based program used as keys
            // in starts and [Program table]. For example, progNum0_15 of 9 yields cluster "C" and
            // program 2.
            String clusterProgString = progNum0BasedToClusterProgString(progNum0_15);
            String cluster = clusterProgString.Substring(0, 1);
            // Only the second character is parsed, which covers the values 1 to 4 that
            // progNum0BasedToClusterProgString produces.
            int program = int.Parse(clusterProgString.Substring(1, 1));

            //Clear the start times of all starts besides the first
            //Otherwise, if there was already a start scheduled, the Virtual Rain could just carry on that schedule and not add an additional cycle

            int rowsAffected = 0;
            bool nonOptimalSchedule;
            bool updateProgTable;
            OleDbConnection cn = DBUtil.GetConnection();
            try
            {
                // First step: null every start of this program except start number 1, so at most
                // that one start stays set.
                cmd = new OleDbCommand("UPDATE starts SET start = Null WHERE (((starts.[Unit Code])= ?) AND ((starts.Cluster)= ?) AND ((starts.program)=?) AND startnumber <> 1)", cn);
                cmd.Parameters.Add("@[Unit Code]", OleDbType.Char);
                cmd.Parameters[0].Value = unitCode;
                cmd.Parameters.Add("@[Cluster]", OleDbType.Char);
                cmd.Parameters[1].Value = cluster;
                cmd.Parameters.Add("@[program]", OleDbType.Integer);
                cmd.Parameters[2].Value = program;
                cmd.ExecuteNonQuery();

                // Second step: write startTime into start number 1 only when that start is null or
                // differs, so rowsAffected is non-zero only when the stored first start actually
                // changed. startTime is bound twice, once as the new value and once for the
                // comparison, because the parameters are positional.
                cmd = new OleDbCommand("UPDATE starts SET [start] = ? WHERE (((starts.[Unit Code])= ?) AND ((starts.Cluster)= ?) AND ((starts.program)=?) AND starts.startnumber = 1 AND (starts.[start] Is Null OR starts.[start] <> ?))", cn);
                cmd.Parameters.Add("@[start]", OleDbType.DBTimeStamp);
                // Formatting with ToString and parsing back uses the current culture both ways and
                // drops any fraction of a second, since the default format shows whole seconds.
                // Both bound copies go through the same round trip, so they are equal.
                cmd.Parameters[0].Value = DateTime.Parse(startTime.ToString());
                cmd.Parameters.Add("@[Unit Code]", OleDbType.Char);
                cmd.Parameters[1].Value = unitCode;
                cmd.Parameters.Add("@[Cluster]", OleDbType.Char);
                cmd.Parameters[2].Value = cluster;
                cmd.Parameters.Add("@[program]", OleDbType.Integer);
                cmd.Parameters[3].Value = program;
                cmd.Parameters.Add("@[start]", OleDbType.DBTimeStamp);
                cmd.Parameters[4].Value = DateTime.Parse(startTime.ToString());
                rowsAffected = cmd.ExecuteNonQuery();
                // The first update does not count toward this decision. Example: a first start
                // already equal to startTime gives rowsAffected 0, so only scheduled is set and
                // send is left as it was.
                nonOptimalSchedule = rowsAffected > 0 ? true : false;

                updateProgTable = nonOptimalSchedule;
                // When the first start changed, send = true is set along with scheduled; otherwise
                // the else branch sets scheduled alone. Both statements take the same three key
                // parameters added below.
                if (updateProgTable)
                    cmd = new OleDbCommand("UPDATE [Program table] SET [Program table].scheduled = True, [Program table].send = true WHERE ((([Program table].[Unit Code])= ?) AND (([Program table].Cluster)= ?) AND (([Program table].program)=?))", cn);
                else //optimal schedule
                    cmd = new OleDbCommand("UPDATE [Program table] SET [Program table].scheduled = True WHERE ((([Program table].[Unit Code])= ?) AND (([Program table].Cluster)= ?) AND (([Program table].program)=?))", cn);
                cmd.Parameters.Add("@[Unit Code]", OleDbType.Char);
                cmd.Parameters[0].Value = unitCode;
                cmd.Parameters.Add("@[Cluster]", OleDbType.Char);
                cmd.Parameters[1].Value = cluster;
                cmd.Parameters.Add("@[program]", OleDbType.Integer);
                cmd.Parameters[2].Value = program;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                cn.Close();
            }
        }

        //This is called prior to running the scheduling engine to optimize the start times.  However, it'll still make sure
        //the first start is on program time, so running the scheduling engine later will still be scheduled at the same time
        //and so the user will still get their watering at the desired times
        public static void deleteStartsForAllProgramsScheduledToRunToday(bool includeFailuresToScheduleOnly, bool markProgramAsChanged)
        {
            OleDbCommand cmd;
            OleDbConnection cn = DBUtil.GetConnection();
            String sql;
            // Both statements null starts.start on every starts row joined to a program with
            // RunToday and FlowOptimize set, including start number 1. markProgramAsChanged adds
            // send = true to the same update.
            if (markProgramAsChanged)
                sql = "UPDATE [Program table] INNER JOIN starts ON ([Program table].program = starts.program) AND ([Program table].Cluster = starts.Cluster) AND ([Program table].[Unit Code] = starts.[Unit Code]) SET starts.start = Null, [Program table].send = true WHERE [Program table].RunToday=True AND [Program table].FlowOptimize=True";
            else
                sql = "UPDATE [Program table] INNER JOIN starts ON ([Program table].program = starts.program) AND ([Program table].Cluster = starts.Cluster) AND ([Program table].[Unit Code] = starts.[Unit Code]) SET starts.start = Null WHERE [Program table].RunToday=True AND [Program table].FlowOptimize=True";

            //Keeps programs which were successfully scheduled on the initial scheduling attempt from being changed.
            if (includeFailuresToScheduleOnly) //then only the failures to schedule on the initial scheduling attempt should be cleared in a user triggered schedule optimization
                sql += " AND [Program table].scheduled = False";

            // The optional scheduled = False condition is appended after the WHERE clause built
            // above, so it joins the RunToday and FlowOptimize tests with AND.
            try
            {
                cmd = new OleDbCommand(sql, cn);

                // Programs without any starts rows are dropped by the inner join, so they are not
                // changed and their send flag is not set either.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                cn.Close();
            }
        }

        //This function queries all programs that are flow optimized which are running today... except for continuous program runs
        public static List<Db_programs> getProgsToScheduleOrOptimize(ProgSelect ps, bool[] progsToInclude)
        {
            // An empty selection remains when ps matches none of the four branches. selectSQL then
            // runs with no WHERE clause and every row of [Program table] is returned.
            String selection = "";
            List<Db_programs> resultP;
            resultP = new List<Db_programs>();

            if (ps == ProgSelect.progsAlreadyScheduled)
            {
                // All four filters require StartDuration > 0, Unused False, Continuous False and
                // RunToday True. This one accepts a flow-optimized program only when it is already
                // scheduled, and a program without FlowOptimize whatever its scheduled flag.
                selection = "WHERE [Program table].StartDuration > 0 " +
                    "AND [Program table].Unused = False " +
                    "AND [Program table].Continuous = False " +
                    "AND (([Program table].scheduled = True AND [Program table].FlowOptimize = True) OR ([Program table].FlowOptimize = False)) " +
                    "AND [Program table].RunToday = True";
            }
            else if (ps == ProgSelect.progsToOptimize)
            {
                // Programs that are flow-optimized and not yet scheduled.
                selection = "WHERE ((([Program table].StartDuration)>0) " +
                    "AND (([Program table].Unused)=False) " +
                    "AND (([Program table].Continuous)=False) " +
                    "AND (([Program table].scheduled)=False) " +
                    "AND (([Program table].FlowOptimize)=True) " +
                    "AND (([Program table].RunToday)=True))";
            }
            else if (ps == ProgSelect.progsToSchedule)
            {
                // Like the previous filter but without the FlowOptimize test, so every unscheduled
                // program qualifies, flow-optimized or not.
                selection = "WHERE ((([Program table].StartDuration)>0) " +
                    "AND (([Program table].Unused)=False) " +
                    "AND (([Program table].Continuous)=False) " +
                    "AND (([Program table].scheduled)=False) " +
                    "AND (([Program table].RunToday)=True))";
            }
            else if (ps == ProgSelect.progsOptimizedAndScheduled)
            {
                // Flow-optimized programs that are already scheduled; among flow-optimized rows
                // passing the common tests, these are exactly the ones the progsToOptimize filter
                // leaves out.
                selection = "WHERE ((([Program table].StartDuration)>0) " +
                    "AND (([Program table].Unused)=False) " +
                    "AND (([Program table].Continuous)=False) " +
                    "AND (([Program table].scheduled)=True) " +
                    "AND (([Program table].FlowOptimize)=True) " +
                    "AND (([Program table].RunToday)=True))";
            }

            OleDbConnection cn = DBUtil.GetConnection();
            // No parameters are used here. The selection text is appended straight to selectSQL
            // and relies on its trailing space.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + selection, cn);
            OleDbDataReader rdr = selectCommand.ExecuteReader();

            try
            {
                while (rdr.Read())
                {
                    // Each bean is built with the default constructor, so any later load, store or
                    // delete on it takes its own connection from DBUtil.
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    // progsToInclude is indexed by the 0-based program number, so it needs at
                    // least 16 slots for clusters A to D; null keeps every row. Example:
                    // progsToInclude[5] true keeps cluster B program 2, since 4 + 2 - 1 = 5.
                    if (progsToInclude != null)
                    {
                        if (progsToInclude[dbc.getProgram0_15()]) //if the program is in the array of progs to include
                            resultP.Add(dbc); //then it's added
                    }
                    else
                        resultP.Add(dbc);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                rdr.Close();
                cn.Close();
            }
            return resultP;
        }

        //Returns a list of all programs for the current unit and schedule to support the intialization of the
        //cluster and program lookup combobox in the UnitOut
        //returns ArrayList(Db_programs)
        public static ArrayList getAllProgramsForThisSchedule(String unitCode, int schedule)
        {
            ArrayList result = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            // No ORDER BY is given, so the list comes back in whatever order the database returns
            // the rows.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Schedule = ?", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;
            selectCommand.Parameters.Add("@[Schedule]", OleDbType.Integer);
            selectCommand.Parameters[1].Value = schedule;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result.Add(dbc);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }

        //Returns a 16 element array where each element is true if the program has unsent changes
        public static bool[] getAllUnsentPrograms(String unitCode)
        {
            // All 16 slots start false. Each row with Send = true sets the slot for its cluster
            // and program, and a repeated row sets the same slot again. A program number outside 1
            // to 4 can give an index outside 0 to 15, which throws IndexOutOfRangeException.
            bool[] result = new bool[16];
            OleDbConnection cn = DBUtil.GetConnection();
            // sheduleStartTime and deleteStartsForAllProgramsScheduledToRunToday both set this
            // Send flag, so programs they changed show up here.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Send = true", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result[dbc.getProgram0_15()] = true;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }

        //Returns all the programs which have checkup issues.
        //returns ArrayList(db_programs)
        public static ArrayList getAllProgramsWithCheckupIssues(String unitCode)
        {
            ArrayList result = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            // Same read loop as getAllProgramsForThisSchedule; only the flag tested in the WHERE
            // clause differs, and each bean uses its own connection for later instance calls.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and CheckupIssue = true", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result.Add(dbc);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }

        //Returns all the programs which are unused.
        //returns ArrayList(db_programs)
        public static ArrayList getAllUnusedPrograms(String unitCode)
        {
            ArrayList result = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Unused = true", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result.Add(dbc);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }


        //Returns all the programs which have "ET Mode" enabled.
        //returns ArrayList(db_programs)
        public static ArrayList getAllETPrograms(String unitCode)
        {
            ArrayList result = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and ETmode = true", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result.Add(dbc);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }

        //Returns all the programs which have "ChokeCheck"/"Virtual Aire Moisture Control" enabled.
        //returns ArrayList(db_programs)
        public static ArrayList getAllMoisturePrograms(String unitCode)
        {
            ArrayList result = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            // ETmode = false is also required, so a program with both ET mode and moisture control
            // set is left out here and appears only in getAllETPrograms.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and ETmode = false and moistureControl = true", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result.Add(dbc);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }

        //Returns all the programs which have "SemiAuto" enabled.
        //returns ArrayList(db_programs)
        public static ArrayList getAllSemiAutoPrograms(String unitCode)
        {
            ArrayList result = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and SemiAuto = true", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    Db_programs dbc = new Db_programs();
                    dbc.setFromReader(rdr);
                    result.Add(dbc);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return result;
        }

        //static function because we don't know the actual program.
        public static int getProgram0_15(String cluster, int program)
        {
            // Offsets step by 4 because each cluster holds programs 1 to 4. Any other cluster
            // string adds no offset, and a null cluster throws NullReferenceException at Equals.
            int intPgm = 0;
            if (cluster.Equals("A"))
                intPgm = 0;
            else if (cluster.Equals("B"))
                intPgm = 4;
            else if (cluster.Equals("C"))
                intPgm = 8;
            else if (cluster.Equals("D"))
                intPgm = 12;

            // Example: cluster "C" and program 2 give 8 + 2 - 1 = 9, and cluster "A" with program
            // 1 gives 0. For programs 1 to 4 this is the inverse of
            // progNum0BasedToClusterProgString.
            intPgm += program;
            intPgm--;
            return intPgm;
        }

        //Returns an array of boolean indicating whether or not prog x is eligible for theo eng
        //returns bool[16], true for each program found eligible for the theo engine.
        public static bool[] getAllProgramsEligibleForTheoEngine(String unitCode, OleDbConnection cn = null)
        {
            // Each slot is true only when a row for that program passes the filter below; programs
            // with no such row stay false.
            bool[] result = new bool[16]; //defaults to false
            String clusterPrg;
            int program;
            int progNum0_15;
            bool externalConnection = false;

            // A supplied connection is marked so that the finally block leaves it open; otherwise
            // one is taken from DBUtil and closed there. The local flag is separate from the
            // instance field of the same name, since this method is static.
            if (cn != null)
            {
                externalConnection = true;
            }
            else
                cn = DBUtil.GetConnection();

            // A program is eligible when it is not unused, has no checkup issue, and is neither
            // continuous nor semi-auto.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Unused = false and CheckupIssue = false and Continuous = false and semiAuto = false", cn);
            selectCommand.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = unitCode;

            OleDbDataReader rdr = null;

            try
            {
                rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    // Only Cluster and program are read and no bean is built, so the GetInt16
                    // columns that setFromReader needs are not touched.
                    clusterPrg = (String)DBUtil.dbNullCheck(rdr["Cluster"]);
                    // Going through ToString and int.Parse accepts whichever numeric type the
                    // provider returns for the column.
                    program = int.Parse(DBUtil.dbNullCheck(rdr["program"]).ToString());
                    progNum0_15 = getProgram0_15(clusterPrg, program);

                    //we've found the prog for this cluster prog combo
                    result[progNum0_15] = true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();

                if (!externalConnection)
                    cn.Close();
            }
            return result;
        }

        /// <summary>
        /// Same mapping as the static getProgram0_15, using this object's cluster and program.
        /// program is converted through ToString and int.Parse, so any boxed number works, but a
        /// null cluster or program throws.
        /// </summary>
        public int getProgram0_15()
        {
            int intPgm = 0;
            if (this.cluster.Equals("A"))
                intPgm = 0;
            else if (this.cluster.Equals("B"))
                intPgm = 4;
            else if (this.cluster.Equals("C"))
                intPgm = 8;
            else if (this.cluster.Equals("D"))
                intPgm = 12;

            intPgm += int.Parse(this.program.ToString());
            intPgm--; //conversion to counting from 0
            return intPgm;
        }

        public void store()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            try
            {
                // store is an upsert: it inserts when no row has this key and updates otherwise.
                // getCount makes the same connection choice, so with a supplied connection both
                // statements run on it.
                if (getCount() == 0)
                {
                    // The 29 columns and 29 placeholders must stay in the same order as the
                    // parameters added below, because ? is bound by position and the parameter
                    // names play no part in matching.
                    String insertSQLStatement = "insert into [Program table] ([Unit Code], cluster, program, WWStart, wwEnd, percentScale, repeats, continuous,etMode, delay,schedule,duration,pump,send,flowoptimize,checkupIssue,unused,semiAuto,startDuration, waterWindowDuration, totalCyclesPerRunday, volumetricShutdown, moistureControl, isIrrigation, sensor1Behavior, sensor2Behavior, omitDateActive, contRunEndTime, runTimeBasis)" +
                        "  values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";

                    OleDbCommand updateCommand = new OleDbCommand(insertSQLStatement, cn);

                    updateCommand.Parameters.Add("@[Unit Code]", OleDbType.VarWChar);
                    updateCommand.Parameters[0].Value = (String)DBUtil.nullCheck(getUnitCode());
                    updateCommand.Parameters.Add("@cluster", OleDbType.VarWChar);
                    updateCommand.Parameters[1].Value = (Object)DBUtil.nullCheck(getCluster());
                    updateCommand.Parameters.Add("@program", OleDbType.Integer);
                    updateCommand.Parameters[2].Value = (Object)DBUtil.nullCheck(getProgram());
                    updateCommand.Parameters.Add("@WWStart", OleDbType.VarWChar);
                    // Window start and end are written as "h:mm tt" text, with "0" written when
                    // the stored value cannot be parsed. Example: a stored "19:30" is written as
                    // "7:30 PM".
                    updateCommand.Parameters[3].Value = getWwStartAsString().Equals("") ? "0" : getWwStartAsString(); //NOTE: "0" is interpreted by the Virtual Rain 2012.02.15-G as 12:00 AM, the other value would make it 8:00 PM.
                    updateCommand.Parameters.Add("@WWEnd]", OleDbType.VarWChar);
                    updateCommand.Parameters[4].Value = getWwEndAsString().Equals("") ? "0" : getWwEndAsString();
                    updateCommand.Parameters.Add("@percentScale", OleDbType.Integer);
                    updateCommand.Parameters[5].Value = DBUtil.nullCheck(getPercentScale());
                    updateCommand.Parameters.Add("@repeats", OleDbType.Integer);
                    updateCommand.Parameters[6].Value = DBUtil.nullCheck(getRepeats());
                    updateCommand.Parameters.Add("@continuous", OleDbType.Boolean);
                    updateCommand.Parameters[7].Value = DBUtil.nullCheck(getContinuousRun());
                    updateCommand.Parameters.Add("@etMode", OleDbType.Boolean);
                    updateCommand.Parameters[8].Value = DBUtil.nullCheck(getEtMode());
                    updateCommand.Parameters.Add("@delay", OleDbType.Integer);
                    updateCommand.Parameters[9].Value = DBUtil.nullCheck(getDelay());
                    updateCommand.Parameters.Add("@schedule", OleDbType.Integer);
                    updateCommand.Parameters[10].Value = DBUtil.nullCheck(getAssignedSchedule());
                    updateCommand.Parameters.Add("@duration", OleDbType.Integer);
                    updateCommand.Parameters[11].Value = DBUtil.nullCheck(getDuration());
                    updateCommand.Parameters.Add("@pump", OleDbType.Boolean);
                    updateCommand.Parameters[12].Value = DBUtil.nullCheck(getPump());
                    updateCommand.Parameters.Add("@send", OleDbType.Boolean);
                    updateCommand.Parameters[13].Value = DBUtil.nullCheck(getUnsentChanges());
                    updateCommand.Parameters.Add("@[flowoptimize]", OleDbType.Boolean);
                    updateCommand.Parameters[14].Value = DBUtil.nullCheck(getFlowOptimize());
                    updateCommand.Parameters.Add("@checkupIssue", OleDbType.Boolean);
                    updateCommand.Parameters[15].Value = DBUtil.nullCheck(getCheckupIssue());
                    updateCommand.Parameters.Add("@unused", OleDbType.Boolean);
                    updateCommand.Parameters[16].Value = DBUtil.nullCheck(getUnused());
                    updateCommand.Parameters.Add("@semiAuto", OleDbType.Boolean);
                    updateCommand.Parameters[17].Value = DBUtil.nullCheck(getSemiAuto());
                    updateCommand.Parameters.Add("@startDuration", OleDbType.Integer);
                    updateCommand.Parameters[18].Value = DBUtil.nullCheck(getStartDuration());
                    updateCommand.Parameters.Add("@waterWindowDuration", OleDbType.Integer);
                    updateCommand.Parameters[19].Value = DBUtil.nullCheck(getWaterWindowDuration());
                    updateCommand.Parameters.Add("@totalCyclesPerRunday", OleDbType.Integer);
                    // The int fields are bound directly, without DBUtil.nullCheck, since an int
                    // cannot be null.
                    updateCommand.Parameters[20].Value = getTotalCyclesPerRunday();
                    updateCommand.Parameters.Add("@[volumetricShutdown]", OleDbType.Boolean);
                    updateCommand.Parameters[21].Value = DBUtil.nullCheck(getVolumetricShutdown());
                    updateCommand.Parameters.Add("@[moistureConrol]", OleDbType.Boolean);
                    updateCommand.Parameters[22].Value = DBUtil.nullCheck(getMoistureControl());
                    updateCommand.Parameters.Add("@[isIrrigation]", OleDbType.Boolean);
                    updateCommand.Parameters[23].Value = DBUtil.nullCheck(getIsIrrigation());
                    updateCommand.Parameters.Add("@sensor1Behavior", OleDbType.Integer);
                    updateCommand.Parameters[24].Value = getSensor1Behavior();
                    updateCommand.Parameters.Add("@sensor2Behavior", OleDbType.Integer);
                    updateCommand.Parameters[25].Value = getSensor2Behavior();
                    updateCommand.Parameters.Add("@[omitDateActive]", OleDbType.Boolean);
                    updateCommand.Parameters[26].Value = DBUtil.nullCheck(getOmitDateActive());
                    updateCommand.Parameters.Add("@[contRunEndTime]", OleDbType.DBTimeStamp);
                    updateCommand.Parameters[27].Value = DBUtil.nullCheck(getContRunEndTime());
                    updateCommand.Parameters.Add("@runTimeBasis", OleDbType.Integer);
                    updateCommand.Parameters[28].Value = getRunTimeBasis();

                    updateCommand.ExecuteNonQuery();
                }
                else
                {
                    // The 26 SET parameters come first and the three key parameters last, matching
                    // the placeholder order of this statement. Reordering either the text or the
                    // Parameters.Add calls would put values into the wrong columns.
                    String updateSQLStatement = "update [Program table] set WWstart = ?, WWEnd = ?, percentScale = ?, repeats = ?, continuous = ?, " +
                        "etMode = ?, delay = ?, schedule = ?, duration = ?, pump = ?," +
                        "send = ?, [flowoptimize] = ?, checkupIssue = ?, unused = ?, semiAuto = ?, startDuration = ?, waterWindowDuration = ?, " +
                        "totalCyclesPerRunday = ?, volumetricShutdown = ?, moistureControl = ?, isIrrigation = ?, sensor1Behavior = ?, sensor2Behavior = ?, omitDateActive = ?, contRunEndTime = ?, " +
                        "runTimeBasis = ? " +
                        "where [Unit Code] = ? and [Cluster] = ? and [program] = ?";

                    OleDbCommand updateCommand = new OleDbCommand(updateSQLStatement, cn);

                    updateCommand.Parameters.Add("@WWStart", OleDbType.VarWChar);
                    updateCommand.Parameters[0].Value = getWwStartAsString().Equals("") ? "0" : getWwStartAsString(); //NOTE: "0" is interpreted by the Virtual Rain 2012.02.15-G as 12:00 AM, the other value would make it 8:00 PM.
                    updateCommand.Parameters.Add("@WWEnd]", OleDbType.VarWChar);
                    updateCommand.Parameters[1].Value = getWwEndAsString().Equals("") ? "0" : getWwEndAsString();
                    updateCommand.Parameters.Add("@percentScale", OleDbType.Integer);
                    updateCommand.Parameters[2].Value = DBUtil.nullCheck(getPercentScale());
                    updateCommand.Parameters.Add("@repeats", OleDbType.Integer);
                    updateCommand.Parameters[3].Value = DBUtil.nullCheck(getRepeats());
                    updateCommand.Parameters.Add("@continuous", OleDbType.Boolean);
                    updateCommand.Parameters[4].Value = DBUtil.nullCheck(getContinuousRun());
                    updateCommand.Parameters.Add("@etMode", OleDbType.Boolean);
                    updateCommand.Parameters[5].Value = DBUtil.nullCheck(getEtMode());
                    updateCommand.Parameters.Add("@delay", OleDbType.Integer);
                    updateCommand.Parameters[6].Value = DBUtil.nullCheck(getDelay());
                    updateCommand.Parameters.Add("@schedule", OleDbType.Integer);
                    updateCommand.Parameters[7].Value = DBUtil.nullCheck(getAssignedSchedule());
                    updateCommand.Parameters.Add("@duration", OleDbType.Integer);
                    updateCommand.Parameters[8].Value = DBUtil.nullCheck(getDuration());
                    updateCommand.Parameters.Add("@pump", OleDbType.Boolean);
                    updateCommand.Parameters[9].Value = DBUtil.nullCheck(getPump());
                    updateCommand.Parameters.Add("@send", OleDbType.Boolean);
                    updateCommand.Parameters[10].Value = DBUtil.nullCheck(getUnsentChanges());
                    updateCommand.Parameters.Add("@[flowoptimize]", OleDbType.Boolean);
                    updateCommand.Parameters[11].Value = DBUtil.nullCheck(getFlowOptimize());
                    updateCommand.Parameters.Add("@checkupIssue", OleDbType.Boolean);
                    updateCommand.Parameters[12].Value = DBUtil.nullCheck(getCheckupIssue());
                    updateCommand.Parameters.Add("@unused", OleDbType.Boolean);
                    updateCommand.Parameters[13].Value = DBUtil.nullCheck(getUnused());
                    updateCommand.Parameters.Add("@semiAuto", OleDbType.Boolean);
                    updateCommand.Parameters[14].Value = DBUtil.nullCheck(getSemiAuto());
                    updateCommand.Parameters.Add("@startDuration", OleDbType.Integer);
                    updateCommand.Parameters[15].Value = DBUtil.nullCheck(getStartDuration());
                    updateCommand.Parameters.Add("@waterWindowDuration", OleDbType.Integer);
                    updateCommand.Parameters[16].Value = DBUtil.nullCheck(getWaterWindowDuration());
                    updateCommand.Parameters.Add("@totalCyclesPerRunday", OleDbType.Integer);
                    updateCommand.Parameters[17].Value = DBUtil.nullCheck(getTotalCyclesPerRunday());
                    updateCommand.Parameters.Add("@[volumetricShutdown]", OleDbType.Boolean);
                    updateCommand.Parameters[18].Value = DBUtil.nullCheck(getVolumetricShutdown());
                    updateCommand.Parameters.Add("@[moistureControl]", OleDbType.Boolean);
                    updateCommand.Parameters[19].Value = DBUtil.nullCheck(getMoistureControl());
                    updateCommand.Parameters.Add("@[isIrrigation]", OleDbType.Boolean);
                    updateCommand.Parameters[20].Value = DBUtil.nullCheck(getIsIrrigation());
                    updateCommand.Parameters.Add("@sensor1Behavior", OleDbType.Integer);
                    updateCommand.Parameters[21].Value = DBUtil.nullCheck(getSensor1Behavior());
                    updateCommand.Parameters.Add("@sensor2Behavior", OleDbType.Integer);
                    updateCommand.Parameters[22].Value = DBUtil.nullCheck(getSensor2Behavior());
                    updateCommand.Parameters.Add("@[omitDateActive]", OleDbType.Boolean);
                    updateCommand.Parameters[23].Value = DBUtil.nullCheck(getOmitDateActive());
                    updateCommand.Parameters.Add("@[contRunEndTime]", OleDbType.DBTimeStamp);
                    updateCommand.Parameters[24].Value = DBUtil.nullCheck(getContRunEndTime());
                    updateCommand.Parameters.Add("@runTimeBasis", OleDbType.Integer);
                    updateCommand.Parameters[25].Value = DBUtil.nullCheck(getRunTimeBasis());
                    // The key values only select the row and are never changed by this statement.
                    // Changing a key field on the object makes the next store insert a new row and
                    // leave the old one in place.
                    updateCommand.Parameters.Add("@[Unit Code]", OleDbType.VarWChar);
                    updateCommand.Parameters[26].Value = (String)DBUtil.nullCheck(getUnitCode());
                    updateCommand.Parameters.Add("@cluster", OleDbType.VarWChar);
                    updateCommand.Parameters[27].Value = DBUtil.nullCheck(getCluster());
                    updateCommand.Parameters.Add("@program", OleDbType.Integer);
                    updateCommand.Parameters[28].Value = DBUtil.nullCheck(getProgram());

                    String test = updateCommand.CommandText;
                    updateCommand.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!this.useSuppliedConnection)
                    cn.Close();
            }
        }
        public int getCount()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            int result = 0;
            try
            {
                // Counts rows with this object's key; store treats zero as absent and any other
                // count as present.
                String sqlSelect = " select  COUNT(*)  from [Program table] where [Unit Code] = ? and [Cluster] = ? and [program] = ?";
                OleDbCommand updateCommand = new OleDbCommand(sqlSelect, cn);

                updateCommand.Parameters.Add("@[Unit Code]", OleDbType.Char);
                updateCommand.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
                updateCommand.Parameters.Add("@[Cluster]", OleDbType.Char);
                updateCommand.Parameters[1].Value = DBUtil.nullCheck(getCluster());
                updateCommand.Parameters.Add("@[program]", OleDbType.Integer);
                updateCommand.Parameters[2].Value = DBUtil.nullCheck(getProgram());
                // Convert.ToInt32 turns the scalar into an int whatever numeric type the provider
                // boxes it in.
                result = Convert.ToInt32(updateCommand.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!useSuppliedConnection)
                    cn.Close();
            }
            return result;
        }
        /// <summary>
        /// Fills every field from the current reader row by column name, so it works for any query
        /// that selects the selectSQL columns. Name lookup falls back to a case-insensitive match,
        /// which is how "unit code" finds [Unit Code].
        /// </summary>
        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {
                this.setUnitCode((string)DBUtil.dbNullCheck(rdr["unit code"]));
                this.setCluster((string)DBUtil.dbNullCheck(rdr["Cluster"]));
                // Parsing the text stores program as a boxed int, which is what the (int) cast in
                // load expects.
                this.setProgram(int.Parse(DBUtil.dbNullCheck(rdr["program"]).ToString()));
                this.setWwStart(DBUtil.dbNullCheck(rdr["WWStart"]));
                this.setWwEnd(DBUtil.dbNullCheck(rdr["WWEnd"]));
                this.setPercentScale(DBUtil.dbNullCheck(rdr["PercentScale"]));
                this.setRepeats(DBUtil.dbNullCheck(rdr["Repeats"]));
                this.setContinuousRun(DBUtil.dbNullCheck(rdr["Continuous"]));
                this.setEtMode(DBUtil.dbNullCheck(rdr["ETmode"]));
                this.setDelay(DBUtil.dbNullCheck(rdr["Delay"]));
                this.setAssignedSchedule(DBUtil.dbNullCheck(rdr["Schedule"]));
                this.setDuration(DBUtil.dbNullCheck(rdr["Duration"]));
                this.setPump(DBUtil.dbNullCheck(rdr["Pump"]));
                this.setUnsentChanges(DBUtil.dbNullCheck(rdr["Send"]));
                this.setFlowOptimize(DBUtil.dbNullCheck(rdr["FlowOptimize"]));
                this.setCheckupIssue(DBUtil.dbNullCheck(rdr["CheckupIssue"]));
                this.setUnused(DBUtil.dbNullCheck(rdr["Unused"]));
                this.setSemiAuto(DBUtil.dbNullCheck(rdr["SemiAuto"]));
                this.setStartDuration(DBUtil.dbNullCheck(rdr["StartDuration"]));
                this.setWaterWindowDuration(DBUtil.dbNullCheck(rdr["WaterWindowDuration"]));
                // GetInt16 needs a non-null Int16 value. A null or another type throws here, and
                // the catch below passes the exception on to the caller.
                this.setTotalCyclesPerRunday(rdr.GetInt16(rdr.GetOrdinal("TotalCyclesPerRunday")));
                this.setVolumetricShutdown(DBUtil.dbNullCheck(rdr["VolumetricShutdown"]));
                this.setMoistureControl(DBUtil.dbNullCheck(rdr["MoistureControl"]));
                this.setIsIrrigation(DBUtil.dbNullCheck(rdr["IsIrrigation"]));
                this.setSensor1Behavior(rdr.GetInt16(rdr.GetOrdinal("Sensor1Behavior")));
                this.setSensor2Behavior(rdr.GetInt16(rdr.GetOrdinal("Sensor2Behavior")));
                this.setOmitDateActive(DBUtil.dbNullCheck(rdr["omitDateActive"]));
                this.setContRunEndTime(DBUtil.dbNullCheck(rdr["contRunEndTime"]));
                this.setRunTimeBasis(rdr.GetInt16(rdr.GetOrdinal("RunTimeBasis")));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //override the toString method for debugging but also to simplify the display in combobox etc.
        //(string) Db_programs
        public override string ToString()
        {
            // One "name = value" line per field, separated by CRLF. Null Object fields print as
            // empty text, because string concatenation treats null as empty.
            StringBuilder sb = new StringBuilder(300);

            sb.Append("Table: [Program Table]\r\n");
            sb.Append("unitCode = " + this.getUnitCode() + "\r\n");
            sb.Append("cluster = " + this.getCluster() + "\r\n");
            sb.Append("program = " + this.getProgram() + "\r\n");
            sb.Append("WW Start = " + this.getWwStart() + "\r\n");
            sb.Append("WW End = " + this.getWwEnd() + "\r\n");
            sb.Append("Cont Run End Time = " + this.getContRunEndTime() + "\r\n");
            sb.Append("percent scale = " + this.getPercentScale() + "\r\n");
            sb.Append("repeats = " + this.getRepeats() + "\r\n");
            sb.Append("continuous run = " + this.getContinuousRun() + "\r\n");
            sb.Append("et mode = " + this.getEtMode() + "\r\n");
            sb.Append("cycle delay = " + this.getDelay() + "\r\n");
            sb.Append("assigned schedule = " + this.getAssignedSchedule() + "\r\n");
            sb.Append("duration = " + this.getDuration() + "\r\n");
            sb.Append("pump = " + this.getPump() + "\r\n");
            sb.Append("unsent changes = " + this.getUnsentChanges() + "\r\n");
            sb.Append("flowoptimize = " + this.getFlowOptimize() + "\r\n");
            sb.Append("volumetric shutdown = " + this.getVolumetricShutdown() + "\r\n");
            sb.Append("moisture control = " + this.getMoistureControl() + "\r\n");
            sb.Append("isIrrigation = " + this.getIsIrrigation() + "\r\n");
            sb.Append("omitDateActive = " + this.getOmitDateActive() + "\r\n");
            sb.Append("checkupIssue = " + this.getCheckupIssue() + "\r\n");
            sb.Append("unused = " + this.getUnused() + "\r\n");
            sb.Append("semiAuto = " + this.getSemiAuto() + "\r\n");
            sb.Append("start duration (metadata) = " + this.getStartDuration() + "\r\n");
            sb.Append("total cycles per runday (metadata)= " + this.getTotalCyclesPerRunday() + "\r\n");
            sb.Append("sensor1Behavior " + this.getSensor1Behavior() + "\r\n");
            sb.Append("sensor2Behavior " + this.getSensor2Behavior() + "\r\n");
            sb.Append("runTimeBasis " + this.getRunTimeBasis() + "\r\n");
            return sb.ToString();
        }

        public string ToIDString()
        {
            // Example: unit code "U1", cluster "B" and program 3 give index 6 and the text
            // "U1:P7", a 1-based number from 1 to 16.
            return string.Format("{0}:P{1}", getUnitCode(), this.getProgram0_15() + 1);
        }

        public String getUnitCode()
        {
            return this.unitCode;
        }
        public void setUnitCode(String unitCode)
        {
            this.unitCode = unitCode;
        }
        public String getCluster()
        {
            return this.cluster;
        }
        public void setCluster(String cluster)
        {
            this.cluster = cluster;
        }
        public Object getProgram()
        {
            return this.program;
        }
        public void setProgram(Object program)
        {
            this.program = program;
        }
        public Object getWwStart()
        {
            return this.wwStart;
        }

        public void setWwStart(Object wwStart)
        {
            this.wwStart = wwStart;
        }

        public String getWwStartAsString()
        {
            try
            {
                // Set the UIculture to Invariant so it won't raise format exceptions due to other language cultures
                IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
                // Accepts the 12-hour "h:mm tt" text plus the invariant short and long time
                // patterns and the general date patterns, so both "7:30 PM" and "19:30" parse.
                string[] formats = { "h:mm tt", "g", "G", "t", "T" }; //h:mm tt is displaying
                // AllowWhiteSpaces lets leading, trailing and inner spaces through. A null wwStart
                // makes ToString throw, and the catch turns that into an empty string like any
                // other unparseable value.
                DateTime tmpWwStart = DateTime.ParseExact(getWwStart().ToString(), formats, culture, DateTimeStyles.AllowWhiteSpaces);

                // Whatever the input format, the result is always rewritten as "h:mm tt" in
                // invariant culture, e.g. "19:30" becomes "7:30 PM".
                String result = tmpWwStart.ToString("h:mm tt", culture);
                return result;
            }
            catch (Exception)
            {
                // store relies on this empty string to detect an unparseable value and write "0"
                // instead.
                return "";
            }
        }

        /// <summary>
        /// Uses the same parsing as getWwStartAsString but returns the DateTime itself. For a
        /// time-only value the date part is today's date, and DateTime.MinValue signals that
        /// nothing could be parsed.
        /// </summary>
        public DateTime getWwStartAsDateTime()
        {
            // Set the UIculture to Invariant so it won't raise format exceptions due to other language cultures
            IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
            string[] formats = { "h:mm tt", "g", "G", "t", "T" }; //h:mm tt is displaying

            DateTime tmpWwStart;
            try
            {
                tmpWwStart = DateTime.ParseExact(getWwStart().ToString(), formats, culture, DateTimeStyles.AllowWhiteSpaces);
            }
            catch
            {
                tmpWwStart = DateTime.MinValue;
            }
            return tmpWwStart;
        }
        public Object getWwEnd()
        {
            return this.wwEnd;
        }
        /// <summary>
        /// Mirrors getWwStartAsString for the window end, returning an empty string when the value
        /// cannot be parsed.
        /// </summary>
        public String getWwEndAsString()
        {
            try
            {
                // Set the UIculture to Invariant so it won't raise format exceptions due to other language cultures
                IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
                string[] formats = { "h:mm tt", "g", "G", "t", "T" }; //h:mm tt is displaying
                DateTime tmpWwEnd = DateTime.ParseExact(getWwEnd().ToString(), formats, culture, DateTimeStyles.AllowWhiteSpaces);

                String result = tmpWwEnd.ToString("h:mm tt", culture);
                return result;
            }
            catch { }
            //could not be parsed
            return "";
        }

        /// <summary>
        /// Returns the window end placed after the start: an end time of day earlier than the start
        /// moves to the next day. Example: start "10:00 PM" and end "2:00 AM" parse to today 22:00
        /// and today 02:00, so the end becomes tomorrow 02:00, a four-hour window.
        /// </summary>
        public DateTime getWwEndAsDateTime()
        {
            // Set the UIculture to Invariant so it won't raise format exceptions due to other language cultures
            IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
            string[] formats = { "h:mm tt", "g", "G", "t", "T" }; //h:mm tt is displaying

            DateTime tmpWwEnd;
            try
            {
                tmpWwEnd = DateTime.ParseExact(getWwEnd().ToString(), formats, culture, DateTimeStyles.AllowWhiteSpaces);
            }
            catch
            {
                // An unparseable end returns MinValue at once, before the start is looked at.
                return DateTime.MinValue;
            }
            if (tmpWwEnd != DateTime.MinValue)
            {
                DateTime tmpWwStart;
                try
                {
                    tmpWwStart = DateTime.ParseExact(getWwStart().ToString(), formats, culture, DateTimeStyles.AllowWhiteSpaces);
                }
                catch
                {
                    tmpWwStart = DateTime.MinValue;
                }
                // If the start cannot be parsed, the end is returned as parsed with no day added.
                if (tmpWwStart != DateTime.MinValue)
                {
                    // An end equal to the start is not moved, so such a window has zero length
                    // here.
                    if (tmpWwEnd < tmpWwStart)
                        tmpWwEnd += TimeSpan.FromDays(1);
                }
            }
            return tmpWwEnd;
        }

        public void setWwEnd(Object wwEnd)
        {
            this.wwEnd = wwEnd;
        }
        public Object getPercentScale()
        {
            return this.percentScale;
        }
        public void setPercentScale(Object percentScale)
        {
            this.percentScale = percentScale;
        }
        public Object getRepeats()
        {
            return this.repeats;
        }
        public void setRepeats(Object repeats)
        {
            this.repeats = repeats;
        }
        public Object getContinuousRun()
        {
            return this.continuousRun;
        }
        /// <summary>
        /// A boxed true or false is returned as is. A null or non-bool value makes the cast throw,
        /// and the result is false. The other AsBool accessors follow the same rule.
        /// </summary>
        public bool getContinuousRunAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.getContinuousRun();//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }
        public void setContinuousRun(Object continuousRun)
        {
            this.continuousRun = continuousRun;
        }
        public Object getEtMode()
        {
            return this.etMode;
        }
        public bool getEtModeAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.getEtMode();//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }
        public void setEtMode(Object etMode)
        {
            this.etMode = etMode;
        }
        public Object getDelay()
        {
            return this.delay;
        }
        public void setDelay(Object delay)
        {
            this.delay = delay;
        }
        public Object getAssignedSchedule()
        {
            return this.assignedSchedule;
        }
        public void setAssignedSchedule(Object assignedSchedule)
        {
            this.assignedSchedule = assignedSchedule;
        }
        public Object getDuration()
        {
            return this.duration;
        }
        public void setDuration(Object duration)
        {
            this.duration = duration;
        }
        public Object getPump()
        {
            return this.pump;
        }
        public void setPump(Object pump)
        {
            this.pump = pump;
        }

        public Object getUnsentChanges()
        {
            return this.unsentChanges;
        }

        public bool getUnsentChangesAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.getUnsentChanges();//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void setUnsentChanges(Object unsentChanges)
        {
            this.unsentChanges = unsentChanges;
        }

        public Object getFlowOptimize()
        {
            return this.flowOptimize;
        }

        public bool getFlowOptimizeAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.getFlowOptimize();//Returns null when no flowOptimize exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void setFlowOptimize(Object flowOptimize)
        {
            this.flowOptimize = flowOptimize;
        }

        public Object getCheckupIssue()
        {
            return this.checkupIssue;
        }

        public void setCheckupIssue(Object checkupIssue)
        {
            this.checkupIssue = checkupIssue;
        }

        public Object getUnused()
        {
            return this.unused;
        }

        public void setUnused(Object unused)
        {
            this.unused = unused;
        }

        public Object getSemiAuto()
        {
            return this.semiAuto;
        }

        public void setSemiAuto(Object semiAuto)
        {
            this.semiAuto = semiAuto;
        }

        public Object getStartDuration()
        {
            return this.startDuration;
        }

        public void setStartDuration(Object startDuration)
        {
            this.startDuration = startDuration;
        }

        public Object getWaterWindowDuration()
        {
            return waterWindowDuration;
        }

        public void setWaterWindowDuration(Object waterWindowDuration)
        {
            this.waterWindowDuration = waterWindowDuration;
        }



        public int getTotalCyclesPerRunday()
        {
            return totalCyclesPerRunday;
        }

        public void setTotalCyclesPerRunday(int totalCyclesPerRunday)
        {
            this.totalCyclesPerRunday = totalCyclesPerRunday;
        }

        public Object getVolumetricShutdown()
        {
            return this.volumetricShutdown;
        }

        /// <summary>
        /// Casts the field directly rather than through the getter, with the same cast-or-false
        /// rule.
        /// </summary>
        public bool getVolumetricShutdownAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.volumetricShutdown;//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void setVolumetricShutdown(Object volumetricShutdown)
        {
            this.volumetricShutdown = volumetricShutdown;
        }

        public Object getMoistureControl()
        {
            return this.moistureControl;
        }

        public bool getMoistureControlAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.moistureControl;//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void setMoistureControl(Object moistureControl)
        {
            this.moistureControl = moistureControl;
        }

        public Object getIsIrrigation()
        {
            return this.isIrrigation;
        }

        public bool getIsIrrigationAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.isIrrigation;//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void setIsIrrigation(Object isIrrigation)
        {
            this.isIrrigation = isIrrigation;
        }

        public int getSensor1Behavior()
        {
            return sensor1Behavior;
        }

        public void setSensor1Behavior(int sensor1Behavior)
        {
            this.sensor1Behavior = sensor1Behavior;
        }

        public int getSensor2Behavior()
        {
            return sensor2Behavior;
        }

        public void setSensor2Behavior(int sensor2Behavior)
        {
            this.sensor2Behavior = sensor2Behavior;
        }


        public Object getOmitDateActive()
        {
            return omitDateActive;
        }

        public bool getOmitDateActiveAsBool()
        {
            bool result;
            try
            {
                result = (bool)this.omitDateActive;//Returns null when no value exists in database, which throws a null pointer exception otherwise
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void setOmitDateActive(Object omitDateActive)
        {
            this.omitDateActive = omitDateActive;
        }

        public Object getContRunEndTime()
        {
            return contRunEndTime;
        }

        public int getRunTimeBasis()
        {
            return runTimeBasis;
        }

        public void setRunTimeBasis(int runTimeBasis)
        {
            this.runTimeBasis = runTimeBasis;
        }

        public String getContRunEndTimeAsString()
        {
            //shows the time in 8:00 AM format, forced to en-us culture regardless of windows culture
            String result = "";
            // Null gives an empty string. A value that is not a boxed DateTime makes the cast
            // throw and also leaves the result empty.
            if (getContRunEndTime() != null)
            {
                try
                {
                    // Only the time of day is shown and the date part is dropped, e.g. 13:05
                    // becomes "1:05 PM".
                    result = ((System.DateTime)getContRunEndTime()).ToString("h:mm tt", new System.Globalization.CultureInfo("en-US"));
                }
                catch { }
            }
            return result;
        }

        public void setContRunEndTime(object contRunEndTime)
        {
            this.contRunEndTime = contRunEndTime;
        }
    }
}
