/*
 * Upgrades an older DAO database in place so that it has the columns and values newer code
 * expects. Update_DB_Data_Retrival and Update_DB_Unit_Table each scan a table's Fields collection
 * by name, ignoring case, and append any column that is missing. Where needed, they then walk
 * every existing row to write a starting value into the new column. Update_DB_Data_Retrival hands
 * a Boolean flow_processing column to ChangeBooFieldToInt, which replaces it with an integer
 * column of the same name holding the converted values. DataScrubFor2x separately replaces Nulls
 * in two existing columns, each update in its own transaction. Every method works on the Database
 * passed in by reference.
 */
using DAO;
using System;

namespace MDBUpdater
{
    sealed partial class UpdateModule
    {
        /// <summary>
        /// Brings the Data_Retrieval table up to date in a fixed sequence: first one type
        /// conversion, then one check per column, each check followed where needed by a pass that
        /// sets that column on every existing row. On a second run every column is found and every
        /// fill is skipped, and flow_processing already has the integer type, so nothing is
        /// written.
        /// </summary>
        public static void Update_DB_Data_Retrival(ref Database db)
        {
            // Reset to false before each name scan; true means the scan found the column.
            bool HasNeededColumn;
            Field fld;
            // Looked up once; the later scans iterate this same TableDef's Fields, which include
            // columns appended earlier in the method.
            TableDef Data_Tbl = db.TableDefs["Data_Retrieval"];
            // One flag per added column. Each flag is set only when this run appended its column,
            // and it alone decides whether the matching fill pass runs, so a table that already
            // had the column keeps its values.
            bool NeedsMasterAlarmFlowThreshold = false;
            bool NeedsFlowStabilizationDelay = false;
            bool NeedsZeroFlowThreshhold = false;
            bool NeedsZeroFlowMode = false;
            bool NeedsLowFlowMode = false;
            bool NeedsHighFlowMode = false;
            bool NeedsKFactor = false;
            bool NeedsOffset = false;
            bool NeedsFlowOnlyM1 = false;
            bool NeedsFlowOnlyM2 = false;
            bool NeedsM1NoiseFilter = false;
            bool NeedsM2NoiseFilter = false;
            bool NeedsAl1Start = false;

            //flow_processing conversion Boolean to Integer
            HasNeededColumn = false;
            // Holds the DAO type code for a 16-bit integer. It is compared with the column's
            // current type and is also passed, narrowed to short, as the target type for the
            // conversion.
            object AccessBool = DataTypeEnum.dbInteger;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                // Names compare without regard to case here and in every scan below, so
                // FLOW_PROCESSING also matches.
                if (string.Compare(fld.Name, "flow_processing", true) == 0)
                {
                    // Compares the type code held in the field's fourth property with dbInteger. A
                    // match means the column needs no conversion, so the scan stops; otherwise the
                    // column is converted. If no flow_processing column exists, nothing is
                    // created.
                    if (Convert.ToInt32(AccessBool) == Convert.ToInt32(fld.Properties[3].Value))
                    {
                        //New field 
                        HasNeededColumn = true;
                        break;
                    }
                    else
                    {
                        //convert field
                        HasNeededColumn = ChangeBooFieldToInt(ref db, "Data_Retrieval", "flow_processing", Convert.ToInt16(AccessBool));
                    }
                }
            }

            //new software, data retrival, alarm1
            HasNeededColumn = false;
            // Only the absence of al1_start sets NeedsAl1Start, which later triggers the fill of
            // all five al1 columns.
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "al1_start", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // A Boolean column of size 1 with no DefaultValue, so existing rows get their
                // starting value only from the fill pass below.
                fld = (Field)Data_Tbl.CreateField("al1_start", DataTypeEnum.dbBoolean, 1);
                Data_Tbl.Fields.Append(fld);
                // Only this column sets a flag; the four lettered al1 columns below have none of
                // their own.
                NeedsAl1Start = true;
            }

