/*
 * Rebuilds the run-day lists of every unit's schedules in a DAO database. For each row of the unit
 * table, CopyRunDays pads a unit that has exactly four schedules up to sixteen. It then reads each
 * schedule's length and SchedID into the local schedule structs and SchedPattern, and expands each
 * pattern into 42 day flags. Finally it writes those flags back to the Schedules rows as
 * comma-separated day numbers. The schedule structs are working buffers reused from unit to unit,
 * and the passed database is closed when the method returns.
 */
using DAO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Reflection;

namespace MDBUpdater
{
    internal sealed partial class UpdateModule
    {

        /// <summary>
        /// Working state for one schedule slot; CopyRunDays keeps sixteen of these and reuses them
        /// for every unit, so a field keeps the previous unit's value until it is overwritten.
        /// </summary>
        public struct schedule
        {
            /// <summary>
            /// VBFixedArray(41) means an upper bound of 41, so 42 elements, one per day numbered 1
            /// to 42 when written out; the attribute allocates nothing, Initialize does.
            /// </summary>
            [VBFixedArray(41)]
            public short[] run_days;

            /// <summary>
            /// Marks the string as fixed at 25 characters for Visual Basic file I/O routines.
            /// </summary>
            [VBFixedString(25)]
            public string new_sched_des;

            /// <summary>
            /// Set to 0 when the row's Length is 3 and to 1 for any other length.
            /// </summary>
            public short schedule_length;

            public short sched_changed;

            /// <summary>
            /// The struct default leaves run_days null, so indexing it before this call throws a
            /// NullReferenceException.
            /// </summary>
            public void Initialize()
            {
                this.run_days = new short[42];
            }
        }

