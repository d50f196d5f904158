/*
 * Carries out the DbBroker operations against SQL Server. OpenDBConnection opens the connection
 * and builds the sensorinfo update command and four data adapters. GetRowsForQuery runs raw query
 * text into a DataTable through the shared info adapter. The format methods turn DateTime values
 * into quoted literals for splicing into SQL text. OpenDBConnection must succeed first, because it
 * creates the connection and adapters that the other members rely on.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Valnetra.LordeTro.SiteVision.DAL
{
    public class SqlServerBroker : DbBroker
    {
        // Doesn't actually set the timezone
        public override bool SetTimeZone(string time_zone)
        {
            // Returns true for every input, including null or empty.
            return true;
        }

        /// <summary>
        /// Needs a connection opened by OpenDBConnection; with no connection, m_Connection is null
        /// and CreateCommand fails.
        /// </summary>
        public override DataTable GetRowsForQuery(string query)
        {
            DbCommand queryCommand = m_Connection.CreateCommand();
            queryCommand.CommandText = query;
            // Each call replaces the info adapter's select command, so the adapter keeps whichever
            // query ran last.
            m_InfoAdapter.SelectCommand = queryCommand;
            DataTable returnValue = new DataTable();
            // Fill builds the columns from the result schema, so a query that matches nothing
            // still returns a table with columns and zero rows.
            m_InfoAdapter.Fill(returnValue);
            return returnValue;
        }

        public override string FormatTimeToString(DateTime val)
        {
            // The single quotes let the result be spliced straight into query text, and seconds
            // are kept: a time of 14:05:37 is written as 14:05:37 after the yyyy-MM-dd date part.
            return "'" + val.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        public override string FormatTimeToStringMinutes(DateTime val)
        {
            // The seconds are written as a literal 00, so 14:05:37 becomes 14:05:00, the start of
            // that minute.
            return "'" + val.ToString("yyyy-MM-dd HH:mm:00") + "'";
        }

        /// <summary>
        /// The connection string carries only host, database and integrated security; user and
        /// password are not read.
        /// </summary>
        public override bool OpenDBConnection(string host, string database, string user, string password)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
            connBuilder.DataSource = host;
            connBuilder.InitialCatalog = database;
            // Authenticates as the Windows identity of the running process instead of a SQL login.
            connBuilder.IntegratedSecurity = true;
            // m_Connection is assigned before Open, so it is set even when opening fails.
            m_Connection = new SqlConnection(connBuilder.ConnectionString);

            try
            {
                // On failure the message is kept in m_Error and false is returned. In that
                // case no commands or adapters are created, so other members must not be used.
                m_Connection.Open();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }

            // Create commands needed for insertion/deletion/etc.
            m_SensorInfoUpdateCmd = m_Connection.CreateCommand();

            // Parameters are matched by name, so the order in which they are added below need not
            // follow this text. Every row whose NodeID equals @NodeID is updated.
            m_SensorInfoUpdateCmd.CommandText = "Update sensorinfo SET HoleNumber = @HoleNumber, " +
                                                               "Description = @Description, " +
                                                               "LocationType = @LocationType, " +
                                                               "PlacementDescription = @PlacementDescription, " +
                                                               "lat = @lat, lon = @lon, " +
                                                               "Sprinkler = @Sprinkler, " +
                                                               "WaterMin = @WaterMin, " +
                                                               "WaterMax = @WaterMax, " +
                                                               "TempMin = @TempMin, " +
                                                               "TempMax = @TempMax, " +
                                                               "SaltMin = @SaltMin, " +
                                                               "SaltMax = @SaltMax " +
                                                               "WHERE NodeID = @NodeID;";

            // Set up DataAdapters
            m_DataAdapter = new SqlDataAdapter();
            // GetRowsForQuery reuses this adapter; the other three adapters are only created here.
            m_InfoAdapter = new SqlDataAdapter();
            m_SeasonalAdapter = new SqlDataAdapter();
            m_UpdateAdapter = new SqlDataAdapter();

            // Fix some parameters
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@NodeID", SqlDbType.Int, 9, "NodeID"));
            // The four-argument form names a source column, so an adapter running this command
            // takes the value from that column of each DataRow; for example, @NodeID reads
            // row["NodeID"].
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@HoleNumber", SqlDbType.TinyInt, 4, "HoleNumber"));
            // Parameters with only a name and type have no source column, so their Value must be
            // set directly before the command runs.
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@SensorTypeCode", SqlDbType.TinyInt, 4, "SensorTypeCode"));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@LocationType", SqlDbType.TinyInt, 4, "LocationType"));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@PlacementDescription", SqlDbType.VarChar));
            // SqlDbType.Real is SQL Server's 4-byte floating-point type.
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@lat", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@lon", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@Sprinkler", SqlDbType.Text, 8, "Sprinkler"));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@WaterMin", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@WaterMax", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@TempMin", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@TempMax", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@SaltMin", SqlDbType.Real));
            m_SensorInfoUpdateCmd.Parameters.Add(new SqlParameter("@SaltMax", SqlDbType.Real));

            // Reached only after Open succeeded, with the command and all adapters in place.
            return true;
        }
    }
}
