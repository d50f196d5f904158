/*
 * Maps one row of the Data_Retrieval table, keyed by its Unit Code column, onto an in-memory
 * object and moves it between memory and the database over OLE DB. A caller sets the key with
 * setUnitCode. load then pulls the matching row through refresh, which runs a parameterized select
 * and hands each row to setFromReader to fill the fields. store asks getCount whether the key
 * exists and chooses an insert or an update, and delete removes rows with the key. Each database
 * method either borrows the connection given to the constructor and leaves it open, or takes one
 * from DBUtil.GetConnection and closes it in a finally block.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using DataBeans;

/// <summary>
///----------------------------------------------
/// <para>
/// DataBean class for Data_Retrieval 
/// </para>
/// <para>
/// Created on 10/5/2015
/// </para>
/// ----------------------------------------------
/// </summary>

namespace DataBeans
{
    /// <summary>
    /// Holds one string key plus Object-typed column values, so values read from or assigned to a
    /// column are kept exactly as given until store binds them to typed OLE DB parameters. Every
    /// method that touches the database selects rows only by the key, never by any other column.
    /// </summary>
    public class Db_DataRetrieval : IDataBean
    {
        /// <summary>
        /// Set only by the second constructor. With the parameterless constructor it stays null,
        /// but it is never read then, because every use sits behind a check of
        /// useSuppliedConnection.
        /// </summary>
        private OleDbConnection externalConnection;
        /// <summary>
        /// Decides connection ownership for every database method. When true, the supplied
        /// connection is used and left open for the caller. When false, each method gets its own
        /// connection and closes it before returning, even on failure.
        /// </summary>
        private bool useSuppliedConnection;
        /// <summary>
        /// Shared select text listing all 42 columns, starting with [Unit Code]. The brackets are
        /// needed because that column name contains a space. refresh appends its own WHERE clause
        /// to this string, so the text must stay a complete select from Data_Retrieval without a
        /// filter of its own.
        /// </summary>
        private static string selectSQL = "select [Unit Code], k_factor,offset, flow_processing, min_flow, al1_open, al1_closed,al1_shutdown,al1_CA,al1_CB,al1_CC,al1_CD, al1_page,al2_open,al2_closed,al2_shutdown,al2_CA,al2_CB,al2_CC,al2_CD, al2_page, page_3_al1, page_4_al1, page_5_al1, page_6_al1,al1_start, al1_startCA,al1_startCB,al1_startCC,al1_startCD, masterAlarmThresholdFlow, flowStabilizationDelay,zeroFlowThreshold,zeroFlowMode,lowFlowMode, highFlowMode, k_factor_m2, offset_m2, flowOnly_m1, flowOnly_m2, noisefilter_m1, noisefilter_m2   FROM Data_Retrieval ";

        /// <summary>
        /// The only key. load, delete, getCount and store all filter on it, so it must be set
        /// before any of them is called; otherwise they act on whatever key value the field holds.
        /// </summary>
        private String unitCode;
        /// <summary>
        /// From here on, each column value is held as Object and may carry a boxed number, a boxed
        /// bool or whatever DBUtil.dbNullCheck returned for that column. store binds kFactor and
        /// offset as OleDbType.Single.
        /// </summary>
        private Object kFactor;
        private Object offset;
        /// <summary>
        /// flowProcessing and minFlow map to the columns flow_processing and min_flow and are bound
        /// as OleDbType.Integer in both the insert and the update.
        /// </summary>
        private Object flowProcessing;
        private Object minFlow;
        /// <summary>
        /// The al1 flags from here through al1Page, and the matching al2 group below, are bound as
        /// OleDbType.Boolean.
        /// </summary>
        private Object al1Open;
        private Object al1Closed;
        private Object al1Shutdown;
        /// <summary>
        /// The four al1Shutdown letter fields map to the columns al1_CA through al1_CD, whose names
        /// lack the word Shutdown. A rename must follow the column names used in setFromReader and
        /// store.
        /// </summary>
        private Object al1ShutdownCA;
        private Object al1ShutdownCB;
        private Object al1ShutdownCC;
        private Object al1ShutdownCD;
        private Object al1Page;
        /// <summary>
        /// The al2 fields mirror the al1 group one for one, from al2_open to al2_page, with the
        /// shutdown letter fields mapping to the columns al2_CA through al2_CD.
        /// </summary>
        private Object al2Open;
        private Object al2Closed;
        private Object al2Shutdown;
        private Object al2ShutdownCA;
        private Object al2ShutdownCB;
        private Object al2ShutdownCC;
        private Object al2ShutdownCD;
        private Object al2Page;
        /// <summary>
        /// The four page fields map to the columns page_3_al1 through page_6_al1. Their field names
        /// share nothing with the column names, so only setFromReader and store show the pairing.
        /// </summary>
        private Object page3MasterShutdown;
        private Object page4StationOverflow;
        private Object page5UnexpectedFlow;
        private Object page6MinimumFlow;
        /// <summary>
        /// al1Start and its four letter fields map to al1_start and al1_startCA through al1_startCD
        /// and are bound as Boolean.
        /// </summary>
        private Object al1Start;
        private Object al1StartCA;
        private Object al1StartCB;
        private Object al1StartCC;
        private Object al1StartCD;
        /// <summary>
        /// The values from masterAlarmThresholdFlow through highFlowMode keep their column names
        /// unchanged and are bound as Integer.
        /// </summary>
        private Object masterAlarmThresholdFlow;
        private Object flowStabilizationDelay;
        private Object zeroFlowThreshold;
        private Object zeroFlowMode;
        private Object lowFlowMode;
        private Object highFlowMode;
        /// <summary>
        /// The m2 counterparts of kFactor and offset map to k_factor_m2 and offset_m2 and are bound
        /// as Single, like their m1 pair.
        /// </summary>
        private Object kFactorm2;
        private Object offsetm2;
        /// <summary>
        /// The flowOnly and noise filter fields are bound as Boolean. The noise filter columns are
        /// written as noisefilter in the SQL and as noiseFilter in the reader lookup; the reader's
        /// name matching handles the difference in case.
        /// </summary>
        private Object flowOnlym1;
        private Object flowOnlym2;
        private Object noiseFilterm1;
        private Object noiseFilterm2;
        
        
        /// <summary>
        /// constructor to create a Db_DataRetrieval object using a new database connection
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public Db_DataRetrieval()
        {
            // externalConnection is left null, so each later database call opens and closes its
            // own connection through DBUtil.GetConnection.
            this.useSuppliedConnection = false;
        }

        /// <summary>
        /// constructor to create a Db_DataRetrieval object reference using an existing database connection
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public Db_DataRetrieval(OleDbConnection cn)
        {
            // The caller keeps ownership of cn. No method here opens or closes it, so it must
            // already be open before load, store, delete or getCount run, because OLE DB commands
            // refuse to execute on a closed connection.
            this.externalConnection = cn;
            // Once set, this flag never changes, so one object cannot switch between a borrowed
            // connection and its own connections.
            this.useSuppliedConnection = true;
        }

        /// <summary>
        /// loads a record from the database, primarily for testing (performs a refresh) 
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public void load()
        {
            //Refresh Data_Retrieval
            this.refresh(getUnitCode());
        }

        /// <summary>
        /// refreshes member variables to match the values in the database
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        private void refresh(String pkey)
        {
            //acquire a database connection
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            //retrieve the requested record & populate member fields
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? ", cn);
				// The WHERE clause has a single ? marker, so one WChar parameter is bound. OLE DB
				// matches parameters to markers by position, not by the name given here.
				cmd.Parameters.Add("@[Unit Code]", System.Data.OleDb.OleDbType.WChar);
				// The key comes from the argument rather than the field, but load passes the
				// field, so in practice it is the current unit code.
				cmd.Parameters[0].Value = pkey;
            // Starts as null so the finally block can tell whether ExecuteReader got far enough to
            // produce a reader that needs closing.
            OleDbDataReader rdr = null;
            try
            {
                // No Open call is made here, so with an owned connection DBUtil.GetConnection must
                // hand back one that is already open.
                rdr = cmd.ExecuteReader();
                // Every matching row overwrites the fields in turn. If two rows share a key, the
                // values of the last row read win. If none match, no error is raised and all
                // fields keep what they held before the call.
                while (rdr.Read())
                    this.setFromReader(rdr);
            }
            catch (Exception ex)
            {
                // A failure from executing or reading reaches the caller, after the finally block
                // has closed the reader and, when this method owns it, the connection.
                throw ex;
            }
            finally
            {
                //don't forget to close database connections
                if (rdr != null)
                    rdr.Close();
                // The reader is closed first, then an owned connection. A supplied connection is
                // left open so the caller can reuse it for later calls on this or other objects.
                if (!useSuppliedConnection)
                    cn.Close();
            }
        }

        /// <summary>
        /// deletes the current record from the database 
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public void delete()
        {
            // Deletes by key only. The in-memory fields, including the unit code, are left as they
            // were, so a store right after a delete finds a count of 0 and writes the row back as
            // a fresh insert.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            try
            {
                //create a command object and execute
                OleDbCommand cmd = new OleDbCommand("delete from data_retrieval where [Unit Code] = ?", cn);
				// The single marker in the delete statement is bound positionally to the current
				// unit code as a WChar value.
				cmd.Parameters.Add("@[Unit Code]", System.Data.OleDb.OleDbType.WChar);
				cmd.Parameters[0].Value = getUnitCode();
                // Every row whose Unit Code equals the key is removed. The affected-row count is
                // discarded, so deleting a key that has no row finishes without any signal to the
                // caller.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any delete failure propagates to the caller after the finally block runs.
                throw ex;
            }
            finally
            {
                // Only a connection taken from DBUtil.GetConnection is closed; a supplied one
                // stays open.
                if (!useSuppliedConnection)
                    cn.Close();
            }
        }

        /// <summary>
        /// inserts a new record or updates an existing record in the database, as appropriate 
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public void store()
        {
            // The connection is taken before getCount runs. When a connection was supplied, the
            // existence check and the write both run on that same connection.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            try
            {
                string sql;
                // A count of 0 leads to an insert. Any other count, whether 1 or several, leads to
                // an update, and because the update filters only on the key it rewrites every row
                // sharing it. For example, two rows with the same key both receive the same new
                // values.
                if (getCount() == 0)
                {
                    //INSERT
                    sql = "insert into Data_Retrieval ([Unit Code], k_factor, offset, flow_processing, min_flow, al1_open, al1_closed, al1_shutdown, al1_CA, al1_CB, al1_CC, al1_CD,al1_Page, al2_open, al2_closed, al2_shutdown, al2_CA, al2_CB, al2_CC, al2_CD,al2_Page, page_3_al1, page_4_al1, page_5_al1, page_6_al1, al1_start, al1_startCA,al1_startCB, al1_startCC, al1_startCD, masterAlarmThresholdFlow, flowStabilizationDelay, zeroFlowThreshold,zeroFlowMode, lowFlowMode, highFlowMode, k_factor_m2, offset_m2, flowOnly_m1, flowOnly_m2, noisefilter_m1, noisefilter_m2)  values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";
                    // The insert binds 42 parameters in exactly the order of its column list.
                    // Index 0 is Unit Code, indexes 1 and 2 are k_factor and offset, and so on up
                    // to index 41 for noisefilter_m2.
                    OleDbCommand cmd = new OleDbCommand(sql, cn);
						// Each Add is followed by setting Parameters[i], where i must equal the
						// number of parameters added before it. Inserting a new Add in the middle
						// shifts every later index and would bind values to the wrong markers.
						cmd.Parameters.Add("@[Unit Code]", System.Data.OleDb.OleDbType.WChar);
						cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
						// k_factor and offset are declared Single, so the Object values held for
						// them must be convertible to a single-precision float when the command
						// executes.
						cmd.Parameters.Add("@[k_factor]", System.Data.OleDb.OleDbType.Single);
						cmd.Parameters[1].Value = DBUtil.nullCheck(this.getKFactor());
						cmd.Parameters.Add("@[offset]", System.Data.OleDb.OleDbType.Single);
						cmd.Parameters[2].Value = DBUtil.nullCheck(this.getOffset());
						// flow_processing and min_flow are declared Integer, at indexes 3 and 4.
						cmd.Parameters.Add("@[flow_processing]", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[3].Value = DBUtil.nullCheck(this.getFlowProcessing());
						cmd.Parameters.Add("@min_flow", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[4].Value = DBUtil.nullCheck(this.getMinFlow());
						// Indexes 5 through 29 are all Boolean, covering the al1 and al2 flag
						// groups, the four page columns and the al1 start group, in that order.
						cmd.Parameters.Add("@al1_open", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[5].Value = DBUtil.nullCheck(this.getAl1Open());
						cmd.Parameters.Add("@al1_closed", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[6].Value = DBUtil.nullCheck(this.getAl1Closed());
						cmd.Parameters.Add("@al1_shutdown", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[7].Value = DBUtil.nullCheck(this.getAl1Shutdown());
						cmd.Parameters.Add("@al1_CA", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[8].Value = DBUtil.nullCheck(this.getAl1ShutdownCA());
						cmd.Parameters.Add("@al1_CB", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[9].Value = DBUtil.nullCheck(this.getAl1ShutdownCB());
						cmd.Parameters.Add("@al1_CC", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[10].Value = DBUtil.nullCheck(this.getAl1ShutdownCC());
						cmd.Parameters.Add("@al1_CD", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[11].Value = DBUtil.nullCheck(this.getAl1ShutdownCD());
						cmd.Parameters.Add("@al1_Page", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[12].Value = DBUtil.nullCheck(this.getAl1Page());
						cmd.Parameters.Add("@al2_open", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[13].Value = DBUtil.nullCheck(this.getAl2Open());
						cmd.Parameters.Add("@al2_closed", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[14].Value = DBUtil.nullCheck(this.getAl2Closed());
						cmd.Parameters.Add("@al2_shutdown", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[15].Value = DBUtil.nullCheck(this.getAl2Shutdown());
						cmd.Parameters.Add("@al2_CA", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[16].Value = DBUtil.nullCheck(this.getAl2ShutdownCA());
						cmd.Parameters.Add("@al2_CB", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[17].Value = DBUtil.nullCheck(this.getAl2ShutdownCB());
						cmd.Parameters.Add("@al2_CC", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[18].Value = DBUtil.nullCheck(this.getAl2ShutdownCC());
						cmd.Parameters.Add("@al2_CD", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[19].Value = DBUtil.nullCheck(this.getAl2ShutdownCD());
						cmd.Parameters.Add("@al2_Page", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[20].Value = DBUtil.nullCheck(this.getAl2Page());
						// The page fields are written to page_3_al1 through page_6_al1 at indexes
						// 21 to 24, matching their place in the column list.
						cmd.Parameters.Add("@page_3_al1", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[21].Value = DBUtil.nullCheck(this.getPage3MasterShutdown());
						cmd.Parameters.Add("@page_4_al1", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[22].Value = DBUtil.nullCheck(this.getPage4StationOverflow());
						cmd.Parameters.Add("@page_5_al1", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[23].Value = DBUtil.nullCheck(this.getPage5UnexpectedFlow());
						cmd.Parameters.Add("@page_6_al1", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[24].Value = DBUtil.nullCheck(this.getPage6MinimumFlow());
						cmd.Parameters.Add("@al1_start", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[25].Value = DBUtil.nullCheck(this.getAl1Start());
						cmd.Parameters.Add("@al1_startCA", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[26].Value = DBUtil.nullCheck(this.getAl1StartCA());
						cmd.Parameters.Add("@al1_startCB", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[27].Value = DBUtil.nullCheck(this.getAl1StartCB());
						cmd.Parameters.Add("@al1_startCC", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[28].Value = DBUtil.nullCheck(this.getAl1StartCC());
						cmd.Parameters.Add("@al1_startCD", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[29].Value = DBUtil.nullCheck(this.getAl1StartCD());
						// Indexes 30 through 35 are the six Integer settings, from
						// masterAlarmThresholdFlow to highFlowMode.
						cmd.Parameters.Add("@masterAlarmThresholdFlow", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[30].Value = DBUtil.nullCheck(this.getMasterAlarmThresholdFlow());
						cmd.Parameters.Add("@flowStabilizationDelay", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[31].Value = DBUtil.nullCheck(this.getFlowStabilizationDelay());
						cmd.Parameters.Add("@zeroFlowThreshold", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[32].Value = DBUtil.nullCheck(this.getZeroFlowThreshold());
						cmd.Parameters.Add("@zeroFlowMode", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[33].Value = DBUtil.nullCheck(this.getZeroFlowMode());
						cmd.Parameters.Add("@lowFlowMode", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[34].Value = DBUtil.nullCheck(this.getLowFlowMode());
						cmd.Parameters.Add("@highFlowMode", System.Data.OleDb.OleDbType.Integer);
						cmd.Parameters[35].Value = DBUtil.nullCheck(this.getHighFlowMode());
						// The m2 factor and offset go in at indexes 36 and 37 as Single, placed
						// after the Integer group just as in the column list.
						cmd.Parameters.Add("@[k_factor_m2]", System.Data.OleDb.OleDbType.Single);
						cmd.Parameters[36].Value = DBUtil.nullCheck(this.getKFactorm2());
						cmd.Parameters.Add("@[offset_m2]", System.Data.OleDb.OleDbType.Single);
						cmd.Parameters[37].Value = DBUtil.nullCheck(this.getOffsetm2());
						// The last four indexes, 38 to 41, are Boolean: flowOnly_m1, flowOnly_m2,
						// noisefilter_m1 and noisefilter_m2.
						cmd.Parameters.Add("@flowOnly_m1", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[38].Value = DBUtil.nullCheck(this.getFlowOnlym1());
						cmd.Parameters.Add("@flowOnly_m2", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[39].Value = DBUtil.nullCheck(this.getFlowOnlym2());
						cmd.Parameters.Add("@noiseFilter_m1", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[40].Value = DBUtil.nullCheck(this.getNoiseFilterm1());
						cmd.Parameters.Add("@noiseFilter_m2", System.Data.OleDb.OleDbType.Boolean);
						cmd.Parameters[41].Value = DBUtil.nullCheck(this.getNoiseFilterm2());
					
						// A value that cannot be converted to its declared OleDbType, or a
						// rejected row, makes this throw. store has no catch, so the exception
						// goes straight to the caller once the finally block has run.
						cmd.ExecuteNonQuery();
                        
                }
                else
                {
                    //UPDATE
                    sql = "update data_retrieval set k_factor = ?, offset = ?, flow_processing = ?, min_flow = ? , al1_open = ?, al1_closed = ?, al1_shutdown = ?, al1_CA = ?, al1_CB = ?, al1_CC = ?, al1_CD = ?, al1_page = ?, al2_open = ?, al2_closed = ?, al2_shutdown = ?, al2_CA = ?, al2_CB = ?, al2_CC = ?, al2_CD = ?, al2_page =?, page_3_al1 = ?, page_4_al1 = ?, page_5_al1 = ?, page_6_al1 = ?, al1_start = ?, al1_startCA = ?, al1_startCB = ?, al1_startCC = ?, al1_startCD = ?, masterAlarmThresholdFlow = ?, flowStabilizationDelay = ?, zeroFlowThreshold = ?, zeroFlowMode = ?, lowFlowMode = ?, highFlowMode = ?, k_factor_m2 = ?, offset_m2 = ?, flowOnly_m1 = ?, flowOnly_m2 = ?, noisefilter_m1 = ?, noisefilter_m2 = ?  where [Unit Code] = ?";
                    // The SET list has 41 markers and the WHERE clause one more, so here the key
                    // is bound last at index 41. In the insert it was bound first at index 0, so
                    // code copied between the two branches has to be re-indexed.
                    OleDbCommand cmd = new OleDbCommand(sql, cn);

                    // The same column types as in the insert are bound here, each at an index one
                    // lower, because the key has moved from the front to the end.
                    cmd.Parameters.Add("@[k_factor]", System.Data.OleDb.OleDbType.Single);
                    cmd.Parameters[0].Value = DBUtil.nullCheck(this.getKFactor());
                    cmd.Parameters.Add("@[offset]", System.Data.OleDb.OleDbType.Single);
                    cmd.Parameters[1].Value = DBUtil.nullCheck(this.getOffset());
                    cmd.Parameters.Add("@[flow_processing]", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[2].Value = DBUtil.nullCheck(this.getFlowProcessing());
                    cmd.Parameters.Add("@min_flow", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[3].Value = DBUtil.nullCheck(this.getMinFlow());
                    cmd.Parameters.Add("@al1_open", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[4].Value = DBUtil.nullCheck(this.getAl1Open());
                    cmd.Parameters.Add("@al1_closed", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[5].Value = DBUtil.nullCheck(this.getAl1Closed());
                    cmd.Parameters.Add("@al1_shutdown", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[6].Value = DBUtil.nullCheck(this.getAl1Shutdown());
                    cmd.Parameters.Add("@al1_CA", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[7].Value = DBUtil.nullCheck(this.getAl1ShutdownCA());
                    cmd.Parameters.Add("@al1_CB", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[8].Value = DBUtil.nullCheck(this.getAl1ShutdownCB());
                    cmd.Parameters.Add("@al1_CC", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[9].Value = DBUtil.nullCheck(this.getAl1ShutdownCC());
                    cmd.Parameters.Add("@al1_CD", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[10].Value = DBUtil.nullCheck(this.getAl1ShutdownCD());
                    cmd.Parameters.Add("@al1_Page", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[11].Value = DBUtil.nullCheck(this.getAl1Page());
                    cmd.Parameters.Add("@al2_open", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[12].Value = DBUtil.nullCheck(this.getAl2Open());
                    cmd.Parameters.Add("@al2_closed", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[13].Value = DBUtil.nullCheck(this.getAl2Closed());
                    cmd.Parameters.Add("@al2_shutdown", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[14].Value = DBUtil.nullCheck(this.getAl2Shutdown());
                    cmd.Parameters.Add("@al2_CA", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[15].Value = DBUtil.nullCheck(this.getAl2ShutdownCA());
                    cmd.Parameters.Add("@al2_CB", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[16].Value = DBUtil.nullCheck(this.getAl2ShutdownCB());
                    cmd.Parameters.Add("@al2_CC", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[17].Value = DBUtil.nullCheck(this.getAl2ShutdownCC());
                    cmd.Parameters.Add("@al2_CD", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[18].Value = DBUtil.nullCheck(this.getAl2ShutdownCD());
                    cmd.Parameters.Add("@al2_Page", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[19].Value = DBUtil.nullCheck(this.getAl2Page());
                    cmd.Parameters.Add("@page_3_al1", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[20].Value = DBUtil.nullCheck(this.getPage3MasterShutdown());
                    cmd.Parameters.Add("@page_4_al1", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[21].Value = DBUtil.nullCheck(this.getPage4StationOverflow());
                    cmd.Parameters.Add("@page_5_al1", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[22].Value = DBUtil.nullCheck(this.getPage5UnexpectedFlow());
                    cmd.Parameters.Add("@page_6_al1", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[23].Value = DBUtil.nullCheck(this.getPage6MinimumFlow());
                    cmd.Parameters.Add("@al1_start", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[24].Value = DBUtil.nullCheck(this.getAl1Start());
                    cmd.Parameters.Add("@al1_startCA", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[25].Value = DBUtil.nullCheck(this.getAl1StartCA());
                    cmd.Parameters.Add("@al1_startCB", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[26].Value = DBUtil.nullCheck(this.getAl1StartCB());
                    cmd.Parameters.Add("@al1_startCC", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[27].Value = DBUtil.nullCheck(this.getAl1StartCC());
                    cmd.Parameters.Add("@al1_startCD", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[28].Value = DBUtil.nullCheck(this.getAl1StartCD());
                    cmd.Parameters.Add("@masterAlarmThresholdFlow", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[29].Value = DBUtil.nullCheck(this.getMasterAlarmThresholdFlow());
                    cmd.Parameters.Add("@flowStabilizationDelay", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[30].Value = DBUtil.nullCheck(this.getFlowStabilizationDelay());
                    cmd.Parameters.Add("@zeroFlowThreshold", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[31].Value = DBUtil.nullCheck(this.getZeroFlowThreshold());
                    cmd.Parameters.Add("@zeroFlowMode", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[32].Value = DBUtil.nullCheck(this.getZeroFlowMode());
                    cmd.Parameters.Add("@lowFlowMode", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[33].Value = DBUtil.nullCheck(this.getLowFlowMode());
                    cmd.Parameters.Add("@highFlowMode", System.Data.OleDb.OleDbType.Integer);
                    cmd.Parameters[34].Value = DBUtil.nullCheck(this.getHighFlowMode());
                    cmd.Parameters.Add("@[k_factor_m2]", System.Data.OleDb.OleDbType.Single);
                    cmd.Parameters[35].Value = DBUtil.nullCheck(this.getKFactorm2());
                    cmd.Parameters.Add("@[offset_m2]", System.Data.OleDb.OleDbType.Single);
                    cmd.Parameters[36].Value = DBUtil.nullCheck(this.getOffsetm2());
                    cmd.Parameters.Add("@flowOnly_m1", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[37].Value = DBUtil.nullCheck(this.getFlowOnlym1());
                    cmd.Parameters.Add("@flowOnly_m2", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[38].Value = DBUtil.nullCheck(this.getFlowOnlym2());
                    cmd.Parameters.Add("@noiseFilter_m1", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[39].Value = DBUtil.nullCheck(this.getNoiseFilterm1());
                    cmd.Parameters.Add("@noiseFilter_m2", System.Data.OleDb.OleDbType.Boolean);
                    cmd.Parameters[40].Value = DBUtil.nullCheck(this.getNoiseFilterm2());
                    // The key fills the final WHERE marker, so it must be the last parameter
                    // added.
                    cmd.Parameters.Add("@[Unit Code]", System.Data.OleDb.OleDbType.WChar);
                    cmd.Parameters[41].Value = DBUtil.nullCheck(this.getUnitCode());
                    // The count of updated rows is not checked. Because getCount has just returned
                    // a nonzero count, at least one row matched at the time of that check.
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // With no catch block, any insert or update error propagates after an owned
                // connection is closed here.
                if (!useSuppliedConnection)
                    cn.Close();
            }
        }

        /// <summary>
        /// return the number records for the current private keys
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public int getCount()
        {
            //acquire a database connection
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            // The count only starts at 0. A failure rethrows instead of returning, so a returned 0
            // always means the query ran and found no row with the key.
            int count = 0;
            try
            {
                //retrieve the number of records
                string sql = " select  COUNT(*)  from data_retrieval where [Unit Code] = ?";
                // The statement counts rows by key only, so duplicates are counted too. This is
                // why store can reach its update branch with a count above 1.
                OleDbCommand cmd = new OleDbCommand(sql, cn);
				cmd.Parameters.Add("@[Unit Code]", System.Data.OleDb.OleDbType.WChar);
				// The key is bound as a WChar parameter through DBUtil.nullCheck, the same way
				// store binds it.
				cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
                // COUNT(*) returns a row even when nothing matches, so ExecuteScalar yields a
                // number. Convert.ToInt32 turns the provider's numeric type into an int; two
                // matching rows give 2.
                count = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // A failure in the count propagates to the caller. store, which calls this first,
                // then fails before writing anything.
                throw ex;
            }
            finally
            {
                // Only an owned connection is closed. When store calls this with a supplied
                // connection, that connection stays open for the write that follows.
                if (!useSuppliedConnection)
                    cn.Close();
            }
            // Reached only on success, with the number of rows sharing the current key.
            return count;
        }

        /// <summary>
        /// sets the data from an OleDbDataReader 
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        private void setFromReader(OleDbDataReader rdr)
        {
            // Values are fetched by column name, not position, so the column order in selectSQL
            // does not matter here. Every name used must be present in selectSQL, though, or the
            // reader indexer throws IndexOutOfRangeException.
            try
            {
                // The lowercase name still finds [Unit Code] because the reader falls back to
                // case-insensitive name matching. The cast requires the checked value to be a
                // string or null; anything else throws InvalidCastException.
                this.setUnitCode((String)DBUtil.dbNullCheck(rdr["unit code"]));
                // Every other column is stored as the Object returned by DBUtil.dbNullCheck, with
                // no cast. Numeric and flag values therefore keep whatever CLR type the provider
                // produced for that column.
                this.setKFactor(DBUtil.dbNullCheck(rdr["k_factor"]));
                this.setOffset(DBUtil.dbNullCheck(rdr["offset"]));
                this.setFlowProcessing(DBUtil.dbNullCheck(rdr["flow_processing"]));
                this.setMinFlow(DBUtil.dbNullCheck(rdr["min_flow"]));
                // The al1 and al2 groups are read in the same order as they are written by store,
                // which makes it easy to check the two lists against each other.
                this.setAl1Open(DBUtil.dbNullCheck(rdr["al1_open"]));
                this.setAl1Closed(DBUtil.dbNullCheck(rdr["al1_closed"]));
                this.setAl1Shutdown(DBUtil.dbNullCheck(rdr["al1_shutdown"]));
                this.setAl1ShutdownCA(DBUtil.dbNullCheck(rdr["al1_CA"]));
                this.setAl1ShutdownCB(DBUtil.dbNullCheck(rdr["al1_CB"]));
                this.setAl1ShutdownCC(DBUtil.dbNullCheck(rdr["al1_CC"]));
                this.setAl1ShutdownCD(DBUtil.dbNullCheck(rdr["al1_CD"]));
                this.setAl1Page(DBUtil.dbNullCheck(rdr["al1_Page"]));
                this.setAl2Open(DBUtil.dbNullCheck(rdr["al2_open"]));
                this.setAl2Closed(DBUtil.dbNullCheck(rdr["al2_closed"]));
                this.setAl2Shutdown(DBUtil.dbNullCheck(rdr["al2_shutdown"]));
                this.setAl2ShutdownCA(DBUtil.dbNullCheck(rdr["al2_CA"]));
                this.setAl2ShutdownCB(DBUtil.dbNullCheck(rdr["al2_CB"]));
                this.setAl2ShutdownCC(DBUtil.dbNullCheck(rdr["al2_CC"]));
                this.setAl2ShutdownCD(DBUtil.dbNullCheck(rdr["al2_CD"]));
                this.setAl2Page(DBUtil.dbNullCheck(rdr["al2_Page"]));
                // This is where the page_N_al1 columns are tied to the differently named page
                // fields; the same pairing is repeated in both branches of store.
                this.setPage3MasterShutdown(DBUtil.dbNullCheck(rdr["page_3_al1"]));
                this.setPage4StationOverflow(DBUtil.dbNullCheck(rdr["page_4_al1"]));
                this.setPage5UnexpectedFlow(DBUtil.dbNullCheck(rdr["page_5_al1"]));
                this.setPage6MinimumFlow(DBUtil.dbNullCheck(rdr["page_6_al1"]));
                this.setAl1Start(DBUtil.dbNullCheck(rdr["al1_start"]));
                this.setAl1StartCA(DBUtil.dbNullCheck(rdr["al1_startCA"]));
                this.setAl1StartCB(DBUtil.dbNullCheck(rdr["al1_startCB"]));
                this.setAl1StartCC(DBUtil.dbNullCheck(rdr["al1_startCC"]));
                this.setAl1StartCD(DBUtil.dbNullCheck(rdr["al1_startCD"]));
                // The Integer-bound settings are read in the same order as they appear in
                // selectSQL.
                this.setMasterAlarmThresholdFlow(DBUtil.dbNullCheck(rdr["masterAlarmThresholdFlow"]));
                this.setFlowStabilizationDelay(DBUtil.dbNullCheck(rdr["flowStabilizationDelay"]));
                this.setZeroFlowThreshold(DBUtil.dbNullCheck(rdr["zeroFlowThreshold"]));
                this.setZeroFlowMode(DBUtil.dbNullCheck(rdr["zeroFlowMode"]));
                this.setLowFlowMode(DBUtil.dbNullCheck(rdr["lowFlowMode"]));
                this.setHighFlowMode(DBUtil.dbNullCheck(rdr["highFlowMode"]));
                // The m2 factor and offset follow the six Integer settings, matching their place
                // in both the select and the insert lists.
                this.setKFactorm2(DBUtil.dbNullCheck(rdr["k_factor_m2"]));
                this.setOffsetm2(DBUtil.dbNullCheck(rdr["offset_m2"]));
                this.setFlowOnlym1(DBUtil.dbNullCheck(rdr["flowOnly_m1"]));
                this.setFlowOnlym2(DBUtil.dbNullCheck(rdr["flowOnly_m2"]));
                // noiseFilter_m1 differs in case from noisefilter_m1 in selectSQL but still
                // resolves, thanks to the same case-insensitive lookup used for the unit code.
                this.setNoiseFilterm1(DBUtil.dbNullCheck(rdr["noiseFilter_m1"]));
                this.setNoiseFilterm2(DBUtil.dbNullCheck(rdr["noiseFilter_m2"]));
            }
            catch (Exception ex)
            {
                // If a lookup or cast fails partway, the fields set before the failure keep their
                // new values and the rest keep their old ones, so the object can hold a mix of two
                // rows or a row and prior edits.
                throw ex;
            }
        }

        /// <summary>
        /// return a string representation of this object 
        /// <para>
        /// Modified on 10/5/2015
        /// </para>
        /// </summary>
        public override string ToString()
        {
            // The capacity of 300 is only a starting size; the builder grows as the output exceeds
            // it.
            StringBuilder sb = new StringBuilder(300);
            // Each entry ends with a carriage return and line feed, giving one label and value per
            // line, under a header naming the table.
            sb.Append("Table: [Data_Retrieval]\r\n");
            // Concatenating a null Object yields an empty string, so unset values print as a label
            // followed by nothing after the equals sign.
            sb.Append("unitCode = " + this.getUnitCode() + "\r\n");
            sb.Append("K Factor (m1) = " + this.getKFactor() + "\r\n");
            sb.Append("Offset (m1) = " + this.getOffset() + "\r\n");
            // The m1 and m2 pairs are printed together near the top, in a different order from the
            // columns in selectSQL.
            sb.Append("Flow Only (m1)= " + this.getFlowOnlym1() + "\r\n");
            sb.Append("K Factor (m2) = " + this.getKFactorm2() + "\r\n");
            sb.Append("Offset (m2) = " + this.getOffsetm2() + "\r\n");
            sb.Append("Flow Only (m2)= " + this.getFlowOnlym2() + "\r\n");
            sb.Append("Flow Processing = " + this.getFlowProcessing() + "\r\n");
            sb.Append("Min Flow Threshold = " + this.getMinFlow() + "\r\n");
            sb.Append("Alarm 1 Open = " + this.getAl1Open() + "\r\n");
            sb.Append("Alarm 1 Closed = " + this.getAl1Closed() + "\r\n");
            sb.Append("Alarm 1 Page = " + this.getAl1Page() + "\r\n");
            sb.Append("Alarm 1 Shutdown = " + this.getAl1Shutdown() + "\r\n");
            sb.Append("Alarm 1 Shutdown CA = " + this.getAl1ShutdownCA() + "\r\n");
            sb.Append("Alarm 1 Shutdown CB = " + this.getAl1ShutdownCB() + "\r\n");
            sb.Append("Alarm 1 Shutdown CC = " + this.getAl1ShutdownCC() + "\r\n");
            sb.Append("Alarm 1 Shutdown CD = " + this.getAl1ShutdownCD() + "\r\n");
            sb.Append("Alarm 1 Start  = " + this.getAl1Start() + "\r\n");
            sb.Append("Alarm 1 Start CA = " + this.getAl1StartCA() + "\r\n");
            sb.Append("Alarm 1 Start CB = " + this.getAl1StartCB() + "\r\n");
            sb.Append("Alarm 1 Start CC = " + this.getAl1StartCC() + "\r\n");
            sb.Append("Alarm 1 Start CD = " + this.getAl1StartCD() + "\r\n");
            sb.Append("Alarm 2 Open = " + this.getAl2Open() + "\r\n");
            sb.Append("Alarm 2 Closed = " + this.getAl2Closed() + "\r\n");
            sb.Append("Alarm 2 Page = " + this.getAl2Page() + "\r\n");
            sb.Append("Alarm 2 Shutdown = " + this.getAl2Shutdown() + "\r\n");
            sb.Append("Alarm 2 Shutdown CA = " + this.getAl2ShutdownCA() + "\r\n");
            sb.Append("Alarm 2 Shutdown CB = " + this.getAl2ShutdownCB() + "\r\n");
            sb.Append("Alarm 2 Shutdown CC = " + this.getAl2ShutdownCC() + "\r\n");
            sb.Append("Alarm 2 Shutdown CD = " + this.getAl2ShutdownCD() + "\r\n");
            // The page lines use descriptive labels instead of the page_N_al1 column names.
            sb.Append("Page 3 on Master Shutdown = " + this.getPage3MasterShutdown() + "\r\n");
            sb.Append("Page 4 on Station Overflow = " + this.getPage4StationOverflow() + "\r\n");
            sb.Append("Page 5 on Unexpected Flow = " + this.getPage5UnexpectedFlow() + "\r\n");
            sb.Append("Page 6 on Minimum Shutdown  = " + this.getPage6MinimumFlow() + "\r\n");
            // The noise filter values are not included anywhere in this text, so the output does
            // not show every stored field.
            sb.Append("Master Alarm Threshold Flow = " + this.getMasterAlarmThresholdFlow() + "\r\n");
            sb.Append("Flow Stabilization Delay = " + this.getFlowStabilizationDelay() + "\r\n");
            sb.Append("Zero Flow Threshold = " + this.getZeroFlowThreshold() + "\r\n");
            sb.Append("Zero Flow Mode = " + this.getZeroFlowMode() + "\r\n");
            sb.Append("Low Flow Mode = " + this.getLowFlowMode() + "\r\n");
            sb.Append("High Flow Mode = " + this.getHighFlowMode() + "\r\n");
            // The result covers only in-memory values and makes no database call, so it may differ
            // from the table until load or store runs.
            return sb.ToString();
        }
        /// <summary>
        /// Returns the key that load, delete, getCount and store use to select rows.
        /// </summary>
        public string getUnitCode()
        {
            return this.unitCode;
        }
        /// <summary>
        /// Changing the key does not move any data. A later store targets the row with the new key
        /// and inserts it if getCount finds none there, and a later delete removes rows under the
        /// new key.
        /// </summary>
        public void setUnitCode(string unitCode)
        {
            this.unitCode = unitCode;
        }
        /// <summary>
        /// The accessors below store and return values with no conversion or checks. Because of the
        /// Object type, a wrongly typed value is caught only when store binds and executes the
        /// command.
        /// </summary>
        public Object getKFactor()
        {
            return this.kFactor;
        }
        public void setKFactor(Object kFactor)
        {
            this.kFactor = kFactor;
        }
        public Object getOffset()
        {
            return this.offset;
        }
        public void setOffset(Object offset)
        {
            this.offset = offset;
        }
        public Object getFlowProcessing()
        {
            return this.flowProcessing;
        }
        public void setFlowProcessing(Object flowProcessing)
        {
            this.flowProcessing = flowProcessing;
        }
        public Object getMinFlow()
        {
            return this.minFlow;
        }
        public void setMinFlow(Object minFlow)
        {
            this.minFlow = minFlow;
        }
        /// <summary>
        /// The al1 flag values set here are written as Boolean parameters, so a value that cannot
        /// convert to bool surfaces as an error from store.
        /// </summary>
        public Object getAl1Open()
        {
            return this.al1Open;
        }
        public void setAl1Open(Object al1Open)
        {
            this.al1Open = al1Open;
        }
        public Object getAl1Closed()
        {
            return this.al1Closed;
        }
        public void setAl1Closed(Object al1Closed)
        {
            this.al1Closed = al1Closed;
        }
        public Object getAl1Shutdown()
        {
            return this.al1Shutdown;
        }
        public void setAl1Shutdown(Object al1Shutdown)
        {
            this.al1Shutdown = al1Shutdown;
        }
        public Object getAl1ShutdownCA()
        {
            return this.al1ShutdownCA;
        }
        public void setAl1ShutdownCA(Object al1ShutdownCA)
        {
            this.al1ShutdownCA = al1ShutdownCA;
        }
        public Object getAl1ShutdownCB()
        {
            return this.al1ShutdownCB;
        }
        public void setAl1ShutdownCB(Object al1ShutdownCB)
        {
            this.al1ShutdownCB = al1ShutdownCB;
        }
        public Object getAl1ShutdownCC()
        {
            return this.al1ShutdownCC;
        }
        public void setAl1ShutdownCC(Object al1ShutdownCC)
        {
            this.al1ShutdownCC = al1ShutdownCC;
        }
        public Object getAl1ShutdownCD()
        {
            return this.al1ShutdownCD;
        }
        public void setAl1ShutdownCD(Object al1ShutdownCD)
        {
            this.al1ShutdownCD = al1ShutdownCD;
        }
        public Object getAl1Page()
        {
            return this.al1Page;
        }
        public void setAl1Page(Object al1Page)
        {
            this.al1Page = al1Page;
        }
        /// <summary>
        /// The al2 accessors behave like the al1 ones and feed the al2 columns at the matching
        /// positions in each statement.
        /// </summary>
        public Object getAl2Open()
        {
            return this.al2Open;
        }
        public void setAl2Open(Object al2Open)
        {
            this.al2Open = al2Open;
        }
        public Object getAl2Closed()
        {
            return this.al2Closed;
        }
        public void setAl2Closed(Object al2Closed)
        {
            this.al2Closed = al2Closed;
        }
        public Object getAl2Shutdown()
        {
            return this.al2Shutdown;
        }
        public void setAl2Shutdown(Object al2Shutdown)
        {
            this.al2Shutdown = al2Shutdown;
        }
        public Object getAl2ShutdownCA()
        {
            return this.al2ShutdownCA;
        }
        public void setAl2ShutdownCA(Object al2ShutdownCA)
        {
            this.al2ShutdownCA = al2ShutdownCA;
        }
        public Object getAl2ShutdownCB()
        {
            return this.al2ShutdownCB;
        }
        public void setAl2ShutdownCB(Object al2ShutdownCB)
        {
            this.al2ShutdownCB = al2ShutdownCB;
        }
        public Object getAl2ShutdownCC()
        {
            return this.al2ShutdownCC;
        }
        public void setAl2ShutdownCC(Object al2ShutdownCC)
        {
            this.al2ShutdownCC = al2ShutdownCC;
        }
        public Object getAl2ShutdownCD()
        {
            return this.al2ShutdownCD;
        }
        public void setAl2ShutdownCD(Object al2ShutdownCD)
        {
            this.al2ShutdownCD = al2ShutdownCD;
        }
        public Object getAl2Page()
        {
            return this.al2Page;
        }
        public void setAl2Page(Object al2Page)
        {
            this.al2Page = al2Page;
        }
        /// <summary>
        /// Backs the page_3_al1 column; the page 4, 5 and 6 accessors that follow back page_4_al1,
        /// page_5_al1 and page_6_al1.
        /// </summary>
        public Object getPage3MasterShutdown()
        {
            return this.page3MasterShutdown;
        }
        public void setPage3MasterShutdown(Object page3MasterShutdown)
        {
            this.page3MasterShutdown = page3MasterShutdown;
        }
        public Object getPage4StationOverflow()
        {
            return this.page4StationOverflow;
        }
        public void setPage4StationOverflow(Object page4StationOverflow)
        {
            this.page4StationOverflow = page4StationOverflow;
        }
        public Object getPage5UnexpectedFlow()
        {
            return this.page5UnexpectedFlow;
        }
        public void setPage5UnexpectedFlow(Object page5UnexpectedFlow)
        {
            this.page5UnexpectedFlow = page5UnexpectedFlow;
        }
        public Object getPage6MinimumFlow()
        {
            return this.page6MinimumFlow;
        }
        public void setPage6MinimumFlow(Object page6MinimumFlow)
        {
            this.page6MinimumFlow = page6MinimumFlow;
        }
        /// <summary>
        /// The al1 start group is written after the page columns, at insert indexes 25 to 29 and
        /// update indexes 24 to 28.
        /// </summary>
        public Object getAl1Start()
        {
            return this.al1Start;
        }
        public void setAl1Start(Object al1Start)
        {
            this.al1Start = al1Start;
        }
        public Object getAl1StartCA()
        {
            return this.al1StartCA;
        }
        public void setAl1StartCA(Object al1StartCA)
        {
            this.al1StartCA = al1StartCA;
        }
        public Object getAl1StartCB()
        {
            return this.al1StartCB;
        }
        public void setAl1StartCB(Object al1StartCB)
        {
            this.al1StartCB = al1StartCB;
        }
        public Object getAl1StartCC()
        {
            return this.al1StartCC;
        }
        public void setAl1StartCC(Object al1StartCC)
        {
            this.al1StartCC = al1StartCC;
        }
        public Object getAl1StartCD()
        {
            return this.al1StartCD;
        }
        public void setAl1StartCD(Object al1StartCD)
        {
            this.al1StartCD = al1StartCD;
        }
        /// <summary>
        /// Bound as Integer in store, at index 30 in the insert and 29 in the update.
        /// </summary>
        public Object getMasterAlarmThresholdFlow()
        {
            return this.masterAlarmThresholdFlow;
        }
        public void setMasterAlarmThresholdFlow(Object masterAlarmThresholdFlow)
        {
            this.masterAlarmThresholdFlow = masterAlarmThresholdFlow;
        }
        public Object getFlowStabilizationDelay()
        {
            return this.flowStabilizationDelay;
        }
        public void setFlowStabilizationDelay(Object flowStabilizationDelay)
        {
            this.flowStabilizationDelay = flowStabilizationDelay;
        }
        public Object getZeroFlowThreshold()
        {
            return this.zeroFlowThreshold;
        }
        public void setZeroFlowThreshold(Object zeroFlowThreshold)
        {
            this.zeroFlowThreshold = zeroFlowThreshold;
        }
        public Object getZeroFlowMode()
        {
            return this.zeroFlowMode;
        }
        public void setZeroFlowMode(Object zeroFlowMode)
        {
            this.zeroFlowMode = zeroFlowMode;
        }
        public Object getLowFlowMode()
        {
            return this.lowFlowMode;
        }
        public void setLowFlowMode(Object lowFlowMode)
        {
            this.lowFlowMode = lowFlowMode;
        }
        public Object getHighFlowMode()
        {
            return this.highFlowMode;
        }
        public void setHighFlowMode(Object highFlowMode)
        {
            this.highFlowMode = highFlowMode;
        }
        /// <summary>
        /// Backs k_factor_m2, bound as Single at insert index 36.
        /// </summary>
        public Object getKFactorm2()
        {
            return this.kFactorm2;
        }
        public void setKFactorm2(Object kFactorm2)
        {
            this.kFactorm2 = kFactorm2;
        }
        public Object getOffsetm2()
        {
            return this.offsetm2;
        }
        public void setOffsetm2(Object offsetm2)
        {
            this.offsetm2 = offsetm2;
        }
        /// <summary>
        /// The flowOnly and noise filter accessors appear as setter before getter; the order has no
        /// effect on behaviour.
        /// </summary>
        public void setFlowOnlym1(Object flowOnlym1)
        {
            this.flowOnlym1 = flowOnlym1;
        }
        public Object getFlowOnlym1()
        {
            return this.flowOnlym1;
        }
        public void setFlowOnlym2(Object flowOnlym2)
        {
            this.flowOnlym2 = flowOnlym2;
        }
        public Object getFlowOnlym2()
        {
            return this.flowOnlym2;
        }
        /// <summary>
        /// Written to noisefilter_m1 by store and read from noiseFilter_m1 by setFromReader; both
        /// names reach the same column.
        /// </summary>
        public void setNoiseFilterm1(Object noiseFilterm1)
        {
            this.noiseFilterm1 = noiseFilterm1;
        }
        public Object getNoiseFilterm1()
        {
            return this.noiseFilterm1;
        }
        public void setNoiseFilterm2(Object noiseFilterm2)
        {
            this.noiseFilterm2 = noiseFilterm2;
        }
        /// <summary>
        /// Supplies the last insert parameter at index 41 and the second-to-last update parameter
        /// at index 40, just before the key.
        /// </summary>
        public Object getNoiseFilterm2()
        {
            return this.noiseFilterm2;
        }
    }
}
