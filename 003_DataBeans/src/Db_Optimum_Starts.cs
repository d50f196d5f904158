/*
 * Reads and writes rows of the [Optimum Starts] table, where each instance holds one row
 * identified by unit code, cluster, program and start number. load re-reads the row through
 * refresh, store inserts or updates depending on getCount, and delete removes it.
 * getAllStartsForThisProgram builds one instance per row for a unit, cluster and program. Every
 * database method opens its own connection from DBUtil.GetConnection and closes it before
 * returning. The remaining methods are accessors, and helpers that move the stored start time onto
 * another date or format it.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using System.Collections;
using Utility;

namespace DataBeans
{
	public class Db_Optimum_Starts : IDataBean
	{
		private string unitCode;
		private string cluster;
		/// <summary>
		/// Kept as object so a missing column value can be held as null; load needs program and
		/// startNumber to be boxed Int32 values, and the time helpers need start to be a DateTime.
		/// </summary>
		private object  program;
		private object  startNumber;
		private object  start;

		public Db_Optimum_Starts()
		{
		}

		/// <summary>
		/// The casts are unboxing casts, so a null or a boxed value of any other numeric type
		/// throws before any query runs.
		/// </summary>
		public void load()
		{
			refresh(getUnitCode(), getCluster(), (int)getProgram(), (int)getStartNumber());
		}

		/// <summary>
		/// Shared by refresh and getAllStartsForThisProgram, which append their own WHERE clause to
		/// it.
		/// </summary>
		private static string selectSQL = "select [Unit Code], Cluster, program, startnumber,start  FROM [Optimum Starts] ";

		/// <summary>
		/// Returns an empty list when no row matches; rows come back in whatever order the provider
		/// yields, since the query has no ORDER BY.
		/// </summary>
		public static ArrayList getAllStartsForThisProgram(string unitCode, string cluster, int program)
		{
			ArrayList map = new ArrayList();
			OleDbConnection conn = DBUtil.GetConnection();
			// OleDb binds ? placeholders by position, not by parameter name, so the Add calls must
			// follow the placeholder order in the SQL.
			OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Cluster = ? and program = ? ", conn);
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
					Db_Optimum_Starts aStart = new Db_Optimum_Starts();
					aStart.setFromReader(rdr);
					map.Add(aStart);
				}
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				// rdr is still null if ExecuteReader threw, so it is closed only when it was
				// assigned.
				if (rdr != null)
					rdr.Close();
				conn.Close();
			}
			return map;
		}
		
		/// <summary>
		/// Overwrites every field from the matching row; when no row matches, the fields keep
		/// whatever values they already had.
		/// </summary>
		private void refresh(string pkey, string skey1, int skey2,int skey3)
		{
			OleDbConnection conn = DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Cluster = ? and program = ? and startnumber = ?", conn);
			cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
			cmd.Parameters[0].Value = pkey;
			cmd.Parameters.Add("@[Cluster]", OleDbType.WChar);
			cmd.Parameters[1].Value = skey1;
			cmd.Parameters.Add("@[program]", OleDbType.Integer);
			cmd.Parameters[2].Value = skey2;
			cmd.Parameters.Add("@[startnumber]", OleDbType.Integer);
			cmd.Parameters[3].Value = skey3;
		
			OleDbDataReader rdr = null;
			try
			{
				rdr = cmd.ExecuteReader();
				// If more than one row matched, the last row read is the one left in the fields.
				while (rdr.Read())
				{
					setFromReader(rdr);
				}
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				if (rdr != null)
					rdr.Close();
				conn.Close();
			}
		}
		
		/// <summary>
		/// Deletes by all four key values; when no row matches, nothing is removed and no error is
		/// raised.
		/// </summary>
		public void delete()
		{
			OleDbConnection conn = DBUtil.GetConnection();
			try
			{
				OleDbCommand cmd = new OleDbCommand("delete from [Optimum Starts] where [Unit Code] = ? and cluster = ? and program = ? and startnumber = ?", conn);
				cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				cmd.Parameters[0].Value = getUnitCode();
				cmd.Parameters.Add("@[cluster]", OleDbType.WChar);
				cmd.Parameters[1].Value = getCluster();
				cmd.Parameters.Add("@program", OleDbType.Integer);
				cmd.Parameters[2].Value = getProgram();
				cmd.Parameters.Add("@startnumber", OleDbType.Integer);
				cmd.Parameters[3].Value = getStartNumber();
				cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				conn.Close();
			}
		}
		
		/// <summary>
		/// An upsert: getCount runs its own query on a separate connection first, then an insert or
		/// an update runs on this method's connection.
		/// </summary>
		public void store(){
			OleDbConnection conn = DBUtil.GetConnection();
			try
			{
				if (getCount() == 0)
				{
					try
					{
						string SQL = "insert into [Optimum Starts] ([Unit Code], cluster, program, [startnumber], start) values (?,?,?,?,?) ";
						OleDbCommand cmd = new OleDbCommand(SQL, conn);
						cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
						cmd.Parameters[0].Value = (string)DBUtil.nullCheck(getUnitCode());
						cmd.Parameters.Add("@[cluster]", OleDbType.WChar);
						cmd.Parameters[1].Value = (string)DBUtil.nullCheck(getCluster());
						cmd.Parameters.Add("@program", OleDbType.Integer);
						cmd.Parameters[2].Value = DBUtil.nullCheck(getProgram());
						cmd.Parameters.Add("@startnumber", OleDbType.Integer);
						cmd.Parameters[3].Value = DBUtil.nullCheck(getStartNumber());
						cmd.Parameters.Add("@[start]", OleDbType.DBTimeStamp);
						cmd.Parameters[4].Value = DBUtil.nullCheck(getStart());
						cmd.ExecuteNonQuery();
					}
					catch (Exception e)
					{
						throw (e);
					}
				}
				else
				{
					// Placeholders are bound by position, so start comes first to match the SET
					// clause and the four key values follow in WHERE order.
					string SQL = "update [Optimum Starts] set [start] = ?  where [Unit Code] = ? and  cluster = ? and program = ? and startnumber = ?";
					OleDbCommand cmd = new OleDbCommand(SQL, conn);
					cmd.Parameters.Add("@[start]", OleDbType.DBTimeStamp);
					cmd.Parameters[0].Value = DBUtil.nullCheck(getStart());
					cmd.Parameters.Add("@[Unit Code]", OleDbType.VarWChar);
					cmd.Parameters[1].Value = (string)DBUtil.nullCheck(getUnitCode());
					cmd.Parameters.Add("@[cluster]", OleDbType.WChar);
					cmd.Parameters[2].Value = (string)DBUtil.nullCheck(getCluster());
					cmd.Parameters.Add("@program", OleDbType.Integer);
					cmd.Parameters[3].Value = DBUtil.nullCheck(getProgram());
					cmd.Parameters.Add("@startnumber", OleDbType.Integer);
					cmd.Parameters[4].Value = DBUtil.nullCheck(getStartNumber());
					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				conn.Close();
			}
		}
		
		/// <summary>
		/// Counts rows matching this instance's four key values; store uses a result of 0 to choose
		/// insert over update.
		/// </summary>
		public int getCount()
		{
			OleDbConnection conn = DBUtil.GetConnection();
			int retVal = 0;
			try
			{
				string SQL = " select  COUNT(*)  from [Optimum Starts] where [Unit Code] = ? and cluster = ? and program = ? and startnumber = ?";
				OleDbCommand cmd = new OleDbCommand(SQL, conn);
				cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				cmd.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
				cmd.Parameters.Add("@[cluster]", OleDbType.WChar);
				cmd.Parameters[1].Value = (string)DBUtil.nullCheck(getCluster());
				cmd.Parameters.Add("@program", OleDbType.Integer);
				cmd.Parameters[2].Value = DBUtil.nullCheck(getProgram());
				cmd.Parameters.Add("@startnumber", OleDbType.Integer);
				cmd.Parameters[3].Value = DBUtil.nullCheck(getStartNumber());
				retVal = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				conn.Close();
			}
			return retVal;
		}
		
		/// <summary>
		/// Columns are looked up by name; each value goes through DBUtil.dbNullCheck, and the
		/// string casts throw if unit code or Cluster holds a non-string value.
		/// </summary>
		private void setFromReader(OleDbDataReader rdr)
		{
			try
			{
				setUnitCode((string)DBUtil.dbNullCheck(rdr["unit code"]));
				setCluster((string)DBUtil.dbNullCheck(rdr["Cluster"]));
				setProgram(DBUtil.dbNullCheck(rdr["program"]));
				setStartNumber(DBUtil.dbNullCheck(rdr["startNumber"]));
				setStart(DBUtil.dbNullCheck(rdr["start"]));
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		/// <summary>
		/// Builds a multi-line dump with a table header and one name = value line per field, each
		/// ended by CRLF.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sbuf = new System.Text.StringBuilder( 300 );
			sbuf.Append( "Table: [Optimum Starts]" ).Append( "\r\n" );
			sbuf.Append( "unitCode = " + getUnitCode() ).Append( "\r\n" );
			sbuf.Append( "cluster = " + getCluster() ).Append( "\r\n" );
			sbuf.Append( "program = " ).Append( getProgram() ).Append( "\r\n" );
			sbuf.Append( "startNumber = " ).Append( getStartNumber() ).Append( "\r\n" );
			sbuf.Append( "start = " ).Append( getStart() ).Append( "\r\n" );
			return sbuf.ToString();
		}

			
		public string getUnitCode()
		{
			return unitCode;
		}
		
		public void setUnitCode(string unitCode)
		{
			this.unitCode = unitCode;
		}

		public string getCluster()
		{
			return cluster;
		}
		
		public void setCluster(string cluster)
		{
			this.cluster = cluster;
		}

		public object getProgram()
		{
			return program;
		}
		
		public void setProgram(object program)
		{
			this.program = program;
		}

		public object getStartNumber()
		{
			return startNumber;
		}
		
		public void setStartNumber(object startNumber)
		{
			this.startNumber = startNumber;
		}

		public object getStart()
		{
			return start;
		}

		/// <summary>
		/// Keeps only the hour and minute of start on today's date. For example, a start of
		/// 06:45:30 on any day becomes 06:45:00 today. Null is returned unchanged, and a
		/// non-DateTime start throws on the cast.
		/// </summary>
		public object getStartWDateNormalizedToToday()
		{
			if(start != null)
				return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, ((DateTime)start).Hour, ((DateTime)start).Minute, 0);
			return start;
		}
		/// <summary>
		/// Same as the today variant but uses the given date; for example, start 18:05 with a
		/// normalization date in March gives that March day at 18:05:00.
		/// </summary>
		public object getStartWDateNormalizedToNormalizationDate(DateTime normalizationDate)
		{
			if(start != null)
				return new DateTime(normalizationDate.Year, normalizationDate.Month, normalizationDate.Day, ((DateTime)start).Hour, ((DateTime)start).Minute, 0);
			return start;
		}

		/// <summary>
		/// Formats as a 12-hour clock with an en-US AM/PM marker, so 06:45 gives "6:45 AM" and
		/// 18:05 gives "6:05 PM"; a null or non-DateTime start gives an empty string.
		/// </summary>
		public string getStartAsString()
		{
			if( getStart() != null )
			{
				try {
					DateTime t = ( DateTime )getStart();
					return t.ToString( "h:mm tt", new CultureInfo( "en-US" ));
				}
				catch {}
			}
			return "";
		}

		public void setStart(object start)
		{
			this.start = start;
		}
	}
}
