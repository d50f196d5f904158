/*
 * Keeps one shared database file path, opens OLE DB connections to that file, and converts values
 * between .NET null and DBNull for parameters and reader columns. setDbPath must run before
 * GetConnection or TestConnection, because both read the static path. Given a new file in an
 * existing folder, setDbPath also builds the schema there. A failed open shows an error dialog and
 * gives null instead of throwing.
 */
using System;
using System.Data.OleDb;

namespace DataBeans
{
    public class DBUtil
    {
        /// <summary>
        /// Every caller shares this path. It stays empty until setDbPath runs, and each
        /// GetConnection reads it again.
        /// </summary>
        private static string dbPath = "";

        public DBUtil()
        {
        }

        /// <summary>
        /// ADO.NET parameters need DBNull.Value rather than null to send a SQL NULL, so the store
        /// paths wrap every value in this.
        /// </summary>
        public static object nullCheck(object obj)
        {
            if (obj == null)
                return System.DBNull.Value;
            else
                return obj;
        }

        public static object dbNullCheck(object obj)
        {
            if (obj == System.DBNull.Value)
                return null;
            else
                return obj;
        }

        /// <summary>
        /// Expects a string or DBNull: any other type fails the cast, and a plain null fails on
        /// Trim.
        /// </summary>
        public static string dbNullCheckString(object obj)
        {
            if (obj == System.DBNull.Value)
                return null;
            else
                return ((String)obj).Trim();
        }

        /// <summary>
        /// DBNull.Value also becomes null here, because its ToString gives an empty string.
        /// </summary>
        public static object emptyStringToNull(object obj)
        {
            try
            {
                if (obj == null)
                    return null;

                if (obj.ToString().Equals(""))
                    return null;
                else
                    return obj;
            }
            catch
            {

            }
            return obj;
        }

        /// <summary>
        /// Passes only three characters that parse into 0..999. For example, "042" passes, "42"
        /// fails on length, "-01" parses to -1 and fails, and null or non-numeric text fails
        /// through the catch.
        /// </summary>
        public static bool isValidUnitCode(string objToTest)
        {
            try
            {
                if (objToTest.ToString().Equals(""))
                    return false;

                int found = int.Parse(objToTest);
                if (found < 0 || found > 999)
                    return false;

                if (objToTest.ToString().Length != 3)
                    return false;
            }
            catch { return false; }
            return true;
        }



        /// <summary>
        /// Opens the shared path at most twice: the first null result sets foundDB and loops, and
        /// the second returns false. Each failed attempt also shows BuildConnection's error dialog.
        /// </summary>
        public static bool TestConnection()
        {
            OleDbConnection cn = null;
            Boolean foundDB = false;
          
            while (true)
            {
                //*****Bypass the normal connection and test the DB ***********
                try
                {
                    cn = BuildConnection(dbPath);
                }
                catch
                {
                }
                if (cn != null)
                {
                    cn.Close();
                    return true;
                }

                if (!foundDB)
                {
                    foundDB = true;
                }
                else
                    return false;
            }  // end of while TRUE loop
        }

        /// <summary>
        /// Returns an open connection that the caller owns and must close, or null when the open
        /// failed.
        /// </summary>
        public static OleDbConnection GetConnection()
        {
            return BuildConnection(dbPath);
        }


        /// <summary>
        /// Any failure while building or opening is shown in a modal dialog and turned into a null
        /// return.
        /// </summary>
        private static OleDbConnection BuildConnection(string path)
        {
            OleDbConnection cn;
            try
            {
                //******MS Access only format of data base connect***********
                    String cnStr = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                        "User ID=Admin;Data Source="
                          + path;

                    cn = new OleDbConnection(cnStr);

                    //*****THE ACTUAL CONNECTION***********
                    cn.Open();
                    return cn;
            }
            catch (Exception exc)
            {
                String mString = "DB Connect Error : \r\n" + exc.ToString();
                System.Windows.Forms.MessageBox.Show(mString, "Error", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return null;
        }

        /// <summary>
        /// Builds a connection to a SQL Server database.
        /// </summary>
        private static OleDbConnection BuildSQLSvrConnection(string path)
        {
            String cnStr = "Provider=SQLOLEDB;Data Source=(local)\\NetSDK;" +
                "Initial Catalog=ParksDb;Trusted_Connection=Yes;";

            OleDbConnection cn = new OleDbConnection(cnStr);
            cn.Open();
            return cn;
        }

        public static void setDbPath(string path)
        {
            dbPath = path;
            // A new file in an existing folder becomes an empty database made from the schema
            // shipped beside the program.
            if (!string.IsNullOrEmpty(path) && !System.IO.File.Exists(path) && System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path))))
            {
                // Creates an empty file first so the provider has something to open before the
                // schema statements run.
                System.IO.File.Create(path).Close();
                OleDbConnection cn = BuildConnection(path);
                // The schema text is split on every semicolon, so no statement may hold one inside
                // a literal. Blank pieces, such as the one after the last semicolon, are skipped.
                foreach (string ddl in System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "schema.sql")).Split(';'))
                    if (ddl.Trim() != "") new OleDbCommand(ddl, cn).ExecuteNonQuery();
                cn.Close();
            }
        }

        public static String getDbPath()
        {
            return dbPath;
        }
    }
}
