/*
 * Maps one row of the Stations table, keyed by unit code and station number, onto a mutable object
 * and moves it to and from an OLE DB database. The instance methods load, store, delete and
 * getCount all use the connection choice made in the constructor. That is either a caller-supplied
 * connection that is left open, or a fresh one from DBUtil.GetConnection that is closed after each
 * call. setFromReader is the one place where a result row becomes field values; load uses it, and
 * so do the static list builders, which return ArrayLists of new instances. store calls getCount
 * first and then inserts or updates, binding values by position in the exact column order of its
 * SQL. The static test* methods check raw input for one column each and return an empty string
 * when it is acceptable, or an error message otherwise.
 */
namespace DataBeans
{
    // Imports
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Data accessor for the table Stations.
    /// </summary>
    public class Db_Stations : IDataBean
    {
        // Fields
        private OleDbConnection externalConnection;
        /// <summary>
        /// When true, every instance method runs on externalConnection and leaves it open for the
        /// caller. When false, each call gets its own connection from DBUtil.GetConnection and
        /// closes it in a finally block.
        /// </summary>
        private bool useSuppliedConnection;

        // Column fields
        private string unitCode;
        /// <summary>
        /// Second half of the row key. load unboxes it with an (int) cast, so it must hold a boxed
        /// Int32 before load is called, although setStation accepts any object.
        /// </summary>
        private object station;
        /// <summary>
        /// Holds the [select] column, which insert and update bind as WChar text.
        /// </summary>
        private string select;
        private string stnDesc;            // 50
        private string stnType;            // 50
        /// <summary>
        /// Numeric columns are kept as object so they can carry a boxed number, text typed by a
        /// user, or null. store passes most of them through DBUtil.emptyStringToNull and then
        /// DBUtil.nullCheck before binding.
        /// </summary>
        private object groupNumber;
        private object expFlow;
        private object maxFlow;
        private object plantFactor;
        private object appRate;            // 6
        /// <summary>
        /// Read from and written to the column sMapUnit. The constructors start it at "000", but
        /// resetState sets it to null.
        /// </summary>
        private string mapUnit;            // 3
        /// <summary>
        /// Read from and written to the column mapStation; testMapStation accepts whole numbers
        /// from 0 to 204 for it.
        /// </summary>
        private object mapStn;
        private object mapAddress;
        private string markStation;        // 10
        /// <summary>
        /// Bound as OleDbType.Single by store and passed only through nullCheck, without the
        /// emptyStringToNull step most numeric fields get.
        /// </summary>
        private object stnX;               // Single
        private object stnY;               // Single
        /// <summary>
        /// Bound as OleDbType.Boolean but kept as object, so it can remain null after resetState.
        /// </summary>
        private object state;
        private object soilInfilRate;
        private object waterHoldingCap;
        private object latitude;
        private object longitude;
        /// <summary>
        /// A plain bool, so it cannot be null. setFromReader reads it with GetBoolean, which needs
        /// a non-null column value.
        /// </summary>
        private bool geoReference;
        /// <summary>
        /// Per-row flag. getCountWFieldDataChanged counts the rows where it is set, and
        /// clearFieldDataChanged resets it for a whole unit.
        /// </summary>
        private bool fieldDataChanged;
        /// <summary>
        /// Both constructors start it as boxed int 0; resetState turns it into null.
        /// </summary>
        private object stnTypeCode;
        private string devicePrecode;
        private object minFlow;
        private object actualCurrent;
        private object nominalCurrent;
        /// <summary>
        /// May refer to a FlowZones row. cleanUpStationsAssignedToNonExistantFlowZones sets it to
        /// null in the database when no such row exists.
        /// </summary>
        private object flowZoneID;
        /// <summary>
        /// Read with GetBoolean like geoReference, so a null cycleSoak column makes setFromReader
        /// throw.
        /// </summary>
        private bool cycleSoak;
        /// <summary>
        /// testCycleMax accepts whole numbers from 0 to 255 for this value, and testSoakMin applies
        /// the same range to soakMin.
        /// </summary>
        private object cycleMax;
        private object soakMin;

        // SQL Query:
        private static string selectSQL =
            "select [Unit Code], Station, [select]" +
            ",stnDesc, stnType, groupNumber, expFlow, maxFlow, plantFactor, appRate, sMapUnit, mapStation" +
            ",mapAddress, markStation, stnX, stnY, state, soilInfilRate, waterHoldingCap" +
            ", latitude, longitude, geoReference, fieldDataChanged, stnTypeCode,devicePrecode" +
            ", minFlow, actualCurrent, nominalCurrent, flowZoneID, cycleSoak, cycleMax, soakMin " +
            " FROM Stations ";

        // CTORs
        public Db_Stations()
        {
            // Without a supplied connection, each database call gets and closes its own
            // connection, so the instance holds no open resource between calls.
            useSuppliedConnection = false;

            // Assign the Database Default values.
            this.mapUnit = "000";  // If map not available, the base map is default.
            this.stnTypeCode = 0;  // Solenoid type.

            // Apart from the bool fields, which start false, these three are the only fields given
            // non-null starting values.
            this.groupNumber = 0;  // If not specified, it has no group association.
        }

        /// <summary>
        /// The caller keeps ownership of cn; nothing in this class closes or disposes it when this
        /// constructor was used.
        /// </summary>
        public Db_Stations(OleDbConnection cn)
        {
            externalConnection = cn;
            // This flag is what stops refresh, delete, store and getCount from closing cn in their
            // finally blocks.
            useSuppliedConnection = true;

            // Assign the Database Default values.
            this.mapUnit = "000";  // If map not available, the base map is default.
            this.stnTypeCode = 0;  // Solenoid type.

            this.groupNumber = 0;  // If not specified, it has no group association.
        }

        /// <summary>
        /// Reset the DataBean instance to the database defaults.
        /// </summary>
        public void resetState()
        {
            // Clears every column field except the key pair unitCode and station, so a refresh
            // that finds no row keeps the key and empties everything else. The fields the
            // constructors default to "000" or 0 become null here, not those values.
            this.select = null;            // Default is '0'.
            this.stnDesc = null;           // No default.
            this.stnType = null;           // No default.
            this.groupNumber = null;       // Default is 0.
            this.expFlow = null;           // No default.
            this.maxFlow = null;           // No default.
            this.plantFactor = null;       // Default is 100.
            this.appRate = null;           // No default.
            this.mapUnit = null;           // Default is '000'.
            this.mapStn = null;            // No default.
            this.mapAddress = null;        // No default.
            this.markStation = null;       // Default is False.
            this.stnX = null;              // No default.
            this.stnY = null;              // No default.
            this.state = null;             // No default.
            this.soilInfilRate = null;     // Default is 0.
            this.waterHoldingCap = null;   // No default.
            this.latitude = null;          // No default.
            this.longitude = null;         // No default.
            // The bool fields cannot hold null, so they go back to false instead.
            this.geoReference = false;     // Default is False.
            this.fieldDataChanged = false; // Default is False.
            this.stnTypeCode = null;       // Default is 0.
            this.devicePrecode = null;     // No default.
            this.minFlow = null;           // No default.
            this.actualCurrent = null;     // No default.
            this.nominalCurrent = null;    // No default.
            this.flowZoneID = null;        // No default.
            // cycleSoak returns to false like the other bool fields.
            this.cycleSoak = false;
            this.cycleMax = null;          // No default.
            this.soakMin = null;           // No default.
        }

