/*
 * Brings the schema of an existing DAO (Access) database forward in place. Each public static
 * method takes the open Database by ref and works on one table through its TableDefs collection.
 * Update_DB_Slots drops the RunTime index from slots when it is present. Update_DB_Program_Table
 * appends any missing columns to "Program Table" and then writes a starting value into existing
 * rows for most of them. Every change first looks for its field or index by case-insensitive name,
 * so running the methods again on a database that is already updated changes neither the schema
 * nor the data.
 */
using System;
using System.Linq;
using DAO;

namespace MDBUpdater
{
	sealed partial class UpdateModule
	{
        public static void Update_DB_Group_Unit_Select_Table(ref Database db)
        {
        }
        public static void Update_DB_Rundays_Table(ref Database db)
        {
        }
        public static void Update_DB_Schedules(ref Database db)
        {
        }
        public static void Update_DB_Optimum_Starts(ref Database db)
        {
        }
        public static void Update_DB_Send_Select(ref Database db)
        {
            TableDef tblDef = db.TableDefs["send_select"];
        }
        public static void Update_DB_Slots(ref Database db)
        {
            TableDef tblDef = db.TableDefs["slots"];
            // The loop variable is an Index despite its name. The scan matches RunTime in any
            // letter case, and Delete runs only when the scan finds it, so a slots table without
            // that index is left alone.
            foreach (Index fld in tblDef.Indexes)
            {
                if (string.Compare(fld.Name, "RunTime", true) == 0)
                {
                    tblDef.Indexes.Delete("RunTime");
                    // Stop enumerating as soon as the delete happens, because the collection being
                    // walked has just lost an item.
                    break;
                }
            }
        }
        public static void Update_DB_Starts(ref Database db)
        {
            TableDef tblDef = db.TableDefs["starts"];
        }
        public static void Update_DB_Sys_Unit_Select_Table(ref Database db)
        {
        }
        public static void Update_DB_Unit_Des_Prg_Table(ref Database db)
        {
            TableDef tblDef = db.TableDefs["unit_des_prg_tbl"];
        }
        public static void Update_DB_Program_Table(ref Database db)
        {
            // ufld is reused for every field created below. rec is reused for every backfill pass;
            // each pass opens it and closes it within its own block.
            Field ufld;
            Recordset rec;
            // Each flag ends up true when its column already existed before this call. It stays
            // false only when this call is about to create the column, and that false value is
            // what later gates the matching backfill pass. For example, if the table already has
            // Floptize and Unused but lacks ETmode, only ETmode is appended, and the Unused row
            // pass is skipped.
            bool FloptAdded,EtModeAdded,UnusedAdded;
            bool CheckupIssueAdded;
            bool SemiAutoAdded;
            bool FlowOptimizeAdded;
            bool StartDurationAdded;
            bool RunTodayAdded;
            bool scheduledAdded;
            bool WaterWindowDurationAdded;
            bool TotalCyclesPerRundayAdded;
            bool VolumetricShutdownAdded;
            bool MoistureControlAdded,IsIrrigationAdded;
            bool Sensor1BehaviorAdded,Sensor2BehaviorAdded,OmitDateActiveAdded,ContRunEndTimeAdded,RunTimeBasisAdded;
            // All schema edits below go through this single TableDef, so each Append becomes
            // visible to the field scans that follow it.
            TableDef tblDef = db.TableDefs["Program Table"];
            FloptAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add Floptize field
                if (string.Compare(fld.Name, "Floptize", true) == 0)
                {
                    FloptAdded = true;
                    break;
                }
            }
            // Floptize and ETmode get no row pass after they are created, unlike most of the
            // Boolean columns further down.
            if (!FloptAdded)
            {
                // Appending to the Fields collection of a TableDef that already exists in the
                // database adds the column to the stored table at once.
                ufld = tblDef.CreateField("Floptize", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }
            EtModeAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add ETmode field
                if (string.Compare(fld.Name, "ETmode", true) == 0)
                {
                    EtModeAdded = true;
                    break;
                }
            }
            if (!EtModeAdded)
            {
                ufld = tblDef.CreateField("ETmode", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }
            UnusedAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add Unused field
                if (string.Compare(fld.Name, "Unused", true) == 0)
                {
                    UnusedAdded = true;
                    break;
                }
            }
            if (!UnusedAdded)
            {
                ufld = tblDef.CreateField("Unused", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }
            // The same flag is tested a second time. It is still false only when the column was
            // created just above. The recordset is opened after the Append so that
            // Fields["Unused"] exists in it.
            if (!UnusedAdded)
            {//Set Unused=false
                rec = db.OpenRecordset("Program Table");
                // Guards against an empty table, which has no first record for MoveFirst to move
                // to.
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        // Each row needs Edit, then the assignment, then Update before MoveNext;
                        // moving off a record without calling Update discards the edit.
                        rec.Edit();
                        rec.Fields["Unused"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                // Close runs on both the empty and the non-empty path, releasing the recordset
                // before the next block opens another one.
                rec.Close();
            }
            CheckupIssueAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add CheckupIssue field
                if (string.Compare(fld.Name, "CheckupIssue", true) == 0)
                {
                    CheckupIssueAdded = true;
                    break;
                }
            }
            if (!CheckupIssueAdded)
            {
                ufld = tblDef.CreateField("CheckupIssue", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }

            // Same create-then-backfill pattern as Unused: existing rows are set to false only
            // when CheckupIssue was created by this call.
            if (!CheckupIssueAdded)
            {//Set CheckupIssue=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["CheckupIssue"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            SemiAutoAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add SemiAuto field
                if (string.Compare(fld.Name, "SemiAuto", true) == 0)
                {
                    SemiAutoAdded = true;
                    break;
                }
            }
            if (!SemiAutoAdded)
            {
                ufld = tblDef.CreateField("SemiAuto", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }
            // SemiAuto is backfilled with false in the same way.
            if (!SemiAutoAdded)
            {//Set SemiAuto=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["SemiAuto"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            FlowOptimizeAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add FlowOptimize field
                if (string.Compare(fld.Name, "FlowOptimize", true) == 0)
                {
                    FlowOptimizeAdded = true;
                    break;
                }
            }
            if (!FlowOptimizeAdded)
            {
                ufld = tblDef.CreateField("FlowOptimize", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }
            // FlowOptimize is backfilled with false in the same way.
            if (!FlowOptimizeAdded)
            {//Set FlowOptimize=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["FlowOptimize"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            StartDurationAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add StartDuration field
                if (string.Compare(fld.Name, "StartDuration", true) == 0)
                {
                    StartDurationAdded = true;
                    break;
                }
            }
            if (!StartDurationAdded)
            {
                // dbInteger is DAO's 16-bit integer type, so the size of 2 bytes matches it, and
                // values range from -32768 to 32767. No row pass follows, so existing rows are not
                // given a value by this code.
                ufld = tblDef.CreateField("StartDuration", DataTypeEnum.dbInteger, 2);
                tblDef.Fields.Append(ufld);
            }
            RunTodayAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add RunToday field
                if (string.Compare(fld.Name, "RunToday", true) == 0)
                {
                    RunTodayAdded = true;
                    break;
                }
            }
            if (!RunTodayAdded)
            {
                ufld = tblDef.CreateField("RunToday", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);

            }

            // RunToday is backfilled with false only on the call that creates it.
            if (!RunTodayAdded)
            {//Set RunToday=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["RunToday"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            scheduledAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add scheduled field
                if (string.Compare(fld.Name, "scheduled", true) == 0)
                {
                    scheduledAdded = true;
                    break;
                }
            }
            if (!scheduledAdded)
            {
                ufld = tblDef.CreateField("scheduled", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);
            }
            // scheduled is matched and created with its lowercase spelling; the case-insensitive
            // scan would also accept an existing "Scheduled" column.
            if (!scheduledAdded)
            {//Set scheduled=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["scheduled"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            WaterWindowDurationAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add WaterWindowDuration field
                if (string.Compare(fld.Name, "WaterWindowDuration", true) == 0)
                {
                    WaterWindowDurationAdded = true;
                    break;
                }
            }
            if (!WaterWindowDurationAdded)
            {
                // Same 16-bit integer layout as StartDuration, also with no row pass.
                ufld = tblDef.CreateField("WaterWindowDuration", DataTypeEnum.dbInteger, 2);
                tblDef.Fields.Append(ufld);
            }

            TotalCyclesPerRundayAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add TotalCyclesPerRunday field
                if (string.Compare(fld.Name, "TotalCyclesPerRunday", true) == 0)
                {
                    TotalCyclesPerRundayAdded = true;
                    break;
                }
            }
            if (!TotalCyclesPerRundayAdded)
            {
                ufld = tblDef.CreateField("TotalCyclesPerRunday", DataTypeEnum.dbInteger, 2);
                // The DefaultValue of 0 applies to rows inserted later. The pass below writes the
                // same 0 into rows that already existed, so old and new rows agree.
                ufld.DefaultValue = 0;
                // Required makes later inserts and updates reject an empty value in this column.
                ufld.Required = true;
                tblDef.Fields.Append(ufld);

            }
            // Runs only when the column was just created. It sets every existing row to 0,
            // matching the default declared above.
            if (!TotalCyclesPerRundayAdded)
            {//Set TotalCyclesPerRunday=0
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["TotalCyclesPerRunday"].Value = 0;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            VolumetricShutdownAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add VolumetricShutdown field
                if (string.Compare(fld.Name, "VolumetricShutdown", true) == 0)
                {
                    VolumetricShutdownAdded = true;
                    break;
                }
            }
            if (!VolumetricShutdownAdded)
            {
                ufld = tblDef.CreateField("VolumetricShutdown", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);

            }
            // VolumetricShutdown is backfilled with false only on the call that creates it.
            if (!VolumetricShutdownAdded)
            {//Set VolumetricShutdown=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["VolumetricShutdown"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            MoistureControlAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add MoistureControl field
                if (string.Compare(fld.Name, "MoistureControl", true) == 0)
                {
                    MoistureControlAdded = true;
                    break;
                }
            }
            if (!MoistureControlAdded)
            {
                ufld = tblDef.CreateField("MoistureControl", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);

            }
            // MoistureControl is backfilled with false only on the call that creates it.
            if (!MoistureControlAdded)
            {//Set MoistureControl=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["MoistureControl"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            IsIrrigationAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add IsIrrigation field
                if (string.Compare(fld.Name, "IsIrrigation", true) == 0)
                {
                    IsIrrigationAdded = true;
                    break;
                }
            }
            if (!IsIrrigationAdded)
            {
                ufld = tblDef.CreateField("IsIrrigation", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);

            }
            // IsIrrigation is the only Boolean column here that is backfilled with true rather
            // than false, so every program already in the table is marked true when the column
            // first appears.
            if (!IsIrrigationAdded)
            {//Set IsIrrigation=true
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["IsIrrigation"].Value = true;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            Sensor1BehaviorAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add Sensor1Behavior field
                if (string.Compare(fld.Name, "Sensor1Behavior", true) == 0)
                {
                    Sensor1BehaviorAdded = true;
                    break;
                }
            }
            if (!Sensor1BehaviorAdded)
            {
                // Same shape as TotalCyclesPerRunday: a 16-bit integer with a default of 0 and
                // Required set, followed by a pass that sets existing rows to 0.
                ufld = tblDef.CreateField("Sensor1Behavior", DataTypeEnum.dbInteger, 2);
                ufld.DefaultValue = 0;
                ufld.Required = true;
                tblDef.Fields.Append(ufld);
            }

            // The backfill keeps rows that predate the column consistent with the 0 default that
            // newly inserted rows receive.
            if (!Sensor1BehaviorAdded)
            {//Set Sensor1Behavior=0
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["Sensor1Behavior"].Value = 0;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            Sensor2BehaviorAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add Sensor2Behavior field
                if (string.Compare(fld.Name, "Sensor2Behavior", true) == 0)
                {
                    Sensor2BehaviorAdded = true;
                    break;
                }
            }
            if (!Sensor2BehaviorAdded)
            {
                // Sensor2Behavior mirrors Sensor1Behavior exactly, with the same default of 0, the
                // same Required setting and the same pass.
                ufld = tblDef.CreateField("Sensor2Behavior", DataTypeEnum.dbInteger, 2);
                ufld.DefaultValue = 0;
                ufld.Required = true;
                tblDef.Fields.Append(ufld);
            }

            if (!Sensor2BehaviorAdded)
            {//Set Sensor2Behavior=0
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["Sensor2Behavior"].Value = 0;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            OmitDateActiveAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add OmitDateActive field
                if (string.Compare(fld.Name, "OmitDateActive", true) == 0)
                {
                    OmitDateActiveAdded = true;
                    break;
                }
            }
            if (!OmitDateActiveAdded)
            {
                ufld = tblDef.CreateField("OmitDateActive", DataTypeEnum.dbBoolean);
                tblDef.Fields.Append(ufld);

            }
            // OmitDateActive is backfilled with false only on the call that creates it.
            if (!OmitDateActiveAdded)
            {//Set OmitDateActive=false
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["OmitDateActive"].Value = false;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                rec.Close();
            }
            ContRunEndTimeAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add ContRunEndTime field
                if (string.Compare(fld.Name, "ContRunEndTime", true) == 0)
                {
                    ContRunEndTimeAdded = true;
                    break;
                }
            }
            if (!ContRunEndTimeAdded)
            {
                // A date/time column with Required explicitly false. No row pass follows, so it
                // may stay empty in existing rows.
                ufld = tblDef.CreateField("ContRunEndTime", DataTypeEnum.dbDate);
                ufld.Required = false;
                tblDef.Fields.Append(ufld);
            }

            RunTimeBasisAdded = false;
            foreach (Field fld in tblDef.Fields)
            {// Add RunTimeBasis field
                if (string.Compare(fld.Name, "RunTimeBasis", true) == 0)
                {
                    RunTimeBasisAdded = true;
                    break;
                }
            }
            if (!RunTimeBasisAdded)
            {
                // Unlike the other integer columns, RunTimeBasis starts at 1. The default covers
                // rows inserted later, and the pass below covers rows that already exist.
                ufld = tblDef.CreateField("RunTimeBasis", DataTypeEnum.dbInteger, 2);
                ufld.DefaultValue = 1;
                ufld.Required = true;
                tblDef.Fields.Append(ufld);
            }

            // Runs only when RunTimeBasis was created by this call. Each existing row gets 1, so a
            // database updated twice is not reset.
            if (!RunTimeBasisAdded)
            {//Set RunTimeBasis=1
                rec = db.OpenRecordset("Program Table");
                if (rec.RecordCount > 0)
                {
                    rec.MoveFirst();
                    while (!rec.EOF)
                    {
                        rec.Edit();
                        rec.Fields["RunTimeBasis"].Value = 1;
                        rec.Update();
                        rec.MoveNext();
                    }
                }
                // This is the last pass, so once the method returns, every column it checks
                // exists. Each column added in this call has either a uniform starting value or,
                // for Floptize, ETmode, StartDuration, WaterWindowDuration and ContRunEndTime, no
                // value written by this code.
                rec.Close();
            }
        }
    }
}
