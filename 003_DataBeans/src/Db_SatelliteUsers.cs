/*
 * Maps one row of the SatelliteUsers table onto a bean and back through OLE DB. It also offers
 * static queries that find users by unit code through a join with [Unit table]. The instance
 * methods load, store, delete and count the row keyed by userID. Each of them fetches a connection
 * from DBUtil unless the bean was built with a supplied connection, and closes only a connection
 * it fetched itself. setFromReader is where a reader row becomes field values and the display
 * string is rebuilt, and the static helpers take a connection or null and follow the same closing
 * rule.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Collections;

namespace DataBeans {
	/// <summary>
	/// IComparable lets an ArrayList of these beans, such as the one getUsersForSatellite returns,
	/// be sorted by userName.
	/// </summary>
	public class Db_SatelliteUsers : IDataBean , IComparable  
	{
		private OleDbConnection externalConnection;
		/// <summary>
		/// Set only by the constructors; when true, the instance methods use externalConnection and
		/// leave it open for the caller to close.
		/// </summary>
		private bool useSuppliedConnection;
		
		/// <summary>
		/// Shared column list for refresh, which appends its own WHERE clause to it.
		/// </summary>
		private static String selectSQL = "select userID, unitID, fullName, userName, userPasscode, userPermission, userGrantExceptions, userDenyExceptions FROM SatelliteUsers ";
		/// <summary>
		/// Cached line built by refreshUserForDisplay; the setters do not recompute it, so it can
		/// fall behind after fullName, userName or userPermission change.
		/// </summary>
		private String userForDisplay;

		private long userID;
		private long unitID;
		private String fullName;
		private String userName;
		/// <summary>
		/// Passcode, permission and the two exception values hold whatever object the reader or
		/// caller supplied; the AsLong and AsInt getters parse their ToString text on demand.
		/// </summary>
		private Object userPasscode;
		private Object userPermission;
		private Object userGrantExceptions;
		private Object userDenyExceptions;

		public Db_SatelliteUsers() 
		{
		   useSuppliedConnection = false;
		}

		public Db_SatelliteUsers(OleDbConnection cn) 
		{
			 externalConnection = cn;
			 useSuppliedConnection =  true;
		} 
	
		/// <summary>
		/// Reads the row keyed by the current userID into this bean, so setUserID must be called
		/// before load.
		/// </summary>
		public void load() 
		{
			 refresh(getUserID());
		}
		
		/// <summary>
		/// If no row matches, every field keeps its previous value; if several matched, the last
		/// row read would win.
		/// </summary>
		private  void refresh (long pkey) 
		{
				OleDbConnection cn = useSuppliedConnection ? externalConnection :  DBUtil.GetConnection();
				
				// OLE DB binds ? marks by position, so the parameter name added below is only a
				// label.
				OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [userID] = ?", cn);
				cmd.Parameters.Add("@[userID]", OleDbType.UnsignedBigInt).Value = pkey;
				OleDbDataReader rdr = null;			
				try 
				{
					rdr = cmd.ExecuteReader();
					while (rdr.Read()) {
						setFromReader(rdr);
					}
				} 
				catch (Exception theException) 
				{
					throw theException;
				}
				finally 
				{
					// If ExecuteReader throws, rdr is still null here, so it is closed only when set.
					if (rdr != null) rdr.Close();
					// Only a connection fetched from DBUtil is closed here; a supplied one stays
					// open.
					if (!useSuppliedConnection) cn.Close();
				}			  
		}

		public void delete()  
		{
				OleDbConnection cn = useSuppliedConnection ? externalConnection :  DBUtil.GetConnection();
				try {
					OleDbCommand cmd = new OleDbCommand("delete from satelliteUsers " +
								" WHERE [userID] = ?", cn); 
					cmd.Parameters.Add("@[userID]", OleDbType.UnsignedBigInt).Value = DBUtil.nullCheck(getUserID());
				
					cmd.ExecuteNonQuery();
				} 
				catch (Exception theException) 
				{
					throw theException;
				}
				finally 
				{
					if (!useSuppliedConnection) cn.Close();
				}
		}
	
		/// <summary>
		/// Upsert keyed by userID: a zero count from getCount means insert, anything else means
		/// update. unitID is written only by the insert.
		/// </summary>
		public void store() 
		{
			OleDbConnection cn = useSuppliedConnection ? externalConnection :  DBUtil.GetConnection();
	
			try
			{
				// getCount runs its own command, and with no supplied connection it fetches and
				// closes a separate connection from the one used below.
				int iCountOfThis = getCount();
				
				if (iCountOfThis == 0)
				{
					try 
					{  
						// userID is not in the column list, and the bean's userID field is left as
						// it was after the insert.
						String iSQL = "insert into SatelliteUsers ( unitID, fullName, userName, userPassCode, userPermission, userGrantExceptions, userDenyExceptions) " + 
							"values (?,?,?,?,?,?,?) ";
						      
						OleDbCommand cmd = new OleDbCommand(iSQL, cn);
						cmd.Parameters.Add("@[unitID]", OleDbType.BigInt).Value = getUnitID();
						cmd.Parameters.Add("@fullName", OleDbType.WChar).Value = DBUtil.nullCheck(getFullName());
						cmd.Parameters.Add("@userName", OleDbType.WChar).Value = DBUtil.nullCheck(getUserName());
						cmd.Parameters.Add("@userPassCode", OleDbType.BigInt).Value = DBUtil.nullCheck(getUserPasscodeAsLong());
						cmd.Parameters.Add("@userPermission", OleDbType.SmallInt).Value = DBUtil.nullCheck(getUserPermission());
						cmd.Parameters.Add("@userGrantExceptions", OleDbType.BigInt).Value = DBUtil.nullCheck(getUserGrantExceptionsAsLong());
						cmd.Parameters.Add("@userDenyExceptions", OleDbType.BigInt).Value = DBUtil.nullCheck(getUserDenyExceptionsAsLong());
						cmd.ExecuteNonQuery();
					} 
					catch (Exception theException) 
					{
						throw theException;
					}
				}
				else
				{
					try  
					{
						// Parameters below are added in the same order as the ? marks, with userID
						// last to match the WHERE clause.
						String iSQL = "update satelliteUsers set fullName = ?, userName = ?, userPasscode  = ?, userPermission = ?, userGrantExceptions = ?, userDenyExceptions = ? " + 
							"where [userID] = ?";
						OleDbCommand cmd = new OleDbCommand(iSQL, cn); 
						cmd.Parameters.Add("@fullName", OleDbType.WChar).Value = DBUtil.nullCheck(getFullName());
						cmd.Parameters.Add("@userName", OleDbType.WChar).Value = DBUtil.nullCheck(getUserName());
						cmd.Parameters.Add("@userPassCode", OleDbType.BigInt).Value = DBUtil.nullCheck(getUserPasscodeAsLong());
						cmd.Parameters.Add("@userPermission", OleDbType.SmallInt).Value = DBUtil.nullCheck(getUserPermission());
						cmd.Parameters.Add("@userGrantExceptions", OleDbType.BigInt).Value = DBUtil.nullCheck(getUserGrantExceptionsAsLong());
						cmd.Parameters.Add("@userDenyExceptions", OleDbType.BigInt).Value = DBUtil.nullCheck(getUserDenyExceptionsAsLong());
						cmd.Parameters.Add("@[userID]", OleDbType.BigInt).Value =  getUserID();
						
						cmd.ExecuteNonQuery();
					} 
					catch (Exception theException) 
					{
						throw theException;
					}
				}
			}
			finally
			{
				if (!useSuppliedConnection) cn.Close();	
			}
		}

		public  int getCount() 
		{
			OleDbConnection cn = useSuppliedConnection ? externalConnection :  DBUtil.GetConnection();
			
			int i = 0;
			
			try {
				String iSQL = " select  COUNT(*)  " +
					" from [satelliteUsers] " +
				    " WHERE userID = ?";
				
				OleDbCommand cmd = new OleDbCommand(iSQL, cn); 
				cmd.Parameters.Add("@[userID]", OleDbType.BigInt).Value =  getUserID();
				
				
				i = Convert.ToInt32(cmd.ExecuteScalar());
			} catch (Exception theException) 
			{
				throw theException;
			}
			finally 
			{
				if (!useSuppliedConnection) cn.Close();
			}
			
			return i;
		}

		private void setFromReader(OleDbDataReader rdr) 
		{
			try 
			{  
				// These casts unbox, so userID and unitID must come back from the reader as Int32
				// or an InvalidCastException is thrown.
				setUserID((int) rdr["userID"]);
				setUnitID((int) rdr["unitID"]);			
				setFullName((String) DBUtil.dbNullCheck(rdr["fullName"]));
				setUserName((String) DBUtil.dbNullCheck(rdr["userName"]));
				setUserPasscode(DBUtil.dbNullCheck(rdr["userPasscode"])); 
				setUserPermission(DBUtil.dbNullCheck(rdr["userPermission"]));
				setUserGrantExceptions(DBUtil.dbNullCheck(rdr["userGrantExceptions"])); 
				setUserDenyExceptions(DBUtil.dbNullCheck(rdr["userDenyExceptions"])); 
				
				// Rebuilding here keeps UserForDisplay in step with every row loaded through this
				// method.
				refreshUserForDisplay();
			} 
			catch (Exception theException) 
			{
				throw theException;
			}
		}

		public override string ToString() 
		{
			StringBuilder buf = new StringBuilder (300);
			buf.Append("Table: [SatelliteUsers]" +"\r\n");
			buf.Append("userID = " + getUserID() +"\r\n");
			buf.Append("unitID = " + getUnitID() +"\r\n");		
			buf.Append("fullName = " + getFullName() +"\r\n");
			buf.Append("userName = " + getUserName() +"\r\n");
			buf.Append("passcode = " + getUserPasscode() +"\r\n");
			buf.Append("permission = " + getUserPermission() +"\r\n");
			buf.Append("grantExceptions = " + getUserGrantExceptions() +"\r\n");
			buf.Append("denyExceptions = " + getUserDenyExceptions() +"\r\n");	
			
			return buf.ToString();
		}

		public String UserForDisplay
		{
			get 
			{
				return userForDisplay;
			}

			set
			{
				userForDisplay = value;
			}
		}

		public void refreshUserForDisplay()
		{ 
			// Example: fullName "Front Desk", userName "desk1" and permission 3 give "Front Desk"
			// padded to 20 characters, a space, "desk1" padded to 10, a space, then "3". Longer
			// values are not cut, and a null name formats as blanks.
			userForDisplay = string.Format("{0,-20} {1,-10} {2}",
				fullName,
				userName,
				getUserPermissionAsInt());
		}

		/// <summary>
		/// userID and unitID are not compared, so two rows with the same content for different
		/// units count as equal. The parse-based getters can throw on non-numeric values, and a
		/// null dbC throws NullReferenceException.
		/// </summary>
		public bool isEqual(Db_SatelliteUsers  dbC) 
		{
			bool iIsEqual = true;
			
			// string.Equals treats two null names as equal, and a null against a non-null as
			// unequal.
			if (!string.Equals(fullName , dbC.getFullName(), StringComparison.Ordinal)) return false;
			if (!string.Equals(userName , dbC.getUserName(), StringComparison.Ordinal)) return false;
			
			if (getUserPasscodeAsLong() != dbC.getUserPasscodeAsLong()) return false;			
			if (getUserPermissionAsInt() != dbC.getUserPermissionAsInt()) return false;			
			if (getUserGrantExceptionsAsLong() != dbC.getUserGrantExceptionsAsLong()) return false;			
			if (getUserDenyExceptionsAsLong() != dbC.getUserDenyExceptionsAsLong()) return false;			
				   
			return iIsEqual;
		}

		/// <summary>
		/// Deletes every user whose unitID joins to the [Unit table] row with this unit code;
		/// nothing is deleted when no unit matches.
		/// </summary>
		public static void deleteSatelliteUsersByUnit( OleDbConnection cn, String unitCode)  
		{
			String deleteSatelliteSQL = "DELETE SatelliteUsers.* " +
				"FROM SatelliteUsers INNER JOIN [Unit table] ON (SatelliteUsers.[UnitID] = [Unit table].[Unit ID]) " +
				"WHERE ( [Unit table].[Unit Code] = ? )";
			
			bool weCreatedIt = false;
			// weCreatedIt is set when the caller passed a connection, so the finally block closes
			// only a connection fetched here from DBUtil.
			if (cn != null) 
			{
				weCreatedIt = true;
			} 
			else cn = DBUtil.GetConnection();
			
			try {
				OleDbCommand cmd = new OleDbCommand(deleteSatelliteSQL, cn);
				cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = unitCode;
				cmd.ExecuteNonQuery();
			} 
			catch (Exception theException) 
			{
				throw theException;
			}
			finally 
			{
				if (!weCreatedIt) cn.Close();
			}
		}
		
		/// <summary>
		/// Returns the userID for the given unit code and user name, or -1 if no row matches.
		/// </summary>
		public static int getUserIDByUnitCodeAndUserName(OleDbConnection cn, String userName, String unitCode) 
		{
			
			int userID;
			bool found = false;
			
			bool weCreatedIt = false;
			// One bean receives each matching row in turn, so if there are duplicates, the last
			// row read supplies the id.
			Db_SatelliteUsers dbSat = new  Db_SatelliteUsers();		
			String mainSelectSQL = "SELECT [Unit table].[Unit Code], [SatelliteUsers].UnitID, [SatelliteUsers].userID, [SatelliteUsers].fullName, [SatelliteUsers].userName," +
				"[SatelliteUsers].userPasscode, [SatelliteUsers].userPermission,[SatelliteUsers].userGrantExceptions,[SatelliteUsers].userDenyExceptions  ";  
			String fromClause = "FROM [SatelliteUsers] INNER JOIN [Unit table] ON (SatelliteUsers.[UnitID] = [Unit table].[Unit ID]) ";
			String whereClause = "WHERE ( [Unit table].[Unit Code] = ? and [SatelliteUsers].userName = ?)  ";
			
			if (cn != null) 
			{
				weCreatedIt = true;
			} 
			else cn = DBUtil.GetConnection();
			
			OleDbCommand cmd = new OleDbCommand(mainSelectSQL + fromClause + whereClause, cn);
			// Unit code goes before user name because the ? marks appear in that order in the
			// WHERE clause.
			cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = unitCode;
			cmd.Parameters.Add("@[userName]", OleDbType.WChar).Value = userName;
			
			OleDbDataReader rdr = null;			
			try 
			{
				rdr = cmd.ExecuteReader();
				while (rdr.Read()) 
				{
					dbSat.setFromReader(rdr);
					found = true;
				} 
			} 
			catch (Exception theException) 
			{
				throw theException;
			}
			finally 
			{
				if (rdr != null) rdr.Close();
				if (!weCreatedIt) cn.Close();
			}			  
			
			// A userID above int.MaxValue makes int.Parse throw.
			userID = !found ? -1 :  int.Parse(dbSat.getUserID().ToString());
			
			return userID;
		}

		/// <summary>
		/// Returns one new bean per user of the unit, in userName order; an empty list means no
		/// users or no such unit code.
		/// </summary>
		public static ArrayList getUsersForSatellite( OleDbConnection cn, String unitCode) 
		{
		
			bool weCreatedIt = false;
			
			ArrayList iList = new ArrayList();
			
			String mainSelectSQL = "SELECT [Unit table].[Unit Code], [SatelliteUsers].userID, [SatelliteUsers].UnitID, [SatelliteUsers].fullName, [SatelliteUsers].userName, " +
				"[SatelliteUsers].userName,[SatelliteUsers].userPAsscode, [SatelliteUsers].userPermission,[SatelliteUsers].userGrantExceptions,[SatelliteUsers].userDenyExceptions  ";  
			String fromClause = "FROM [SatelliteUsers] INNER JOIN [Unit table] ON (SatelliteUsers.[UnitID] = [Unit table].[Unit ID]) ";
			String whereClause = "WHERE ( [Unit table].[Unit Code] = ?)  ";
			String orderByClause =  "ORDER BY [SatelliteUsers].userName";
			
			if (cn != null) 
			{
				weCreatedIt = true;
			} 
			else cn = DBUtil.GetConnection();
			
			OleDbCommand cmd = new OleDbCommand(mainSelectSQL + fromClause + whereClause + orderByClause, cn);
			cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = unitCode;
			   
			OleDbDataReader rdr = null;			
			try 
			{
				rdr = cmd.ExecuteReader();
				while (rdr.Read()) 
				{			
					Db_SatelliteUsers dbSat = new  Db_SatelliteUsers();	
					dbSat.setFromReader(rdr);
					iList.Add(dbSat);
				} 
			} 
			catch (Exception theException) 
			{
				throw theException;
			}
			finally 
			{
				if (rdr != null) rdr.Close();
				if (!weCreatedIt) cn.Close();
			}			  
			
			return iList;
		}

		/// <summary>
		/// Counts the same rows that getUsersForSatellite returns, without loading them.
		/// </summary>
		public static int  getUsersForSatelliteCount( OleDbConnection cn, String unitCode) 
		{
		
			bool weCreatedIt = false;
			
			int count = 0;
			
			String mainSelectSQL = "SELECT COUNT(*) ";
			  
			String fromClause = "FROM [SatelliteUsers] INNER JOIN [Unit table] ON (SatelliteUsers.[UnitID] = [Unit table].[Unit ID]) ";
			
			String whereClause = "WHERE ( [Unit table].[Unit Code] = ?)  "; 
						
			try {
				if (cn != null) 
				{
					weCreatedIt = true;
				} 
				else cn = DBUtil.GetConnection();
				
				OleDbCommand cmd = new OleDbCommand(mainSelectSQL + fromClause + whereClause, cn);
				cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = unitCode;
				
				count = Convert.ToInt32(cmd.ExecuteScalar());
			} 
			catch (Exception theException) 
			{
				throw theException;
			}
			finally 
			{
				if (!weCreatedIt) cn.Close();
			}			  
			
			return count;
		}

		public  long getUserID() 
		{ 
			return userID;
		} 

		public void setUserID (long userID) 
		{
			this.userID = userID ;
		}

		public  long getUnitID() 
		{ 
			return unitID;
		} 

		public void setUnitID (long unitID) 
		{
			this.unitID = unitID ;
		}  


		public  String getFullName() 
		{ 
			return fullName;
		} 

		public void setFullName (String fullName) 
		{
			this.fullName = fullName ;
		}  

		public  String getUserName() 
		{ 
			return userName;
		} 

		public void setUserName (String userName) 
		{
			this.userName = userName ;
		}  

		public Object getUserPasscode() 
		{ 
			return userPasscode;
		} 

		/// <summary>
		/// Parses through int, so null gives 0, non-numeric text throws FormatException, and a
		/// value outside the int range throws OverflowException even though the result is a long.
		/// </summary>
		public  long getUserPasscodeAsLong() 
		{ 
			long l = 0;
			
			if (userPasscode == null) return l;
			
			l = int.Parse(userPasscode.ToString());

			return l;
		}  
		public void setUserPasscode (Object userPasscode) 
		{
			this.userPasscode = userPasscode ;
		}  


		/// <summary>
		/// A String argument binds to this overload and any other type to the Object overload
		/// below; both store into the same field.
		/// </summary>
		public void setUserPermission (String userPermission) 
		{
			this.userPermission = userPermission ;
		} 

		public Object getUserPermission() 
		{ 
			return userPermission;
		} 

		/// <summary>
		/// Through short.Parse, only permissions from -32768 to 32767 can be read; null gives 0.
		/// </summary>
		public  int getUserPermissionAsInt() 
		{ 
			int p = 0;
			
			if (userPermission == null) return p;
			
			p = short.Parse(userPermission.ToString());
			
			return p;
		} 

		
		public void setUserPermission (Object userPermission) 
		{
			this.userPermission = userPermission ;
		}  
		public Object getUserGrantExceptions() 
		{ 
			return userGrantExceptions;
		} 

		/// <summary>
		/// Same rule as getUserPasscodeAsLong: null gives 0, and otherwise the text must parse as
		/// an int.
		/// </summary>
		public  long getUserGrantExceptionsAsLong() 
		{ 
			long x = 0;
			if (userGrantExceptions == null) return x;
			
			x = int.Parse(userGrantExceptions.ToString());
			
			return x;
		} 
		
		public void setUserGrantExceptions (Object userGrantExceptions) 
		{
			this.userGrantExceptions = userGrantExceptions ;
		} 
		public Object getUserDenyExceptions() 
		{ 
			return userDenyExceptions;
		} 

		/// <summary>
		/// Same rule again: null gives 0, and otherwise the text must parse as an int.
		/// </summary>
		public  long getUserDenyExceptionsAsLong() 
		{ 
			long x = 0;
			
			if (userDenyExceptions == null) return x;
			
			x = int.Parse(userDenyExceptions.ToString());
			
			return x;
		} 

		public void setUserDenyExceptions (Object userDenyExceptions) 
		{
			this.userDenyExceptions = userDenyExceptions ;
		} 

		/// <summary>
		/// Valid means both names are non-empty and the passcode text parses as an int. A null
		/// passcode makes ToString throw, which the bare catch also turns into false; permission
		/// and the exception values are not checked.
		/// </summary>
		public bool isValid ()
		{
			long pp; 		
			
			if ((object) fullName == null || string.Compare(fullName, "") == 0) return false;
			if ((object) userName == null || string.Compare(userName, "") == 0) return false;
			
			try {
				
				pp = int.Parse(userPasscode.ToString());
				
			} catch  {
				return false;
			}
			
			return true; 
		} 

		
		/// <summary>
		/// Orders by userName using the culture-sensitive string comparison, and reports 0 when
		/// either name is null. obj must be a Db_SatelliteUsers, or the cast throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			
			if (getUserName() == null || ((Db_SatelliteUsers) obj).getUserName() == null) return 0;
		
			return getUserName().CompareTo(((Db_SatelliteUsers) obj).getUserName());
		}
	}
}