        /// <summary>
        /// Load the instance from database, based on requested primary key value.
        /// </summary>
        public void load()
        {
            // Reads the key from the fields before querying. The (int) unbox throws
            // NullReferenceException if station is null and InvalidCastException if it holds any
            // other boxed type. For example, setStation(12) works, but setStation("12") or a boxed
            // long fails here.
            refresh(getUnitCode(), (int) this.getStation());
        }

        /// <summary>
        /// Refetch the bean fields from the database.
        /// </summary>
        /// <param name="pkey">the value of the key to the table</param>
        private void refresh(String pkey, int skey1)
        {
            // Chooses the same connection owner as the constructor decided; the finally block
            // below closes only a connection obtained here.
            OleDbConnection con = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            // Prepare select statement
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Station = ?", con);
            // OleDbCommand with ? markers binds parameters by position, not by name, so these
            // names are only labels. The Add order must match the ? order: unit code first,
            // station second.
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            cmd.Parameters[0].Value = (object)pkey;
            cmd.Parameters.Add("@[Station]", OleDbType.Integer);
            cmd.Parameters[1].Value = (object)skey1;

            OleDbDataReader rdr = null;
            try
            {
                // If the query itself throws, resetState has not run yet and the previous field
                // values stay in place.
                rdr = cmd.ExecuteReader();

                // Runs only once the reader exists. From here, a key with no matching row leaves
                // all non-key fields cleared and raises no error.
                this.resetState();

                // Each row read overwrites all fields in turn, so if several rows matched the key,
                // the values of the last one read would remain.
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
                // Runs on success and on failure. The reader is closed before the connection, and
                // a supplied connection is left open.
                if (rdr != null) rdr.Close();
                if (!useSuppliedConnection) con.Close();
            }
        }

        /// <summary>
        /// Deletes the rows matching the current unitCode and station. The count from
        /// ExecuteNonQuery is discarded, so a key with no row completes without any signal.
        /// </summary>
        public void delete()
        {
            // Same connection rule as refresh: only a connection obtained here is closed in
            // finally.
            OleDbConnection con = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from [stations] where [Unit Code] = ? and station = ?",
                                                         con);

