using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DAO;


namespace MDBUpdater
{
    sealed partial class UpdateModule
    {
        /// <summary>
        /// Brings config_tbl up to the current layout by adding each missing column, in a fixed
        /// order, with a type, size and sometimes a default. Columns that already exist are left
        /// alone, so the method can run again on an upgraded database without changing it, except
        /// for a CloudPW column narrower than 150. It expects config_tbl to exist; DAO raises an
        /// error if it does not.
        /// </summary>
        public static void Update_DB_Config_tbl(ref DAO.Database db)
        {
            bool FieldFound;
            Field field;
            Recordset rs;

            TableDef td = db.TableDefs["config_tbl"];
            // See if a field exists in the table
            FieldFound = false;
            // Each check walks the table's field list and compares names with vbTextCompare, so
            // differences in case still count as a match.
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "ETSource", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("ETSource", DAO.DataTypeEnum.dbText, 3);
                td.Fields.Append(field);
                // config_tbl's reader takes ETSource as text, never null.
                rs = db.OpenRecordset("config_tbl");
                rs.Edit();
                rs.Fields["ETSource"].Value = "";
                rs.Update();
                rs.Close();
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "ETUnit", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                // DAO ignores the size argument for fixed-size numeric types such as dbInteger,
                // dbLong and dbDate, so the number passed with them has no effect.
                field = td.CreateField("ETUnit", DAO.DataTypeEnum.dbInteger, 3);
                td.Fields.Append(field);
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "Language", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("Language", DAO.DataTypeEnum.dbInteger, 1);
                td.Fields.Append(field);
                // The new column is only visible to a recordset opened after Append, so the
                // recordset has to be opened here rather than before the field is added.
                rs = db.OpenRecordset("config_tbl");

                // Edit works on the current record only, which is the first row of a freshly
                // opened recordset; with several rows only that one gets the default, and on an
                // empty table there is no current record and Edit raises an error.
                rs.Edit();
                rs.Fields["Language"].Value = 0;
                rs.Update();
                rs.Close();
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "SpeedAdjust", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("SpeedAdjust", DAO.DataTypeEnum.dbLong, 4);
                td.Fields.Append(field);
                rs = db.OpenRecordset("config_tbl");

                rs.Edit();
                rs.Fields["SpeedAdjust"].Value = 1000;
                rs.Update();
                rs.Close();
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "Sounds", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("Sounds", DAO.DataTypeEnum.dbText, 3);
                td.Fields.Append(field);
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "ScheduleStart", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("ScheduleStart", DAO.DataTypeEnum.dbDate, 1);
                td.Fields.Append(field);
                rs = db.OpenRecordset("config_tbl");

                rs.Edit();
                // The current time is stored in the class-level ScheduleStart as well as in the
                // new column, so both hold the same value after the upgrade.
                ScheduleStart = DateAndTime.Now;
                rs.Fields["ScheduleStart"].Value = ScheduleStart;
                rs.Update();
                rs.Close();
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "Metric", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                // Metric is reset only when the column is being created; an existing database
                // keeps whatever it stored.
                Metric = false;
                field = td.CreateField("Metric", DAO.DataTypeEnum.dbText, 2);
                td.Fields.Append(field);
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "RequestSecurity", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                // Boolean columns take no size argument because Jet gives yes/no fields a fixed
                // size.
                field = td.CreateField("RequestSecurity", DAO.DataTypeEnum.dbBoolean);
                td.Fields.Append(field);
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "L3Atss", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            bool Added = false;
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                Metric = false;
                // The name is compared case-insensitively, so creating it as "L3ATSS" while
                // searching for "L3Atss" still finds it on later runs, and the value is written
                // through "L3Atss" for the same reason.
                field = td.CreateField("L3ATSS", DAO.DataTypeEnum.dbBoolean);
                td.Fields.Append(field);
                Added = true;
            }

