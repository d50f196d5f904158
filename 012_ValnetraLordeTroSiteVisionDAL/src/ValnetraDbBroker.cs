/*
 * Carries out the same DbBroker operations over MySQL through MySql.Data. OpenDBConnection
 * connects to a fixed server and schema using the caller's user and password, then prepares the
 * sensorinfo update command and four adapters. GetRowsForQuery runs raw query text into a
 * DataTable through the shared info adapter. The format methods render DateTime values as quoted
 * SQL literals. OpenDBConnection must return true before any query runs, since only then do the
 * command and adapters exist.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Valnetra.LordeTro.SiteVision.DAL
{
    public class ValnetraDbBroker : DbBroker
    {
        /// <summary>
        /// Every connection uses this host, whatever host the caller passes.
        /// </summary>
        private const string m_ValnetraServerName = "dev2.sensorhost.example";
        /// <summary>
        /// Every connection uses this schema; the database argument of OpenDBConnection is not
        /// read.
        /// </summary>
        private const string m_ValnetraDatabaseName = "demo";

        /// <summary>
        /// Runs a raw query text through the shared info adapter and returns its rows.
        /// </summary>
        public override System.Data.DataTable GetRowsForQuery(string query)
        {
            // With no earlier OpenDBConnection call, m_Connection is null and this call fails.
            DbCommand queryCommand = m_Connection.CreateCommand();
            queryCommand.CommandText = query;
            // The info adapter is shared, so each call overwrites the select command left by the
            // previous query.
            m_InfoAdapter.SelectCommand = queryCommand;
            System.Data.DataTable returnValue = new System.Data.DataTable();
            // Fill adds columns from the result schema, so an empty result still gives a table
            // with columns but no rows.
            m_InfoAdapter.Fill(returnValue);
            return returnValue;
        }

        public override string FormatTimeToString(DateTime val)
        {
            // Quoted and precise to the second: a time of 09:30:12 comes out as 09:30:12 after the
            // yyyy-MM-dd date part.
            return "'" + val.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }	

        public override string FormatTimeToStringMinutes(DateTime val)
        {
            // The seconds become 00, so 09:30:12 and 09:30:59 both give 09:30:00, which groups
            // readings by minute.
            return "'" + val.ToString("yyyy-MM-dd HH:mm:00") + "'";
        }	

        public override bool SetTimeZone(string time_zone)
        {
            // Returns true for every input, and no session setting is sent to MySQL.
            return true;
        }

        /// <summary>
        /// host and database are replaced by the constants above; only user and password come from
        /// the caller.
        /// </summary>
        public override bool OpenDBConnection(string host, string database, string user, string password)
        {
            MySqlConnectionStringBuilder connBuilder = new MySqlConnectionStringBuilder();
            connBuilder.Server = m_ValnetraServerName;
            connBuilder.Database = m_ValnetraDatabaseName;
            connBuilder.UserID = user;
            connBuilder.Password = password;
            // m_Connection is assigned before Open, so it is non-null even when opening fails.
            m_Connection = new MySqlConnection(connBuilder.ConnectionString);

            try
            {
                // On failure the error text is kept in m_Error and false is returned. In that
                // case the command and adapters stay unset.
                m_Connection.Open();
            }
            catch (Exception e)
            {
                // Only the exception's Message is kept; the exception object itself is dropped.
                m_Error = e.Message;
                return false;
            }

            // Create commands needed for insertion/deletion/etc.
            m_SensorInfoUpdateCmd = m_Connection.CreateCommand();

            // Column names are backtick-quoted as MySQL identifiers. Apart from the quoting, the
            // statement sets the same columns as the SQL Server version, and it updates every row
            // whose NodeID matches @NodeID.
            m_SensorInfoUpdateCmd.CommandText = "Update sensorinfo SET `HoleNumber` = @HoleNumber, " +
                                                               "`Description` = @Description, " +
                                                               "`LocationType` = @LocationType, " +
                                                               "`PlacementDescription` = @PlacementDescription, " +
                                                               "`lat` = @lat, `lon` = @lon, " +
                                                               "`Sprinkler` = @Sprinkler, " +
                                                               "`WaterMin` = @WaterMin, " +
                                                               "`WaterMax` = @WaterMax, " +
                                                               "`TempMin` = @TempMin, " +
                                                               "`TempMax` = @TempMax, " +
                                                               "`SaltMin` = @SaltMin, " +
                                                               "`SaltMax` = @SaltMax " +
                                                               "WHERE `NodeID` = @NodeID;";

            // Set up DataAdapters
            m_DataAdapter = new MySqlDataAdapter();
            // GetRowsForQuery reuses this adapter; the other three adapters are only created here.
            m_InfoAdapter = new MySqlDataAdapter();
            m_SeasonalAdapter = new MySqlDataAdapter();
            m_UpdateAdapter = new MySqlDataAdapter();

            // Fix some parameters
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@NodeID", MySqlDbType.Int32, 9, "NodeID"));
            // MySqlDbType.Byte is MySQL's signed TINYINT, which holds -128 to 127. The fourth
            // argument binds the parameter to the HoleNumber column of each DataRow.
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@HoleNumber", MySqlDbType.Byte, 4, "HoleNumber"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@Description", MySqlDbType.VarChar));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@SensorTypeCode", MySqlDbType.Byte, 4, "SensorTypeCode"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@LocationType", MySqlDbType.Byte, 4, "LocationType"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@PlacementDescription", MySqlDbType.VarChar));
            // lat and lon are sent as Double, while the min and max limits below are sent as
            // Float, which is single precision.
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@lat", MySqlDbType.Double));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@lon", MySqlDbType.Double));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@Sprinkler", MySqlDbType.Text, 8, "Sprinkler"));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@WaterMin", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@WaterMax", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@TempMin", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@TempMax", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@SaltMin", MySqlDbType.Float));
            m_SensorInfoUpdateCmd.Parameters.Add(new MySqlParameter("@SaltMax", MySqlDbType.Float));

            // Reached only after Open succeeded, with the command and adapters in place.
            return true;
        }
    }
}