                // Positional binding again: unit code first, then station, matching the two ?
                // marks in the statement above.
                cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                cmd.Parameters[0].Value = (object)getUnitCode();
                cmd.Parameters.Add("@[station]", OleDbType.Integer);
                // Station is bound as the stored object; the provider converts it to Integer when
                // the command runs.
                cmd.Parameters[1].Value = getStation();

                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!useSuppliedConnection) con.Close();
            }
        }

        /// <summary>
        /// Saves the instance as one row, inserting or updating depending on whether the key
        /// already exists. Without a supplied connection, getCount gets and closes its own
        /// connection, separate from con. Each such store call therefore uses two connections one
        /// after the other.
        /// </summary>
        public void store()
        {
            OleDbConnection con = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            try
            {
                // A count of zero means the key is new, so an insert follows. Any other count, one
                // or more, leads to an update of every row carrying that key.
                if (getCount() == 0)
                {
                    // we are doing an insert.
                    try
                    {
                        // Names 32 columns and has 32 ? marks. Because binding is by position,
                        // each Parameters.Add below must follow this column order exactly. Adding
                        // a column means changing this list, the ? count and the parameter at the
                        // same index.
                        String insertStatement = "insert into Stations " +
                                                 "([Unit Code], Station, [select], stnDesc, stnType, groupNumber, expFlow, maxFlow, plantFactor, appRate, sMapUnit, mapStation" +
                                                 ", mapAddress, markStation, stnX, stnY, state, soilInfilRate, waterHoldingCap,latitude, longitude, geoReference, fieldDataChanged, stnTypeCode,devicePrecode" +
                                                 ",minFlow,actualCurrent,nominalCurrent,flowZoneID, cycleSoak, cycleMax, soakMin ) values " +
                                                 "(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";

                        OleDbCommand cmd = new OleDbCommand(insertStatement, con);
                        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                        // Parameters 0 and 1 carry the key, matching the first two columns in the
                        // insert list.
                        cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
                        cmd.Parameters.Add("@[station]", OleDbType.Integer);
                        cmd.Parameters[1].Value = DBUtil.nullCheck(this.getStation());
                        cmd.Parameters.Add("@[select]", OleDbType.WChar);
                        cmd.Parameters[2].Value = DBUtil.nullCheck(this.getSelect());
                        cmd.Parameters.Add("@[stnDesc]", OleDbType.WChar);
                        // stnDesc and stnType are bound from the raw fields, not their getters.
                        // The stored text therefore keeps any padding or NUL characters that
                        // getStnDesc and getStnType would remove.
                        cmd.Parameters[3].Value = DBUtil.nullCheck(this.stnDesc);
                        cmd.Parameters.Add("@stnType", OleDbType.WChar);
                        cmd.Parameters[4].Value = DBUtil.nullCheck(this.stnType);
                        cmd.Parameters.Add("@[groupNumber]", OleDbType.Integer);
                        // This and most numeric columns pass through emptyStringToNull before
                        // nullCheck. The others (markStation, stnX, stnY, state and the bool
                        // fields) go through nullCheck only.
                        cmd.Parameters[5].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getGroupNumber()));
                        cmd.Parameters.Add("@[expFlow]", OleDbType.Integer);
                        cmd.Parameters[6].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getExpFlow()));
                        cmd.Parameters.Add("@[maxFlow]", OleDbType.Integer);
                        cmd.Parameters[7].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMaxFlow()));
                        cmd.Parameters.Add("@[plantFactor]", OleDbType.Single);
                        cmd.Parameters[8].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getPlantFactor()));
                        cmd.Parameters.Add("@[appRate]", OleDbType.Single);
                        cmd.Parameters[9].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getAppRate()));
                        cmd.Parameters.Add("@[sMapUnit]", OleDbType.WChar);
                        cmd.Parameters[10].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMapUnit()));
                        cmd.Parameters.Add("@[mapStation]", OleDbType.Integer);
                        cmd.Parameters[11].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMapStation()));
                        cmd.Parameters.Add("@[mapAddress]", OleDbType.Integer);
                        cmd.Parameters[12].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMapAddress()));
                        cmd.Parameters.Add("@[markStation]", OleDbType.WChar);
                        // markStation is text and is bound as WChar, unlike the Boolean parameters
                        // below.
                        cmd.Parameters[13].Value = DBUtil.nullCheck(this.getMarkStation());
                        cmd.Parameters.Add("@[stnX]", OleDbType.Single);
                        cmd.Parameters[14].Value = DBUtil.nullCheck(this.getStnX());
                        cmd.Parameters.Add("@[stnY]", OleDbType.Single);
                        cmd.Parameters[15].Value = DBUtil.nullCheck(this.getStnY());
                        cmd.Parameters.Add("@[state]", OleDbType.Boolean);
                        cmd.Parameters[16].Value = DBUtil.nullCheck(this.getState());
                        cmd.Parameters.Add("@[soilInfilRate]", OleDbType.Single);
                        cmd.Parameters[17].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getSoilInfilRate()));
                        cmd.Parameters.Add("@[waterHoldingCap]", OleDbType.Single);
                        cmd.Parameters[18].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getWaterHoldingCap()));
                        cmd.Parameters.Add("@[latitude]", OleDbType.Single);
                        cmd.Parameters[19].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getLatitude()));
                        cmd.Parameters.Add("@[longitude]", OleDbType.Single);
                        cmd.Parameters[20].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getLongitude()));
                        cmd.Parameters.Add("@[geoReference]", OleDbType.Boolean);
                        // The bool getters produce a boxed true or false here, never null.
                        cmd.Parameters[21].Value = DBUtil.nullCheck(this.getGeoReference());
                        cmd.Parameters.Add("@[fieldDataChanged]", OleDbType.Boolean);
                        cmd.Parameters[22].Value = DBUtil.nullCheck(this.getFieldDataChanged());
                        cmd.Parameters.Add("@[stnTypeCode]", OleDbType.Integer);
                        cmd.Parameters[23].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getStnTypeCode()));
                        cmd.Parameters.Add("@[devicePrecode]", OleDbType.WChar);
                        // devicePrecode goes through emptyStringToNull on store, the same way
                        // setFromReader treats it on load.
                        cmd.Parameters[24].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getDevicePrecode()));
                        cmd.Parameters.Add("@[minFlow]", OleDbType.Integer);
                        cmd.Parameters[25].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMinFlow()));
                        cmd.Parameters.Add("@[actualCurrent]", OleDbType.Single);
                        cmd.Parameters[26].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getActualCurrent()));
                        cmd.Parameters.Add("@[nominalCurrent]", OleDbType.Single);
                        cmd.Parameters[27].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getNominalCurrent()));
                        cmd.Parameters.Add("@[flowZoneID]", OleDbType.Integer);
                        cmd.Parameters[28].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getFlowZoneID()));
                        cmd.Parameters.Add("@[cycleSoak]", OleDbType.Boolean);
                        cmd.Parameters[29].Value = DBUtil.nullCheck(this.getCycleSoak());
                        cmd.Parameters.Add("@[cycleMax]", OleDbType.Integer);
                        cmd.Parameters[30].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getCycleMax()));
                        cmd.Parameters.Add("@[soakMin]", OleDbType.Integer);
                        cmd.Parameters[31].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getSoakMin()));
                        // The whole row is written in one statement; a failure leaves nothing
                        // partly inserted by this call.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                else
                {
                    // we are doing an update.
                    String updateStatement =
                        "update Stations set [select] = ?" +
                        ", stnDesc = ?, stnType = ?, groupNumber = ?, expFlow = ? , maxFlow = ?, plantFactor = ?" +
                        ", appRate = ?, sMapUnit = ?, mapStation = ?, mapAddress = ?" +
                        ",markStation = ?, stnX = ?, stnY = ?, state = ?, soilInfilRate =?, waterHoldingCap =?" +
                        ", latitude = ?, longitude = ?, geoReference = ?, fieldDataChanged = ?" +
                        ", stnTypeCode = ?, devicePrecode = ?, minFlow = ?, actualCurrent = ?, nominalCurrent = ?" +
                        ", flowZoneID = ?, cycleSoak = ?, cycleMax = ?, soakMin = ?" +
                        " where [Unit Code] = ? and station = ?";
                    // The statement has 30 SET placeholders followed by 2 WHERE placeholders. So
                    // parameters 0 to 29 follow the SET order, and the key goes last, at 30 and
                    // 31.
                    OleDbCommand cmd = new OleDbCommand(updateStatement, con);
                    cmd.Parameters.Add("@[select]", OleDbType.WChar);
                    // Same value handling as the insert branch, but every index is two lower
                    // because the key moved to the end.
                    cmd.Parameters[0].Value = DBUtil.nullCheck(this.getSelect());
                    cmd.Parameters.Add("@[stnDesc]", OleDbType.WChar);
                    cmd.Parameters[1].Value = DBUtil.nullCheck(this.stnDesc);
                    cmd.Parameters.Add("@stnType", OleDbType.WChar);
                    cmd.Parameters[2].Value = DBUtil.nullCheck(this.stnType);
                    cmd.Parameters.Add("@[groupNumber]", OleDbType.Integer);
                    cmd.Parameters[3].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getGroupNumber()));
                    cmd.Parameters.Add("@[expFlow]", OleDbType.Integer);
                    cmd.Parameters[4].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getExpFlow()));
                    cmd.Parameters.Add("@[maxFlow]", OleDbType.Integer);
                    cmd.Parameters[5].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMaxFlow()));
                    cmd.Parameters.Add("@[plantFactor]", OleDbType.Single);
                    cmd.Parameters[6].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getPlantFactor()));
                    cmd.Parameters.Add("@[appRate]", OleDbType.Single);
                    cmd.Parameters[7].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getAppRate()));
                    cmd.Parameters.Add("@[sMapUnit]", OleDbType.WChar);
                    cmd.Parameters[8].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMapUnit()));
                    cmd.Parameters.Add("@[mapStation]", OleDbType.Integer);
                    cmd.Parameters[9].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMapStation()));
                    cmd.Parameters.Add("@[mapAddress]", OleDbType.Integer);
                    cmd.Parameters[10].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMapAddress()));
                    cmd.Parameters.Add("@[markStation]", OleDbType.WChar);
                    cmd.Parameters[11].Value = DBUtil.nullCheck(this.getMarkStation());
                    cmd.Parameters.Add("@[stnX]", OleDbType.Single);
                    cmd.Parameters[12].Value = DBUtil.nullCheck(this.getStnX());
                    cmd.Parameters.Add("@[stnY]", OleDbType.Single);
                    cmd.Parameters[13].Value = DBUtil.nullCheck(this.getStnY());
                    cmd.Parameters.Add("@[state]", OleDbType.Boolean);
                    cmd.Parameters[14].Value = DBUtil.nullCheck(this.getState());
                    cmd.Parameters.Add("@[soilInfilRate]", OleDbType.Single);
                    cmd.Parameters[15].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getSoilInfilRate()));
                    cmd.Parameters.Add("@[waterHoldingCap]", OleDbType.Single);
                    cmd.Parameters[16].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getWaterHoldingCap()));
                    cmd.Parameters.Add("@[latitude]", OleDbType.Single);
                    cmd.Parameters[17].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getLatitude()));
                    cmd.Parameters.Add("@[longitude]", OleDbType.Single);
                    cmd.Parameters[18].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getLongitude()));
                    cmd.Parameters.Add("@[geoReference]", OleDbType.Boolean);
                    cmd.Parameters[19].Value = DBUtil.nullCheck(this.getGeoReference());
                    cmd.Parameters.Add("@[fieldDataChanged]", OleDbType.Boolean);
                    cmd.Parameters[20].Value = DBUtil.nullCheck(this.getFieldDataChanged());
                    cmd.Parameters.Add("@[stnTypeCode]", OleDbType.Integer);
                    cmd.Parameters[21].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getStnTypeCode()));
                    cmd.Parameters.Add("@[devicePrecode]", OleDbType.WChar);
                    cmd.Parameters[22].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getDevicePrecode()));
                    cmd.Parameters.Add("@[minFlow]", OleDbType.Integer);
                    cmd.Parameters[23].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getMinFlow()));
                    cmd.Parameters.Add("@[actualCurrent]", OleDbType.Single);
                    // In this branch, actualCurrent and nominalCurrent go straight to nullCheck,
                    // while the insert branch first applies emptyStringToNull to them.
                    cmd.Parameters[24].Value = DBUtil.nullCheck(this.getActualCurrent());
                    cmd.Parameters.Add("@[nominalCurrent]", OleDbType.Single);
                    cmd.Parameters[25].Value = DBUtil.nullCheck(this.getNominalCurrent());
                    cmd.Parameters.Add("@[flowZoneID]", OleDbType.Integer);
                    cmd.Parameters[26].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getFlowZoneID()));
                    cmd.Parameters.Add("@[cycleSoak]", OleDbType.Boolean);
                    cmd.Parameters[27].Value = DBUtil.nullCheck(this.getCycleSoak());
                    cmd.Parameters.Add("@[cycleMax]", OleDbType.Integer);
                    cmd.Parameters[28].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getCycleMax()));
                    cmd.Parameters.Add("@[soakMin]", OleDbType.Integer);
                    cmd.Parameters[29].Value = DBUtil.nullCheck(DBUtil.emptyStringToNull(this.getSoakMin()));
                    // The key is bound last so it lands on the ? marks of the WHERE clause.
                    cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                    cmd.Parameters[30].Value = DBUtil.nullCheck(this.getUnitCode());
                    cmd.Parameters.Add("@[station]", OleDbType.Integer);
                    cmd.Parameters[31].Value = DBUtil.nullCheck(this.getStation());

                    // If no row matches the key when this runs, zero rows are updated and no error
                    // is raised.
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // Only a connection obtained in store is closed; a supplied one stays open for
                // further calls.
                if (!useSuppliedConnection) con.Close();
            }
        }

        /// <summary>
        /// Returns how many rows have the current unitCode and station. store uses this to choose
        /// between insert and update.
        /// </summary>
        public int getCount()
        {
            // Follows the same ownership rule as the other instance methods.
            OleDbConnection con = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            int count = 0;
            try
            {
                #region Prepare statement
                String selectStatement = " select  COUNT(*)  " +
                                          "from [stations] where [Unit Code] = ? and Station = ?";

                OleDbCommand cmd = new OleDbCommand(selectStatement, con);
                // Parameter order again matches the ? order: unit code, then station.
                cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
                cmd.Parameters.Add("@[Station]", OleDbType.Integer);
                cmd.Parameters[1].Value = this.getStation();
                #endregion

                // ExecuteScalar returns the first column of the first row as an object, and
                // Convert.ToInt32 turns it into int whatever integral type the provider uses for
                // COUNT(*).
                count = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!useSuppliedConnection) con.Close();
            }
            // Returned only after finally has run, so a connection owned here is already closed.
            return count;
        }

        /// <summary>
        /// Set this instance to the values extracted from the supplied database reader.
        /// </summary>
        private void setFromReader(OleDbDataReader rdr)
        {
            // Fields are assigned one at a time. If any column is missing or has an unexpected
            // type, the fields before it are already overwritten when the exception leaves.
            try
            {
                // Columns are looked up by name. The OleDbDataReader indexer falls back to a
                // case-insensitive match, which is how "unit code" and "StnDesc" find their
                // columns. The (string) casts require the value after dbNullCheck to be a string
                // or null.
                setUnitCode((string)DBUtil.dbNullCheck(rdr["unit code"]));
                setStation(DBUtil.dbNullCheck(rdr["station"]));
                setSelect((string)DBUtil.dbNullCheck(rdr["select"]));
                // setStnDesc and setStnType apply the compatibility substitution, so with the mode
                // flag true a null description in the database becomes a single space on load.
                setStnDesc((String)DBUtil.dbNullCheck(rdr["StnDesc"]));
                setStnType((String)DBUtil.dbNullCheck(rdr["StnType"]));
                setGroupNumber(DBUtil.dbNullCheck(rdr["groupNumber"]));
                setExpFlow(DBUtil.dbNullCheck(rdr["expFlow"]));
                setMaxFlow(DBUtil.dbNullCheck(rdr["maxFlow"]));
                setPlantFactor(DBUtil.dbNullCheck(rdr["plantFactor"]));
                setAppRate(DBUtil.dbNullCheck(rdr["appRate"]));
                // sMapUnit and devicePrecode are the only columns passed through emptyStringToNull
                // before dbNullCheck; all others use dbNullCheck alone.
                setMapUnit((String)DBUtil.dbNullCheck(DBUtil.emptyStringToNull(rdr["smapUnit"])));
                setMapStation(DBUtil.dbNullCheck(rdr["mapStation"]));
                setMapAddress(DBUtil.dbNullCheck(rdr["mapAddress"]));
                setMarkStation((String)DBUtil.dbNullCheck(rdr["markStation"]));
                setStnX(DBUtil.dbNullCheck(rdr["stnX"]));
                setStnY(DBUtil.dbNullCheck(rdr["stnY"]));
                setState(DBUtil.dbNullCheck(rdr["state"]));
                setSoilInfilRate(DBUtil.dbNullCheck(rdr["soilInfilRate"]));
                setWaterHoldingCap(DBUtil.dbNullCheck(rdr["waterHoldingCap"]));
                setLatitude(DBUtil.dbNullCheck(rdr["latitude"]));
                setLongitude(DBUtil.dbNullCheck(rdr["longitude"]));
                // GetBoolean throws on a DBNull value, so geoReference, fieldDataChanged and
                // cycleSoak must be non-null in every row this reads.
                setGeoReference(rdr.GetBoolean(rdr.GetOrdinal("geoReference")));
                setFieldDataChanged(rdr.GetBoolean(rdr.GetOrdinal("fieldDataChanged")));
                setStnTypeCode(DBUtil.dbNullCheck(rdr["stnTypeCode"]));
                setDevicePrecode((String)DBUtil.dbNullCheck(DBUtil.emptyStringToNull(rdr["devicePrecode"])));
                setMinFlow(DBUtil.dbNullCheck(rdr["minFlow"]));
                setActualCurrent(DBUtil.dbNullCheck(rdr["actualCurrent"]));
                setNominalCurrent(DBUtil.dbNullCheck(rdr["nominalCurrent"]));
                setFlowZoneID(DBUtil.dbNullCheck(rdr["flowZoneID"]));
                setCycleSoak(rdr.GetBoolean(rdr.GetOrdinal("cycleSoak")));
                setCycleMax(DBUtil.dbNullCheck(rdr["cycleMax"]));
                setSoakMin(DBUtil.dbNullCheck(rdr["soakMin"]));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a multi-line dump with one "name = value" pair per CRLF-terminated line; null
        /// values appear as empty text after the equals sign. minFlow is printed after expFlow, and
        /// flowZoneID, cycleMax and soakMin are not included. The capacity of 300 is only the
        /// initial size of the builder, which grows as needed.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder(300);
            sb.Append("Table: [Stations]\r\n");
            sb.Append("unitCode = " + this.getUnitCode() + "\r\n");
            sb.Append("station = " + this.getStation() + "\r\n");
            sb.Append("select = " + this.getSelect() + "\r\n");
            sb.Append("stnDesc = " + this.getStnDesc() + "\r\n");
            sb.Append("stnType = " + this.getStnType() + "\r\n");
            sb.Append("groupNumber = " + this.getGroupNumber() + "\r\n");
            sb.Append("expFlow = " + this.getExpFlow() + "\r\n");
            sb.Append("minFlow = " + this.getMinFlow() + "\r\n");
            sb.Append("maxFlow = " + this.getMaxFlow() + "\r\n");
            sb.Append("plantFactor = " + this.getPlantFactor() + "\r\n");
            sb.Append("appRate = " + this.getAppRate() + "\r\n");
            sb.Append("mapUnit = " + this.getMapUnit() + "\r\n");
            sb.Append("mapStation = " + this.getMapStation() + "\r\n");
            sb.Append("mapAddress = " + this.getMapAddress() + "\r\n");
            sb.Append("markStation = " + this.getMarkStation() + "\r\n");
            sb.Append("stnX = " + this.getStnX() + "\r\n");
            sb.Append("stnY = " + this.getStnY() + "\r\n");
            sb.Append("state = " + this.getState() + "\r\n");
            sb.Append("soilInfilRate = " + this.getSoilInfilRate() + "\r\n");
            sb.Append("waterHoldingCap = " + this.getWaterHoldingCap() + "\r\n");
            sb.Append("latitude = " + this.getLatitude() + "\r\n");
            sb.Append("longitude = " + this.getLongitude() + "\r\n");
            sb.Append("geoReference = " + this.getGeoReference() + "\r\n");
            sb.Append("fieldDataChanged = " + this.getFieldDataChanged() + "\r\n");
            sb.Append("stnTypeCode = " + this.getStnTypeCode() + "\r\n");
            sb.Append("devicePrecode = " + this.getDevicePrecode() + "\r\n");
            sb.Append("actualCurrent = " + this.getActualCurrent() + "\r\n");
            sb.Append("nominalCurrent = " + this.getNominalCurrent() + "\r\n");
            sb.Append("cycleSoak = " + this.getCycleSoak() + "\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Static accessors for non-instance queries
        /// </summary>

        public static int getCountWFieldDataChanged(string unitCode)
        {
            // Unlike the instance methods, this one always gets a connection from
            // DBUtil.GetConnection and closes it, even if the caller holds an open connection
            // elsewhere.
            OleDbConnection con = DBUtil.GetConnection();

            int count = 0;
            try
            {
                #region Prepare statement
                // Counts only the rows of this unit whose fieldDataChanged column is True; the
                // literal True is part of the SQL text, and only the unit code is a parameter.
                String selectStatement = " select  COUNT(*)  " +
                                          "from [stations] where [Unit Code] = ? and fieldDataChanged = True";

                OleDbCommand cmd = new OleDbCommand(selectStatement, con);
                cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                cmd.Parameters[0].Value = DBUtil.nullCheck(unitCode);
                #endregion

                // Same scalar conversion as getCount.
                count = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                con.Close();
            }
            return count;
        }

        /// <summary>
        /// clears the FieldDataChanged flag for all the field checked stations with a unit code of unitCode
        /// </summary>
        /// <returns> number of records changed</returns>
        public static int clearFieldDataChanged(string unitCode)
        {
            // Always uses and closes its own connection, regardless of any instance's connection
            // setting.
            OleDbConnection con = DBUtil.GetConnection();

            int records = 0;
            try
            {
                #region Prepare statement
                // The WHERE clause filters on unit code alone, so rows whose flag is already false
                // are part of the update too.
                String updateStatement = "update [stations] set [fieldDataChanged] = false " +
                    " where [Unit Code] = ? ";

                OleDbCommand cmd = new OleDbCommand(updateStatement, con);
                cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                cmd.Parameters[0].Value = DBUtil.nullCheck(unitCode);
                #endregion

                // Returns what ExecuteNonQuery reports for this update; a unit with no stations
                // gives 0.
                records = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                con.Close();
            }
            return records;
        }

        /// <summary>
        /// Return the contents of the station table sorted by station.
        /// </summary>
        public static ArrayList getAllStationsForUnit(string unitCode, OleDbConnection cn)
        {
            // A null cn means this method opens its own connection and closes it at the end; a
            // non-null cn belongs to the caller and is left open.
            bool useSuppliedConnection = false;
            ArrayList stations = new ArrayList();
            if (cn != null)
            {
                useSuppliedConnection = true;
            }
            else
                cn = DBUtil.GetConnection();

            // ORDER BY Station makes the list ascending by station number; all columns come from
            // selectSQL, so setFromReader finds every name it needs.
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? ORDER BY Station", cn);
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            cmd.Parameters[0].Value = (object)unitCode;

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // Each instance comes from the parameterless constructor. Even when cn was
                    // supplied, later load, store or delete calls on these instances get their own
                    // connections from DBUtil.
                    Db_Stations stn = new Db_Stations();
                    stn.setFromReader(rdr);
                    stations.Add(stn);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Reader first, then the connection only if this method created it, on both the
                // success and the failure path.
                if (rdr != null) rdr.Close();
                if (!useSuppliedConnection) cn.Close();
            }
            // An empty list, not null, when the unit has no stations.
            return stations;
        }

        /// <summary>
        /// This method will fill in the blank stations up to stnMax.
        /// </summary>
        /// <returns> list of the stations for the unit.</returns>
        public static ArrayList getAllStations(string unitCode, int stnMax)
        {
            // Set to true and never changed, so the gap filling inside the loop and the tail
            // filling after it always run.
            bool VE150 = true;

            // Tracks the last station number added. Starting at 0 makes station 1 the first number
            // expected.
            int currentStation = 0;
            int currentStationHolder;
            ArrayList stations = new ArrayList();
            int i;

            // A null unit code skips the database and returns blank stations 1 to stnMax. A stnMax
            // of 0 or less gives an empty list.
            if (unitCode == null)
            {
                for (i = 1; i <= stnMax; i++)
                {
                    Db_Stations stn = new Db_Stations();
                    stn.setStation(i);
                    stations.Add(stn);
                }
                return stations;
            }

            // Always a connection of its own, disposed in the finally block at the end.
            OleDbConnection cn = DBUtil.GetConnection();

            try
            {
                using (OleDbCommand cmd = new OleDbCommand(
                    selectSQL +
                    " WHERE [Unit Code] = ?" +
                    "  AND station <= ? ORDER BY Station", cn))
                {
                    // Positional binding: unit code for the first ? mark, stnMax for the second,
                    // which limits rows to station numbers no greater than stnMax.
                    cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                    cmd.Parameters[0].Value = (object)unitCode;

                    cmd.Parameters.Add("@[station]", OleDbType.Integer);
                    cmd.Parameters[1].Value = (object)stnMax;

                    try
                    {
                        // The using block closes the reader before the tail filling and before the
                        // connection is disposed.
                        using (OleDbDataReader rdr = cmd.ExecuteReader()) // remember to close the reader when done.
                        {
                            while (rdr != null && rdr.Read())
                            {
                                Db_Stations stn = new Db_Stations();
                                stn.setFromReader(rdr);
                                // Converting through ToString and int.Parse accepts whichever
                                // numeric type the provider boxed for the station column.
                                currentStationHolder = int.Parse(stn.getStation().ToString());


                                // Relies on ascending order from ORDER BY. Example with stnMax 5
                                // and stored rows 2 and 4: row 2 is not 1, so blank 1 is added
                                // before it; row 4 is not 3, so blank 3 is added. After the loop,
                                // the tail adds blank 5, giving stations 1 to 5.
                                if (VE150 && currentStationHolder != currentStation + 1)
                                {  //if this station is out of sequence, and VE150 is true: 
                                    //then fill in the missing blanks before this.

                                    for (i = currentStation + 1; i < currentStationHolder; i++)
                                    {
                                        // A blank entry has only its station number set, plus the
                                        // constructor defaults; its unitCode stays null.
                                        Db_Stations s = new Db_Stations();
                                        s.setStation(i);
                                        stations.Add(s);
                                    }
                                }
                                stations.Add(stn);
                                // Moves the expected next number to one past this station, so a
                                // run of consecutive rows adds no blanks.
                                currentStation = currentStationHolder;

                            }
                        }

                        if (VE150)
                        {
                            // Adds blanks from one past the last stored station through stnMax. If
                            // the last stored station already equals stnMax, nothing is added.
                            for (i = currentStation + 1; i <= stnMax; i++)
                            {
                                Db_Stations s = new Db_Stations();
                                s.setStation(i);
                                stations.Add(s);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }
            finally
            {
                // Dispose also closes the connection; the command and reader were already disposed
                // by their using blocks.
                cn.Dispose();
            }
            return stations;
        }

        /// <summary>
        /// First half of the row key, used by load, store, delete and getCount.
        /// </summary>
        public string getUnitCode()
        {
            return this.unitCode;
        }

        public void setUnitCode(string unitCode)
        {
            this.unitCode = unitCode;
        }

        /// <summary>
        /// Returns the station as stored, either the value from the reader or whatever object
        /// setStation received.
        /// </summary>
        public object getStation()
        {
            return this.station;
        }

        /// <summary>
        /// Stores the object unchanged; load later needs it to be a boxed int.
        /// </summary>
        public void setStation(object station)
        {
            this.station = station;
        }

        /// <summary>
        /// Returns an empty string for acceptable station input, otherwise the resource string
        /// fdiTB_30. Zero and anything int.Parse rejects fail. A null argument also fails, because
        /// its ToString throws inside the try block.
        /// </summary>
        public static string testStation(object objToTest)
        {
            // A new ResourceManager is built on every call. GetString resolves the text for the
            // current UI culture of the thread.
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            String fdiTB_30 = rm.GetString("fdiTB_30");

            try
            {
                int val = int.Parse(objToTest.ToString());
                // Only zero is rejected by value; negative numbers pass, so "-3" returns an empty
                // string.
                if (val == 0) return fdiTB_30;
            }
            catch
            {
                return fdiTB_30;
            }
            return "";
        }

        public string getSelect()
        {
            return this.select;
        }

        public void setSelect(string select)
        {
            this.select = select;
        }

        /// <summary>
        /// Trims on every read, so " Lawn " comes back as "Lawn". A null field stays null.
        /// </summary>
        public string getStnDesc()
        {
            if (this.stnDesc != null)
                return this.stnDesc.Trim();
            else
                return null;
        }

        public void setStnDesc(string stnDesc)
        {
            // With vbSentinelCompatabilityMode true, null or blank input is stored as one space.
            // For example, null becomes " " and "   " becomes " ", while " Lawn " is kept as
            // given. The field is therefore never null after this setter runs.
            this.stnDesc = (stnDesc != null && (vbSentinelCompatabilityMode == false || !stnDesc.Trim().Equals(""))) ?
                            stnDesc : " ";
        }

        // 50 CHAR MAX
        public static string testStnDesc(object objToTest)
        {
            // Fails when the text, untrimmed, is longer than stnDescLenMax. A null argument fails
            // too, through the NullReferenceException caught below.
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            int stnDescLenMax = 50;
            // The resource string is a format string; the limit 50 is placed into it.
            String fdiTB_27 = String.Format(rm.GetString("fdiTB_27"), stnDescLenMax);

            try
            {
                if (objToTest.ToString().Length > stnDescLenMax) return fdiTB_27;
            }
            catch
            {
                return fdiTB_27;
            }
            return "";
        }

        public string getStnType()
        {
            // Removes every NUL character anywhere in the text and then trims, so "Spray\0\0 "
            // becomes "Spray".
            if (this.stnType != null)
            {
                return Regex.Replace(this.stnType, Regex.Escape("\x00"), "").Trim();
            }
            else
                return null;
        }

        public void setStnType(string stnType)
        {
            // Unlike setStnDesc, only a non-null blank string becomes " " here; null stays null.
            this.stnType = ((vbSentinelCompatabilityMode && stnType != null && stnType.Trim().Equals("")))
                            ? " " : stnType;
        }

        // 50 CHAR MAX 
        public static string testStnType(object objToTest)
        {
            // Same length rule as testStnDesc, with the same limit of 50 but the resource string
            // fdiTB_26.
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            int stnTypeLenMax = 50;
            String fdiTB_26 = String.Format(rm.GetString("fdiTB_26"), stnTypeLenMax);

            try
            {
                if (objToTest.ToString().Length > stnTypeLenMax) return fdiTB_26;
            }
            catch
            {
                return fdiTB_26;
            }
            return "";
        }
        /// <summary>
        /// Returns an empty string without looking at objToTest, so every group value is accepted.
        /// </summary>
        public static string testgroup(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            return "";
        }


        /// <summary>
        /// A new instance returns boxed 0; after resetState it returns null.
        /// </summary>
        public object getGroupNumber()
        {
            return this.groupNumber;
        }

        public void setGroupNumber(object groupNumber)
        {
            this.groupNumber = groupNumber;
        }

        public object getExpFlow()
        {
            return this.expFlow;
        }

        public void setExpFlow(object expFlow)
        {
            this.expFlow = expFlow;
        }

        /// <summary>
        /// With vbSentinelCompatabilityMode true, the empty-string shortcut is skipped. "" then
        /// reaches int.Parse, throws FormatException and returns the message, so blank input is
        /// rejected. Whole numbers from 0 to 65535 pass; "70000" and "12.5" fail.
        /// </summary>
        public static string testExpFlow(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            retVal = rm.GetString("fdiTB_3");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 65535) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getMaxFlow()
        {
            return this.maxFlow;
        }

        public void setMaxFlow(object maxFlow)
        {
            this.maxFlow = maxFlow;
        }

        /// <summary>
        /// Same rule as testExpFlow: whole numbers from 0 to maxVal, and blank input is rejected
        /// while the compatibility mode is true.
        /// </summary>
        public static string testMaxFlow(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            int maxVal = 65535;
            retVal = rm.GetString("fdiTB_3");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > maxVal) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getPlantFactor()
        {
            return this.plantFactor;
        }

        /// <summary>
        /// Stored unchanged; store binds it as Single after emptyStringToNull and nullCheck.
        /// </summary>
        public void setPlantFactor(object plantFactor)
        {
            this.plantFactor = plantFactor;
        }

        /// <summary>
        /// Whole numbers from 0 to 255. Both branches of the mode check fetch fdiTB_2, so the
        /// message is the same in either mode.
        /// </summary>
        public static string testPlantFactor(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_2"); else retVal += rm.GetString("fdiTB_2");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 255) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// There is no empty-string shortcut in any mode, so blank or null input returns the
        /// message; whole numbers from 0 to 255 pass.
        /// </summary>
        public static string testCycleMax(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            String retVal = "";
            retVal += rm.GetString("fdiTB_2");

            try
            {
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 255) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// Same checks as testCycleMax: whole numbers from 0 to 255, with blank input rejected.
        /// </summary>
        public static string testSoakMin(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            String retVal = "";
            retVal += rm.GetString("fdiTB_2");

            try
            {
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 255) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getAppRate()
        {
            return this.appRate;
        }

        public void setAppRate(object appRate)
        {
            this.appRate = appRate;
        }

        /// <summary>
        /// float.Parse uses the current culture, so the decimal separator follows the user's
        /// settings. The float is widened to double for the comparison. Typed 99.99 parses to a
        /// float slightly below the double 99.99, so it is accepted, while 100 is rejected.
        /// </summary>
        public static string testAppRateEnglish(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_23"); else retVal += rm.GetString("fdiTB_23");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                float val = float.Parse(objToTest.ToString());
                if (val < 0 || val > 99.99) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// Uses int.Parse, so decimal input such as "12.5" is rejected even though the English
        /// variant accepts decimals; whole numbers from 0 to 9999 pass.
        /// </summary>
        public static string testAppRateMetric(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_24"); else retVal += rm.GetString("fdiTB_24");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 9999) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public string getMapUnit()
        {
            return this.mapUnit;
        }

        public void setMapUnit(string mapUnit)
        {
            this.mapUnit = mapUnit;
        }

        /// <summary>
        /// Matches only uppercase hex digits, of any length including zero. "1F0" and "" return
        /// true, "1f0" returns false, and a null input makes Regex.Match throw
        /// ArgumentNullException.
        /// </summary>
        public static bool IsHexNumber(string input)
        {
            Match m = Regex.Match(input, @"^[0-9A-F]*$");
            return m.Success;
        }

        // 3 Char HEX
        public static string testMapUnit(object objToTest)
        {
            // An empty string is accepted in every mode. Any other value must be exactly three
            // uppercase hex characters: "0A3" passes, while "0a3" and "A3" return fdiTB_33.
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            String fdiTB_33 = rm.GetString("fdiTB_33");
            try
            {
                if (objToTest.ToString().Equals("")) return "";
                if (objToTest.ToString().Length != 3) return fdiTB_33;  // must be 3 in length.

                if (!IsHexNumber(objToTest.ToString())) return fdiTB_33;  //must be hex if not ''
            }
            catch
            {
                return fdiTB_33;
            }
            return "";
        }

        /// <summary>
        /// Blank input is accepted, and whole numbers from 0 to 255 pass. The message is a literal
        /// in this method, not a resource string, and the method reads no field of this class.
        /// </summary>
        public static string testStationDaysOff(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "Station days off must be in range 0 - 255";
            try
            {
                if (objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 255) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getMapStation()
        {
            return this.mapStn;
        }

        public void setMapStation(object mapStn)
        {
            this.mapStn = mapStn;
        }

        /// <summary>
        /// Whole numbers from 0 to 204 inclusive pass. There is no empty-string shortcut, so blank
        /// input returns fdiTB_34.
        /// </summary>
        public static string testMapStation(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            String fdiTB_34 = rm.GetString("fdiTB_34");
            try
            {
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 204) return fdiTB_34;
            }
            catch
            {
                return fdiTB_34;
            }
            return "";
        }

        public object getMapAddress()
        {
            return this.mapAddress;
        }

        public void setMapAddress(object mapAddress)
        {
            this.mapAddress = mapAddress;
        }

        /// <summary>
        /// Whole numbers from 0 to 255 pass; blank or null input returns fdiTB_2.
        /// </summary>
        public static string testMapAddress(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            String fdiTB_2 = rm.GetString("fdiTB_2");
            try
            {
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 255) return fdiTB_2;
            }
            catch
            {
                return fdiTB_2;
            }
            return "";
        }

        /// <summary>
        /// Text value, bound as WChar by both insert and update.
        /// </summary>
        public string getMarkStation()
        {
            return this.markStation;
        }

        public void setMarkStation(string markStation)
        {
            this.markStation = markStation;
        }

        /// <summary>
        /// Coordinate values are stored and returned unchanged; store binds them as Single.
        /// </summary>
        public object getStnX()
        {
            return this.stnX;
        }

        public void setStnX(object stnX)
        {
            this.stnX = stnX;
        }

        public object getStnY()
        {
            return this.stnY;
        }

        public void setStnY(object stnY)
        {
            this.stnY = stnY;
        }

        /// <summary>
        /// May be null after resetState even though the column is bound as Boolean.
        /// </summary>
        public object getState()
        {
            return this.state;
        }

        public void setState(object state)
        {
            this.state = state;
        }

        public object getSoilInfilRate()
        {
            return this.soilInfilRate;
        }

        public void setSoilInfilRate(object soilInfilRate)
        {
            this.soilInfilRate = soilInfilRate;
        }

        /// <summary>
        /// Same rule as testAppRateEnglish: a float from 0 to 99.99 in the current culture, and
        /// blank input is rejected while the compatibility mode is true.
        /// </summary>
        public static string testSoilInfilRateEnglish(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_23"); else retVal += rm.GetString("fdiTB_23");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                float val = float.Parse(objToTest.ToString());
                if (val < 0 || val > 99.99) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// Same rule as testAppRateMetric: whole numbers from 0 to 9999, so decimals are rejected.
        /// </summary>
        public static string testSoilInfilRateMetric(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_24"); else retVal += rm.GetString("fdiTB_24");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 9999) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getWaterHoldingCap()
        {
            return this.waterHoldingCap;
        }

        public void setWaterHoldingCap(object waterHoldingCap)
        {
            this.waterHoldingCap = waterHoldingCap;
        }

        /// <summary>
        /// A float from 0 to 2.55. Typed "2.55" parses to a float just below the double 2.55 and
        /// passes; "2.56" fails.
        /// </summary>
        public static string testWaterHoldingCapEnglish(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_20"); else retVal += rm.GetString("fdiTB_20");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                float val = float.Parse(objToTest.ToString());
                if (val < 0 || val > 2.55) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// Whole numbers from 0 to 255 for the metric form, with the message fdiTB_2.
        /// </summary>
        public static string testWaterHoldingCapMetric(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_2"); else retVal += rm.GetString("fdiTB_2");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 255) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getLatitude()
        {
            return this.latitude;
        }

        public void setLatitude(object latitude)
        {
            this.latitude = latitude;
        }

        /// <summary>
        /// Checking is delegated to Utility.GeoLocation.parseLatitude after strLatitude is
        /// assigned. The resource manager here uses a different base name and is not used for the
        /// message. There is no try block, so a null argument throws NullReferenceException to the
        /// caller instead of returning the message.
        /// </summary>
        public static string testLatitude(object objToTest)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string latitudeErrorMessage = "Invalid Data Format: must be blank, or in degrees, or in degrees minutes seconds (space spearated).";

            Utility.GeoLocation geoLocation = new Utility.GeoLocation();
            geoLocation.strLatitude = objToTest.ToString();
            if (geoLocation.parseLatitude()) return "";
            else return (latitudeErrorMessage);
        }

        public object getLongitude()
        {
            return this.longitude;
        }

        public void setLongitude(object longitude)
        {
            this.longitude = longitude;
        }

        /// <summary>
        /// Same pattern as testLatitude, applied to strLongitude and parseLongitude, with the same
        /// null behaviour.
        /// </summary>
        public static string testLongitude(object objToTest)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string longitudeErrorMessage = "Invalid Data Format: must be blank, or in degrees, or in degrees minutes seconds (space spearated).";

            Utility.GeoLocation geoLocation = new Utility.GeoLocation();
            geoLocation.strLongitude = objToTest.ToString();
            if (geoLocation.parseLongitude()) return "";
            else return (longitudeErrorMessage);
        }

        /// <summary>
        /// Always true or false, never null; store passes it to nullCheck as a boxed bool.
        /// </summary>
        public bool getGeoReference()
        {
            return this.geoReference;
        }

        public void setGeoReference(bool geoReference)
        {
            this.geoReference = geoReference;
        }

        public bool getFieldDataChanged()
        {
            return this.fieldDataChanged;
        }

        public void setFieldDataChanged(bool fieldDataChanged)
        {
            this.fieldDataChanged = fieldDataChanged;
        }

        /// <summary>
        /// Starts as boxed 0 from either constructor; store binds it as Integer.
        /// </summary>
        public object getStnTypeCode()
        {
            return this.stnTypeCode;
        }

        public void setStnTypeCode(object stnTypeCode)
        {
            this.stnTypeCode = stnTypeCode;
        }

        /// <summary>
        /// Bound as Integer by store; may be nulled in the database by
        /// cleanUpStationsAssignedToNonExistantFlowZones.
        /// </summary>
        public object getFlowZoneID()
        {
            return this.flowZoneID;
        }

        public void setFlowZoneID(object flowZoneID)
        {
            this.flowZoneID = flowZoneID;
        }

        /// <summary>
        /// Returned as stored; setFromReader passes the column through emptyStringToNull before
        /// assigning it.
        /// </summary>
        public string getDevicePrecode()
        {
            return this.devicePrecode;
        }

        public void setDevicePrecode(string devicePrecode)
        {
            this.devicePrecode = devicePrecode;
        }

        /// <summary>
        /// Same rule and message as testMapUnit: empty, or exactly three uppercase hex characters.
        /// </summary>
        public static string testDevicePrecode(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            String fdiTB_33 = rm.GetString("fdiTB_33");
            try
            {
                if (objToTest.ToString().Equals("")) return "";
                if (objToTest.ToString().Length != 3) return fdiTB_33;    // must be 3 in length.
                if (!IsHexNumber(objToTest.ToString())) return fdiTB_33;  //must be hex if not ''
            }
            catch
            {
                return fdiTB_33;
            }
            return "";
        }

        public object getMinFlow()
        {
            return this.minFlow;
        }

        public void setMinFlow(object minFlow)
        {
            this.minFlow = minFlow;
        }

        /// <summary>
        /// Same range as testExpFlow and testMaxFlow: whole numbers from 0 to 65535, with blank
        /// input rejected while the compatibility mode is true.
        /// </summary>
        public static string testMinFlow(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            retVal = rm.GetString("fdiTB_3");
            try
            {
                if (!vbSentinelCompatabilityMode && objToTest.ToString().Equals("")) return "";
                int val = int.Parse(objToTest.ToString());
                if (val < 0 || val > 65535) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// Sets FlowZoneID to null on stations whose FlowZoneID matches no FlowZones row, using a
        /// joined UPDATE. With a null unitCode it covers all units. Example: a station with
        /// FlowZoneID 7 when FlowZones has no row 7 is set to null and counted; a station pointing
        /// at an existing zone is left alone.
        /// </summary>
        public static int cleanUpStationsAssignedToNonExistantFlowZones(string unitCode)
        {
            const string strSQLTemplateToNullIllogicalFlowZones = "UPDATE Stations LEFT JOIN FlowZones ON " +
                "Stations.FlowZoneID = FlowZones.FlowZoneID SET Stations.FlowZoneID = Null ";

            var strWhereUnit = "WHERE (((Stations.[Unit Code])=?) AND ((Stations.FlowZoneID) Is Not Null) AND ((FlowZones.FlowZoneID) Is Null))";
            var strWhereNoUnit = "WHERE (((Stations.FlowZoneID) Is Not Null) AND ((FlowZones.FlowZoneID) Is Null))";

            // The WHERE text is chosen before the command is built. The single ? mark exists only
            // in the per-unit form, which is why the parameter is added only when unitCode is not
            // null.
            var strWhere = (unitCode != null) ? strWhereUnit : strWhereNoUnit;
            OleDbConnection con = DBUtil.GetConnection();

            int count = 0;
            try
            {
                #region Prepare statement
                String updateStatement = strSQLTemplateToNullIllogicalFlowZones + strWhere;

                OleDbCommand cmd = new OleDbCommand(updateStatement, con);

                if (unitCode != null)
                {
                    cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                    cmd.Parameters[0].Value = (object) unitCode;
                }
                #endregion

                // Returns the number of rows ExecuteNonQuery reports as changed; 0 when every
                // assigned flow zone exists.
                count = Convert.ToInt32(cmd.ExecuteNonQuery());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Always closes the connection it opened, on success or failure.
                con.Close();
            }
            return count;
        }

        /// <summary>
        /// Stored unchanged; the insert and update branches of store treat it differently before
        /// binding.
        /// </summary>
        public object getActualCurrent()
        {
            return this.actualCurrent;
        }

        public void setActualCurrent(object actualCurrent)
        {
            this.actualCurrent = actualCurrent;
        }

        /// <summary>
        /// A float from 0 to 99.999 in the current culture. There is no empty-string shortcut, so
        /// blank input returns fdiTB_23 in either mode.
        /// </summary>
        public static string testNominalCurrent(object objToTest)
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";
            if (vbSentinelCompatabilityMode) retVal += rm.GetString("fdiTB_23"); else retVal += rm.GetString("fdiTB_23");
            try
            {
                float val = float.Parse(objToTest.ToString());
                if (val < 0 || val > 99.999) return retVal;
            }
            catch
            {
                return retVal;
            }
            return "";
        }

        public object getNominalCurrent()
        {
            return this.nominalCurrent;
        }

        public void setNominalCurrent(object nominalCurrent)
        {
            this.nominalCurrent = nominalCurrent;
        }

        /// <summary>
        /// Always true or false; setFromReader requires the column to be non-null.
        /// </summary>
        public bool getCycleSoak()
        {
            return this.cycleSoak;
        }

        public void setCycleSoak(bool cycleSoak)
        {
            this.cycleSoak = cycleSoak;
        }

        public object getCycleMax()
        {
            return this.cycleMax;
        }

        public void setCycleMax(object cycleMax)
        {
            this.cycleMax = cycleMax;
        }

        public object getSoakMin()
        {
            return this.soakMin;
        }

        public void setSoakMin(object soakMin)
        {
            this.soakMin = soakMin;
        }

        /// <summary>
        /// Returns an empty string regardless of the field values; the column-by-column checks live
        /// in the static test* methods.
        /// </summary>
        public string validate()
        {
            ResourceManager rm = new ResourceManager("DataBeans.LangPack",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            string retVal = "";

            return retVal;
        } // End Validate

        /// <summary>
        /// Private and static: set to true here and never assigned anywhere else in the class, so
        /// every check that reads it takes the true branch. As a result, setStnDesc and setStnType
        /// turn blank text into " ", and the numeric test methods with a shortcut reject empty
        /// input instead of accepting it.
        /// </summary>
        static bool vbSentinelCompatabilityMode = true;

    }
}