            // Every existing row is set to false here, unlike the earlier columns where only the
            // current row gets a default.
            if (Added)
            {
                rs = db.OpenRecordset("config_tbl");

                // RecordCount can be zero on an empty table, and MoveFirst on an empty recordset
                // raises an error, so the loop only runs when at least one row exists.
                if (rs.RecordCount > 0)
                {
                    rs.MoveFirst();
                    while (!rs.EOF)
                    {
                        rs.Edit();
                        rs.Fields["L3Atss"].Value = false;
                        rs.Update();
                        rs.MoveNext();
                    }
                }

                rs.Close();
            }
            // See if a field exists in the table
            FieldFound = false;
            bool Updated = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "CloudServer", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("CloudServer", DAO.DataTypeEnum.dbInteger, 2);
                td.Fields.Append(field);
                Updated = true;
            }
            // Each row gets CloudServer 0, so code reading the new column never finds it null on
            // an upgraded database.
            if (Updated)
            {
                rs = db.OpenRecordset("config_tbl");

                if (rs.RecordCount > 0)
                {
                    rs.MoveFirst();
                    while (!rs.EOF)
                    {
                        rs.Edit();
                        rs.Fields["CloudServer"].Value = 0;
                        rs.Update();
                        rs.MoveNext();
                    }
                }

                rs.Close();
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "CloudUser", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("CloudUser", DAO.DataTypeEnum.dbText, 40);
                // An empty default together with AllowZeroLength lets rows hold "" instead of
                // null; without AllowZeroLength, Jet rejects the empty string.
                field.DefaultValue = "";
                field.AllowZeroLength = true;
                td.Fields.Append(field);
            }
            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "CloudPW", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            if (FieldFound)
            {
                // If the field size is less than 150
                field = td.Fields["CloudPW"];
                // For a dbText field Size is the character length, so a column already at 150 or
                // wider is left untouched and keeps its data.
                if (field.Size < 150)
                {
                    // DAO cannot widen a text field in place, so a CloudPW column shorter than 150
                    // is dropped and recreated below; any stored passwords are lost and every row
                    // comes back with an empty default.
                    td.Fields.Delete("CloudPW");
                    FieldFound = false;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                // This branch runs both when CloudPW never existed and when it was just deleted
                // above, so either way the column ends up 150 characters wide.
                field = td.CreateField("CloudPW", DAO.DataTypeEnum.dbText, 150);
                field.DefaultValue = "";
                field.AllowZeroLength = true;
                td.Fields.Append(field);
            }
        }

        /// <summary>
        /// Creates CalendarNotes with a date column and a 30-character note column only when no
        /// table of that name exists, compared without regard to case. An existing table is kept as
        /// it is, even if its columns differ.
        /// </summary>
        public static void Update_DB_CalendarNotes(ref DAO.Database db)
        {
            // See if a table exists in the MDB
            bool TableFound = false;
            // The loop does not stop at the first match; a match simply keeps TableFound true.
            foreach (TableDef td in db.TableDefs)
            {
                if (Strings.StrComp(td.Name, "CalendarNotes", Constants.vbTextCompare) == 0)
                    TableFound = true;
            }
            if (!TableFound)
            {
                TableDef td = db.CreateTableDef("CalendarNotes");
                Field field = td.CreateField("cday", DAO.DataTypeEnum.dbDate);
                td.Fields.Append(field);
                field = td.CreateField("note", DAO.DataTypeEnum.dbText, 30);
                td.Fields.Append(field);

                // The table is saved to the database only after its fields are appended, because
                // Jet will not append a TableDef that has no fields.
                db.TableDefs.Append(td);
            }
        }

        /// <summary>
        /// Adds the auxiliary name and path columns and SysType to "System Table" when they are
        /// missing. Existing columns are never resized, and the method expects the table name,
        /// space included, to exist.
        /// </summary>
        public static void Update_DB_System_Table(ref DAO.Database db)
        {
            TableDef td = db.TableDefs["System Table"];

            // See if a field exists in the table
            bool FieldFound = false;
            Field field;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "AuxName", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("AuxName", DAO.DataTypeEnum.dbText, 8);
                td.Fields.Append(field);
            }

            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "AuxPath", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("AuxPath", DAO.DataTypeEnum.dbText, 50);
                td.Fields.Append(field);
            }

            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "Aux2Path", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("Aux2Path", DAO.DataTypeEnum.dbText, 250);
                td.Fields.Append(field);
            }

            // See if a field exists in the table
            FieldFound = false;
            foreach (Field field_loopVariable in td.Fields)
            {
                field = field_loopVariable;
                if (Strings.StrComp(field.Name, "SysType", Constants.vbTextCompare) == 0)
                {
                    FieldFound = true;
                    break;
                }
            }
            // If the field does not exist then add the field
            if (!FieldFound)
            {
                field = td.CreateField("SysType", DAO.DataTypeEnum.dbText, 10);
                // The default applies to rows inserted later; rows already in the table get a null
                // SysType, not "Generic".
                field.DefaultValue = "Generic";
                td.Fields.Append(field);
            }
        }
    }
}
