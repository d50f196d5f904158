/*
 * Keeps one row of config_tbl in memory and moves it to and from the database through OleDb, with
 * cust_name as the row key. load first asks getCustNameFromTable for the key stored in the table,
 * then refresh selects that row and setFromReader copies each column into a field. store calls
 * getCount to choose between an INSERT and an UPDATE. The UPDATE is matched on the name currently
 * in the table, so the customer name itself can be changed. Each database method opens its own
 * connection from DBUtil.GetConnection and closes it again, and setCloudPWHash turns a plain
 * password into the hex hash kept in cloudPW.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace DataBeans
{
    /// <summary>
    /// Each column of config_tbl has a private field and a get/set pair here; the database methods
    /// work on these fields rather than on the table directly.
    /// </summary>
    public class Db_Config_Tbl : IDataBean
    {

        /// <summary>
        /// custName is both stored data and the key that delete uses, while load, getCount and the
        /// UPDATE's WHERE clause take the key from the table instead.
        /// </summary>
        private String custName;
        private bool logSuccess;
        /// <summary>
        /// retries and delay are kept as text and bound as VarWChar, so no numeric check is made on
        /// them here.
        /// </summary>
        private String retries;
        private String delay;
        private String unitCode;

        private bool installComplete;

        /// <summary>
        /// The four version fields are floats, read with GetFloat and written as OleDbType.Single,
        /// so the columns must hold single-precision values.
        /// </summary>
        private float databaseVersion;

        private float centralVersion;

        private float fieldVersion;

        private float graphVersion;

        private String etSource;

        private int etUnit;

        private String sounds;

        private DateTime scheduleStart;

        private String metric;

        /// <summary>
        /// speedAdjust, language and cloudServer are object-typed so they can hold whatever
        /// DBUtil.dbNullCheck returns for the column; store binds all three as OleDbType.Integer.
        /// </summary>
        private object speedAdjust;

        private object language;

        private bool requestSecurity;

        private bool l3Atss;

        private object cloudServer;

        private string cloudUser;

        /// <summary>
        /// After setCloudPWHash this holds a lowercase hex string. After a load it holds whatever
        /// text the CloudPW column contains.
        /// </summary>
        private string cloudPW;


        /// <summary>
        /// The shared column list for refresh, which appends its own WHERE clause. Bracketed names
        /// contain spaces or a reserved word, and setFromReader looks the same columns up by name.
        /// </summary>
        private String selectSQL = "select cust_name, log_success, retries, delay, [Unit Code], Install_Complete, [Database Ver], [Central Ver], [Field Ver], [Graph Ver], " +
                     "ETSource, ETUnit, Sounds, ScheduleStart, Metric " +
                     ", SpeedAdjust, [Language], RequestSecurity,L3Atss, CloudServer, CloudUser, CloudPW  FROM config_tbl ";

        public Db_Config_Tbl()
        {

        }
        /// <summary>
        /// refresh cannot be called on its own because it is private; load supplies the key by
        /// reading the table first. If no row matches, the fields keep whatever values they had.
        /// </summary>
        public void load()
        {
            refresh(getCustNameFromTable());
        }

        private void refresh(String pkey)
        {
            OleDbConnection myConnection = DBUtil.GetConnection();
            try
            {
                // OleDb binds "?" placeholders by position, not by name, so the parameter name
                // only labels the value.
                OleDbCommand myCommand = new OleDbCommand(selectSQL + " WHERE cust_name = ?", myConnection);
                myCommand.Parameters.Add("@cust_name", OleDbType.WChar);
                myCommand.Parameters[0].Value = pkey;

				string s = myCommand.CommandText;
				OleDbDataReader rdr = myCommand.ExecuteReader();
                // Every matching row is copied in turn, so with duplicate keys the last row read
                // wins.
                while (rdr.Read()) { setFromReader(rdr); }
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// The connection is closed in finally so it is released whether the read succeeds
				// or throws.
				myConnection.Close();
			}
        }



        /// <summary>
        /// The row is chosen by the in-memory custName, not by the name read from the table, so a
        /// name changed with setCustName but not yet stored will not match the existing row.
        /// </summary>
        public void delete()
        {
            OleDbConnection myConnection = DBUtil.GetConnection();
            OleDbCommand myCommand = new OleDbCommand("delete from config_tbl where cust_name = ?", myConnection);
            myCommand.Parameters.Add("@cust_name", OleDbType.WChar);
            myCommand.Parameters[0].Value = getCustName();
            myCommand.ExecuteNonQuery();
            myConnection.Close();

        }

        /// <summary>
        /// getCount looks for rows whose cust_name equals the name already in the table. When one
        /// exists, the UPDATE rewrites it, including its cust_name. For example, if the table holds
        /// "A" and custName is "B", the count is 1 and the row's key becomes "B". When the table
        /// has no such row, a new row is inserted.
        /// </summary>
        public void store()
        {
            OleDbConnection myConnection = DBUtil.GetConnection();
            String sSQL;
            OleDbCommand myCommand;
			string errorString;
			try
			{
				if (getCount() == 0)
				{
					// There are 22 placeholders, one for each listed column, and the parameters
					// below must be added in exactly this column order (indexes 0 to 21).
					sSQL = "insert into config_tbl (cust_name, log_success, retries, delay, [Unit Code], Install_Complete, [Database Ver], [Central Ver], " +
						"[Field Ver], [Graph Ver],ETSource, ETUnit, Sounds, ScheduleStart, Metric, SpeedAdjust, [Language], RequestSecurity, L3Atss " +
                        ", CloudServer, CloudUser, CloudPW ) " +
						"values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";
					myCommand = new OleDbCommand(sSQL, myConnection);
					myCommand.Parameters.Add("@cust_name", OleDbType.VarWChar);
					// Every value goes through DBUtil.nullCheck before it is bound; the OleDbType
					// given on each Add decides how the provider converts it.
					myCommand.Parameters[0].Value = DBUtil.nullCheck(getCustName());
					myCommand.Parameters.Add("@log_success", OleDbType.Boolean);
					myCommand.Parameters[1].Value = DBUtil.nullCheck(getLogSuccess());
					myCommand.Parameters.Add("@retries", OleDbType.VarWChar);
					myCommand.Parameters[2].Value = DBUtil.nullCheck(getRetries());
					myCommand.Parameters.Add("@delay", OleDbType.VarWChar);
					myCommand.Parameters[3].Value = DBUtil.nullCheck(getDelay());
					myCommand.Parameters.Add("@[Unit Code]", OleDbType.VarWChar);
					myCommand.Parameters[4].Value = DBUtil.nullCheck(getUnitCode());
					myCommand.Parameters.Add("@Install_Complete", OleDbType.Boolean);
					myCommand.Parameters[5].Value = DBUtil.nullCheck(getInstallComplete());
					myCommand.Parameters.Add("@[Database Ver]", OleDbType.Single);
					myCommand.Parameters[6].Value = DBUtil.nullCheck(getDatabaseVersion());
					myCommand.Parameters.Add("@[Central Ver]", OleDbType.Single);
					myCommand.Parameters[7].Value = DBUtil.nullCheck(getCentralVersion());
					myCommand.Parameters.Add("@[Field Ver]", OleDbType.Single);
					myCommand.Parameters[8].Value = DBUtil.nullCheck(getFieldVersion());
					myCommand.Parameters.Add("@[Graph Ver]", OleDbType.Single);
					myCommand.Parameters[9].Value = DBUtil.nullCheck(getGraphVersion());
					myCommand.Parameters.Add("@ETSource", OleDbType.WChar);
					myCommand.Parameters[10].Value = DBUtil.nullCheck(getEtSource());
					myCommand.Parameters.Add("@ETUnit", OleDbType.Integer);
					myCommand.Parameters[11].Value = DBUtil.nullCheck(getEtUnit());
					myCommand.Parameters.Add("@Sounds", OleDbType.WChar);
					myCommand.Parameters[12].Value = DBUtil.nullCheck(getSounds());
					myCommand.Parameters.Add("@ScheduleStart", OleDbType.WChar);
					myCommand.Parameters[13].Value = DBUtil.nullCheck(getScheduleStart());
					myCommand.Parameters.Add("@Metric", OleDbType.WChar);
					myCommand.Parameters[14].Value = DBUtil.nullCheck(getMetric());
					myCommand.Parameters.Add("@SpeedAdjust", OleDbType.Integer);
					myCommand.Parameters[15].Value = DBUtil.nullCheck(getSpeedAdjust());
					myCommand.Parameters.Add("@[Language]", OleDbType.Integer);
					myCommand.Parameters[16].Value = DBUtil.nullCheck(getLanguage());
					myCommand.Parameters.Add("@RequestSecurity", OleDbType.Boolean);
					myCommand.Parameters[17].Value = DBUtil.nullCheck(getRequestSecurity());
					myCommand.Parameters.Add("@L3Atss", OleDbType.Boolean);
					myCommand.Parameters[18].Value = DBUtil.nullCheck(getL3Atss());
                    myCommand.Parameters.Add("@CloudServer", OleDbType.Integer);
                    myCommand.Parameters[19].Value = DBUtil.nullCheck(getCloudServer());
                    myCommand.Parameters.Add("@CloudUser", OleDbType.VarWChar);
                    myCommand.Parameters[20].Value = DBUtil.nullCheck(getCloudUser());
                    myCommand.Parameters.Add("@CloudPW", OleDbType.VarWChar);
                    myCommand.Parameters[21].Value = DBUtil.nullCheck(getCloudPW());

                    myCommand.ExecuteNonQuery();
				}
				else
				{
					// The SET list is not in the INSERT's order ([Field Ver] and [Graph Ver] come
					// third and fourth), so the parameters below follow this statement. There are
					// 23 in all: 22 new values and then the WHERE key.
					sSQL = "update config_tbl set log_success = ?, retries = ?, delay = ?, [Field Ver] = ?, [Graph Ver] = ?, [Unit Code] = ?, Install_Complete = ?, " +
						"[Database Ver] = ?, [Central Ver] = ?, " +
						"ETSource = ?, ETUnit = ?, Sounds = ?, ScheduleStart = ?, Metric = ?, SpeedAdjust = ?, [Language] = ? ," +
						"cust_name = ? , RequestSecurity = ? , L3Atss = ? , CloudServer = ? , CloudUser = ? , CloudPW = ? " +
						"where cust_name = ?";
					myCommand = new OleDbCommand(sSQL, myConnection);

					myCommand.Parameters.Add("@log_success", OleDbType.Boolean);
					myCommand.Parameters[0].Value = DBUtil.nullCheck(getLogSuccess());
					myCommand.Parameters.Add("@retries", OleDbType.VarWChar);
					myCommand.Parameters[1].Value = DBUtil.nullCheck(getRetries());
					myCommand.Parameters.Add("@delay", OleDbType.VarWChar);
					myCommand.Parameters[2].Value = DBUtil.nullCheck(getDelay());
					myCommand.Parameters.Add("@[Field Ver]", OleDbType.Single);
					myCommand.Parameters[3].Value = DBUtil.nullCheck(getFieldVersion());
					myCommand.Parameters.Add("@[Graph Ver]", OleDbType.Single);
					myCommand.Parameters[4].Value = DBUtil.nullCheck(getGraphVersion());
					myCommand.Parameters.Add("@[Unit Code]", OleDbType.VarWChar);
					myCommand.Parameters[5].Value = DBUtil.nullCheck(getUnitCode());
					myCommand.Parameters.Add("@Install_Complete", OleDbType.Boolean);
					myCommand.Parameters[6].Value = DBUtil.nullCheck(getInstallComplete());
					myCommand.Parameters.Add("@[Database Ver]", OleDbType.Single);
					myCommand.Parameters[7].Value = DBUtil.nullCheck(getDatabaseVersion());
					myCommand.Parameters.Add("@[Central Ver]", OleDbType.Single);
					myCommand.Parameters[8].Value = DBUtil.nullCheck(getCentralVersion());
					myCommand.Parameters.Add("@ETSource", OleDbType.WChar);
					myCommand.Parameters[9].Value = DBUtil.nullCheck(getEtSource());
					myCommand.Parameters.Add("@ETUnit", OleDbType.Integer);
					myCommand.Parameters[10].Value = DBUtil.nullCheck(getEtUnit());
					myCommand.Parameters.Add("@Sounds", OleDbType.WChar);
					myCommand.Parameters[11].Value = DBUtil.nullCheck(getSounds());
					myCommand.Parameters.Add("@ScheduleStart", OleDbType.WChar);
					myCommand.Parameters[12].Value = DBUtil.nullCheck(getScheduleStart());
					myCommand.Parameters.Add("@Metric", OleDbType.WChar);
					myCommand.Parameters[13].Value = DBUtil.nullCheck(getMetric());
					myCommand.Parameters.Add("@SpeedAdjust", OleDbType.Integer);
					myCommand.Parameters[14].Value = DBUtil.nullCheck(getSpeedAdjust());
					myCommand.Parameters.Add("@[Language]", OleDbType.Integer);
					myCommand.Parameters[15].Value = DBUtil.nullCheck(getLanguage());
					// At position 16 the new name from custName is written into the row, which is
					// what lets the key change.
					myCommand.Parameters.Add("@cust_name", OleDbType.VarWChar);
					myCommand.Parameters[16].Value = DBUtil.nullCheck(getCustName());
					myCommand.Parameters.Add("@RequestSecurity", OleDbType.Boolean);
					myCommand.Parameters[17].Value = DBUtil.nullCheck(getRequestSecurity());

					myCommand.Parameters.Add("@L3Atss", OleDbType.Boolean);
					myCommand.Parameters[18].Value = DBUtil.nullCheck(getL3Atss());

					myCommand.Parameters.Add("@CloudServer", OleDbType.Integer);
					myCommand.Parameters[19].Value = DBUtil.nullCheck(getCloudServer());

					myCommand.Parameters.Add("@CloudUser", OleDbType.VarWChar);
					myCommand.Parameters[20].Value = DBUtil.nullCheck(getCloudUser());

					myCommand.Parameters.Add("@CloudPW", OleDbType.VarWChar);
					myCommand.Parameters[21].Value = DBUtil.nullCheck(getCloudPW());

					// The repeated parameter name does no harm because binding is positional.
					// Index 22 is the name currently stored, read again from the table so the row
					// can be found even after custName has changed.
					myCommand.Parameters.Add("@cust_name", OleDbType.VarWChar);
					myCommand.Parameters[22].Value = DBUtil.nullCheck(getCustNameFromTable());

					string s = myCommand.CommandText;
					myCommand.ExecuteNonQuery();
				}
			}
			catch (OleDbException ex)
			{
				// OleDb errors are gathered into errorString and the exception is then thrown
				// again to the caller. Each pass replaces the
				// string, so only the last error is kept.
				errorString = "";
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					errorString = "Index #" + i + "\n" +
								   "Message: " + ex.Errors[i].Message + "\n" +
								   "Native: " + ex.Errors[i].NativeError.ToString() + "\n" +
								   "Source: " + ex.Errors[i].Source + "\n" +
								   "SQL: " + ex.Errors[i].SQLState + "\n";
				}
				// A bare throw passes the original OleDbException and its stack trace on to the
				// caller.
				throw;
			} finally
			{
				myConnection.Close();
			}
        }


        /**
         * Test for existence of Config_Tbl rows by getting count of how many we find
         * with no join on columns
         */
        public int getCount()
        {
            OleDbConnection myConnection = DBUtil.GetConnection();
            int result = 0;
			try
			{

				String s = " select  COUNT(*)  from config_tbl where cust_name = ?";
				OleDbCommand myCommand = new OleDbCommand(s,myConnection);
                myCommand.Parameters.Add("@cust_name", OleDbType.WChar);
                myCommand.Parameters[0].Value = DBUtil.nullCheck(getCustNameFromTable());

                // COUNT(*) comes back as a boxed number, and Convert.ToInt32 turns it into the int
                // result.
                result = Convert.ToInt32(myCommand.ExecuteScalar());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				myConnection.Close();
			}
			
            return result;
        }
        /// <summary>
        /// Columns are found by name with GetOrdinal, so their position in selectSQL does not
        /// matter. The first eleven columns and RequestSecurity and L3Atss are read with typed
        /// getters, which throw on a database NULL. The guarded columns below are only set when
        /// non-null, so on NULL they keep their previous value.
        /// </summary>
        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {
                setCustName(rdr.GetString(rdr.GetOrdinal("cust_name")));
                setLogSuccess(rdr.GetBoolean(rdr.GetOrdinal("log_success")));
                setRetries(rdr.GetString(rdr.GetOrdinal("retries")));
                setDelay(rdr.GetString(rdr.GetOrdinal("delay")));
                setUnitCode(rdr.GetString(rdr.GetOrdinal("Unit Code")));
                setInstallComplete(rdr.GetBoolean(rdr.GetOrdinal("Install_Complete")));
                setDatabaseVersion(rdr.GetFloat(rdr.GetOrdinal("Database Ver")));
                setCentralVersion(rdr.GetFloat(rdr.GetOrdinal("Central Ver")));
                setFieldVersion(rdr.GetFloat(rdr.GetOrdinal("Field Ver")));
                setGraphVersion(rdr.GetFloat(rdr.GetOrdinal("Graph Ver")));
                setEtSource(rdr.GetString(rdr.GetOrdinal("ETSource")));

                if (DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("ETUnit"))) != null)
                    setEtUnit(rdr.GetInt16(rdr.GetOrdinal("ETUnit")));
                if (DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("Sounds"))) != null)
                    setSounds(rdr.GetString(rdr.GetOrdinal("Sounds")));
                if (DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("ScheduleStart"))) != null)
                    setScheduleStart(rdr.GetDateTime(rdr.GetOrdinal("ScheduleStart")));
                if (DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("Metric"))) != null)
                    setMetric(rdr.GetString(rdr.GetOrdinal("Metric")));

                // SpeedAdjust and Language are stored as whatever object dbNullCheck returns, with
                // no type conversion.
                setSpeedAdjust(DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("SpeedAdjust"))));
                setLanguage(DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("Language"))));
                setRequestSecurity(rdr.GetBoolean(rdr.GetOrdinal("RequestSecurity")));
                setL3Atss(rdr.GetBoolean(rdr.GetOrdinal("L3Atss")));
				// The indexer looks columns up by name; the lower-case spellings still find
				// CloudServer, CloudUser and CloudPW because OleDb falls back to a
				// case-insensitive match.
				setCloudServer(DBUtil.dbNullCheck(rdr["cloudServer"]));
				// The text columns go through dbNullCheckString and setCloudPW, so the stored hash
				// is copied as is and not hashed again.
				setCloudUser(DBUtil.dbNullCheckString(rdr["cloudUser"]));
				setCloudPW(DBUtil.dbNullCheckString(rdr["cloudPW"]));
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }


        /**
         * Build a string of all fields to overload standard's ToString()
         */
        public override String ToString()
        {
            // The initial capacity of 300 is only a size hint; the StringBuilder grows as the
            // lines are appended.
            StringBuilder myBuffer = new StringBuilder(300);
            myBuffer.Append("Table: [Config_Tbl]\r\n");
            myBuffer.Append("customer name = " + getCustName() + "\r\n");
            myBuffer.Append("log success = " + getLogSuccess() + "\r\n");
            myBuffer.Append("retries = " + getRetries() + "\r\n");
            myBuffer.Append("delay = " + getDelay() + "\r\n");
            myBuffer.Append("unit code = " + getUnitCode() + "\r\n");
            myBuffer.Append("install Complete = " + getInstallComplete() + "\r\n");
            myBuffer.Append("database version = " + getDatabaseVersion() + "\r\n");
            myBuffer.Append("central version = " + getCentralVersion() + "\r\n");
            myBuffer.Append("field version = " + getFieldVersion() + "\r\n");
            myBuffer.Append("graph version = " + getGraphVersion() + "\r\n");
            myBuffer.Append("et source = " + getEtSource() + "\r\n");
            myBuffer.Append("et unit = " + getEtUnit() + "\r\n");
            myBuffer.Append("sounds = " + getSounds() + "\r\n");
            myBuffer.Append("schedule start = " + getScheduleStart() + "\r\n");
            // If scheduleStart was never set it is DateTime's default, 1 January of year 1, so
            // this line shows Monday.
            myBuffer.Append("schedule start dow = " + getScheduleStart().DayOfWeek + "\r\n");
            myBuffer.Append("metric = " + getMetric() + "\r\n");
            myBuffer.Append("speedAdjust = " + getSpeedAdjust() + "\r\n");
            myBuffer.Append("language = " + getLanguage() + "\r\n");
            myBuffer.Append("requestSecurity = " + getRequestSecurity() + "\r\n");
            myBuffer.Append("l3atss = " + getL3Atss() + "\r\n");
            myBuffer.Append("cloudServer = " + getCloudServer() + "\r\n");
            myBuffer.Append("cloudUser = " + getCloudUser() + "\r\n");
            myBuffer.Append("cloudPW = " + getCloudPW() + "\r\n");

            return myBuffer.ToString();
        }
        /// <summary>
        /// Static, so it can be called without an instance. It reads cust_name from every row with
        /// no filter and returns the last one read, or null when the table is empty or any error
        /// occurs during the read.
        /// </summary>
        public static String getCustNameFromTable()
        {

            String result = null;
        OleDbConnection myConnection = null;
        OleDbCommand myCommand = null;
        OleDbDataReader rdr = null;

			try
            {

				String s = " select  cust_name  from config_tbl ";
				myConnection = DBUtil.GetConnection();
                myCommand = new OleDbCommand(s, myConnection);
                rdr = myCommand.ExecuteReader();

                // With several rows, each one overwrites result, so only the final row's name is
                // returned.
                while (rdr.Read())
                {
                    result = rdr.GetString(rdr.GetOrdinal("cust_name"));
                }
            }
            catch
            {
                //just drink it
            }
        finally
        {
            // myConnection stays null if GetConnection failed, which is why it is checked before
            // Close.
            if (myConnection != null)
                myConnection.Close();
        }
            return result;
        }
        //-------------- accessors/mutators -----------
        /**
         * @return String
         */
        public String getCustName()
        {
            return custName;
        }

        /**
         * @param String in custName
         */
        public void setCustName(String custName)
        {
            this.custName = custName;
        }

        /**
         * @return bool
         */
        public bool getLogSuccess()
        {
            return logSuccess;
        }

        /**
         * @param bool in logSuccess
         */
        public void setLogSuccess(bool logSuccess)
        {
            this.logSuccess = logSuccess;
        }

        /**
         * @return String
         */
        public String getRetries()
        {
            return retries;
        }

        /**
         * @param String in retries
         */
        public void setRetries(String retries)
        {
            this.retries = retries;
        }

        /**
         * @return String
         */
        public String getDelay()
        {
            return delay;
        }

        /**
         * @param String in delay
         */
        public void setDelay(String delay)
        {
            this.delay = delay;
        }

        /**
         * @return String
         */
        public String getUnitCode()
        {
            return unitCode;
        }

        /**
         * @param String in unitCode
         */
        public void setUnitCode(String unitCode)
        {
            this.unitCode = unitCode;
        }

        /**
         * @return bool
         */
        public bool getInstallComplete()
        {
            return installComplete;
        }

        /**
         * @param bool in installComplete
         */
        public void setInstallComplete(bool installComplete)
        {
            this.installComplete = installComplete;
        }

        /**
         * @return float
         */
        public float getDatabaseVersion()
        {
            return databaseVersion;
        }

        /**
         * @param float in databaseVersion
         */
        public void setDatabaseVersion(float databaseVersion)
        {
            this.databaseVersion = databaseVersion;
        }

        /**
         * @return float
         */
        public float getCentralVersion()
        {
            return centralVersion;
        }

        /**
         * @param float in centralVersion
         */
        public void setCentralVersion(float centralVersion)
        {
            this.centralVersion = centralVersion;
        }

        /**
         * @return float
         */
        public float getFieldVersion()
        {
            return fieldVersion;
        }

        /**
         * @param float in fieldVersion
         */
        public void setFieldVersion(float fieldVersion)
        {
            this.fieldVersion = fieldVersion;
        }

        /**
         * @return float
         */
        public float getGraphVersion()
        {
            return graphVersion;
        }

        /**
         * @param float in graphVersion
         */
        public void setGraphVersion(float graphVersion)
        {
            this.graphVersion = graphVersion;
        }

        /**
         * @return String
         */
        public String getEtSource()
        {
            return etSource;
        }

        /**
         * @param String in etSource
         */
        public void setEtSource(String etSource)
        {
            this.etSource = etSource;
        }

        /**
         * @return int
         */
        public int getEtUnit()
        {
            return etUnit;
        }

        /**
         * @param int in etUnit
         */
        public void setEtUnit(int etUnit)
        {
            this.etUnit = etUnit;
        }

        /**
         * @return String
         */
        public String getSounds()
        {
            return sounds;
        }

        /**
         * @param String in sounds
         */
        public void setSounds(String sounds)
        {
            this.sounds = sounds;
        }

        /**
         * @return DateTime
         */
        public DateTime getScheduleStart()
        {
            return scheduleStart;
        }

        /**
         * @param DateTime in scheduleStart
         */
        public void setScheduleStart(DateTime scheduleStart)
        {
            this.scheduleStart = scheduleStart;
        }

        /**
         * @return String
         */
        public String getMetric()
        {
            return metric;
        }

        /**
         * @param String in metric
         */
        public void setMetric(String metric)
        {
            this.metric = metric;
        }

        /**
         * @return object
         */
        public object getSpeedAdjust()
        {
            return speedAdjust;
        }

        /**
         * @param object in speedAdjust
         */
        public void setSpeedAdjust(object speedAdjust)
        {
            this.speedAdjust = speedAdjust;
        }

        /**
         * @return object
         */
        public object getLanguage()
        {
            return language;
        }

        /**
         * @param object in language
         */
        public void setLanguage(object language)
        {
            this.language = language;
        }

        /**
         * @return bool
         */
        public bool getRequestSecurity()
        {
            return requestSecurity;
        }

        /**
         * @param bool in requestSecurity
         */
        public void setRequestSecurity(bool requestSecurity)
        {
            this.requestSecurity = requestSecurity;
        }

        /**
         * @return bool
         */
        public bool getL3Atss()
        {
            return l3Atss;
        }

        /**
         * @param bool in l3Atss
         */
        public void setL3Atss(bool l3Atss)
        {
            this.l3Atss = l3Atss;
        }

        /**
         * @return object
         */
        public object getCloudServer()
        {
            return cloudServer;
        }

        /**
         * @param object in cloudServer
         */
        public void setCloudServer(object cloudServer)
        {
            this.cloudServer = cloudServer;
        }

        /**
         * @return string
         */
        public string getCloudUser()
        {
            return cloudUser;
        }

        /**
         * @param string in cloudUser
         */
        public void setCloudUser(string cloudUser)
        {
            this.cloudUser = cloudUser;
        }
        /**
         * @return string
         */
        public string getCloudPW()
        {
            return cloudPW;
        }

        /**
        * @param String in cloudPW
        * parameter passed is not hashed
        * to maintain consistency in this class, the function does that for you
        * then saves it
		* checkForDifferencesOnly won't save the PW, but returns if it is different
        */
        public bool setCloudPWHash(string cloudPW, bool checkForDifferencesOnly)
        {
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(cloudPW);
			byte[] saltBytes = System.Text.Encoding.UTF8.GetBytes("");
			byte[] hashBytes = Db_Users.GenerateSaltedHash(512, plainTextBytes, saltBytes);
            StringBuilder sb = new StringBuilder(hashBytes.Length * 2);
            foreach (byte b in hashBytes)
            {
                sb.AppendFormat("{0:x2}", b);
            }
            
            // Comparing hex text against hex text only works if cloudPW already holds a hash made
            // this same way. A plain password stored in the column would always count as
            // different.
            if (this.cloudPW != null && this.cloudPW.Equals(sb.ToString()))
                return false;
			if (!checkForDifferencesOnly)
				this.cloudPW = sb.ToString();
			return true;
        }

		/// <summary>
		/// Private, so outside code must go through setCloudPWHash. setFromReader uses this setter
		/// to keep the stored value exactly as read.
		/// </summary>
		private void setCloudPW(string cloudPW)
		{
			this.cloudPW = cloudPW;
		}

	}
}
