/*
 * Holds one row of the FlowSources table, keyed by unit code plus flow source number, and reads,
 * writes and deletes that row through parameterized OleDb commands. Every instance method either
 * uses a connection handed to the constructor, which it leaves open, or takes one from
 * DBUtil.GetConnection and closes it in a finally block. store asks getCount whether the key
 * exists and then runs an insert or an update. Two static helpers read one description, or build a
 * list of flow sources numbered 1 to a maximum with blank entries filling the gaps. Column values
 * are kept as object so they can pass through the DBUtil null helpers untyped.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Collections;
using System.Windows.Forms;

/*
 * Connects to the database and behaves as a single record
 * of the FlowSources table.
 */
namespace DataBeans
{
	public class Db_FlowSources : IDataBean
	{

    /// <summary>
    /// Connection supplied by the caller; when it is used, no method here closes it, so the caller
    /// owns its lifetime and must open it before any command runs.
    /// </summary>
    private OleDbConnection externalConnection;
    private bool useSuppliedConnection;

		/// <summary>
		/// With this constructor every operation takes its own connection from DBUtil and closes it
		/// when done.
		/// </summary>
		public Db_FlowSources()
		{
      useSuppliedConnection = false;
		}

    public Db_FlowSources(OleDbConnection cn)
    {
      externalConnection = cn;
      useSuppliedConnection = true;
    }

    /// <summary>
    /// Sets the defaults a bean has before a row is read: kFactor 1, wobCapacity 48, wobSocket 1,
    /// desc null, and 0 for the rest. unitCode and flowSourceNumber are left alone, so the key
    /// survives a reset.
    /// </summary>
    public void resetState()
    { 
        desc = null; 
        queryStation = 0; 
        idlePollingInterval = 0; 
        addToReports = 0; 
        addToTotal = 0; 
        stationGroup = 0; 
        sourceType = 0; 
        kFactor = 1;
        offset = 0; 
        wobCapacity = 48; 
        wobPrecode = 0; 
        wobBoard = 0; 
        wobSocket = 1; 
    } 
 
		/// <summary>
		/// Re-reads the row for the current key. Convert.ToInt32 turns a null flow source number
		/// into 0 and throws on text that is not a number.
		/// </summary>
		public void load()
		{
       refresh(getUnitCode(), System.Convert.ToInt32(getFlowSourceNumber()));
		}

		/// <summary>
		/// resetState runs only after ExecuteReader succeeds, so a failed query leaves the old
		/// values in place. If no row matches, the bean keeps the defaults. If several rows match,
		/// the last one read wins.
		/// </summary>
		private void refresh(String pkey, int skey1)
		{
				OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
				OleDbCommand pCmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and FlowSourceNumber = ?", cn);
				pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				pCmd.Parameters[0].Value = pkey;
				pCmd.Parameters.Add("@[FlowSourceNumber]", OleDbType.Integer);
				pCmd.Parameters[1].Value = skey1;
				OleDbDataReader rdr = null;
				try
				{
					rdr = pCmd.ExecuteReader();
					resetState();
					while (rdr != null && rdr.Read())
					{
						setFromReader(rdr);
					}
				}catch (Exception e)
				{
				throw e;
				}
				finally
				{
					if (rdr != null)
						rdr.Close();
					// Only a connection obtained here is closed; a supplied one stays open for the
					// caller's next command.
					if (!useSuppliedConnection)
						cn.Close();
				}
		}

		/// <summary>
		/// Removes every row matching the current key; if none matches, ExecuteNonQuery affects
		/// nothing and no error is raised.
		/// </summary>
		public void delete()
		{
			OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			try
			{
				OleDbCommand dCmd = new OleDbCommand("delete from [FlowSources] where [Unit Code] = ? and FlowSourceNumber = ?", cn);
				dCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				dCmd.Parameters[0].Value = getUnitCode() ;
				dCmd.Parameters.Add("@[FlowSourceNumber]", OleDbType.Integer);
				dCmd.Parameters[1].Value = getFlowSourceNumber() ;
				dCmd.ExecuteNonQuery();
			
			}catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (!useSuppliedConnection)
					cn.Close();
			}
		}

