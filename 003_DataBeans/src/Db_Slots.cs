/*
 * Maps rows of the slots table (unit code, cluster, program, slot, station, run time) to objects
 * and back through OLE DB, binding values to positional "?" markers. Instance methods load, store,
 * delete and getCount all key on the same four values (unit code, cluster, program, slot), so
 * those must be set first. Static methods run read-only queries and fill new instances through
 * setFromReader, or fold the rows into a 16-flag table of programs. A connection passed to the
 * constructor is used as is and left open; otherwise each call opens its own from
 * DBUtil.GetConnection and closes it.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Collections;


namespace DataBeans 
{
public class  Db_Slots : IDataBean
{
    /// <summary>
    /// Column list with no WHERE clause; callers append one that starts with a space. setFromReader
    /// reads these six columns back by name.
    /// </summary>
    private static  string selectSQL = "select [Unit Code], "
                + "Cluster, "
                + "program, "
                + "slot, "
                + "station, "
                + "[run time] "
                + "FROM slots ";

    /// <summary>
    /// Used only when useSuppliedConnection is true. Instance methods never close it, so the caller
    /// owns its lifetime and must have it open before any call.
    /// </summary>
    private OleDbConnection externalConnection = null;
    private bool useSuppliedConnection = false;

    // database fields ...
    private string unitCode;
    private string cluster;
    /// <summary>
    /// Program, slot, station and run time are held as object so they can take whatever
    /// DBUtil.dbNullCheck returns. load unboxes program and slot with (int), so those need to hold
    /// boxed ints there.
    /// </summary>
    private object program;
    private object slot;
    private object station;
    private object runTime;

    /// <summary>
    /// Matches a unit's programs on one station in two ways. ET-mode programs match when the
    /// station's AppRate is above 0. Non-ET programs match when the slot's run time is above 0. OLE
    /// DB binds "?" by position, so the four values go in the order unit code, station, unit code,
    /// station.
    /// </summary>
    static  string qProgramsWithStation = "SELECT [Program table].[Unit Code], [Program table].Cluster, [Program table].program, slots.slot, slots.station, slots.[run time] "
                                        + "FROM Stations INNER JOIN (slots INNER JOIN [Program table] ON (slots.program = [Program table].program) AND (slots.Cluster = [Program table].Cluster) AND (slots.[Unit Code] = [Program table].[Unit Code])) ON (Stations.[Unit Code] = slots.[Unit Code]) AND (Stations.Station = slots.station) "
                                        + "WHERE ((([Program table].[Unit Code])= ?) AND ((slots.station)= ? ) AND (([Program table].ETmode)=True) AND ((Stations.AppRate)>0)) "
                                        + "OR ((([Program table].[Unit Code])= ?) AND ((slots.station)= ? ) AND ((slots.[run time])>0) AND (([Program table].ETmode)=False)) ";


    /// <summary>
    /// The same two-branch filter as qProgramsWithStation but across every station of the unit.
    /// Results are sorted by station, then cluster, then program. Unit code is bound twice, once
    /// for each branch.
    /// </summary>
    static  string qAllSlotProgsForAllUsedStations = "SELECT [Program table].[Unit Code], [Program table].Cluster, [Program table].program, slots.slot, slots.station, slots.[run time] "
                                                   + "FROM Stations INNER JOIN (slots INNER JOIN [Program table] ON (slots.program = [Program table].program) AND (slots.Cluster = [Program table].Cluster) AND (slots.[Unit Code] = [Program table].[Unit Code])) ON (Stations.[Unit Code] = slots.[Unit Code]) AND (Stations.Station = slots.station) "
                                                   + "WHERE ((([Program table].[Unit Code])= ? ) AND (([Program table].ETmode)=True) AND ((Stations.AppRate)>0))  OR ((([Program table].[Unit Code])= ? ) AND ((slots.[run time])>0) AND (([Program table].ETmode)=False))"
                                                   + "ORDER BY slots.station,[Program table].Cluster, [Program table].program ";
    
    
    /// <summary>
    /// With no connection given, each database call opens and closes its own.
    /// </summary>
    public Db_Slots()
    {
        this.useSuppliedConnection = false;
    }

    /// <summary>
    /// Later instance calls run on cn and leave it open for the caller.
    /// </summary>
    public Db_Slots(System.Data.OleDb.OleDbConnection cn)
    {
        this.externalConnection = cn;
        this.useSuppliedConnection = true;
    }

    /// <summary>
    /// loads a record
    /// </summary>
    public void load() 
    {
        // The unboxing casts throw if program or slot is null or not a boxed int. If no row
        // matches, the fields keep their current values.
        refresh(this.getUnitCode(), this.getCluster(), (int)this.getProgram(), (int)this.getSlot());
    }





    /// <summary>
    /// Get all slots for this program 
    /// </summary>
    /// <param name="unitCode"></param>
    /// <param name="cluster"></param>
    /// <param name="program"></param>
    /// <param name="cn"></param>
    /// <returns></returns>
    public static ArrayList getAllSlotsForThisProgram(string unitCode, string cluster, int program, OleDbConnection cn)
    {
        // Rows come back in whatever order the database returns them, since the query has no ORDER
        // BY.
        ArrayList alRet = new ArrayList();
        // True means the caller supplied cn, so the finally block leaves it open. False means cn
        // was opened here and gets closed.
        bool closeConnectionFlg = false;
        if (cn != null)
        {
            // connection supplied ok
            closeConnectionFlg = true;
        }
        else
        {
            // no connection supplied create one and dispose of it
            cn = DBUtil.GetConnection();
        }

        // Parameters are added in the same order as the three markers in the WHERE clause.
        OleDbCommand cmd = new OleDbCommand(Db_Slots.selectSQL + " WHERE [Unit Code] = ? and Cluster = ? and program = ? ", cn);
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
        cmd.Parameters[0].Value = unitCode;
        cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
        cmd.Parameters[1].Value = cluster;
        cmd.Parameters.Add("@[program]", OleDbType.Integer);
        cmd.Parameters[2].Value = program;

        OleDbDataReader rdr = null;
        try
        {
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // Each row becomes a new instance built with the default constructor. Its own
                // later calls therefore open private connections.
                Db_Slots obj = new Db_Slots();
                obj.setFromReader(rdr);
                alRet.Add(obj);
            }
        }
        catch (Exception ex)
        {
            throw (ex);
        }
        finally
        {
            if (rdr != null) rdr.Close();
            // Only a connection opened by this method is closed. A caller's connection stays open.
            if (!closeConnectionFlg)
                cn.Close();
        }
        return alRet;
    }

    /// <summary>
    /// get all slot programs for all stations used by this unit
    /// </summary>
    /// <param name="unitCode"></param>
    /// <param name="cn"></param>
    /// <returns></returns>
    public static ArrayList getAllSlotsProgsWithStationsUsedForThisUnit(string unitCode, OleDbConnection cn = null)
    {
        // Returns an empty list when no slot passes the filter. It does not return null.
        ArrayList alRet = new ArrayList();

        bool closeConnectionFlg = false;
        if (cn != null)
        {
            // connection supplied ok
            closeConnectionFlg = true;
        }
        else
        {
            // no connection supplied create one and dispose of it
            cn = DBUtil.GetConnection();
        }


        OleDbCommand cmd = new OleDbCommand(Db_Slots.qAllSlotProgsForAllUsedStations, cn);
        // The unit code fills both OR branches of the query, so it is added twice in positional
        // order.
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
        cmd.Parameters[0].Value = unitCode;
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
        cmd.Parameters[1].Value = unitCode;


        OleDbDataReader rdr = null;
        try
        {
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Db_Slots obj = new Db_Slots();
                obj.setFromReader(rdr);
                alRet.Add(obj);
            }
        }
        catch (Exception ex)
        {
            throw (ex);
        }
        finally
        {
            if (rdr != null) rdr.Close();

            // A connection opened here is closed and also disposed. The supplied one is left
            // alone.
            if (!closeConnectionFlg)
            {
                cn.Close();
                cn.Dispose();
            }
        }
        return alRet;
    }


    /// <summary>
    /// Returns one flag per cluster/program pair, set when that program has a slot on the given
    /// station. This method always opens and closes its own connection and takes none from the
    /// caller.
    /// </summary>
    public static bool[] getAllProgramsWithStation(
           string unitCode
         , int station)
    {

        // 16 entries cover clusters A to D with programs 1 to 4 each. The index comes from
        // getProgram0_15.
        bool[] barrProgStationUsed = new bool[16]; //16 programs max


        ArrayList alRet = new ArrayList();

        OleDbConnection cn = DBUtil.GetConnection();



        OleDbCommand cmd = new OleDbCommand(Db_Slots.qProgramsWithStation, cn);
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
        cmd.Parameters[0].Value = unitCode;
        cmd.Parameters.Add("@[station]", OleDbType.Integer);
        cmd.Parameters[1].Value = station;

        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
        cmd.Parameters[2].Value = unitCode;
        cmd.Parameters.Add("@[station]", OleDbType.Integer);
        cmd.Parameters[3].Value = station;

        OleDbDataReader rdr = null;
        try
        {

            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Db_Slots obj = new Db_Slots();
                obj.setFromReader(rdr);
                // An index outside 0..15 throws IndexOutOfRangeException, for example program 5 in
                // cluster D gives 16. Several rows for one program set the same flag again.
                barrProgStationUsed[obj.getProgram0_15()] = true;
            }
        }
        catch (Exception ex)
        {
            throw (ex);
        }
        finally
        {

            if (rdr != null) rdr.Close();
            cn.Close();
        }


        return barrProgStationUsed;


    }

    /// <summary>
    /// Flattens cluster and program into one 0-based index: cluster A, B, C or D gives an offset of
    /// 0, 4, 8 or 12, then program minus 1 is added. For example, cluster "C" with program 2 gives
    /// 8 + 2 - 1 = 9. Any cluster other than A to D gets offset 0, the same as A. A null cluster or
    /// program throws NullReferenceException.
    /// </summary>
    public int getProgram0_15()
    {

        int iRet = 0;

        if (this.cluster.Equals("A"))
            iRet = 0;
        else if (this.cluster.Equals("B"))
            iRet = 4;
        else if (this.cluster.Equals("C"))
            iRet = 8;
        else if (this.cluster.Equals("D"))
            iRet = 12;

        iRet += int.Parse(this.program.ToString());  // 1,2,3 or 4
        iRet--; // starts from 0 - 3

        return iRet;

    }









    /// <summary>
    /// Fills this instance from the row matching the full four-part key. If several rows match, the
    /// last one read wins. If none match, nothing changes.
    /// </summary>
    private void refresh(string pkey, string skey1, int skey2, int skey3) 
    {
        OleDbConnection cn = (useSuppliedConnection == true) ? externalConnection : DBUtil.GetConnection();
        // The four markers take unit code, cluster, program and slot in that order.
        OleDbCommand cmd = new OleDbCommand(Db_Slots.selectSQL + " WHERE [Unit Code] = ? and Cluster = ? and program = ? and slot = ?", cn);
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
        cmd.Parameters[0].Value = pkey;
        cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
        cmd.Parameters[1].Value = skey1;
        cmd.Parameters.Add("@[program]", OleDbType.Integer);
        cmd.Parameters[2].Value = skey2;
        cmd.Parameters.Add("@[slot]", OleDbType.Integer);
        cmd.Parameters[3].Value = skey3;


        OleDbDataReader rdr = null;
        try
        {
            rdr = cmd.ExecuteReader();

            while (rdr.Read())
                setFromReader(rdr);
        }
        catch (Exception ex)
        {
            throw (ex);
        }
        finally
        {
            if (rdr != null) rdr.Close();

            // Closes only a connection this method opened.
            if (useSuppliedConnection == false)
                cn.Close();
        }
    } // refresh


    /// <summary>
    /// deletes a record
    /// </summary>
    public void delete() 
    {
        // Removes every row matching the four key values. No error is raised when none exist.
        OleDbConnection cn = (useSuppliedConnection == true) ? externalConnection : DBUtil.GetConnection();              
        try 
        {

            OleDbCommand cmd = new OleDbCommand("delete from slots  WHERE [Unit Code] = ? and Cluster = ? and program = ? and slot = ?" , cn);
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
            cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
            cmd.Parameters[1].Value = DBUtil.nullCheck(this.getCluster());
            cmd.Parameters.Add("@[program]", OleDbType.Integer);
            cmd.Parameters[2].Value = DBUtil.nullCheck(this.getProgram());
            cmd.Parameters.Add("@[slot]", OleDbType.Integer);
            cmd.Parameters[3].Value = DBUtil.nullCheck(this.getSlot());

            cmd.ExecuteNonQuery();
            
        } 
        catch (Exception ex) 
        {
            throw (ex);
        }
        finally 
        {
            if (useSuppliedConnection == false)
            cn.Close();
        }
    } // delete




    /// <summary>
    /// Stores the record in the database.
    /// </summary>
    public void store() 
    {

        // Decides between insert and update by calling getCount first. getCount uses the same
        // connection mode, so with a supplied connection both steps share one connection.
        OleDbConnection cn = (useSuppliedConnection == true) ? externalConnection : DBUtil.GetConnection();
      
        try
       {
            // Zero rows means insert all six columns. Any other count updates only station and run
            // time, so the key columns never change through store.
            if (this.getCount() == 0) 
            {    // do insert

                try 
                {
                    String SQL = "insert into slots ([Unit Code], Cluster, program, slot, station, [run time] ) values (?,?,?,?,?,?) ";
                    OleDbCommand cmd = new OleDbCommand(SQL, cn);
                    cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                    cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
                    cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
                    cmd.Parameters[1].Value = DBUtil.nullCheck(this.getCluster());
                    cmd.Parameters.Add("@[program]", OleDbType.Integer);
                    cmd.Parameters[2].Value = DBUtil.nullCheck(this.getProgram());
                    cmd.Parameters.Add("@[slot]", OleDbType.Integer);
                    cmd.Parameters[3].Value = DBUtil.nullCheck(this.getSlot());
                    cmd.Parameters.Add("@station", OleDbType.Integer);
                    cmd.Parameters[4].Value = DBUtil.nullCheck(this.getStation());
                    cmd.Parameters.Add("@[run time]", OleDbType.Integer);
                    cmd.Parameters[5].Value = DBUtil.nullCheck(this.getRunTime());

                    cmd.ExecuteNonQuery();
                } 
                catch (Exception ex) 
                {
                    throw (ex);
                }
            } // do insert
            else 
            {    // do update

                // The SET values come before the WHERE keys in the statement text, so station and
                // run time are bound first.
                String SQL = "update slots set station = ?, [run time] = ?  where [Unit Code] = ? and Cluster = ? and program = ? and slot = ? ";
                OleDbCommand cmd = new OleDbCommand(SQL, cn);
                cmd.Parameters.Add("@station", OleDbType.Integer);
                cmd.Parameters[0].Value = DBUtil.nullCheck(this.getStation());
                cmd.Parameters.Add("@[run time]", OleDbType.Integer);
                cmd.Parameters[1].Value = DBUtil.nullCheck(this.getRunTime());
                cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                cmd.Parameters[2].Value = DBUtil.nullCheck(this.getUnitCode());
                cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
                cmd.Parameters[3].Value = DBUtil.nullCheck(this.getCluster());
                cmd.Parameters.Add("@[program]", OleDbType.Integer);
                cmd.Parameters[4].Value = DBUtil.nullCheck(this.getProgram());
                cmd.Parameters.Add("@[slot]", OleDbType.Integer);
                cmd.Parameters[5].Value = DBUtil.nullCheck(this.getSlot());

                cmd.ExecuteNonQuery();
            } // do update
        } // try
        finally
       {
            // Closes only a connection this method opened. A supplied one stays open.
            if (useSuppliedConnection == false)
                cn.Close();
        }
    } // store

    /// <summary>
    /// returns the number of rows for this primary key
    /// </summary>
    public  int getCount() 
    {
        // Returns how many rows share this instance's four key values. store compares it with 0.
        OleDbConnection cn = (useSuppliedConnection == true) ? externalConnection : DBUtil.GetConnection();
        int retVal = 0;
        try
        {
            String SQL = " select  COUNT(*)  from [slots]  WHERE [Unit Code] = ? and Cluster = ? and program = ? and slot = ?";

            OleDbCommand cmd = new OleDbCommand(SQL, cn);
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            cmd.Parameters[0].Value = DBUtil.nullCheck(this.getUnitCode());
            cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
            cmd.Parameters[1].Value = DBUtil.nullCheck(this.getCluster());
            cmd.Parameters.Add("@[program]", OleDbType.Integer);
            cmd.Parameters[2].Value = DBUtil.nullCheck(this.getProgram());
            cmd.Parameters.Add("@[slot]", OleDbType.Integer);
            cmd.Parameters[3].Value = DBUtil.nullCheck(this.getSlot());

            // COUNT(*) always yields one row, so ExecuteScalar has a value here to convert.
            retVal = System.Convert.ToInt32(cmd.ExecuteScalar());
        } // try
        catch (Exception ex) 
        {
            throw (ex);
        }
        finally 
        {
            if (useSuppliedConnection == false)
            cn.Close();
        }
        return retVal;
    }


    /// <summary>
    /// Set object variables directly from the database
    /// </summary>
    private  void setFromReader(OleDbDataReader rdr) 
    {
        // Columns are looked up by name, so every query feeding this method must return these six
        // columns. The join queries do, under their unqualified names. The (string) casts throw if
        // unit code or cluster come back as a non-string type.
        try 
        {
            setUnitCode((string) DBUtil.dbNullCheck(rdr["unit code"]));
            setCluster((string) DBUtil.dbNullCheck(rdr["Cluster"]));
            setProgram(DBUtil.dbNullCheck(rdr["program"]));
            setSlot(DBUtil.dbNullCheck(rdr["slot"]));
            setStation(DBUtil.dbNullCheck(rdr["station"]));
            setRunTime(DBUtil.dbNullCheck(rdr["run time"]));
        } 
        catch (Exception ex) 
        {
            throw (ex);
        }
    } // setFromReader


    public override string ToString()
    {
        // Builds one line per field, each ending in CRLF. A null field shows as empty text because
        // string concatenation turns null into "".
        StringBuilder sb = new StringBuilder(300);
        sb.Append( "Table: [slots]\r\n");
        sb.Append ( "unitCode = " + this.getUnitCode() + "\r\n");
        sb.Append ( "cluster = " + this.getCluster() + "\r\n");
        sb.Append ( "program = " + this.getProgram() + "\r\n");
        sb.Append ( "slot = " + this.getSlot() + "\r\n");
        sb.Append ( "station = " + this.getStation() + "\r\n");
        sb.Append ( "run time = " + this.getRunTime() + "\r\n");
        return sb.ToString();
    }



    // getters and setters
    public string getUnitCode() {
        return this.unitCode;
    } // getUnitCode
    public void setUnitCode(string unitCode) {
        this.unitCode = unitCode;
    } // setUnitCode
    public string getCluster() {
        return this.cluster;
    } // getCluster
    public void setCluster(string cluster) {
        this.cluster = cluster;
    } // setCluster
    public object getProgram() {
        return this.program;
    } // getProgram
    public void setProgram(object program) {
        this.program = program;
    } // setProgram
    public object getSlot() {
        return this.slot;
    } // getSlot
    public void setSlot(object slot) {
        this.slot = slot;
    } // setSlot
    public object getStation() {
        return this.station;
    } // getStation
    /// <summary>
    /// Returns "" when no station is set, otherwise the stored value's ToString() result.
    /// </summary>
    public string getStationAsString()
    {
        if (this.getStation() != null)
        {
            try
            {

                return this.station.ToString();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        else
            return "";


  
    } // getStationAsString



    /// <summary>
    /// Returns 0 when no station is set or its text does not parse as an int. For example, "7"
    /// gives 7 and "abc" gives 0, so a real station 0 looks the same as a missing one.
    /// </summary>
    public int getStationAsInt()
    {

        if (this.getStation() != null)
        {
            try
            {

                return int.Parse(this.getStationAsString());
            }
            catch (Exception)
            {
                return 0;
            }
        }
        else
            return 0;
    }


    public void setStation(object station) {
        this.station = station;
    } // setStation




    public  object getRunTime() {
        return this.runTime;
    } // getRunTime

    /// <summary>
    /// Returns "" for a null run time, for a zero run time, and whenever the (float) unboxing
    /// fails. That unboxing succeeds only for a boxed float, so a boxed int or double also gives
    /// "". A nonzero float is shown with its ToString() result.
    /// </summary>
    public string getRunTimeAsString()
    {

        if (this.getRunTime() != null)
        {
            try
            {
                float f = (float)this.getRunTime();
                if (f == 0)
                    return "";

                return this.getRunTime().ToString();

            }
            catch
            {
                return "";
            }
        }
        else
            return "";

    }


    public void setRunTime(object runTime) {
        this.runTime = runTime;
    } // setRunTime




} // Db_Slots
} // namespace DataBeans
