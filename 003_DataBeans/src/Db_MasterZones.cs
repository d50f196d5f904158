/*
 * Maps MasterZones rows, keyed by unit code and master zone number, to beans that hold a master
 * type, a station group and an output value. load, store, delete and getCount share one pattern:
 * bind the key as positional OLE DB parameters, run a single command, and close the connection
 * only if it was obtained here rather than passed to the constructor. store chooses insert or
 * update from getCount, and refresh clears the non-key fields before reading so that no values
 * carry over from an earlier load. The static getAllMasterZones reads one unit's zones up to a
 * maximum and fills missing zone numbers with blank beans.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using Utility;

namespace DataBeans
{
    public class Db_MasterZones : IDataBean
    {
        /// <summary>
        /// [Unit Code] is bracketed because the column name contains a space. The trailing space
        /// separates the WHERE clause that refresh and getAllMasterZones append.
        /// </summary>
        private static string selectSQL = "select [Unit Code], MasterZone, MasterType, StationGroup, [Output]  FROM MasterZones ";

        
        /// <summary>
        /// When useSuppliedConnection is true, every instance method runs on this connection and
        /// leaves it open. The static getAllMasterZones never uses it.
        /// </summary>
        private OleDbConnection externalConnection;
        private bool useSuppliedConnection;

        // Default constructor creates and closes own connection
        public Db_MasterZones()
        {
            useSuppliedConnection = false;
        }

        // Use supplied connection, usually when multiple calls made within a transaction
        // The external code must provide open and close the connection
        public Db_MasterZones(OleDbConnection cn)
        {
            externalConnection = cn;
            useSuppliedConnection = true;
        }

        /// <summary>
        /// Clears only the non-key fields. unitCode and masterZone stay, so after a reload that
        /// finds no row the bean still names the same key.
        /// </summary>
        public void resetState() {
            masterType = null;
            masterOutput = null;
            stationGroup = null;
        }
        
        /// <summary>
        /// masterZone must hold a boxed int for the (int) unboxing to succeed. Blank beans built by
        /// getAllMasterZones meet this, because setMasterZone receives an int there.
        /// </summary>
        public void load()
        {
          refresh(getUnitCode(),(int)getMasterZone());
        }

        /// <summary>
        /// Fetches data from the database and puts it in this bean
        /// </summary>
        private void refresh( string  pkey, int skey1 )
		{
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

			// OLE DB binds the two "?" placeholders by position, so the unit code parameter must
			// be added before the master zone parameter.
			OleDbCommand command = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and MasterZone = ?" , cn );
            command.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            command.Parameters[0].Value = pkey;
			command.Parameters.Add( "@[MasterZone]" , OleDbType.Integer);
            command.Parameters[1].Value = skey1;
		    OleDbDataReader rdr = null;	
				
			// Load the returned data into fields
			try
			{
                // Because the reader opens inside the try, rdr is still null if the query fails,
                // and the finally then skips closing it. resetState runs only after the query
                // succeeds, so a failed query leaves the earlier values in place.
                rdr = command.ExecuteReader();
                resetState();

                // If no row matches, the fields stay as resetState left them: the key is unchanged
                // and the other three values are null.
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
                if (rdr != null)
				rdr.Close();
                if (!useSuppliedConnection)
                    cn.Close();
			}   
		}

        /**
         * Remove database entry
         */
		public void delete()
		{
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

			try
			{
                // Deletes by the two-part key and leaves the bean's fields intact, so a later
                // store would insert the row again.
                OleDbCommand command = new OleDbCommand("delete from [MasterZones] where [Unit Code] = ? and masterZone = ?",cn);
                command.Parameters.Add("@[Unit Code]",OleDbType.WChar);
                command.Parameters[0].Value = getUnitCode();
                command.Parameters.Add("@[masterZone]",OleDbType.Integer);
                command.Parameters[1].Value = getMasterZone();
                command.ExecuteNonQuery();
			}
			catch (Exception e)
			{
                throw e;
			}
			finally
			{
                if (!useSuppliedConnection)
                    cn.Close();
			}
		}
		
        /**
         * Store this data in database. getCount() determines if this is an insert (0) or an update (1)
         */
		public void store()
		{

            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            String sql;
            OleDbCommand command;
			try
			{  

                // A count of 0 selects the insert branch; one or more selects the update branch.
                int insert = getCount() == 0 ? 1 : 0;

				// Initialize the command object for insert
				if (insert == 1)
				{                                             
                    // The five placeholders are filled in column order by parameters 0 to 4 below.
                    sql = "insert into MasterZones ([Unit Code], masterZone, masterType, stationGroup, [output]) values (?,?,?,?,?) ";

					try
					{
                        command = new OleDbCommand(sql, cn);

                        command.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                        command.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
                        command.Parameters.Add("@[MasterZone]", OleDbType.UnsignedTinyInt);
                        command.Parameters[1].Value = DBUtil.nullCheck(getMasterZone());
                        command.Parameters.Add("@[MasterType]", OleDbType.UnsignedTinyInt);
                        command.Parameters[2].Value = DBUtil.nullCheck(getMasterType());
                        command.Parameters.Add("@[StationGroup]", OleDbType.UnsignedTinyInt);
                        command.Parameters[3].Value = DBUtil.nullCheck(getStationGroup());
                        command.Parameters.Add("@[Output]", OleDbType.UnsignedTinyInt);
                        command.Parameters[4].Value = DBUtil.nullCheck(getMasterOutput());

                        command.ExecuteNonQuery();
						
					}
					catch (Exception e)
					{
                        throw e;
          }
        }
				
        // Initialize the command object for update
        else
        {
                    // The parameter order follows this statement, not the insert: MasterType,
                    // Output and StationGroup first, then the two key values for the WHERE clause.
                    // The key itself is never changed by an update.
                    sql = "update MasterZones set MasterType = ?, [Output] = ?, StationGroup = ?  where [Unit Code] = ? and MasterZone = ?";

            command = new OleDbCommand(sql, cn);


                    command.Parameters.Add("@MasterType", OleDbType.UnsignedTinyInt);
                    command.Parameters[0].Value = DBUtil.nullCheck(getMasterType());
                    command.Parameters.Add("@[Output]", OleDbType.UnsignedTinyInt);
                    command.Parameters[1].Value = DBUtil.nullCheck(getMasterOutput());
                    command.Parameters.Add("@[StationGroup]", OleDbType.UnsignedInt);
                    command.Parameters[2].Value = DBUtil.nullCheck(getStationGroup());
                    command.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                    command.Parameters[3].Value = DBUtil.nullCheck(getUnitCode());
                    command.Parameters.Add("@[masterZone]", OleDbType.UnsignedTinyInt);
                    command.Parameters[4].Value = DBUtil.nullCheck(getMasterZone());

                    command.ExecuteNonQuery();



		    }
        

			}
			finally
			{
                if (!useSuppliedConnection)
                    cn.Close();
			}
			
		}


    
   
        /**
         * Determines if a row with the same primary key as this bean's resides in db
         */
		public int getCount()
		{
       
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            int count = 0;

            try
			{
          String sql = " select  COUNT(*)  from [masterZones] where [Unit Code] = ? and masterZone = ?";

                OleDbCommand command = new OleDbCommand(sql,cn);
            command.Parameters.Add("@[Unit Code]" , OleDbType.WChar );
                command.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
                command.Parameters.Add("@[masterZone]" , OleDbType.UnsignedTinyInt );
                command.Parameters[1].Value = DBUtil.nullCheck(getMasterZone());

                // The returned count picks store's branch. Convert.ToInt32 handles whichever boxed
                // integer type the provider uses for COUNT(*).
                count = Convert.ToInt32(command.ExecuteScalar());
                    
				
			}
			catch (Exception e)
			{
                throw e;
			}
			finally
			{
                if (!useSuppliedConnection)
                    cn.Close();
			}
            return count;
		}

   

    

		
		

        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {

                // "unit code" finds the [Unit Code] column through the indexer's case-insensitive
                // fallback.
                setUnitCode((String)DBUtil.dbNullCheck(rdr["unit code"]) );
                setMasterZone(DBUtil.dbNullCheck(rdr["masterZone"]));
                setMasterType(DBUtil.dbNullCheck(rdr["masterType"]));
                setStationGroup(DBUtil.dbNullCheck(rdr["stationGroup"]));
                setMasterOutput(DBUtil.dbNullCheck(rdr["Output"]));

            }
            catch (Exception e)
            {
                throw e; 
            }
         
        }

		

        // Print the contents of this DB Bean - useful for debugging
		public override String ToString()
		{
			StringBuilder result = new StringBuilder(300);
			result.Append("Table: [MasterZones]\r\n");
            result.Append("unitCode = " + getUnitCode() + "\r\n");
			result.Append("masterZone = " + getMasterZone() + "\r\n");
			result.Append("masterType = " + getMasterType() + "\r\n");
            result.Append("masterOutput = " + getMasterOutput() + "\r\n");
            result.Append("stationGroup = " + getStationGroup() + "\r\n");
			return result.ToString();
		}

        /**
         * Retrieves all master zones up to a certain zone, and after the last sequential zone in the database, 
         * generates blank master zone db beans until masterZoneMax. For example, if the master zone 
         * database contains egrids 1 ,2 ,3, 6, 7, masterZoneMax = 5 generates beans for 1,2,3,4,5. 
         * masterZoneMax = 10 generates beans for 1,2,3,4,5,6,7, 8,9,10.
         */
        public static ArrayList getAllMasterZones ( String unitCode, int masterZoneMax) {
		
			
			bool isContinuous =true;
			int prevZone = 0;       // Hold onto previous zone num - needed to insert blank beans for non-continous ids
			
			// Shared by both branches below; the beans are added in ascending zone order.
			ArrayList returnList = new ArrayList();
			
			// This can happen when fetching master zones before unit code is defined.
			// In this case, return a list of blank master zone beans.
			if (unitCode==null) {
				// These beans carry zone numbers 1 to masterZoneMax and no unit code, and the
				// database is not touched. A masterZoneMax of 0 or less returns an empty list.
				for (int masterZone = 1; masterZone <= masterZoneMax; masterZone++) {
					Db_MasterZones masterZoneDb = new Db_MasterZones();
			        masterZoneDb.setMasterZone(masterZone);
					returnList.Add(masterZoneDb);					
				}
                return returnList;

			}
			

            // Being static, this method cannot use a supplied connection. It always opens its own
            // and closes it in the finally block.
            OleDbConnection a_cn = DBUtil.GetConnection();

            // ORDER BY is required because the gap filling below compares each zone only with the
            // one before it, which assumes ascending numbers.
            OleDbCommand command = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ?  AND masterZone <= ? ORDER BY masterZone" , a_cn );
            command.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            command.Parameters[0].Value = unitCode;
            command.Parameters.Add("@[masterZone]",OleDbType.UnsignedTinyInt);
            command.Parameters[1].Value = masterZoneMax;
            OleDbDataReader rdr = null;

			try
        {
                rdr = command.ExecuteReader();

				// Load the returned data into fields
				while (rdr != null && rdr.Read())
		{
                    Db_MasterZones masterZoneDb = new Db_MasterZones();
                    masterZoneDb.setFromReader(rdr);
                    // Going through ToString lets int.Parse handle any boxed numeric type the
                    // provider returns for masterZone.
                    int zone = int.Parse(masterZoneDb.getMasterZone().ToString());
                    // With stored zones 1, 2, 3, 6, 7 and masterZoneMax 10, prevZone is 3 when
                    // zone 6 arrives, so blank beans for 4 and 5 are added before the bean for 6.
                    if (isContinuous && zone != prevZone+1) {

                        for (int masterZone = prevZone+1; masterZone < zone; masterZone++) {
                            Db_MasterZones blankDb = new Db_MasterZones();
                            blankDb.setUnitCode(unitCode);
                            blankDb.setMasterZone(masterZone);
                            returnList.Add(blankDb);
                        }
                    }
                    returnList.Add(masterZoneDb);
                    prevZone = zone;
				}
				// Make sure there are at least masterZoneMax beans, 
				// by adding blank beans for zones after the result above
				if (isContinuous) {
					// Continuing that example, zones 8, 9 and 10 are added here. With
					// masterZoneMax 5 the query returns only 1, 2 and 3, so 4 and 5 are added
					// here. If the last stored zone equals masterZoneMax, nothing is added.
					for (int masterZone=prevZone+1; masterZone <= masterZoneMax; masterZone++) {
                        Db_MasterZones blankDb = new Db_MasterZones();
                        blankDb.setUnitCode(unitCode);
						blankDb.setMasterZone(masterZone);
						returnList.Add(blankDb);
					}
				}
			}
			catch (Exception e)
			{
                throw e;
		}
		finally
			{
                // The reader is closed before the connection it runs on, on both the success and
                // the failure path.
                if (rdr != null)
				rdr.Close();
                if (a_cn != null)
                    a_cn.Close();

                
		}
            return returnList;


	}

	
    public  String getUnitCode()
    {
        return this.unitCode;
    }

    public  void setUnitCode(String unitCode)
    {
        this.unitCode = unitCode;
    }

    public  Object getMasterZone()
    {
        return this.masterZone;
    }

    public  void setMasterZone(Object masterZone)
    {
        this.masterZone = masterZone;
    }

    public  Object getMasterType()
    {
        return this.masterType;
    }

    public  void setMasterType(Object masterType)
    {
        this.masterType = masterType;
    }

    public  Object getMasterOutput()
    {
        return this.masterOutput;
    }

    public  void setMasterOutput(Object masterOutput)
    {
        this.masterOutput = masterOutput;
    }

    public  Object getStationGroup()
    {
        return this.stationGroup;
    }

    public  void setStationGroup(Object stationGroup)
    {
        this.stationGroup = stationGroup;
    }


    private string unitCode;
    /// <summary>
    /// Held as Object: beans from the reader carry the provider's boxed type, while blank beans
    /// carry a boxed int.
    /// </summary>
    private Object masterZone;
    private Object masterType;
    private Object masterOutput;
    private Object stationGroup;
    }
}
