/*
 * Maps rows of [System Table] to objects and back through OLE DB, getting a connection from DBUtil
 * for each call and closing it before returning. Single-row work goes through an instance: set the
 * system ID, then load() reads that row, store() inserts or updates depending on whether the ID
 * already exists, and delete() and removeAllUnits() remove the row or its unit links. Static
 * methods return lists or look up names and IDs, turning each reader row into an object through
 * setFromReader. A display name marks systems that hold a given unit, and CompareTo orders objects
 * by system name.
 */
namespace DataBeans
{
	using System;
	using System.Collections;
	using System.Data.OleDb;
	using Utility;

	#region class Db_SystemTable

	/// <summary> DataBean class for the table  [System Table]
	/// </summary>
	public class Db_SystemTable : IDataBean, System.IComparable
	{
		/// <summary>
		/// Column list shared by the row queries; setFromReader looks these columns up by name, so
		/// a column dropped here makes GetOrdinal throw when a row is read.
		/// </summary>
		private static string selectSQL = "select [System ID],[System Name], [Select Flag],[Day Change], [System WWStart],[System WWEnd],[Maximum Flow],[Tier Delay], AuxName,AuxPath,SysType,Aux2Path ";

		/// <summary>
		/// Same columns, with the ID and name qualified by table, because [System Table] is joined
		/// to [Sys unit select table], which also has a [System ID] column.
		/// </summary>
		private static string selectDistinctSQL = "select distinct [System Table].[System ID],[System Table].[System Name], [Select Flag],[Day Change], [System WWStart], [System WWEnd], [Maximum Flow], [Tier Delay], AuxName, AuxPath, SysType, Aux2Path ";

		private static string fromSQL = "FROM [System Table] ";

		/// <summary>
		/// Rows with a null [System Name] are left out of getAllSystems.
		/// </summary>
		private static string queryAllSql = selectSQL + fromSQL + "where [System Name] is not null";

		/// <summary>
		/// SysContainsUnit is the per-row result of comparing the joined unit's code with the
		/// parameter. The LEFT JOIN inside the RIGHT JOIN keeps every system, so a system with no
		/// linked units still comes back, with a null comparison. Rows are sorted by system name,
		/// which the duplicate folding in getAllSystemsAndIndicateUnitContainment relies on.
		/// </summary>
		private static string querySystemsAndIndicateUnits = selectDistinctSQL + ", [Unit Code]= ? AS SysContainsUnit " + 
						"FROM [unit table] RIGHT JOIN ([System Table] LEFT JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) " + 
						"ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] " + querySystemsAndIndicateUnitsGroupBy  +
						"ORDER BY [System Table].[System Name]"; 

		private static string querySystemsAndIndicateUnitsGroupBy = "GROUP BY [System Table].[System ID],[System Table].[System Name], [Select Flag],[Day Change], [System WWStart],[System WWEnd],[Maximum Flow],[Tier Delay], AuxName,AuxPath,SysType,Aux2Path "; 



		#region variable declaration

		private int systemId;
		private string systemName;
		/// <summary>
		/// Select flag, maximum flow and tier delay are typed object so they can hold null as well
		/// as a value read from the database.
		/// </summary>
		private object selectFlag;
		/// <summary>
		/// The three times stay DateTime.MinValue on a new object when their column is null,
		/// because setFromReader skips null dates.
		/// </summary>
		private DateTime dayChange;
		private DateTime waterWindowStart;
		private DateTime waterWindowEnd;
		private object maximumFlow;
		private object tierDelay;
		private string auxName;
		private string auxPath;
		private string sysType;
		private string aux2Path;
		private bool systemContainsUnit; // if system contains a selected unit of this site, this boolean flag equals true
		/// <summary>
		/// Built only by the SystemContainsUnit setter from the name held at that moment; changing
		/// SystemName later does not update it.
		/// </summary>
		private string systemNameForDisplay;
		#endregion

		#region constructors

		public Db_SystemTable()
		{
		}
		#endregion

		/// <summary>
		/// Needs the system ID set first; reads that row into this object, and if no row matches,
		/// the fields keep their current values.
		/// </summary>
		public void load()
		{
			this.refresh(getSystemId());
		}


		public string SystemName
		{
			get { return systemName;}
			set { systemName = value;}
		}

		public string SystemNameForDisplay
		{
			get { return systemNameForDisplay;}
			set { systemNameForDisplay = value;}
		}


