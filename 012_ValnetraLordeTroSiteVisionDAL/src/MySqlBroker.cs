/*
 * Provides the MySQL form of the DbBroker operations. OpenDBConnection opens a connection from the
 * host, database and credentials, then builds the sensorinfo update command and the data adapters
 * on that connection. SetTimeZone and GetRowsForQuery run commands on m_Connection, so
 * OpenDBConnection must succeed before either is called. The two format methods need no connection
 * and turn a DateTime into a fixed-width string of digits.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace Valnetra.LordeTro.SiteVision.DAL {
    public class MySqlBroker : DbBroker {

        /// <summary>
        /// Sets the session time zone to this machine's standard UTC offset in whole hours.
        /// Returns false and leaves the message in m_Error if any step throws.
        /// </summary>
        public override bool SetTimeZone(string time_zone) {
            try {
                DbCommand updateTZCmd = m_Connection.CreateCommand();
                // Only the whole-hour part of the standard offset is kept, so daylight saving is
                // not applied and any minutes are dropped: a +05:30 zone gives 5.
                int _offset = TimeZoneInfo.Local.BaseUtcOffset.Hours;
                updateTZCmd.CommandText = "SET time_zone = @tz";
                // The format has a positive and a negative section, so 9 becomes "+09:00", -5
                // becomes "-05:00" and 0 takes the positive section as "+00:00"; the time_zone
                // argument plays no part in the value.
                updateTZCmd.Parameters.Add(new MySqlParameter("@tz", _offset.ToString("+00;-00") + ":00"));

                updateTZCmd.ExecuteNonQuery();
            }
            catch (Exception e) {
                m_Error = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs a raw query text through the shared info adapter and returns its rows.
        /// </summary>
        public override System.Data.DataTable GetRowsForQuery(string query) {
            // The query text is sent unchanged with no parameters, and there is no try block here,
            // so a database error reaches the caller instead of being stored in m_Error.
            DbCommand queryCommand = m_Connection.CreateCommand();
            queryCommand.CommandText = query;
            // Replacing the shared adapter's select command means each call leaves m_InfoAdapter
            // set to this query.
            m_InfoAdapter.SelectCommand = queryCommand;
            System.Data.DataTable returnValue = new System.Data.DataTable();
            m_InfoAdapter.Fill(returnValue);
            return returnValue;
        }

        public override string FormatTimeToString(DateTime val) {
            // Fourteen digits, largest unit first: a time of 10:15:42 ends in "101542". The fixed
            // width makes these strings sort in time order.
            return val.ToString("yyyyMMddHHmmss");
        }
        public override string FormatTimeToStringMinutes(DateTime val) {
            // Seconds are forced to "00", so 10:15:42 ends in "101500", the same string as every
            // other time within that minute.
            return val.ToString("yyyyMMddHHmm00");
        }

        /// <summary>
        /// Returns false with the open error in m_Error; the commands and adapters below are only built
        /// after a successful open.
        /// </summary>
        public override bool OpenDBConnection(string host, string database, string user, string password) {
            // Setup the connection
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder();
            // The builder quotes each value into the connection string, so a password containing a
            // semicolon does not split off as a second key.
            sb.Server = host;
            sb.Database = database;
            sb.UserID = user;
            sb.Password = password;

            // The connection is stored before Open, so after a failed open m_Connection still
            // refers to the unopened connection.
            m_Connection = new MySqlConnection(sb.ConnectionString);

            try {
                m_Connection.Open();
            }
            catch (Exception e) {
                m_Error = e.Message;
                return false;
            }

            // Setup Database Broker objects
            m_SensorInfoUpdateCmd = m_Connection.CreateCommand();
            m_SensorInfoUpdateCmd.CommandText = "Update sensorinfo SET " +
                                                "`HoleNumber` = @HoleNumber, " +
                                                "`Description` = @Description, " +
                                                "`LocationType` = @LocationType, " +
                                                "`PlacementDescription` = @PlacementDescription, " +
                                                "`lat` = @lat, " +
                                                "`lon` = @lon, " +
                                                "`Sprinkler` = @Sprinkler, " +
                                                "`WaterMin` = @WaterMin, " +
                                                "`WaterMax` = @WaterMax, " +
                                                "`TempMin` = @TempMin, " +
                                                "`TempMax` = @TempMax, " +
                                                "`SaltMin` = @SaltMin, " +
                                                "`SaltMax` = @SaltMax " +
                                                "WHERE `NodeID` = @NodeID limit 1;";

            m_SensorInfoNewCmd = m_Connection.CreateCommand();
            // The adapters are created without commands; GetRowsForQuery gives m_InfoAdapter its
            // select command on each call.
            m_DataAdapter = new MySqlDataAdapter();
            m_InfoAdapter = new MySqlDataAdapter();
            m_SeasonalAdapter = new MySqlDataAdapter();
            m_UpdateAdapter = new MySqlDataAdapter();
            m_BaseAdapter = new MySqlDataAdapter();

            // The four-argument form ties a parameter to a source column, so a data adapter
            // running this command takes the value from that column of the changed row. Parameters
            // built with only a name and type have no source column and need a value set before
            // execution.
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@NodeID", MySqlDbType.Int32, 9, "NodeID"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@HoleNumber", MySqlDbType.Byte, 4, "HoleNumber"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@Description", MySqlDbType.VarChar));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@SensorTypeCode", MySqlDbType.Byte, 4, "SensorTypeCode"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@LocationType", MySqlDbType.Byte, 4, "LocationType"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@PlacementDescription", MySqlDbType.VarChar));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@lat", MySqlDbType.Double));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@lon", MySqlDbType.Double));
	    m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@Sprinkler", MySqlDbType.Text, 8, "Sprinkler"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@WaterMin", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@WaterMax", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@TempMin", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@TempMax", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@SaltMin", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@SaltMax", MySqlDbType.Float));
            return true;
        }
    }
}