		/// <summary>
		/// Upserts the current values. getCount runs first as a separate command, so with the
		/// default constructor two connections are obtained in turn.
		/// </summary>
		public void store()
		{
			OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			try
			{
				// A count of zero means the key is absent, so the row is inserted with its key
				// columns; otherwise the key columns go only into the WHERE clause of the update.
				if (getCount() == 0)
				{
					try
					{
					string sqlCmd;
					// OleDb binds ? placeholders by position and ignores parameter names, so
					// parameters must be added in exactly this column order.
					sqlCmd = "insert into FlowSources ([Unit Code], FlowSourceNumber, [Desc], QueryStation, IdlePollingInterval, AddToReports, AddToTotal, StationGroup,SourceType, KFactor, Offset, WobCapacity, WobPrecode, WobBoard, WobSocket) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";
					OleDbCommand iCmd = new OleDbCommand(sqlCmd, cn);
					iCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
					iCmd.Parameters[0].Value = DBUtil.nullCheck(	getUnitCode());
					iCmd.Parameters.Add("@[FlowSourceNumber]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[1].Value = DBUtil.nullCheck(	getFlowSourceNumber());
					iCmd.Parameters.Add("@[Desc]", OleDbType.WChar);
					iCmd.Parameters[2].Value = DBUtil.nullCheck(	getDesc());
					iCmd.Parameters.Add("@[QueryStation]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[3].Value = DBUtil.nullCheck(	getQueryStation());
					iCmd.Parameters.Add("@[IdlePollingInterval]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[4].Value = DBUtil.nullCheck(	getIdlePollingInterval());
					iCmd.Parameters.Add("@[AddToReports]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[5].Value = DBUtil.nullCheck(	getAddToReports());
					iCmd.Parameters.Add("@[AddToTotal]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[6].Value = DBUtil.nullCheck(	getAddToTotal());
					iCmd.Parameters.Add("@[StationGroup]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[7].Value = DBUtil.nullCheck(	getStationGroup());
					iCmd.Parameters.Add("@[SourceType]", OleDbType.TinyInt);
					iCmd.Parameters[8].Value = DBUtil.nullCheck(	getSourceType());
					iCmd.Parameters.Add("@[KFactor]", OleDbType.Single);
					iCmd.Parameters[9].Value = DBUtil.nullCheck(	getKFactor());
					iCmd.Parameters.Add("@[Offset]", OleDbType.Single);
					iCmd.Parameters[10].Value = DBUtil.nullCheck(	getOffset());
					iCmd.Parameters.Add("@[WobCapacity]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[11].Value = DBUtil.nullCheck(	getWobCapacity());
					iCmd.Parameters.Add("@[WobPrecode]", OleDbType.Integer);
					iCmd.Parameters[12].Value = DBUtil.nullCheck(	getWobPrecode());
					iCmd.Parameters.Add("@[WobBoard]", OleDbType.Integer);
					iCmd.Parameters[13].Value = DBUtil.nullCheck(	getWobBoard());
					iCmd.Parameters.Add("@[WobSocket]", OleDbType.UnsignedTinyInt);
					iCmd.Parameters[14].Value = DBUtil.nullCheck(	getWobSocket());
					iCmd.ExecuteNonQuery();
					}catch (Exception e)
					{
					throw e;
					}
				}
				else
				{
					string sqlCmd;
					// The key parameters are added last because their placeholders come after the
					// thirteen SET placeholders.
					sqlCmd = 	"update FlowSources set [Desc] = ?, QueryStation = ?, IdlePollingInterval = ?, AddToReports = ?, AddToTotal = ?, StationGroup = ?, SourceType = ?, KFactor = ?, [Offset] = ?, WobCapacity = ?, WobPrecode = ?, WobBoard = ?, WobSocket = ?  where [Unit Code] = ? and FlowSourceNumber = ?";
					OleDbCommand uCmd = new OleDbCommand(sqlCmd, cn);
					uCmd.Parameters.Add("@Desc", OleDbType.WChar);
					uCmd.Parameters[0].Value = DBUtil.nullCheck(getDesc());
					uCmd.Parameters.Add("@QueryStation", OleDbType.UnsignedTinyInt);
					uCmd.Parameters[1].Value = DBUtil.nullCheck(getQueryStation());
					uCmd.Parameters.Add("@IdlePollingInterval", OleDbType.UnsignedInt);
					uCmd.Parameters[2].Value = DBUtil.nullCheck(getIdlePollingInterval());
					uCmd.Parameters.Add("@AddToReports", OleDbType.UnsignedInt);
					uCmd.Parameters[3].Value = DBUtil.nullCheck(getAddToReports());
					uCmd.Parameters.Add("@AddToTotal", OleDbType.UnsignedInt);
					uCmd.Parameters[4].Value = DBUtil.nullCheck(getAddToTotal());
					uCmd.Parameters.Add("@StationGroup", OleDbType.UnsignedInt);
					uCmd.Parameters[5].Value = DBUtil.nullCheck(getStationGroup());
					uCmd.Parameters.Add("@SourceType", OleDbType.UnsignedTinyInt);
					uCmd.Parameters[6].Value = DBUtil.nullCheck(getSourceType());
					uCmd.Parameters.Add("@KFactor", OleDbType.Single);
					uCmd.Parameters[7].Value = DBUtil.nullCheck(getKFactor());
					uCmd.Parameters.Add("@Offset", OleDbType.Single);
					uCmd.Parameters[8].Value = DBUtil.nullCheck(getOffset());
					uCmd.Parameters.Add("@WobCapacity", OleDbType.UnsignedTinyInt);
					uCmd.Parameters[9].Value = DBUtil.nullCheck(getWobCapacity());
					uCmd.Parameters.Add("@WobPrecode", OleDbType.Integer);
					uCmd.Parameters[10].Value = DBUtil.nullCheck(getWobPrecode());
					uCmd.Parameters.Add("@WobBoard", OleDbType.Integer);
					uCmd.Parameters[11].Value = DBUtil.nullCheck(getWobBoard());
					uCmd.Parameters.Add("@WobSocket", OleDbType.UnsignedTinyInt);
					uCmd.Parameters[12].Value = DBUtil.nullCheck(getWobSocket());
					uCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
					uCmd.Parameters[13].Value = DBUtil.nullCheck(getUnitCode());
					uCmd.Parameters.Add("@[FlowSourceNumber]", OleDbType.UnsignedTinyInt);
					uCmd.Parameters[14].Value = DBUtil.nullCheck(getFlowSourceNumber());
					uCmd.ExecuteNonQuery();
				}
			}catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (!useSuppliedConnection)
					cn.Close();
			}
		}

		/// <summary>
		/// Counts the rows whose unit code and flow source number match this bean; store treats
		/// zero as "not yet stored".
		/// </summary>
		public int getCount()
		{
			OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			int cnt = 0;
			try
			{
				string sqlCmd = " select  COUNT(*)  from [FlowSources] where [Unit Code] = ? and FlowSourceNumber = ?";
				OleDbCommand cCmd = new OleDbCommand(sqlCmd, cn);
				cCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				cCmd.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
				cCmd.Parameters.Add("@[FlowSourceNumber]", OleDbType.UnsignedTinyInt);
				cCmd.Parameters[1].Value = DBUtil.nullCheck(getFlowSourceNumber());
				cnt = System.Convert.ToInt32(cCmd.ExecuteScalar());
			}catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (!useSuppliedConnection)
					cn.Close();
			}
			return cnt;
		}

		/// <summary>
		/// Copies each column of the reader's current row into the bean through DBUtil.dbNullCheck.
		/// Description goes through setDesc, so a blank value is stored as a single space.
		/// </summary>
		private void setFromReader(OleDbDataReader rdr)
		{
			try
			{
					setUnitCode(( (String ) DBUtil.dbNullCheck	(rdr["unit code"])));
					setflowSourceNumber(DBUtil.dbNullCheck(rdr["FlowSourceNumber"]));
					setDesc(( (String ) DBUtil.dbNullCheck	(rdr["Desc"])));
					setQueryStation(DBUtil.dbNullCheck(rdr["QueryStation"]));
					setIdlePollingInterval(DBUtil.dbNullCheck(rdr["IdlePollingInterval"]));
					setAddToReports(DBUtil.dbNullCheck(rdr["AddToReports"]));
					setAddToTotal(DBUtil.dbNullCheck(rdr["AddToTotal"]));
					setStationGroup(DBUtil.dbNullCheck(rdr["StationGroup"]));
					setSourceType(DBUtil.dbNullCheck(rdr["SourceType"]));
					setKFactor(DBUtil.dbNullCheck(rdr["KFactor"]));
					setOffset(DBUtil.dbNullCheck(rdr["Offset"]));
					setWobCapacity(DBUtil.dbNullCheck(rdr["WobCapacity"]));
					setWobPrecode(DBUtil.dbNullCheck(rdr["WobPrecode"]));
					setWobBoard(DBUtil.dbNullCheck(rdr["WobBoard"]));
					setWobSocket(DBUtil.dbNullCheck(rdr["WobSocket"]));
			}catch (Exception e)
			{
			throw e;
			}
		}

		/// <summary>
		/// Builds one "name = value" line per field, each ending in CRLF, for display or logging.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sw = new StringBuilder(300);
			sw.Append("Table: [FlowSources]\r\n");
			sw.Append("unitCode = " + getUnitCode() + "\r\n");
			sw.Append("flowSourceNumber = " + getFlowSourceNumber() + "\r\n");
			sw.Append("Desc = " + getDesc() + "\r\n");
			sw.Append("QueryStation = " + getQueryStation() + "\r\n");
			sw.Append("AddToReports = " + getAddToReports() + "\r\n");
			sw.Append("AddToTotal = " + getAddToTotal() + "\r\n");
			sw.Append("stationGroup = " + getStationGroup() + "\r\n");
			sw.Append("sourceType = " + getSourceType() + "\r\n");
			sw.Append("kFactor = " + getKFactor() + "\r\n");
			sw.Append("Offset = " + getOffset() + "\r\n");
			sw.Append("WobCapacity = " + getWobCapacity() + "\r\n");
			sw.Append("WobPrecode = " + getWobPrecode() + "\r\n");
			sw.Append("WobBoard = " + getWobBoard() + "\r\n");
			sw.Append("WobSocket = " + getWobSocket() + "\r\n");
			return sw.ToString();
		}

    /**
     * Reads the description of a single flow source.
     *
     * @param unitCode which is a shorthand version of the name of the unit.
     * @param sensorZone the number of the flow source.
     * @return the description of the flow source, or an empty string when none is found.
     */
    public static string getFlowSensorDescription(string unitCode, int sensorZone)
    {
                 
        // Stays empty when no row matches. A blank description also ends up empty, because setDesc
        // stores a single space and getDesc trims it.
        string desc="";
	      	OleDbConnection cn = DBUtil.GetConnection();
	      	OleDbCommand pCmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ?  AND FlowSourceNumber = ? ", cn);
            pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
          	pCmd.Parameters[0].Value = unitCode ;
          	pCmd.Parameters.Add("@[FlowSourceNumber]", OleDbType.UnsignedTinyInt);
            pCmd.Parameters[1].Value = sensorZone;
                        
            OleDbDataReader rdr = null;
            try
            {
                rdr = pCmd.ExecuteReader();
                while (rdr != null && rdr.Read())
                {
                    // Each matching row is read through a fresh bean so setFromReader applies the
                    // same conversions as load; with several rows the last description wins.
                    Db_FlowSources fSource = new Db_FlowSources();
                    fSource.setFromReader(rdr);
                    desc = fSource.getDesc();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null)
                    rdr.Close();
                	if (cn != null)
            			cn.Close();
	        }
        return desc;
    }




   /**
    * Gets all flow sources of a unit, numbered 1 to flowSourceMax, into an
    * ArrayList. Numbers that have no record in the database are filled with
    * blank flow sources.
    *
    * @param unitCode which is a shorthand version of the name of the unit.
    * @param flowSourceMax that contains the maximum number of prospective flow sources
    * @return an ArrayList that is the list of the Flow Source information.
    *
    */
  public static ArrayList getAllFlowSources(String unitCode, int flowSourceMax)
  {
    // Always true here, so gaps in the numbering are always filled with blank beans.
    bool fillgaps = true;

    //  without a unit code only blank flow sources are created,
    //  none of them read from the database.
    //
    if (unitCode == null)
    {
      ArrayList blankFlowSources = new ArrayList();
      for (int i = 1; i <= flowSourceMax; i++)
      {
        Db_FlowSources flowSource = new Db_FlowSources();
        flowSource.setflowSourceNumber(i);
        blankFlowSources.Add(flowSource);
      }
      return blankFlowSources;
    }
    OleDbConnection cn = DBUtil.GetConnection();
    // Ascending order is needed by the gap filling below, which walks the numbers up from 1 and
    // compares each row with the number it expects next.
    OleDbCommand pCmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ?  AND flowSourceNumber <= ? ORDER BY flowSourceNumber", cn);
    pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
    pCmd.Parameters[0].Value = unitCode;
    pCmd.Parameters.Add("@flowSourceNumber", OleDbType.UnsignedTinyInt);
    pCmd.Parameters[1].Value = flowSourceMax;

    OleDbDataReader rdr = null;
    ArrayList flowSources = new ArrayList();
    // Holds the number of the last flow source added, so the next expected number is this plus
    // one.
    int expectedflowSourceNumber = 0;
    try
    {
      rdr = pCmd.ExecuteReader();
      while (rdr != null && rdr.Read())
      {
        Db_FlowSources flowSource = new Db_FlowSources();
        flowSource.setFromReader(rdr);
        // Going through ToString and int.Parse accepts whatever numeric type the provider returns
        // for the column.
        int flowSourceNumber = int.Parse(flowSource.getFlowSourceNumber().ToString());
        // Example with flowSourceMax 5 and stored rows 2 and 4: a blank 1 goes before row 2, a
        // blank 3 before row 4, and the trailing loop adds a blank 5, giving entries numbered 1 to
        // 5.
        if (fillgaps && flowSourceNumber != (expectedflowSourceNumber + 1))
        {
          for (int i = expectedflowSourceNumber + 1; i < flowSourceNumber; i++)
          {
            // Gap beans get the unit code and number only; their other fields stay null rather
            // than taking the resetState defaults.
            Db_FlowSources fs = new Db_FlowSources();
            fs.setUnitCode(unitCode);
            fs.setflowSourceNumber(i);
            flowSources.Add(fs);
          }
        }
        flowSources.Add(flowSource);
        expectedflowSourceNumber = flowSourceNumber;
      }
      if (fillgaps)
      {
        // Pads from the last number read up to flowSourceMax; if no row was read, this creates all
        // entries from 1.
        for (int i = expectedflowSourceNumber + 1; i <= flowSourceMax; i++)
        {
          Db_FlowSources fs = new Db_FlowSources();
          fs.setUnitCode(unitCode);
          fs.setflowSourceNumber(i);
          flowSources.Add(fs);
        }
      }
    }
    catch (Exception e)
    {
      throw e;
    }
    finally
    {
      if (rdr != null)
        rdr.Close();
      if (cn != null)
        cn.Close();
    }
    return flowSources;
  }

  public string getUnitCode()
  {
  return this.unitCode;
  }

  public void setUnitCode(String unitCode)
  {
  this.unitCode = unitCode;
  }

  /// <summary>
  /// Returned as object because the reader may supply any numeric type; load converts it with
  /// Convert.ToInt32.
  /// </summary>
  public object getFlowSourceNumber()
  {
  return this.flowSourceNumber;
  }

  public void setflowSourceNumber(object flowSourceNumber)
  {
  this.flowSourceNumber = flowSourceNumber;
  }

  /// <summary>
  /// Trims on the way out, so a description stored as a single space reads back as an empty string;
  /// null stays null.
  /// </summary>
  public string getDesc()
  {
      if (this.desc != null)
          return this.desc.Trim();
      else
          return null;
  }

  public void setDesc(String desc)
  {
  // Null or whitespace becomes a single space, so after this call desc is never null; only
  // resetState puts null back.
  this.desc = (desc == null || desc.Trim().Equals("")) ? " " : desc;
  }

  public void setQueryStation(object queryStation) // possible null value
  {
  this.queryStation = queryStation;
  }

  public object getQueryStation()
  {
  return queryStation;
  }

  public void setIdlePollingInterval(object idlePollingInterval) // possible null value
  {
  this.idlePollingInterval = idlePollingInterval;
  }

  public object getIdlePollingInterval()
  {
  return idlePollingInterval;
  }

  public void setAddToReports(object addToReports) // possible null value
  {
  this.addToReports = addToReports;
  }

  public object getAddToReports()
  {
  return addToReports;
  }

  public void setAddToTotal(object addToTotal) // possible null value
  {
  this.addToTotal = addToTotal;
  }

  public object getAddToTotal()
  {
  return addToTotal ;
  }

  public object getStationGroup()
  {
  return this.stationGroup;
  }

  public void setStationGroup(object stationGroup)
  {
  this.stationGroup = stationGroup;
  }

  public object getSourceType()
  {
  return this.sourceType;
  }

  public void setSourceType(object sourceType)
  {
  this.sourceType = sourceType;
  }

  public object getKFactor()
  {
  return kFactor;
  }

  public void setKFactor(object kFactor)
  {
  this.kFactor = kFactor;
  }

  public object getOffset()
  {
  return offset;
  }

  public void setOffset(object offset)
  {
  this.offset = offset;
  }

  public object getWobCapacity()
  {
  return this.wobCapacity;
  }

  public void setWobCapacity(object wobCapacity)
  {
  this.wobCapacity = wobCapacity;
  }

  public object getWobPrecode()
  {
  return wobPrecode;
  }

  public void setWobPrecode(object wobPrecode)
  {
  this.wobPrecode = wobPrecode;
  }

  public object getWobBoard()
  {
  return wobBoard;
  }

  public void setWobBoard(object wobBoard)
  {
  this.wobBoard = wobBoard;
  }

  public object getWobSocket()
  {
  return this.wobSocket;
  }

  public void setWobSocket(object wobSocket)
  {
  this.wobSocket = wobSocket;
  }

	/// <summary>
	/// Column list shared by refresh and both static helpers, which append their own WHERE clause;
	/// the names match the keys read in setFromReader.
	/// </summary>
	private static string selectSQL = "select [Unit Code], FlowSourceNumber, [Desc], QueryStation, IdlePollingInterval, AddToReports, AddToTotal, StationGroup , SourceType, KFactor, [Offset], WobCapacity, WobPrecode, WobBoard, WobSocket  FROM FlowSources ";

		/// <summary>
		/// unitCode and flowSourceNumber together form the key every query matches on.
		/// </summary>
		private string unitCode;
		private object flowSourceNumber;
		private string desc;
		private object queryStation;
		private object idlePollingInterval;
		private object addToReports;
		private object addToTotal;
		private object stationGroup;
		private object sourceType;
		private object  kFactor;	//  may be null
		private object offset;	//  may be null
		private object wobCapacity;
		private object wobPrecode;	//  may be null
		private object wobBoard;	//  may be null
		private object wobSocket;
	}
}