		public bool SystemContainsUnit
		{
			get{ return systemContainsUnit;}
			// Rebuilds the display name from systemName, so the name must be set before the flag:
			// a system named North shows as "* North" when true and "  North" when false, the two
			// spaces keeping both forms aligned.
			set
			{
				if(value==true)
					systemNameForDisplay = "* "+systemName;  // when the system contains one or more selected units, display the system with a special mark
				else
					systemNameForDisplay = "  "+systemName;
				systemContainsUnit = value;
			}
		}

		/// <summary>
		/// Copies each matching row in turn, so with several rows the last one wins; the connection
		/// is closed in finally even when the read throws.
		/// </summary>
		private void refresh(int pkey)
		{

			OleDbConnection cn = DBUtil.GetConnection();
			try
			{
				OleDbCommand cmd = new OleDbCommand(selectSQL + fromSQL + " WHERE [System ID] = ?",cn);
				cmd.Parameters.Add("@[System ID]",OleDbType.UnsignedInt); 
				 cmd.Parameters[0].Value = pkey;
				OleDbDataReader rdr = cmd.ExecuteReader();
				while(rdr.Read())
				{
					this.setFromReader(rdr);
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				cn.Close();
			}

		}


		/// <summary>
		/// Removes only the [System Table] row for this ID; its links in [Sys unit select table]
		/// are removed by removeAllUnits.
		/// </summary>
		public void delete()
		{
			OleDbConnection cn = DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand("delete from [System Table] where [System ID] = ?",cn);
			cmd.Parameters.Add("@[System ID]",OleDbType.UnsignedInt); 
			cmd.Parameters[0].Value = this.getSystemId();
			cmd.ExecuteNonQuery();

			cn.Close();
		}


		/// <summary>
		/// Deletes every link between this system and its units, leaving the unit rows themselves
		/// in [unit table].
		/// </summary>
		public void removeAllUnits()
		{
			OleDbConnection cn = DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand("delete from [Sys unit select table] where [System ID] = ?",cn);
			cmd.Parameters.Add("@[System ID]",OleDbType.UnsignedInt); 
			cmd.Parameters[0].Value = this.getSystemId();
			cmd.ExecuteNonQuery();

			cn.Close();
		}


		/// <summary>
		/// Chooses insert or update by asking getCount whether a row with this ID exists; since
		/// getCount returns 0 on any error, a failed count also leads to an insert.
		/// </summary>
		public void store()
		{

			OleDbConnection cn = DBUtil.GetConnection();
			try
			{
				string sql;
				if(this.getCount() == 0)
				{

					// The insert supplies no [System ID], so the new row's ID comes from the
					// database and is not read back into this object.
					sql = "insert into [System Table] ([System Name], [Select Flag], [Day Change], [System WWStart], [System WWEnd], [Maximum Flow], [Tier Delay], AuxName, AuxPath, SysType, Aux2Path) " 
						+ "values (?,?,?,?,?,?,?,?,?,?,?) ";

					// OLE DB binds parameters by position, so the Add calls must follow the order
					// of the ? marks exactly; the names are only labels.
					OleDbCommand cmd = new OleDbCommand(sql,cn);
					cmd.Parameters.Add("@[System Name]",OleDbType.VarWChar); cmd.Parameters[0].Value = DBUtil.nullCheck(this.getSystemName());
					cmd.Parameters.Add("@[Select Flag]",OleDbType.Boolean); cmd.Parameters[1].Value = DBUtil.nullCheck(this.getSelectFlag());
					cmd.Parameters.Add("@[Day Change]",OleDbType.DBTimeStamp); cmd.Parameters[2].Value = DBUtil.nullCheck(this.getDayChange());
					cmd.Parameters.Add("@[System WWStart]",OleDbType.DBTimeStamp); cmd.Parameters[3].Value = DBUtil.nullCheck(this.getWaterWindowStart());
					cmd.Parameters.Add("@[System WWEnd]",OleDbType.DBTimeStamp); cmd.Parameters[4].Value = DBUtil.nullCheck(this.getWaterWindowEnd());
					cmd.Parameters.Add("@[Maximum Flow]",OleDbType.Integer); cmd.Parameters[5].Value = DBUtil.nullCheck(this.getMaximumFlow());
					cmd.Parameters.Add("@[Tier Delay]",OleDbType.Integer); cmd.Parameters[6].Value = DBUtil.nullCheck(this.getTierDelay());
					cmd.Parameters.Add("@AuxName",OleDbType.WChar); cmd.Parameters[7].Value = DBUtil.nullCheck(this.getAuxName());
					cmd.Parameters.Add("@AuxPath",OleDbType.WChar); cmd.Parameters[8].Value = DBUtil.nullCheck(this.getAuxPath());
					cmd.Parameters.Add("@SysType",OleDbType.WChar); cmd.Parameters[9].Value = DBUtil.nullCheck(this.getSysType());
					cmd.Parameters.Add("@Aux2Path",OleDbType.WChar); cmd.Parameters[10].Value = DBUtil.nullCheck(this.getAux2Path());
					cmd.ExecuteNonQuery();
				}
				else
				{
					// Same eleven values as the insert in the same order, with the ID added as the
					// twelfth parameter for the where clause.
					sql = "update [System Table] set [System Name] = ?, [Select Flag] = ?, [Day Change] = ?, [System WWStart] = ?, [System WWEnd] = ?, [Maximum Flow] = ?, [Tier Delay] = ?, AuxName = ?, AuxPath = ?, SysType = ?, Aux2Path = ?  where [System ID] = ?";
					OleDbCommand cmd = new OleDbCommand(sql,cn);
					cmd.Parameters.Add("@[System Name]",OleDbType.VarWChar); cmd.Parameters[0].Value = DBUtil.nullCheck(this.getSystemName());
					cmd.Parameters.Add("@[Select Flag]",OleDbType.Boolean); cmd.Parameters[1].Value = DBUtil.nullCheck(this.getSelectFlag());
					cmd.Parameters.Add("@[Day Change]",OleDbType.DBTimeStamp); cmd.Parameters[2].Value = DBUtil.nullCheck(this.getDayChange());
					cmd.Parameters.Add("@[System WWStart]",OleDbType.DBTimeStamp); cmd.Parameters[3].Value = DBUtil.nullCheck(this.getWaterWindowStart());
					cmd.Parameters.Add("@[System WWEnd]",OleDbType.DBTimeStamp); cmd.Parameters[4].Value = DBUtil.nullCheck(this.getWaterWindowEnd());
					cmd.Parameters.Add("@[Maximum Flow]",OleDbType.Integer); cmd.Parameters[5].Value = DBUtil.nullCheck(this.getMaximumFlow());
					cmd.Parameters.Add("@[Tier Delay]",OleDbType.Integer); cmd.Parameters[6].Value = DBUtil.nullCheck(this.getTierDelay());
					cmd.Parameters.Add("@AuxName",OleDbType.WChar); cmd.Parameters[7].Value = DBUtil.nullCheck(this.getAuxName());
					cmd.Parameters.Add("@AuxPath",OleDbType.WChar); cmd.Parameters[8].Value = DBUtil.nullCheck(this.getAuxPath());
					cmd.Parameters.Add("@SysType",OleDbType.WChar); cmd.Parameters[9].Value = DBUtil.nullCheck(this.getSysType());
					cmd.Parameters.Add("@Aux2Path",OleDbType.WChar); cmd.Parameters[10].Value = DBUtil.nullCheck(this.getAux2Path());
					cmd.Parameters.Add("@[System ID]",OleDbType.Integer); cmd.Parameters[11].Value = DBUtil.nullCheck(this.getSystemId());

					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				cn.Close();
			}

		}

		/// <summary>
		/// Returns how many rows carry this object's ID, normally 0 or 1; any exception is
		/// swallowed and 0 returned.
		/// </summary>
		public int getCount()
		{
			OleDbConnection cn = DBUtil.GetConnection();
			int cnt = 0;
			try
			{
				string sql = " select  COUNT(*)  from [System Table] where [System ID] = ?";
				OleDbCommand cmd = new OleDbCommand(sql,cn);
				cmd.Parameters.Add("@[System ID]",OleDbType.UnsignedInt); cmd.Parameters[0].Value = DBUtil.nullCheck(this.getSystemId());
				cnt = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch(Exception)  {  }
			finally { if(cn != null) cn.Close(); }
			return cnt;
		}



		/// <summary>
		/// Uses a caller's open connection and leaves it open, or opens and closes its own when cn
		/// is null. Returns an empty string when no row has the ID, and the last name read when
		/// several do.
		/// </summary>
		public static string getSystemNameByID(OleDbConnection cn, int systemID)
		{
			string systemName = "";
			String cmdstring = "select [System Name] FROM [System Table] where [System ID] = ?";

			bool doIUseExistingConnection = false;
			if(cn != null)  // if I'm given the actual connection to use, use it
			{
				doIUseExistingConnection = true;
			}
			else
				cn = DBUtil.GetConnection();

			OleDbCommand  cmd = new OleDbCommand(cmdstring,cn);
			cmd.Parameters.Add("@[System ID]",OleDbType.Integer); cmd.Parameters[0].Value = systemID;
			OleDbDataReader  rdr = null;

			try
			{
				rdr = cmd.ExecuteReader(); 
				while (rdr.Read())
					systemName = (string)rdr["System Name"];
			}
			catch (Exception e) { throw e;}
			finally { rdr.Close(); if(!doIUseExistingConnection) cn.Close();}

			return systemName;
		}


		/// <summary>
		/// Works like getSystemNameByID in reverse; returns -1 when no system has the name, so a
		/// miss can be told apart from a real ID.
		/// </summary>
		public static int getSystemIDByName(OleDbConnection cn,string systemName)
		{
			int systemID = -1;
			String cmdstring = "select [System ID] FROM [System Table] where [System Name] = ?";
			
			bool doIUseExistingConnection = false;
			if(cn != null)  // if I'm given the actual connection to use, use it
			{
				doIUseExistingConnection = true;
			}
			else
				cn = DBUtil.GetConnection();
			
			OleDbCommand  cmd = new OleDbCommand(cmdstring,cn);
			cmd.Parameters.Add("@[System ID]",OleDbType.WChar); cmd.Parameters[0].Value = systemName;
			OleDbDataReader  rdr = null;

			try
			{
				rdr = cmd.ExecuteReader(); 
				while (rdr.Read())
					systemID = (int)rdr["System ID"];
			}
			catch (Exception e) { throw e;}
			finally { rdr.Close(); if(!doIUseExistingConnection) cn.Close();}

			return systemID;
		}


		/// <summary>
		/// Counts systems named exactly systemName; any exception is swallowed and 0 returned.
		/// </summary>
		public static int getCountBySystemName(string systemName)
		{
			OleDbConnection cn = DBUtil.GetConnection();
			int cnt = 0;
			try
			{
				string sql = " select  COUNT(*)  from [System Table] where [System Name] = ?";
				OleDbCommand cmd = new OleDbCommand(sql,cn);
				cmd.Parameters.Add("@[System Name]",OleDbType.VarWChar); cmd.Parameters[0].Value = DBUtil.nullCheck(systemName);
				cnt = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch(Exception)  {  }
			finally { if(cn != null) cn.Close(); }
			return cnt;
		}




		/// <summary>
		/// Lists every system once, in name order, with SystemContainsUnit set when any of its
		/// linked units has the given code.
		/// </summary>
		public static ArrayList getAllSystemsAndIndicateUnitContainment(string unitCode)
		{
			ArrayList systems = new ArrayList();
			OleDbConnection cn =null;
			OleDbCommand cmd = null;
			OleDbDataReader rdr = null;
			try
			{
				// A null code becomes an empty string so the parameter always has a value.
				if(unitCode == null) unitCode = "";
				cn = DBUtil.GetConnection();
				cmd = new OleDbCommand(querySystemsAndIndicateUnits,cn);
				cmd.Parameters.Add("@[Unit Code]",OleDbType.VarChar);
				cmd.Parameters[0].Value = unitCode;
				cmd.Parameters.Add("@[Unit Code]",OleDbType.VarChar);
				cmd.Parameters[1].Value = unitCode;

				rdr = cmd.ExecuteReader(); 
				while(rdr.Read())
				{
					Db_SystemTable sys = new Db_SystemTable();
					sys.setFromReader(rdr);  // set all of the [System Table] fields

					sys.SystemContainsUnit = false; // default is that this system does not contain the unit
					// Jet reports a true comparison as -1; a system without a matching unit gives
					// 0 or null, and either leaves the flag false.
					object fromDB = DBUtil.dbNullCheck(rdr.GetValue(rdr.GetOrdinal("SysContainsUnit"))); //set flag indicating that some unit at this site is selected
					if(fromDB != null && int.Parse(fromDB.ToString()) == -1)
						sys.SystemContainsUnit = true;
					else
						sys.SystemContainsUnit = false;

					// but avoid duplicates in this list caused by having more than one unit selected in this system
					if(systems.Count > 0)
					{
						// Rows arrive sorted by name, so repeats of one system are adjacent: for
						// rows North false, North true, South false, the list ends with "* North"
						// and "  South". A repeat row only ever raises the kept row's flag, never
						// clears it.
						Db_SystemTable lastRow = (Db_SystemTable)systems[systems.Count-1];
						if(!sys.SystemName.Equals(lastRow.SystemName)) // if we are NOT repeating on the same site
						{
							systems.Add(sys);
						}
						else if(sys.SystemContainsUnit)
							lastRow.SystemContainsUnit = true;
					}
					else  // this is the first one in the list
					{
						systems.Add(sys);
					}

					
				}
			}
			catch (OleDbException oe)
			{
				// An OleDbException stops the read, and the systems gathered up to then are
				// returned.
				String theMessage = "";
				for (int i=0; i < oe.Errors.Count; i++) 
				{
					theMessage =   "Index #" + i + "\n" +
						"Message: " + oe.Errors[i].Message + "\n" +
						"Native: " + oe.Errors[i].NativeError.ToString() + "\n" +
						"Source: " + oe.Errors[i].Source + "\n" +
						"SQL: " + oe.Errors[i].SQLState + "\n";

				} 
			}
			finally 
			{ 
				// The reader or connection can still be null if opening failed, so each close is
				// wrapped to keep the finally block from throwing.
				try {rdr.Close(); } catch {} 
				try { cn.Close (); } catch {}
			}

			return systems;
		}



		/// <summary>
		/// Returns every named system in the order the database gives; any exception is swallowed,
		/// so an error yields an empty or partial list rather than a throw.
		/// </summary>
		public static ArrayList getAllSystems()
		{
			ArrayList systems = new ArrayList();
			OleDbConnection cn =null;
			OleDbCommand cmd = null;
			OleDbDataReader rdr = null;
			try
			{
				cn = DBUtil.GetConnection();
				cmd = new OleDbCommand(queryAllSql,cn);

				rdr = cmd.ExecuteReader(); 
				while(rdr.Read())
				{
					Db_SystemTable sys = new Db_SystemTable();
					sys.setFromReader(rdr);
					systems.Add(sys);
				}
			}
			catch { }
			finally 
			{ 
				try {rdr.Close(); } catch {} 
				try { cn.Close (); } catch {}
			}

			return systems;
		}

		/// <summary>
		/// Columns are found by name, so any query that selects these columns works, with or
		/// without extra ones such as SysContainsUnit. [System ID] is cast straight to int, so that
		/// column must be non-null and 32-bit.
		/// </summary>
		private void setFromReader(OleDbDataReader rdr)
		{
			try
			{
				int ordinal;

				ordinal = rdr.GetOrdinal("System ID"); this.setSystemId((int)rdr.GetValue(ordinal));
				ordinal = rdr.GetOrdinal("System Name"); this.setSystemName((string)DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				ordinal = rdr.GetOrdinal("Select Flag"); this.setSelectFlag(DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				// A null date column is skipped, leaving the field's earlier value in place.
				if(DBUtil.dbNullCheck(rdr["Day Change"]) == null){}
				else this.setDayChange((rdr.GetDateTime(rdr.GetOrdinal("Day Change"))));
				if(DBUtil.dbNullCheck(rdr["System WWStart"]) == null){}
				else this.setWaterWindowStart((rdr.GetDateTime(rdr.GetOrdinal("System WWStart"))));
				if(DBUtil.dbNullCheck(rdr["System WWEnd"]) == null){}
				else this.setWaterWindowEnd((rdr.GetDateTime(rdr.GetOrdinal("System WWEnd"))));
				ordinal = rdr.GetOrdinal("Maximum Flow"); this.setMaximumFlow(DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				ordinal = rdr.GetOrdinal("Tier Delay"); this.setTierDelay(DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				ordinal = rdr.GetOrdinal("AuxName"); this.setAuxName((string)DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				ordinal = rdr.GetOrdinal("AuxPath"); this.setAuxPath((string)DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				ordinal = rdr.GetOrdinal("SysType"); this.setSysType((string)DBUtil.dbNullCheck(rdr.GetValue(ordinal)));
				ordinal = rdr.GetOrdinal("Aux2Path"); this.setAux2Path((string)DBUtil.dbNullCheck(rdr.GetValue(ordinal)));

			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Writes one field per line; the three times use the hh:mm tt forms, so their date parts
		/// are not shown.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(300);
			sb.Append("Table: [System Table]\r\n");
			sb.Append("SystemId = "+this.getSystemId()+"\r\n");
			sb.Append("SystemName = "+this.getSystemName()+"\r\n");
			sb.Append("SelectFlag = "+this.getSelectFlag()+"\r\n");
			sb.Append("DayChange = "+this.getDayChangeAsString()+"\r\n");
			sb.Append("WaterWindowStart = "+this.getWaterWindowStartAsString()+"\r\n");
			sb.Append("WaterWindowEnd = "+this.getWaterWindowEndAsString()+"\r\n");
			sb.Append("MaximumFlow = "+this.getMaximumFlow()+"\r\n");
			sb.Append("TierDelay = "+this.getTierDelay()+"\r\n");
			sb.Append("AuxName = "+this.getAuxName()+"\r\n");
			sb.Append("AuxPath = "+this.getAuxPath()+"\r\n");
			sb.Append("SysType = "+this.getSysType()+"\r\n");
			sb.Append("Aux2Path = "+this.getAux2Path()+"\r\n");

			return sb.ToString();
		}


		/// <summary> Returns the table contents of "cust_name" from the Config_tbl</summary>
		public static string getCustNameFromTable()
		{
			// Reads the first row's cust_name; Convert.ToString turns a missing row or a null
			// value into an empty string.
			string custName = null;
			string sql = " select  cust_name  from config_tbl ";


			OleDbConnection cn = DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand(sql,cn);
			custName = Convert.ToString(cmd.ExecuteScalar());
			cn.Close();
			return custName;
		}



		#region getters and setters
		public int getSystemId()
		{
			return this.systemId;
		}

		public void setSystemId(int systemId)
		{
			this.systemId = systemId;
		}

		public string getSystemName()
		{
			return this.systemName;
		}

		public void setSystemName(string systemName)
		{
			this.systemName = systemName;
		}

		public object getSelectFlag()
		{
			return this.selectFlag;
		}

		public void setSelectFlag(object selectFlag)
		{
			this.selectFlag = selectFlag;
		}

		public DateTime getDayChange()
		{
			return this.dayChange;
		}

		public void setDayChange(DateTime dayChange)
		{
			this.dayChange = dayChange;
		}

		/// <summary>
		/// Formats only the time on a 12-hour clock, so 14:30 becomes "02:30 PM" in an English
		/// culture and the date is dropped; returns an empty string if formatting throws.
		/// </summary>
		public string getDayChangeAsString()
		{
			try
			{	
				string str = this.getDayChange().ToString("hh:mm tt");
				return str;
			}
			catch { }

			return "";
		}

		public DateTime getWaterWindowStart()
		{
			return this.waterWindowStart;
		}

		/// <summary>
		/// Same 12-hour time format as getDayChangeAsString.
		/// </summary>
		public string getWaterWindowStartAsString()
		{
			try
			{	
				string str = this.getWaterWindowStart().ToString("hh:mm tt");
				return str;
			}
			catch { }

			return "";
		}

		public void setWaterWindowStart(DateTime waterWindowStart)
		{
			this.waterWindowStart = waterWindowStart;
		}

		public DateTime getWaterWindowEnd()
		{
			return this.waterWindowEnd;
		}

		public string getWaterWindowEndAsString()
		{
			try
			{	
				string str = this.getWaterWindowEnd().ToString("hh:mm tt");
				return str;
			}
			catch { }

			return "";
		}

		public void setWaterWindowEnd(DateTime waterWindowEnd)
		{
			this.waterWindowEnd = waterWindowEnd;
		}

		public object getMaximumFlow()
		{
			return this.maximumFlow;
		}

		public void setMaximumFlow(object maximumFlow)
		{
			this.maximumFlow = maximumFlow;
		}

		public object getTierDelay()
		{
			return this.tierDelay;
		}

		public void setTierDelay(object tierDelay)
		{
			this.tierDelay = tierDelay;
		}

		public string getAuxName()
		{
			return this.auxName;
		}

		public void setAuxName(string auxName)
		{
			this.auxName = auxName;
		}

		public string getAuxPath()
		{
			return this.auxPath;
		}

		public void setAuxPath(string auxPath)
		{
			this.auxPath = auxPath;
		}

		public string getSysType()
		{
			return this.sysType;
		}

		public void setSysType(string sysType)
		{
			this.sysType = sysType;
		}

		public string getAux2Path()
		{
			return this.aux2Path;
		}

		public void setAux2Path(string aux2Path)
		{
			this.aux2Path = aux2Path;
		}

		#endregion getters anf setters

		// for sorting
		public int CompareTo(object obj)
		{
			// Orders by system name with string.CompareTo, which is culture-aware; obj must be a
			// Db_SystemTable and this object's name must not be null.
			return getSystemName().CompareTo(((Db_SystemTable)obj).getSystemName());
		}
	}
	#endregion

}
