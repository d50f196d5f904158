using System;
using System.Data;

namespace GolfVision
{
    /// <summary>
    /// Typed DataSet of the course settings file (Program.SETTINGS_FILENAME): one Courses row per
    /// saved course, with its database connection and its preferences.
    /// </summary>
    public class CredentialsFile : DataSet
    {
        public CredentialsFile()
        {
            DataSetName = "CredentialsFile";
            Tables.Add(new CoursesDataTable());
        }

        public class CoursesDataTable : TypedTableBase<CoursesRow>
        {
            public CoursesDataTable()
            {
                TableName = "Courses";
                Columns.Add("name", typeof(string));
                Columns.Add("dbprovider", typeof(string));
                Columns.Add("server", typeof(string));
                Columns.Add("database", typeof(string));
                Columns.Add("username", typeof(string));
                Columns.Add("password", typeof(string));
                Columns.Add("picture", typeof(string));
                Columns.Add("zipcode", typeof(string));
                Columns.Add("updateinterval", typeof(double));
                Columns.Add("latitude", typeof(double));
                Columns.Add("longitude", typeof(double));
                Columns.Add("defaultcourseview", typeof(bool));
                Columns.Add("zoomlevel", typeof(short));
                Columns.Add("byhole", typeof(bool));
                Columns.Add("tempUnits", typeof(char));
                Columns.Add("TimeZone", typeof(string));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public CoursesRow this[int index]
            {
                get { return (CoursesRow)Rows[index]; }
            }

            public CoursesRow AddCoursesRow(string name, string dbprovider, string server, string database,
                string username, string password, string picture, string zipcode, double updateinterval,
                double latitude, double longitude, bool defaultcourseview, short zoomlevel, bool byhole,
                char tempUnits, string TimeZone)
            {
                CoursesRow row = (CoursesRow)NewRow();
                row.ItemArray = new object[] { name, dbprovider, server, database, username, password, picture,
                    zipcode, updateinterval, latitude, longitude, defaultcourseview, zoomlevel, byhole, tempUnits, TimeZone };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType()
            {
                return typeof(CoursesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CoursesRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                return new CoursesDataTable();
            }
        }

        public class CoursesRow : DataRow
        {
            internal CoursesRow(DataRowBuilder rb) : base(rb) { }

            public string name { get { return (string)this["name"]; } set { this["name"] = value; } }
            public string dbprovider { get { return (string)this["dbprovider"]; } set { this["dbprovider"] = value; } }
            public string server { get { return (string)this["server"]; } set { this["server"] = value; } }
            public string database { get { return (string)this["database"]; } set { this["database"] = value; } }
            public string username { get { return (string)this["username"]; } set { this["username"] = value; } }
            public string password { get { return (string)this["password"]; } set { this["password"] = value; } }
            public string picture { get { return (string)this["picture"]; } set { this["picture"] = value; } }
            public string zipcode { get { return (string)this["zipcode"]; } set { this["zipcode"] = value; } }
            public double updateinterval { get { return (double)this["updateinterval"]; } set { this["updateinterval"] = value; } }
            public double latitude { get { return (double)this["latitude"]; } set { this["latitude"] = value; } }
            public double longitude { get { return (double)this["longitude"]; } set { this["longitude"] = value; } }
            public bool defaultcourseview { get { return (bool)this["defaultcourseview"]; } set { this["defaultcourseview"] = value; } }
            public short zoomlevel { get { return (short)this["zoomlevel"]; } set { this["zoomlevel"] = value; } }
            public bool byhole { get { return (bool)this["byhole"]; } set { this["byhole"] = value; } }
            public char tempUnits { get { return (char)this["tempUnits"]; } set { this["tempUnits"] = value; } }
            public string TimeZone { get { return (string)this["TimeZone"]; } set { this["TimeZone"] = value; } }
        }
    }
}