            // The four al1_startC columns are checked after al1_start and before the fill, because
            // that fill writes all five by name and each must exist by then.
            HasNeededColumn = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "al1_startCA", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("al1_startCA", DataTypeEnum.dbBoolean, 1);
                Data_Tbl.Fields.Append(fld);
            }

            HasNeededColumn = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "al1_startCB", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("al1_startCB", DataTypeEnum.dbBoolean, 1);
                Data_Tbl.Fields.Append(fld);
            }

            HasNeededColumn = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "al1_startCC", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("al1_startCC", DataTypeEnum.dbBoolean, 1);
                Data_Tbl.Fields.Append(fld);
            }

            HasNeededColumn = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "al1_startCD", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("al1_startCD", DataTypeEnum.dbBoolean, 1);
                Data_Tbl.Fields.Append(fld);
            }

            // Runs only when al1_start was appended in this run. It then sets all five al1 columns
            // to false on every row, including any lettered column that already existed.
            if (NeedsAl1Start)
            {
                // Opened after the appends, so the new columns can be addressed by name in the
                // recordset.
                Recordset data = db.OpenRecordset("Data_Retrieval");
                // On an empty table, MoveFirst and Edit would have no current record to act on, so
                // the count check skips the loop; the recordset is still closed below.
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    // A do-while suits this loop because the count check guarantees at least one
                    // row. Each pass runs Edit, set, Update and MoveNext; with three rows there
                    // are three edits, after which MoveNext passes the last row and EOF ends the
                    // loop.
                    do
                    {
                        data.Edit();
                        data.Fields["al1_start"].Value = false;
                        data.Fields["al1_startCA"].Value = false;
                        data.Fields["al1_startCB"].Value = false;
                        data.Fields["al1_startCC"].Value = false;
                        data.Fields["al1_startCD"].Value = false;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                // Closed whether or not any row was edited, before the next column is checked.
                data.Close();
            }

            // Each remaining block follows one pattern: reset its flag, scan for the column, and
            // if it is missing, append it with a type, size and DefaultValue, then write that same
            // value into every existing row.
            HasNeededColumn = false;
            NeedsMasterAlarmFlowThreshold = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "masterAlarmThresholdFlow", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // dbInteger with size 2 gives a 16-bit column; 32000 lies within its range of
                // -32768 to 32767.
                fld = (Field)Data_Tbl.CreateField("masterAlarmThresholdFlow", DataTypeEnum.dbInteger, 2);
                // DefaultValue is a string expression that applies to rows inserted later; the
                // fill pass below writes the same number into rows that already exist.
                fld.DefaultValue = "32000";
                Data_Tbl.Fields.Append(fld);
                NeedsMasterAlarmFlowThreshold = true;
            }
            if (NeedsMasterAlarmFlowThreshold)
            {
                // Each fill pass opens its own recordset after its column is appended and closes
                // it before the next check begins.
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        // Matches the DefaultValue above, so old and new rows start with the same
                        // value.
                        data.Fields["masterAlarmThresholdFlow"].Value = 32000;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsFlowStabilizationDelay = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "flowStabilizationDelay", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // Same pattern, with 30 as both the default and the fill value.
                fld = (Field)Data_Tbl.CreateField("flowStabilizationDelay", DataTypeEnum.dbInteger, 2);
                fld.DefaultValue = "30";
                Data_Tbl.Fields.Append(fld);
                NeedsFlowStabilizationDelay = true;
            }
            if (NeedsFlowStabilizationDelay)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["flowStabilizationDelay"].Value = 30;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsZeroFlowThreshhold = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "zeroFlowThreshold", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // Default and fill are both 3.
                fld = (Field)Data_Tbl.CreateField("zeroFlowThreshold", DataTypeEnum.dbInteger, 2);
                fld.DefaultValue = "3";
                Data_Tbl.Fields.Append(fld);
                NeedsZeroFlowThreshhold = true;
            }
            if (NeedsZeroFlowThreshhold)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["zeroFlowThreshold"].Value = 3;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsZeroFlowMode = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "zeroFlowMode", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // zeroFlowMode starts at 0, lowFlowMode at 3 and highFlowMode at 2, in both the
                // defaults and the fills.
                fld = (Field)Data_Tbl.CreateField("zeroFlowMode", DataTypeEnum.dbInteger, 2);
                fld.DefaultValue = "0";
                Data_Tbl.Fields.Append(fld);
                NeedsZeroFlowMode = true;
            }
            if (NeedsZeroFlowMode)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["zeroFlowMode"].Value = 0;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsLowFlowMode = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "lowFlowMode", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("lowFlowMode", DataTypeEnum.dbInteger, 2);
                fld.DefaultValue = "3";
                Data_Tbl.Fields.Append(fld);
                NeedsLowFlowMode = true;
            }
            if (NeedsLowFlowMode)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["lowFlowMode"].Value = 3;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsHighFlowMode = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "highFlowMode", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("highFlowMode", DataTypeEnum.dbInteger, 2);
                fld.DefaultValue = "2";
                Data_Tbl.Fields.Append(fld);
                NeedsHighFlowMode = true;
            }
            if (NeedsHighFlowMode)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["highFlowMode"].Value = 2;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsKFactor = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "k_factor_m2", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // dbSingle makes a floating-point column. k_factor_m2 and offset_m2 both start at
                // 0, written from the integer 0 in their fills.
                fld = (Field)Data_Tbl.CreateField("k_factor_m2", DataTypeEnum.dbSingle, 2);
                fld.DefaultValue = "0";
                Data_Tbl.Fields.Append(fld);
                NeedsKFactor = true;
            }
            if (NeedsKFactor)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["k_factor_m2"].Value = 0;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsOffset = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "offset_m2", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("offset_m2", DataTypeEnum.dbSingle, 2);
                fld.DefaultValue = "0";
                Data_Tbl.Fields.Append(fld);
                NeedsOffset = true;
            }
            if (NeedsOffset)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["offset_m2"].Value = 0;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsFlowOnlyM1 = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "flowOnly_m1", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                // flowOnly_m1, flowOnly_m2, noisefilter_m1 and noisefilter_m2 are Boolean columns
                // with no DefaultValue, so their fill passes are what give existing rows false.
                fld = (Field)Data_Tbl.CreateField("flowOnly_m1", DataTypeEnum.dbBoolean, 2);
                Data_Tbl.Fields.Append(fld);
                NeedsFlowOnlyM1 = true;
            }
            if (NeedsFlowOnlyM1)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["flowOnly_m1"].Value = false;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsFlowOnlyM2 = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "flowOnly_m2", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("flowOnly_m2", DataTypeEnum.dbBoolean, 2);
                Data_Tbl.Fields.Append(fld);
                NeedsFlowOnlyM2 = true;
            }
            if (NeedsFlowOnlyM2)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["flowOnly_m2"].Value = false;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsM1NoiseFilter = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "noisefilter_m1", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("noisefilter_m1", DataTypeEnum.dbBoolean, 2);
                Data_Tbl.Fields.Append(fld);
                NeedsM1NoiseFilter = true;
            }
            if (NeedsM1NoiseFilter)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["noisefilter_m1"].Value = false;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

            HasNeededColumn = false;
            NeedsM2NoiseFilter = false;
            foreach (Field fld_loopVariable in Data_Tbl.Fields)
            {
                fld = fld_loopVariable;
                if (string.Compare(fld.Name, "noisefilter_m2", true) == 0)
                {
                    HasNeededColumn = true;
                    break;
                }
            }
            if (!HasNeededColumn)
            {
                fld = (Field)Data_Tbl.CreateField("noisefilter_m2", DataTypeEnum.dbBoolean, 2);
                Data_Tbl.Fields.Append(fld);
                NeedsM2NoiseFilter = true;
            }
            // This is the last fill pass. No transaction wraps the method, so an error partway
            // through leaves the earlier columns and fills in place and reaches the caller.
            if (NeedsM2NoiseFilter)
            {
                Recordset data = db.OpenRecordset("Data_Retrieval");
                if (data.RecordCount > 0)
                {
                    data.MoveFirst();
                    do
                    {
                        data.Edit();
                        data.Fields["noisefilter_m2"].Value = false;
                        data.Update();
                        data.MoveNext();
                    } while (!data.EOF);
                }
                data.Close();
            }

        }

        /// <summary>
        /// Brings [unit table] up to the layout the DataBeans read from it (Qb_UnitDataBySystem,
        /// Sp_SelectedUnits) by appending each missing column. Existing rows get false in a newly
        /// appended packetComm and 0 in a newly appended cloudServer, as config_tbl's CloudServer
        /// does. Columns already present are never touched, so a second run changes nothing.
        /// </summary>
        public static void Update_DB_Unit_Table(ref Database db)
        {
            // Columns are checked against this TableDef by name, ignoring case, so an existing
            // column with different casing is left as it is.
            TableDef tblDef = db.TableDefs["unit table"];
            // names, types, sizes and fills are parallel arrays read at the same index, with 17
            // entries each. Adding a column means adding one entry to all four at the same
            // position.
            string[] names = { "unit des", "comm_port", "InitString", "FieldPhone", "field_version", "Alarms", "Selected", "UnitURL", "FirmwareChecksum",
                "packetComm", "DestAddress", "DestAddressEscape", "PostInitString", "commProfileCode", "cloudServer", "cloudUser", "cloudPW" };
            DataTypeEnum[] types = { DataTypeEnum.dbText, DataTypeEnum.dbInteger, DataTypeEnum.dbText, DataTypeEnum.dbText, DataTypeEnum.dbText,
                DataTypeEnum.dbText, DataTypeEnum.dbText, DataTypeEnum.dbText, DataTypeEnum.dbText, DataTypeEnum.dbBoolean, DataTypeEnum.dbText,
                DataTypeEnum.dbText, DataTypeEnum.dbText, DataTypeEnum.dbInteger, DataTypeEnum.dbInteger, DataTypeEnum.dbText, DataTypeEnum.dbText };
            // Text sizes match the ones config_tbl uses for the same cloud settings (40 and 150).
            int[] sizes = { 50, 2, 50, 50, 50, 50, 50, 255, 50, 1, 50, 50, 50, 2, 2, 40, 150 };
            // A null entry means no fill pass, so existing rows are not written. For example,
            // index 9 pairs packetComm with dbBoolean, size 1 and fill false.
            object[] fills = { null, null, null, null, null, null, null, null, null, false, null, null, null, null, 0, null, null };

            // Each column is handled completely (scan, append and optional fill) before the next
            // name is looked at.
            for (int i = 0; i < names.Length; i++)
            {
                bool found = false;
                foreach (Field fld in tblDef.Fields)
                {
                    if (string.Compare(fld.Name, names[i], true) == 0)
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    continue;
                }
                // For text columns the size is the character limit, such as 255 for UnitURL; for
                // dbBoolean and dbInteger, the values 1 and 2 match their byte widths.
                Field ufld = tblDef.CreateField(names[i], types[i], sizes[i]);
                // Only text columns accept empty strings; for every other type, AllowZeroLength is
                // false.
                ufld.AllowZeroLength = types[i] == DataTypeEnum.dbText;
                tblDef.Fields.Append(ufld);
                if (fills[i] != null)
                {
                    // Opened only for columns that have a fill, and after the append, so the new
                    // column exists when the rows are written.
                    Recordset rec = db.OpenRecordset("unit table");
                    if (rec.RecordCount > 0)
                    {
                        rec.MoveFirst();
                        // Unlike the do-while loops in Update_DB_Data_Retrival, this loop checks
                        // EOF before each row, in addition to the count check.
                        while (!rec.EOF)
                        {
                            rec.Edit();
                            // Writes the boxed fill value: false for packetComm and 0 for
                            // cloudServer.
                            rec.Fields[names[i]].Value = fills[i];
                            rec.Update();
                            rec.MoveNext();
                        }
                    }
                    // Closed before the next name is scanned, so each fill uses a fresh recordset.
                    rec.Close();
                }
            }
        }

        /// <summary>
        /// Turns a Boolean column into a column of the given type (an integer type code) keeping its
        /// values: true becomes 1, false 0 and Null stays Null. As with the StnDesc widening in
        /// Update_DB_Stations, the values go into a new column, the old column is deleted and the
        /// new one takes its name. Returns true once the column has the new type.
        /// </summary>
        public static bool ChangeBooFieldToInt(ref Database db, string tableName, string fieldName, short newType)
        {
            TableDef td = db.TableDefs[tableName];
            // The temporary column is named fieldName plus New (for example, flow_processingNew)
            // and is created with the requested type code and size 2. It exists only until the
            // rename below.
            Field fld = td.CreateField(fieldName + "New", newType, 2);
            td.Fields.Append(fld);
            // Opened after the append, so each row exposes both the old column and the temporary
            // one.
            Recordset rec = db.OpenRecordset(tableName);
            if (rec.RecordCount > 0)
            {
                rec.MoveFirst();
                while (!rec.EOF)
                {
                    rec.Edit();
                    object value = rec.Fields[fieldName].Value;
                    // The DBNull test comes first because Convert.ToInt16 cannot convert DBNull. A
                    // row holding a boxed true gets 1 and a row holding false gets 0.
                    rec.Fields[fieldName + "New"].Value = value is DBNull ? value : Convert.ToInt16(value);
                    rec.Update();
                    rec.MoveNext();
                }
            }
            // Every row is copied before the old column is dropped; doing these steps in the other
            // order would lose the values.
            rec.Close();
            td = db.TableDefs[tableName];
            // Deleting by name removes the Boolean column together with its data.
            td.Fields.Delete(fieldName);
            // Renaming the appended Field object renames the column in the table, so callers see
            // the original name with the new type.
            fld.Name = fieldName;
            // This is the only return, reached only after every step has succeeded; a DAO error
            // anywhere above raises an exception instead.
            return true;
        }

        /// <summary>
        /// Replaces Nulls in two existing columns: field_version in Unit table becomes a single
        /// space, and Tier Delay in System Table becomes 1. Only rows holding Null are changed, so
        /// a second run updates nothing.
        /// </summary>
        public static void DataScrubFor2x(ref Database db)
        {
            //Fix nulls
            UpgradeSupport.DAODBEngine_definst.BeginTrans();
            // dbFailOnError makes Execute raise an error and roll back this statement if any row
            // fails, rather than leaving some rows updated.
            db.Execute("UPDATE [Unit table] SET [Unit table].[field_version]= \" \" where [Unit table].[field_version] Is Null", RecordsetOptionEnum.dbFailOnError);
            // Committing here makes the first fix permanent before the second statement runs, so a
            // failure in the second leaves the first in place.
            UpgradeSupport.DAODBEngine_definst.CommitTrans();
            UpgradeSupport.DAODBEngine_definst.BeginTrans();
            // Tier Delay is set to 1 only where it is Null; rows with any other value keep it.
            db.Execute("UPDATE [System Table] SET [System Table].[Tier Delay]= 1 where [System Table].[Tier Delay] Is Null", RecordsetOptionEnum.dbFailOnError);
            UpgradeSupport.DAODBEngine_definst.CommitTrans();
        }
    }
}
