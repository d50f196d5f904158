using System;
using System.Collections;
using System.Data.OleDb;

namespace DataBeans
{
    /// <summary>
    /// Reads [Schedules]: each unit has sixteen schedules, each with its SchedID and its run days
    /// as a comma-separated list of day numbers 1 to 42 of the six-week cycle (for example
    /// "1,4,7"), and each program names its schedule in [Program table].Schedule.
    /// </summary>
    public class Db_Schedules
    {
        /// <summary>
        /// The run days of the schedule that program progNum0_15 of the unit uses, as Db_RunDays
        /// beans; empty when the program or its schedule is missing.
        /// </summary>
        public static ArrayList getAllRunDaysForThisProgram(string unitCode, int progNum0_15)
        {
            Db_programs prog = new Db_programs();
            prog.setUnitCode(unitCode);
            prog.setCluster(((char)('A' + progNum0_15 / 4)).ToString());
            prog.setProgram(progNum0_15 % 4 + 1);
            prog.load();
            if (prog.getAssignedSchedule() == null) return new ArrayList();
            return getAllRunDaysForThisSchedule(unitCode, int.Parse(prog.getAssignedSchedule().ToString()));
        }

        /// <summary>
        /// The run days of one schedule of the unit, one Db_RunDays bean per day.
        /// </summary>
        public static ArrayList getAllRunDaysForThisSchedule(string unitCode, int schedule)
        {
            ArrayList runDays = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand("select SchedID, RunDays FROM Schedules WHERE [Unit Code] = ? and Schedule = ?", cn);
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            cmd.Parameters[0].Value = unitCode;
            cmd.Parameters.Add("@[Schedule]", OleDbType.Integer);
            cmd.Parameters[1].Value = schedule;
            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                if (rdr.Read() && DBUtil.dbNullCheck(rdr["RunDays"]) != null)
                {
                    foreach (string day in rdr["RunDays"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Db_RunDays rd = new Db_RunDays();
                        rd.setSchedId(DBUtil.dbNullCheck(rdr["SchedID"]));
                        rd.setRunDay(int.Parse(day.Trim()));
                        runDays.Add(rd);
                    }
                }
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return runDays;
        }
    }
}
