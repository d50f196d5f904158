/*
 * Reads unit records linked to a named system from an OLE DB database and holds one row's columns
 * per object. The unit table is joined to the system table through a link table, and the rows are
 * filtered on the system name. getAllUnitData creates one new object for each matching row. load
 * instead re-runs the query for the system name already stored on this object and copies each row
 * into itself in turn. Both paths share the static query text and the setFromReader column
 * mapping, and each closes its reader and connection in a finally block.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using Utility;

namespace DataBeans
{
    public class Qb_UnitDataBySystem
    {
        private string unitCode;
        private string unitDescription;
        /// <summary>
        /// Kept as the raw column value rather than a typed port number; deviceName is built from
        /// it when a row is read.
        /// </summary>
        private object commPort;
        private string modemInitString;
        private string phoneOrIp;
        private string unitURL;
        /// <summary>
        /// Not a database column: setFromReader fills it from commPort.
        /// </summary>
        private string deviceName;
        private string systemName;
        private string fieldVersion;
        private string firmwareChecksum;
        private object packetComm;
        private string destAddress;
        private string destAddressEscape;
        private string postInitString;
        /// <summary>
        /// Kept as an object, as is cloudServer below; the AsInt accessors turn each into an int,
        /// with 0 as the fallback.
        /// </summary>
        private object commProfileCode;
		private object cloudServer;
		private string cloudUser;
		private string cloudPW;
		
        /// <summary>
        /// Holds no WHERE clause: both queries append the same positional system-name filter to
        /// this text. Columns with no table prefix, such as DestAddress or cloudUser, must have
        /// names that only one of the three joined tables uses, or the query is ambiguous.
        /// </summary>
        private static string selectSQL = "SELECT " +
            "[unit table].[Unit Code], " +
            "[unit table].[unit des], " +
            "[unit table].comm_port, " +
            "[unit table].InitString, " +
            "[unit table].FieldPhone, " +
            "DestAddress, " +
            "DestAddressEscape, " +
            "PostInitString," +
            "[unit table].UnitURL," +
            "[unit table].field_version, " +
            "[System Table].[System Name], " +
            "[unit table].packetComm, " +
            "[unit table].FirmwareChecksum, " +
            "commProfileCode, " +
            "cloudServer, " +
			"cloudUser, " +
			"cloudPW "+
            "FROM [unit table] INNER JOIN " +
            "([System Table] INNER JOIN " +
            "[Sys unit select table] " +
            "ON [System Table].[System ID] = [Sys unit select table].[System ID])" +
            "ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] ";

        // Empty Constructor
        public Qb_UnitDataBySystem()
        {
        }

        // load
        public void load()
        {
            // setSystemName must be called first, because the stored name is the query key. If no
            // row matches, every field keeps its old value.
            refresh(getSystemName());
        }

        // getAllUnitData
        public static ArrayList getAllUnitData(string systemName)
        {
            // An empty list is returned when no unit is linked to the system.
            ArrayList unitList = new ArrayList();

            OleDbConnection connection = DBUtil.GetConnection();
            // OLE DB binds ? placeholders by position, so the name given to the parameter below is
            // only a label and the value must be parameter 0.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [System Table].[System Name] = ?", connection);

            selectCommand.Parameters.Add("@[System Table].[System Name]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = systemName;

            OleDbDataReader rdr = selectCommand.ExecuteReader();
            try
            {
                while (rdr.Read())
                {
                    // Each row gets its own object, so the list entries share no state.
                    Qb_UnitDataBySystem unitData = new Qb_UnitDataBySystem();
                    unitData.setFromReader(rdr);
                    unitList.Add(unitData);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The reader is closed before its connection.
                rdr.Close();
                connection.Close();
            }

            return unitList;
        }

        //  refresh
        private void refresh(string pkey)
        {
            OleDbConnection connection = DBUtil.GetConnection();
            // Uses the same filter as getAllUnitData, but the results are copied into this
            // instance.
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [System Table].[System Name] = ?", connection);

            selectCommand.Parameters.Add("@[System Table].[System Name]", OleDbType.WChar);
            selectCommand.Parameters[0].Value = pkey;

            OleDbDataReader rdr = selectCommand.ExecuteReader();
            try
            {
                // With several matching rows, each row overwrites the fields of the last, so the
                // final row read is the one that stays.
                while (rdr.Read())
                {
                    setFromReader(rdr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                rdr.Close();
                connection.Close();
            }

        }

        // set fields
        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {
                // Assign values
                setSystemName((string)DBUtil.dbNullCheck(rdr["System Name"]));
                // The column names here are looked up on the reader, not in the SQL text, so the
                // name is the bare column name. Each (string) cast throws InvalidCastException if
                // the column holds a non-string value, and the outer catch rethrows it.
                setUnitCode((string)DBUtil.dbNullCheck(rdr["unit code"]));
                setUnitDescription((string)DBUtil.dbNullCheck(rdr["unit des"]));
                setCommPort(DBUtil.dbNullCheck(rdr["comm_port"]));
                setModemInitString((string)DBUtil.dbNullCheck(rdr["InitString"]));
                setPhoneOrIp((string)DBUtil.dbNullCheck(rdr["FieldPhone"]));
                setUnitURL((string)DBUtil.dbNullCheck(rdr["UnitURL"]));
                setFieldVersion((string)DBUtil.dbNullCheck(rdr["field_version"]));
                setFirmwareChecksum((string)DBUtil.dbNullCheck(rdr["firmwareChecksum"]));
                // Must come after setCommPort, because it reads the commPort field. For example, a
                // comm_port of 3 gives "COM3", and a null port gives an empty device name.
                if (commPort != null) setDeviceName("COM" + commPort);
                else setDeviceName("");
                setPacketComm(DBUtil.dbNullCheck(rdr["packetComm"]));
                setDestAddress(DBUtil.dbNullCheckString(rdr["DestAddress"]));
                setDestAddressEscape(DBUtil.dbNullCheckString(rdr["DestAddressEscape"]));
                setPostInitString(DBUtil.dbNullCheckString(rdr["PostInitString"]));
                setCommProfileCode(DBUtil.dbNullCheck(rdr["commProfileCode"]));
                setCloudServer(DBUtil.dbNullCheck(rdr["cloudServer"]));
                setCloudUser(DBUtil.dbNullCheckString(rdr["cloudUser"]));
                setCloudPW(DBUtil.dbNullCheckString(rdr["cloudPW"]));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a CRLF-separated text dump for display or logging. It leaves out field version,
        /// checksum, comm profile and the cloud fields.
        /// </summary>
        public override string ToString()
        {
            // 300 is only the starting capacity, and the builder grows past it if needed.
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(300);
            buffer.Append("Query: [UnitDataBySystem]\r\n");
            buffer.Append("System = " + getSystemName() + "\r\n");
            buffer.Append("unitCode = " + getUnitCode() + "\r\n");
            buffer.Append("unitDescription = " + getUnitDescription() + "\r\n");
            buffer.Append("commPort = " + getCommPort() + "\r\n");
            buffer.Append("deviceName = " + getDeviceName() + "\r\n");
            buffer.Append("modemInitString = " + getModemInitString() + "\r\n");
            buffer.Append("phoneOrIp = " + getPhoneOrIp() + "\r\n");
            buffer.Append("unitURL = " + getUnitURL() + "\r\n");
            buffer.Append("packet comm = " + getPacketComm() + "\r\n");
            buffer.Append("dest address = " + getDestAddress() + "\r\n");
            buffer.Append("dest address escape = " + getDestAddressEscape() + "\r\n");
            buffer.Append("post init string = " + getPostInitString() + "\r\n");
			

            return buffer.ToString();
        }

        #region getters and setters
        public string getUnitCode()
        {
            return unitCode;
        }
        public void setUnitCode(string unitCode)
        {
            this.unitCode = unitCode;
        }
        public string getUnitDescription()
        {
            return unitDescription;
        }
        public void setUnitDescription(string unitDescription)
        {
            this.unitDescription = unitDescription;
        }
        public object getCommPort()
        {
            return commPort;
        }
        public void setCommPort(object commPort)
        {
            this.commPort = commPort;
        }
        public string getModemInitString()
        {
            return modemInitString;
        }
        public void setModemInitString(string modemInitString)
        {
            this.modemInitString = modemInitString;
        }
        public string getPhoneOrIp()
        {
            return phoneOrIp;
        }
        public void setPhoneOrIp(string phoneOrIp)
        {
            this.phoneOrIp = phoneOrIp;
        }
        public string getUnitURL()
        {
            return unitURL;
        }
        public void setUnitURL(string unitURL)
        {
            this.unitURL = unitURL;
        }
        public string getFieldVersion()
        {
            return fieldVersion;
        }
        public void setFieldVersion(string fieldVersion)
        {
            this.fieldVersion = fieldVersion;
        }
        public string getFirmwareChecksum()
        {
            return firmwareChecksum;
        }
        public void setFirmwareChecksum(string firmwareChecksum)
        {
            this.firmwareChecksum = firmwareChecksum;
        }
        public string getSystemName()
        {
            return systemName;
        }
        public void setSystemName(string systemName)
        {
            this.systemName = systemName;
        }
        public string getDeviceName()
        {
            return deviceName;
        }
        public void setDeviceName(string deviceName)
        {
            this.deviceName = deviceName;
        }
        public object getPacketComm()
        {
            return packetComm;
        }
        public void setPacketComm(object packetComm)
        {
            this.packetComm = packetComm;
        }
        public string getDestAddress()
        {
            return destAddress;
        }
        public void setDestAddress(string destAdress)
        {
            this.destAddress = destAdress;
        }
        public string getDestAddressEscape()
        {
            return destAddressEscape;
        }
        public void setDestAddressEscape(string destAddressEscape)
        {
            this.destAddressEscape = destAddressEscape;
        }
        public string getPostInitString()
        {
            return postInitString;
        }
        public void setPostInitString(string postInitString)
        {
            this.postInitString = postInitString;
        }
        public object getCommProfileCode()
        {
            return commProfileCode;
        }
        /// <summary>
        /// Converts the stored value to text and parses it as an int. For example, 5 becomes "5"
        /// and then 5. A null value gives 0, and so does text that does not parse, such as "abc",
        /// which throws FormatException and is caught. A stored 0 cannot be told apart from a
        /// missing or bad value.
        /// </summary>
        public int getCommProfileCodeAsInt()
        {
            if (getCommProfileCode() != null)
            {
                try
                {
                    return int.Parse(getCommProfileCode().ToString());
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            else return 0;
        }
        public void setCommProfileCode(object commProfileCode)
        {
            this.commProfileCode = commProfileCode;
        }
        public object getCloudServer()
        {
            return cloudServer;
        }
        public void setCloudServer(object cloudServer)
        {
            this.cloudServer = cloudServer;
        }
        /// <summary>
        /// Works the same way as getCommProfileCodeAsInt: a null or unparsable value gives 0, so
        /// callers cannot tell a stored 0 from a missing or bad value.
        /// </summary>
        public int getCloudServerAsInt()
        {
            if (getCloudServer() != null)
            {
                try
                {
                    return int.Parse(getCloudServer().ToString());
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            else return 0;
        }
		/// <summary>
		/// The cloud user and password are held as plain strings, straight from the cloudUser and
		/// cloudPW columns.
		/// </summary>
		public void setCloudUser(string cloudUser){
			this.cloudUser=cloudUser;
		}
		public string getCloudUser(){
			return cloudUser;
		}
		public void setCloudPW(string cloudPW){
			this.cloudPW=cloudPW;
		}
		public string getCloudPW(){
			return cloudPW;
		}


        #endregion getters and setters
    }
}