        /// <summary>
        /// Takes the database by reference but closes it at the end, so the caller's object can't
        /// run further queries afterwards. The unit table and each unit's Schedules rows must be
        /// non-empty, since MoveFirst is called with no EOF check.
        /// </summary>
        public static void CopyRunDays(ref DAO.Database dbSchedules)
        {
            DAO.Recordset runday_table = default(Recordset);
            DAO.Recordset runday_table2 = default(Recordset);
            DAO.Recordset unittable_t = default(Recordset);
            string strRunDays;
            // Seventeen slots are allocated, but only indices 0 to 15 are initialized and used.
            UpdateModule.schedule[] sched_array = new UpdateModule.schedule[17];
            short scounter = 0;

            do
            {
                sched_array[(int)scounter].Initialize();
                ++scounter;
            }
            while (scounter >= 0 && scounter <= 15);

            unittable_t = dbSchedules.OpenRecordset("SELECT ALL * FROM [unit table];", RecordsetTypeEnum.dbOpenDynaset);
            unittable_t.MoveFirst();

            // loop through entire unit table and update the run days of each unit

            while (!unittable_t.EOF)
            {                                            //for each unit 

                { ucode = Conversions.ToString(unittable_t.Fields["Unit Code"].Value); }
                // Doubles single quotes so the code fits inside a SQL string literal, e.g. A'B
                // becomes A''B.
                string ucodeSql = Strings.Replace(ucode, "'", "''");

                runday_table2 = dbSchedules.OpenRecordset("SELECT ALL * FROM [Schedules] " +
                         "Where (([Unit Code] = '" + ucodeSql + "' ))ORDER BY Schedule;",
                              RecordsetTypeEnum.dbOpenDynaset,
                              Missing.Value, Missing.Value);
                // MoveLast makes the dynaset visit every row, so RecordCount reports the full
                // count rather than only the rows seen so far.
                runday_table2.MoveFirst();
                runday_table2.MoveLast(0);
                // A unit with exactly four schedules gets twelve new rows numbered 5 to 16, each
                // with Length 6 and SchedID 1, giving sixteen; a unit with any other count is left
                // as it is.
                if (runday_table2.RecordCount < 4) { } else { if (runday_table2.RecordCount == 4) { scounter = 0; while (scounter <= 11) { runday_table2.AddNew(); runday_table2.Fields["Unit Code"].Value = ucode; runday_table2.Fields["schedule"].Value = scounter + 5; runday_table2.Fields["Length"].Value = 6; runday_table2.Fields["SchedID"].Value = 1; runday_table2.Update(UpdateCriteriaEnum.dbUpdateRegular, false); scounter = ((short)(scounter + 1)); } } else { } }
                runday_table2.MoveFirst();
                // Closing and reopening brings the added rows into the ordered result read below.
                runday_table2.Close();
                runday_table2 = dbSchedules.OpenRecordset("SELECT ALL * FROM [Schedules] " +
                         "Where (([Unit Code] = '" + ucodeSql + "' ))ORDER BY Schedule;",
                              RecordsetTypeEnum.dbOpenDynaset,
                              Missing.Value, Missing.Value);
                runday_table2.MoveFirst();
                runday_table2.MoveLast(0);
                runday_table2.MoveFirst();

                scounter = 0;
                // Assumes rows are exactly schedules 1..16 in order; a missing number leaves that
                // slot's pattern from the previous unit, and reading stops at EOF.
                while (scounter <= 15 && !runday_table2.EOF)
                {
                    // Slot 0 expects schedule 1, slot 1 expects schedule 2, and so on; the cursor
                    // advances whether or not the row matched.
                    if (Operators.ConditionalCompareObjectEqual(runday_table2.Fields["schedule"].Value, scounter + 1, true))
                    {
                        if (Operators.ConditionalCompareObjectEqual(runday_table2.Fields["Length"].Value, 3, true))
                            sched_array[(int)scounter].schedule_length = 0;
                        else
                        {
                            sched_array[(int)scounter].schedule_length = 1;
                        }

                        // SchedID values 1 to 7 name fixed patterns; any other value marks the
                        // schedule as special, and its days then come from the RunDays table.
                        object schedId = runday_table2.Fields["SchedID"].Value;
                        if (Operators.ConditionalCompareObjectEqual(schedId, 1, true))
                        {
                            SchedPattern[(int)scounter] = "all";
                        }
                        else if (Operators.ConditionalCompareObjectEqual(schedId, 2, true))
                        {
                            SchedPattern[(int)scounter] = "2nd1";
                        }
                        else if (Operators.ConditionalCompareObjectEqual(schedId, 3, true))
                        {
                            SchedPattern[(int)scounter] = "3rd1";
                        }
                        else if (Operators.ConditionalCompareObjectEqual(schedId, 4, true))
                        {
                            SchedPattern[(int)scounter] = "2nd2";
                        }
                        else if (Operators.ConditionalCompareObjectEqual(schedId, 5, true))
                        {
                            SchedPattern[(int)scounter] = "3rd2";
                        }
                        else if (Operators.ConditionalCompareObjectEqual(schedId, 6, true))
                        {
                            SchedPattern[(int)scounter] = "3rd3";
                        }
                        else if (Operators.ConditionalCompareObjectEqual(schedId, 7, true))
                        {
                            SchedPattern[(int)scounter] = "none";
                        }
                        else
                        {
                            SchedPattern[(int)scounter] = "special";
                            Conversions.ToShort(runday_table2.Fields["SchedID"].Value);
                        }
                    }
                    runday_table2.MoveNext();
                    scounter = ((short)(scounter + 1));
                }
                runday_table2.Close();
                scounter = 0;
                // Second pass: turns each slot's pattern name into 42 day flags, where index i
                // stands for day i+1.
                do
                {
                    // Key for special days in the RunDays table: the numeric value of the unit
                    // code plus 1000 times the schedule number, e.g. unit 12, slot 2 gives 12 +
                    // 3000 = 3012. Val reads only leading digits, and the checked cast throws
                    // OverflowException once the sum passes 32767.
                    short mask = checked((short)System.Math.Round(Conversion.Val(ucode) + (scounter + 1) * 1000));
                    string pattern = SchedPattern[(int)scounter];
                    if (Operators.CompareString(pattern, "all", true) == 0)
                    {
                        short scounter1 = 0;
                        while (scounter1 <= 41)
                        {
                            sched_array[(int)scounter].run_days[scounter1] = 1;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else if (Operators.CompareString(pattern, "2nd1", true) == 0)
                    {
                        // 2nd1 runs days 1, 3, 5, ..., 41; 21 pairs cover all 42 entries.
                        short scounter1 = 0;
                        while (scounter1 <= 20)
                        {
                            sched_array[(int)scounter].run_days[2 * (int)scounter1] = 1;
                            sched_array[(int)scounter].run_days[2 * (int)scounter1 + 1] = 0;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else if (Operators.CompareString(pattern, "3rd1", true) == 0)
                    {
                        // 3rd1 runs every third day from day 1 (1, 4, ..., 40); 14 triples fill
                        // indices 0 to 41.
                        short scounter1 = 0;
                        while (scounter1 <= 13)
                        {
                            sched_array[(int)scounter].run_days[3 * (int)scounter1] = 1;
                            sched_array[(int)scounter].run_days[3 * (int)scounter1 + 1] = 0;
                            sched_array[(int)scounter].run_days[3 * (int)scounter1 + 2] = 0;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else if (Operators.CompareString(pattern, "none", true) == 0)
                    {
                        short scounter1 = 0;
                        while (scounter1 <= 41)
                        {
                            sched_array[(int)scounter].run_days[scounter1] = 0;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else if (Operators.CompareString(pattern, "2nd2", true) == 0)
                    {
                        // 2nd2 is the mirror of 2nd1 and runs days 2, 4, ..., 42.
                        short scounter1 = 0;
                        while (scounter1 <= 20)
                        {
                            sched_array[(int)scounter].run_days[2 * (int)scounter1] = 0;
                            sched_array[(int)scounter].run_days[2 * (int)scounter1 + 1] = 1;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else if (Operators.CompareString(pattern, "3rd2", true) == 0)
                    {
                        // 3rd2 runs days 2, 5, ..., 41, and 3rd3 below runs days 3, 6, ..., 42.
                        short scounter1 = 0;
                        while (scounter1 <= 13)
                        {
                            sched_array[(int)scounter].run_days[3 * (int)scounter1] = 0;
                            sched_array[(int)scounter].run_days[3 * (int)scounter1 + 1] = 1;
                            sched_array[(int)scounter].run_days[3 * (int)scounter1 + 2] = 0;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else if (Operators.CompareString(pattern, "3rd3", true) == 0)
                    {
                        short scounter1 = 0;
                        while (scounter1 <= 13)
                        {
                            sched_array[(int)scounter].run_days[3 * (int)scounter1] = 0;
                            sched_array[(int)scounter].run_days[3 * (int)scounter1 + 1] = 0;
                            sched_array[(int)scounter].run_days[3 * (int)scounter1 + 2] = 1;
                            scounter1 = ((short)(scounter1 + 1));
                        }
                    }
                    else
                    {
                        // The RunDays table is opened for any unmatched pattern name, but it is
                        // only read for special.
                        runday_table = dbSchedules.OpenRecordset("SELECT ALL * FROM [RunDays];", Missing.Value, Missing.Value, Missing.Value);
                        if (Operators.CompareString(SchedPattern[(int)scounter], "special", true) == 0)
                        {
                            // The slot is cleared first, so only the days listed for this mask end
                            // up set.
                            short scounter1 = 0;
                            while (scounter1 <= 41)
                            {
                                sched_array[(int)scounter].run_days[scounter1] = 0;
                                scounter1 = ((short)(scounter1 + 1));
                            }
                            runday_table.MoveFirst();
                            // Scans the whole table for each special slot. Each matching row's
                            // RunDays value is a 1-based day number; only 1 to 42 fit the array,
                            // and any other value makes the index throw.
                            while (!runday_table.EOF)
                            {
                                if (Operators.ConditionalCompareObjectEqual(runday_table.Fields["SchedID"].Value, mask, true))
                                {
                                    scounter1 = Conversions.ToShort(Operators.SubtractObject(runday_table.Fields["RunDays"].Value, 1));
                                    sched_array[(int)scounter].run_days[scounter1] = 1;
                                }
                                runday_table.MoveNext();
                            }
                        }
                        runday_table.Close();
                    }
                    scounter = ((short)(scounter + 1));
                }
                while (scounter >= 0 && scounter <= 15);



                // Third pass: walks the unit's rows again in schedule order and writes each slot's
                // days back.
                runday_table2 = dbSchedules.OpenRecordset("SELECT ALL * FROM [Schedules] " +
                         "Where (([Unit Code] = '" + ucodeSql + "' ))ORDER BY Schedule;",
                              RecordsetTypeEnum.dbOpenDynaset,
                              Missing.Value, Missing.Value);
                scounter = 0;
                short counter = 1;
                runday_table2.MoveFirst();
                scounter = 0;
                do
                {
                    strRunDays = "";
                    counter = 1;
                    // Builds the 1-based day list, e.g. pattern 3rd1 yields 1,4,7,...,40; a slot
                    // with no days set yields an empty string.
                    while (counter <= 42)
                    {
                        if (sched_array[(int)scounter].run_days[counter - 1] == 1)
                        {
                            // Conversion.Str puts a leading space before a positive number, hence
                            // the Trim calls.
                            if (Operators.CompareString(strRunDays, "", true) == 0) { strRunDays = Strings.Trim(Conversion.Str(counter)); }
                            else
                            {
                                strRunDays = Strings.Trim(Strings.Trim(strRunDays) + "," + Strings.Trim(Conversion.Str(counter)));
                            }
                        }
                        counter = ((short)(counter + 1));
                    }
                    // Every row is edited and updated, but RunDays changes only when the row's
                    // schedule matches the slot; a row that doesn't match is saved unchanged.
                    runday_table2.Edit();
                    if (Operators.ConditionalCompareObjectEqual(runday_table2.Fields["schedule"].Value, scounter + 1, true))
                    {
                        runday_table2.Fields["RunDays"].Value = strRunDays;
                    }
                    runday_table2.Update(UpdateCriteriaEnum.dbUpdateRegular, false);
                    runday_table2.MoveNext();
                    scounter = ((short)(scounter + 1));
                }
                while (scounter >= 0 && scounter <= 15 && !runday_table2.EOF);
                runday_table2.Close();

                unittable_t.MoveNext();
            }

            unittable_t.Close();
            // Closes the caller's database as well as the unit recordset.
            dbSchedules.Close();

        }
    }
}
