/*
 * Brings a DAO database up to the schema the rest of the program expects by creating the
 * SoilSensors, MasterZones, FlowSources and Users tables when they are absent, and by adding
 * columns that older files lack. Each Update_DB_ method takes an open Database and scans
 * db.TableDefs for its table by case-insensitive name. If the table is missing, the method builds
 * it in a fixed order: fields, then a two-column primary-key index, then the table is appended to
 * the database. If the table exists, the method scans its Fields and appends only the columns that
 * are missing. The methods share no state and can be called in any order, and because every create
 * or append sits behind an existence check, running one again on an up-to-date file changes
 * nothing.
 */
using DAO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MDBUpdater
{
    [OptionText]
    [StandardModule]
    internal sealed partial class UpdateModule
    {
        private const int CFT_Failed = 55555;
        public static string ucode;

        /// <summary>
        /// Creates SoilSensors with its full column set and a primary key on Unit Code plus
        /// SensorZone. When the table already exists, the only change it can make is to add
        /// Description. A newly built table already has Description, so that path returns right
        /// after creating the table.
        /// </summary>
        public static void Update_DB_SoilSensors(ref Database db)
        {
            // Holds the enumerator outside the try so that the finally block can reach it and
            // dispose of it even when the loop throws partway through.
            IEnumerator dR = null;
            bool tableExists = false;
            try
            {
                dR = db.TableDefs.GetEnumerator();
                while (dR.MoveNext())
                {
                    // GetObjectValue hands back the COM table object from the enumerator. The cast
                    // to _TableDef gives typed access to Name.
                    _TableDef td = (_TableDef)RuntimeHelpers.GetObjectValue(dR.Current);
                    // CompareString with textCompare true is case-insensitive and returns 0 on a
                    // match. For example, a stored name of "soilsensors" counts as found, so the
                    // table is not created a second time.
                    if (Operators.CompareString(td.Name, "SoilSensors", true) == 0)
                    {
                        tableExists = true;
                        // Stops scanning at the first match. Only whether the table exists
                        // matters, not how many matches there are.
                        break;
                    }
                }
            }
            finally
            {
                (dR as IDisposable)?.Dispose();
            }
            // Builds the whole table. The build goes through CreateTableDef and nothing is stored
            // until the table is appended to db.TableDefs at the end.
            if (!tableExists)
            {
                // Missing.Value fills the optional attributes, source-table and connect arguments,
                // so the result is a plain local table.
                _TableDef persistTable = db.CreateTableDef("SoilSensors", Missing.Value, Missing.Value, Missing.Value);
                // Unit Code is text limited to 3 characters here. MasterZones and FlowSources
                // declare it with 4, so values longer than 3 fit those tables but not this one.
                _Field persitField = persistTable.CreateField("Unit Code", DataTypeEnum.dbText, 3);
                persitField.Required = true;
                persistTable.Fields.Append(persitField);
                // Numeric fields pass Missing.Value for size because the DAO type fixes their
                // storage width.
                persitField = persistTable.CreateField("SensorZone", DataTypeEnum.dbByte, Missing.Value);
                persitField.Required = true;
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("Description", DataTypeEnum.dbText, 51);
                persitField.Required = false;
                persistTable.Fields.Append(persitField);
                // The fields from SensorMode onward leave Required unset, so they can stay null
                // when a row is added.
                persitField = persistTable.CreateField("SensorMode", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("SensorType", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("SensorIDNumber", DataTypeEnum.dbLong, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("LowThreshold_VolPercent", DataTypeEnum.dbSingle, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("HighThreshold_VolPercent", DataTypeEnum.dbSingle, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("WaterScaleFactor", DataTypeEnum.dbSingle, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("WaterOffsetFactor", DataTypeEnum.dbSingle, Missing.Value);
                persistTable.Fields.Append(persitField);

                // The primary-key index may only name fields that have already been appended
                // above. Creating it before the fields exist would leave it nothing to refer to.
                _Index persistIndex = persistTable.CreateIndex("PrimaryKey");
                persistIndex.Name = "PrimaryKey";
                persistIndex.Primary = true;
                persistIndex.Required = true;
                // Since IgnoreNulls is false and Required is true, both key columns must have a
                // value in every row. The pair Unit Code plus SensorZone must be unique, while
                // either value alone may repeat.
                persistIndex.IgnoreNulls = false;
                // These index fields carry only a name. Their type and size come from the table
                // columns of the same name.
                persitField = persistIndex.CreateField("Unit Code", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                // The index Fields collection is reached through late binding, so Append is
                // resolved by name at run time. The final true discards any return value.
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                persitField = persistIndex.CreateField("SensorZone", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                // The index goes onto the table before the table is appended, so the table and its
                // key are stored in one step by the next line.
                persistTable.Indexes.Append(persistIndex);
                db.TableDefs.Append(persistTable);
                // The early return skips the Description check, because the table just built
                // already has that column.
                return;
            }
            // Looks the existing table up by name to inspect its columns.
            _TableDef soilSensors = db.TableDefs["SoilSensors"];
            bool hasDescriptionField = false;
            IEnumerator fieldEnumerator = null;
            try
            {
                fieldEnumerator = soilSensors.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "Description", true) == 0)
                    {
                        hasDescriptionField = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            // Adds Description as optional 51-character text to older tables that lack it.
            // Existing rows get null in that column.
            if (!hasDescriptionField)
            {
                _Field persitField = soilSensors.CreateField("Description", DataTypeEnum.dbText, 51);
                persitField.Required = false;
                soilSensors.Fields.Append(persitField);
            }
        }
        /// <summary>
        /// Creates MasterZones, keyed on Unit Code plus MasterZone, only when the table is missing.
        /// An existing MasterZones table is left exactly as it is, with no columns added.
        /// </summary>
        public static void Update_DB_MasterZones(ref Database db)
        {
            IEnumerator dR = null;
            bool tableExists = false;
            try
            {
                dR = db.TableDefs.GetEnumerator();
                while (dR.MoveNext())
                {
                    _TableDef td = (_TableDef)RuntimeHelpers.GetObjectValue(dR.Current);
                    if (Operators.CompareString(td.Name, "MasterZones", true) == 0)
                    {
                        tableExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (dR as IDisposable)?.Dispose();
            }
            // Uses the same build order as the other tables: fields, then the index over
            // already-appended fields, then the table.
            if (!tableExists)
            {
                _TableDef persistTable = db.CreateTableDef("MasterZones", Missing.Value, Missing.Value, Missing.Value);
                // Unit Code is 4 characters wide in this table.
                _Field persitField = persistTable.CreateField("Unit Code", DataTypeEnum.dbText, 4);
                persitField.Required = true;
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("MasterZone", DataTypeEnum.dbByte, Missing.Value);
                persitField.Required = true;
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("MasterType", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("StationGroup", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("Output", DataTypeEnum.dbLong, Missing.Value);
                persistTable.Fields.Append(persitField);
                // The composite key allows many MasterZone numbers per Unit Code, but only one row
                // for each pair. A repeated pair is rejected when a row is inserted.
                _Index persistIndex = persistTable.CreateIndex("PrimaryKey");
                persistIndex.Name = "PrimaryKey";
                persistIndex.Primary = true;
                persistIndex.Required = true;
                persistIndex.IgnoreNulls = false;
                persitField = persistIndex.CreateField("Unit Code", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                persitField = persistIndex.CreateField("MasterZone", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                persistTable.Indexes.Append(persistIndex);
                // Appending stores the table. If a table with this name appeared between the scan
                // and this call, DAO raises an error at this point.
                db.TableDefs.Append(persistTable);
                return;
            }
        }

        /// <summary>
        /// Creates FlowSources when it is missing. Then it adds, one at a time, any of SourceType,
        /// KFactor, Offset, WobCapacity, WobPrecode, WobBoard and WobSocket that are absent, also
        /// to a table just created. Each check is independent, so a file missing only some of them
        /// gets just those.
        /// </summary>
        public static void Update_DB_FlowSources(ref Database db)
        {
            IEnumerator dR = null;
            bool tableExists = false;
            try
            {
                dR = db.TableDefs.GetEnumerator();
                while (dR.MoveNext())
                {
                    _TableDef td = (_TableDef)RuntimeHelpers.GetObjectValue(dR.Current);
                    if (Operators.CompareString(td.Name, "FlowSources", true) == 0)
                    {
                        tableExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (dR as IDisposable)?.Dispose();
            }
            // Unlike the other methods, this branch does not return. Execution falls through to
            // the column checks, so a new table also receives the seven optional columns that
            // follow.
            if (!tableExists)
            {
                _TableDef persistTable = db.CreateTableDef("FlowSources", Missing.Value, Missing.Value, Missing.Value);
                _Field persitField = persistTable.CreateField("Unit Code", DataTypeEnum.dbText, 4);
                persitField.Required = true;
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("FlowSourceNumber", DataTypeEnum.dbByte, Missing.Value);
                persitField.Required = true;
                persistTable.Fields.Append(persitField);
                // Desc is optional 51-character text.
                persitField = persistTable.CreateField("Desc", DataTypeEnum.dbText, 51);
                persitField.AllowZeroLength = true;
                // DefaultValue is written as the literal expression text including its quote
                // characters. AllowZeroLength on the line above lets the column store the
                // zero-length text that this default produces.
                persitField.DefaultValue = "\"\"";
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("QueryStation", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("IdlePollingInterval", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("AddToReports", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("AddToTotal", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("StationGroup", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                _Index persistIndex = persistTable.CreateIndex("PrimaryKey");
                persistIndex.Name = "PrimaryKey";
                persistIndex.Primary = true;
                persistIndex.Required = true;
                persistIndex.IgnoreNulls = false;
                persitField = persistIndex.CreateField("Unit Code", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                // The key is Unit Code plus FlowSourceNumber, so each number can appear once per
                // Unit Code.
                persitField = persistIndex.CreateField("FlowSourceNumber", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                persistTable.Indexes.Append(persistIndex);
                db.TableDefs.Append(persistTable);
            }
            // Fetches the table again from db.TableDefs, which covers both cases: the table just
            // appended or the one found by the scan. Appending to the Fields of a TableDef that is
            // already in the database alters the stored table at once.
            _TableDef flowSources = db.TableDefs["FlowSources"];
            bool fieldExists = false;
            IEnumerator fieldEnumerator = null;
            try
            {
                // Each of the seven checks walks Fields again from the start, because an append in
                // an earlier check adds a column. For example, a file that has SourceType and
                // KFactor but none of the others gets only Offset, WobCapacity, WobPrecode,
                // WobBoard and WobSocket appended.
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "SourceType", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                _Field persitField = flowSources.CreateField("SourceType", DataTypeEnum.dbByte, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
            // Clearing the flag before each scan is required. Otherwise a match left over from the
            // previous column would skip the next check.
            fieldExists = false;
            try
            {
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "KFactor", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                // KFactor and Offset are single-precision floating point. The Wob columns use byte
                // or 16-bit integer types.
                _Field persitField = flowSources.CreateField("KFactor", DataTypeEnum.dbSingle, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
            fieldExists = false;
            try
            {
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "Offset", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                _Field persitField = flowSources.CreateField("Offset", DataTypeEnum.dbSingle, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
            fieldExists = false;
            try
            {
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "WobCapacity", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                _Field persitField = flowSources.CreateField("WobCapacity", DataTypeEnum.dbByte, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
            fieldExists = false;
            try
            {
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "WobPrecode", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                // dbInteger is a 16-bit signed integer, wider than the byte columns around it, so
                // WobPrecode and WobBoard can hold values above 255.
                _Field persitField = flowSources.CreateField("WobPrecode", DataTypeEnum.dbInteger, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
            fieldExists = false;
            try
            {
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "WobBoard", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                _Field persitField = flowSources.CreateField("WobBoard", DataTypeEnum.dbInteger, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
            fieldExists = false;
            try
            {
                fieldEnumerator = flowSources.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "WobSocket", true) == 0)
                    {
                        fieldExists = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            if (!fieldExists)
            {
                _Field persitField = flowSources.CreateField("WobSocket", DataTypeEnum.dbByte, Missing.Value);
                flowSources.Fields.Append(persitField);
            }
        }

        /// <summary>
        /// Creates Users when it is absent. Otherwise it adds lastUnitEdited and systemOwnedID to
        /// older tables, one check at a time, in the same way as FlowSources.
        /// </summary>
        public static void Update_DB_Users(ref Database db)
        {
            IEnumerator dR = null;
            bool tableExists = false;
            try
            {
                dR = db.TableDefs.GetEnumerator();
                while (dR.MoveNext())
                {
                    _TableDef td = (_TableDef)RuntimeHelpers.GetObjectValue(dR.Current);
                    if (Operators.CompareString(td.Name, "Users", true) == 0)
                    {
                        tableExists = true;
                        break;
                    }

                }
            }
            finally
            {
                (dR as IDisposable)?.Dispose();
            }
            if (!tableExists)
            {
                _TableDef persistTable = db.CreateTableDef("Users", Missing.Value, Missing.Value, Missing.Value);
                _Field persitField = persistTable.CreateField("userID", DataTypeEnum.dbLong, Missing.Value);
                // Attributes must be set before the field is appended, because DAO fixes them when
                // the field joins the table. The value 16 is passed through as it stands.
                persitField.Attributes = 16;
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("userName", DataTypeEnum.dbText, 50);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("userPassword", DataTypeEnum.dbText, 50);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("permissionLevel", DataTypeEnum.dbByte, Missing.Value);
                persistTable.Fields.Append(persitField);
                // lastUnitEdited is text limited to 5 characters.
                persitField = persistTable.CreateField("lastUnitEdited", DataTypeEnum.dbText, 5);
                persistTable.Fields.Append(persitField);
                persitField = persistTable.CreateField("systemOwnedID", DataTypeEnum.dbLong, Missing.Value);
                persistTable.Fields.Append(persitField);


                // The key covers userID plus userName together, so the key itself requires only
                // that the pair be unique.
                _Index persistIndex = persistTable.CreateIndex("PrimaryKey");
                persistIndex.Name = "PrimaryKey";
                persistIndex.Primary = true;
                persistIndex.Required = true;
                persistIndex.IgnoreNulls = false;
                persitField = persistIndex.CreateField("userID", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                persitField = persistIndex.CreateField("userName", RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                NewLateBinding.LateCall(persistIndex.Fields, null, "Append", new object[]
                {
                    persitField
                }, null, null, null, true);
                persistTable.Indexes.Append(persistIndex);
                db.TableDefs.Append(persistTable);
                return;
            }
            // The variable named soilSensors holds the Users table in the code from here on.
            _TableDef soilSensors = db.TableDefs["Users"];
            bool hasLastUnitEditedField = false;
            IEnumerator fieldEnumerator = null;
            try
            {
                fieldEnumerator = soilSensors.Fields.GetEnumerator();
                while (fieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(fieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "lastUnitEdited", true) == 0)
                    {
                        hasLastUnitEditedField = true;
                        break;
                    }
                }
            }
            finally
            {
                (fieldEnumerator as IDisposable)?.Dispose();
            }
            // Older Users tables gain lastUnitEdited as 5-character text. Existing rows get null
            // in that column.
            if (!hasLastUnitEditedField)
            {
                _Field persitField = soilSensors.CreateField("lastUnitEdited", DataTypeEnum.dbText, 5);
                soilSensors.Fields.Append(persitField);
            }
            // The same flag is reset and reused for the systemOwnedID check. Leaving it true from
            // the previous check would skip the next append.
            hasLastUnitEditedField = false;
            IEnumerator ownerFieldEnumerator = null;
            try
            {
                ownerFieldEnumerator = soilSensors.Fields.GetEnumerator();
                while (ownerFieldEnumerator.MoveNext())
                {
                    _Field fd = (_Field)RuntimeHelpers.GetObjectValue(ownerFieldEnumerator.Current);
                    if (Operators.CompareString(fd.Name, "systemOwnedID", true) == 0)
                    {
                        hasLastUnitEditedField = true;
                        break;
                    }
                }
            }
            finally
            {
                (ownerFieldEnumerator as IDisposable)?.Dispose();
            }
            // Appends systemOwnedID as a long integer when the scan did not find it. Existing rows
            // get null in that column.
            if (!hasLastUnitEditedField)
            {
                _Field persitField = soilSensors.CreateField("systemOwnedID", DataTypeEnum.dbLong, Missing.Value);
                soilSensors.Fields.Append(persitField);
            }
        }

        /// <summary>
        /// These public statics of a standard module are process-wide shared state. None of the
        /// update methods above reads or writes them.
        /// </summary>
        public static string CommandArg;

        public static object ScheduleStart;

        public static int SysMaxFlow;

        public static bool Metric;

        public static string LiqVolUnit;

        public static string RateUnit;

        public static Database dbUnits;

        public static Recordset rstSlots;

        /// <summary>
        /// The array has 16 slots, indices 0 to 15. Each slot is null until it is assigned.
        /// </summary>
        public static string[] SchedPattern = new string[16];
    }
}
