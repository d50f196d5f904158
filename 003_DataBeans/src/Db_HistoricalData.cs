/*
 * Maps one HistoricalData row to a bean that holds twelve monthly values and a timestamp; the
 * row's key is unit code, history type and year. load runs a keyed select through refresh. refresh
 * either copies the matching row into the fields via setFromReader or, when nothing matches, keeps
 * the requested key and clears the months through resetData. store asks getCount whether the key
 * already exists and then issues an insert or an update, and delete removes the keyed row. Each
 * database method uses the connection given to the constructor and leaves it open, or takes a
 * fresh one from DBUtil.GetConnection and closes it in its finally block.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Utility;

namespace DataBeans
{
    public class Db_HistoricalData : IDataBean
    {
        /// <summary>
        /// Shared column list for refresh. Callers append a WHERE clause, and the trailing space
        /// keeps that clause from running into the table name.
        /// </summary>
        private static string selectSQL = "select  UnitCode,HistType, Year, Jan,Feb,Mar,Apr,May,Jun,Jul,Aug,Sep,Oct,Nov,[Dec],[TimeStamp] FROM HistoricalData ";

        
        /// <summary>
        /// Set only by the second constructor. While useSuppliedConnection is true, every database
        /// method runs on this connection and none of them closes it, so its lifetime belongs to
        /// the caller.
        /// </summary>
        private OleDbConnection externalConnection;
        private bool useSuppliedConnection;

        // Default constructor creates and closes own connection
        public Db_HistoricalData()
        {
            // With this flag false, each database method takes its own connection from
            // DBUtil.GetConnection and closes it in its finally block, so separate calls never
            // share a connection or a transaction.
            useSuppliedConnection = false;
        }

        // Use supplied connection, usually when multiple calls made within a transaction
        // The external code must provide open and close the connection
        public Db_HistoricalData(OleDbConnection cn)
        {
            externalConnection = cn;
            useSuppliedConnection = true;
        }
        
        /// <summary>
        /// Reloads the bean from its own key fields. HistType and Year must hold boxed int values,
        /// because the (int) casts unbox them: null or a boxed value of another numeric type throws
        /// before any query runs.
        /// </summary>
        public void load()
        {
          refresh(getUnitCode(),(int)getHistType(),(int)getYear());
        }

        /// <summary>
        /// Fetches data from the database and puts it in this bean
        /// </summary>
        private void refresh( string  pkey, int pkey2, int pkey3 )
		{
			// Records whether any row matched; afterwards it chooses between keeping the copied
			// row and resetting the bean to the requested key.
			bool isDefined = false;


            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

			// OLE DB binds "?" placeholders by position, not by name. The three parameters below
			// must therefore be added in the same order as UnitCode, HistType and Year appear in
			// the WHERE clause; the "@" names are only labels.
			OleDbCommand command = new OleDbCommand(selectSQL + " WHERE UnitCode = ? and HistType = ? and Year = ?" , cn );
            command.Parameters.Add("@UnitCode", OleDbType.WChar);
            command.Parameters[0].Value = pkey;
			command.Parameters.Add( "@HistType" , OleDbType.Integer);
            command.Parameters[1].Value = pkey2;
			command.Parameters.Add( "@Year" , OleDbType.Integer);
            command.Parameters[2].Value = pkey3;
		    OleDbDataReader rdr = command.ExecuteReader();	
				
			// Load the returned data into fields
			try
			{
				// The key is expected to match at most one row. If several matched, each
				// setFromReader call would overwrite the fields and the last row read would
				// remain.
				while (rdr.Read())
				{
					isDefined = true;
					setFromReader(rdr);
				}
				
				// When no row exists, the bean keeps the requested key and its months become null,
				// so a following store sees a count of 0 and inserts. Example: a load for key
				// ("U1", 2, 7) with no match leaves unitCode "U1", histType 2, year 7 and Jan to
				// Dec null.
				if (!isDefined) resetData ( pkey, pkey2, pkey3 ) ;
			}
			catch (Exception e)
			{
                throw e;
			}
			finally
			{
				// The reader is closed on every path, including when setFromReader throws. The
				// connection is closed only when this bean obtained it itself.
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
                // Deletes by the full three-part key and leaves the bean's fields as they are. A
                // later store on the same bean then finds a count of 0 and inserts the row again.
                OleDbCommand command = new OleDbCommand("delete from HistoricalData where UnitCode = ? and HistType = ? and [Year] = ?",cn);
                command.Parameters.Add("@UnitCode",OleDbType.WChar);
                command.Parameters[0].Value = getUnitCode();
                command.Parameters.Add("@HistType",OleDbType.Integer);
                command.Parameters[1].Value = getHistType();
                command.Parameters.Add("@[Year]",OleDbType.Integer);
                command.Parameters[2].Value = getYear();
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

                // getCount runs as its own query before the write; without a supplied connection
                // it opens and closes a separate connection. A count of 0 gives insert = 1 and
                // takes the insert branch, while a count of 1 or more gives insert = 0 and takes
                // the update branch.
                int insert = getCount() == 0 ? 1 : 0;

				// Initialize the command object for insert
				if (insert == 1)
				{                                             
                    // The sixteen placeholders are filled by position from the sixteen parameters
                    // below, in column order. Adding, removing or reordering a column needs the
                    // same change in the Add/Value pairs and their indexes 0 to 15.
                    sql = "insert into HistoricalData (UnitCode, HistType, [Year], Jan,Feb,Mar,Apr,May,Jun,Jul,Aug,Sep,Oct,Nov,[Dec],[TimeStamp]) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";

					try
					{
                        command = new OleDbCommand(sql, cn);

                        command.Parameters.Add("@UnitCode", OleDbType.VarWChar);
                        command.Parameters[0].Value = (String)DBUtil.nullCheck(getUnitCode());
                        command.Parameters.Add("@HistType", OleDbType.Integer);
                        command.Parameters[1].Value = getHistType();
                        command.Parameters.Add("@[Year]", OleDbType.Integer);
                        command.Parameters[2].Value = getYear();
                        command.Parameters.Add("@Jan", OleDbType.Single);
                        command.Parameters[3].Value = DBUtil.nullCheck(getJan());
                        command.Parameters.Add("@Feb", OleDbType.Single);
                        command.Parameters[4].Value = DBUtil.nullCheck(getFeb());
                        command.Parameters.Add("@Mar", OleDbType.Single);
                        command.Parameters[5].Value = DBUtil.nullCheck(getMar());
                        command.Parameters.Add("@Apr", OleDbType.Single);
                        command.Parameters[6].Value = DBUtil.nullCheck(getApr());
                        command.Parameters.Add("@May", OleDbType.Single);
                        command.Parameters[7].Value = DBUtil.nullCheck(getMay());
                        command.Parameters.Add("@Jun", OleDbType.Single);
                        command.Parameters[8].Value = DBUtil.nullCheck(getJun());
                        command.Parameters.Add("@Jul", OleDbType.Single);
                        command.Parameters[9].Value = DBUtil.nullCheck(getJul());
                        command.Parameters.Add("@Aug", OleDbType.Single);
                        command.Parameters[10].Value = DBUtil.nullCheck(getAug());
                        command.Parameters.Add("@Sep", OleDbType.Single);
                        command.Parameters[11].Value = DBUtil.nullCheck(getSep());
                        command.Parameters.Add("@Oct", OleDbType.Single);
                        command.Parameters[12].Value = DBUtil.nullCheck(getOct());
                        command.Parameters.Add("@Nov", OleDbType.Single);
                        command.Parameters[13].Value = DBUtil.nullCheck(getNov());
                        command.Parameters.Add("@[Dec]", OleDbType.Single);
                        command.Parameters[14].Value = DBUtil.nullCheck(getDec());
                        // timeStamp is a DateTime struct and is never null. A bean whose timestamp
                        // was never set sends default(DateTime), which is DateTime.MinValue.
                        command.Parameters.Add("@[TimeStamp]", OleDbType.DBDate);
                        command.Parameters[15].Value = DBUtil.nullCheck(getTimeStamp());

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
                    // Here the key columns sit at the end, in the WHERE clause, so the parameters
                    // go in as months first, then TimeStamp, then UnitCode, HistType and Year. An
                    // update never changes the key itself.
                    sql = "update HistoricalData set Jan = ?, Feb = ?, Mar = ?, Apr = ?, May = ?, Jun = ?, Jul = ?, Aug = ?, Sep = ?, Oct = ?, Nov = ?, [Dec]= ?, [TimeStamp]=? where UnitCode = ? and HistType = ? and [Year] = ?";

            command = new OleDbCommand(sql, cn);

                    // n advances after each assignment, so each Value lands on the parameter just
                    // added. The indexes run from 0 to 15, one per placeholder.
                    int n = 0;
                    command.Parameters.Add("@Jan", OleDbType.Single);
                    command.Parameters[n++].Value = DBUtil.nullCheck(getJan());
                    command.Parameters.Add("@Feb", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getFeb());
                    command.Parameters.Add("@Mar", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getMar());
                    command.Parameters.Add("@Apr", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getApr());
                    command.Parameters.Add("@May", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getMay());
                    command.Parameters.Add("@Jun", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getJun());
                    command.Parameters.Add("@Jul", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getJul());
                    command.Parameters.Add("@Aug", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getAug());
                    command.Parameters.Add("@Sep", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getSep());
                    command.Parameters.Add("@Oct", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getOct());
                    command.Parameters.Add("@Nov", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getNov());
                    command.Parameters.Add("@[Dec]", OleDbType.Single);
            command.Parameters[n++].Value = DBUtil.nullCheck(getDec());
                    command.Parameters.Add("@[TimeStamp]", OleDbType.DBDate);
                    command.Parameters[n++].Value = DBUtil.nullCheck(getTimeStamp());

                    command.Parameters.Add("@UnitCode", OleDbType.VarWChar);
                    command.Parameters[n++].Value = (String)DBUtil.nullCheck(getUnitCode());
                    command.Parameters.Add("@HistType", OleDbType.Integer);
                    command.Parameters[n++].Value = getHistType();
                    command.Parameters.Add("@[Year]", OleDbType.Integer);
                    command.Parameters[n++].Value = getYear();          

                   

                    // If the keyed row disappeared after getCount returned 1, this affects zero
                    // rows and raises no error, because the affected-row count is not checked.
                    command.ExecuteNonQuery();



		    }
        

			}
			finally
			{
                // The outer try has no catch, so an exception from getCount or from either command
                // reaches the caller unchanged. This finally still closes a connection the bean
                // opened itself.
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
          String sql = " select  COUNT(*)  from HistoricalData where [UnitCode] = ? and HistType = ? and Year = ?";

                OleDbCommand command = new OleDbCommand(sql,cn);
            command.Parameters.Add("@[UnitCode]" , OleDbType.WChar );
                command.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
                command.Parameters.Add("@[HistType]" , OleDbType.Integer );
                command.Parameters[1].Value = DBUtil.nullCheck(getHistType());
                command.Parameters.Add("@[Year]" , OleDbType.Integer );
                command.Parameters[2].Value = DBUtil.nullCheck(getYear());

                // COUNT(*) comes back as a boxed integer whose exact type depends on the provider,
                // and Convert.ToInt32 accepts any of them. A result of 0 sends store to its insert
                // branch; anything greater sends it to update.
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

                // The reader's indexer falls back to a case-insensitive name match, so "unitCode"
                // finds the UnitCode column. Values keep the boxed type the provider returns, and
                // load later unboxes HistType and Year as int.
                setUnitCode((String)DBUtil.dbNullCheck(rdr["unitCode"]) );
                setHistType(DBUtil.dbNullCheck(rdr["HistType"]));
                setYear(DBUtil.dbNullCheck(rdr["Year"]));
                setJan(DBUtil.dbNullCheck(rdr["Jan"]));
                setFeb(DBUtil.dbNullCheck(rdr["Feb"]));
                setMar(DBUtil.dbNullCheck(rdr["Mar"]));
                setApr(DBUtil.dbNullCheck(rdr["Apr"]));
                setMay(DBUtil.dbNullCheck(rdr["May"]));
                setJun(DBUtil.dbNullCheck(rdr["Jun"]));
                setJul(DBUtil.dbNullCheck(rdr["Jul"]));
                setAug(DBUtil.dbNullCheck(rdr["Aug"]));
                setSep(DBUtil.dbNullCheck(rdr["Sep"]));
                setOct(DBUtil.dbNullCheck(rdr["Oct"]));
                setNov(DBUtil.dbNullCheck(rdr["Nov"]));
                setDec(DBUtil.dbNullCheck(rdr["Dec"]));
                // TimeStamp is read with GetDateTime rather than through dbNullCheck, so a NULL in
                // that column throws here.
                setTimeStamp(rdr.GetDateTime(rdr.GetOrdinal("TimeStamp")));

            }
            catch (Exception e)
            {
                throw e; 
            }
         
        }

        /**
         * Lets bean reset all data - typically used when a load fails to find any values.
         */ 
		private void resetData ( String pkey, int pkey2, int pkey3 ) { 
			
			setUnitCode(pkey);
			setHistType(pkey2);
			setYear(pkey3);
            setJan(null);
            setFeb(null);
            setMar(null);
            setApr(null);
            setMay(null);
            setJun(null);
            setJul(null);
            setAug(null);
            setSep(null);
            setOct(null);
            setNov(null);
            setDec(null);
		}

		

        // Print the contents of this DB Bean - useful for debugging
		public override String ToString()
		{
			// 300 is only the initial capacity; the builder grows as needed. Null fields print as
			// nothing, because string concatenation treats null as "": after resetData the output
			// contains "Jan = " followed by a line break.
			StringBuilder result = new StringBuilder(300);
			result.Append("Table: [HistoricalData]\r\n");
            result.Append("unitCode = " + getUnitCode() + "\r\n");
			result.Append("histType = " + getHistType() + "\r\n");
			result.Append("year = " + getYear() + "\r\n");
			result.Append("Jan = " + getJan() + "\r\n");
            result.Append("Feb = " + getFeb() + "\r\n");
            result.Append("Mar = " + getMar() + "\r\n");
            result.Append("Apr = " + getApr() + "\r\n");
            result.Append("May = " + getMay() + "\r\n");
            result.Append("Jun = " + getJun() + "\r\n");
            result.Append("Jul = " + getJul() + "\r\n");
            result.Append("Aug = " + getAug() + "\r\n");
            result.Append("Sep = " + getSep() + "\r\n");
            result.Append("Oct = " + getOct() + "\r\n");
            result.Append("Nov = " + getNov() + "\r\n");
            result.Append("Dec = " + getDec() + "\r\n");
            result.Append("timeStamp = " + getTimeStamp() + "\r\n");
			return result.ToString();
		}

   
    public  String getUnitCode()
    {
        return this.unitCode;
    }

    public  void setUnitCode(String unitCode)
    {
        this.unitCode = unitCode;
    }

    public  Object getHistType()
    {
        return this.histType;
    }

    public  void setHistType(Object histType)
    {
        this.histType = histType;
    }

    public  Object getYear()
    {
        return this.year;
    }

    public  void setYear(Object year)
    {
        this.year = year;
    }

    public  Object getSun()
    {
        return this.Sun;
    }

    public  void setSun(Object Sun)
    {
        this.Sun = Sun;
    }

    public  Object getMon()
    {
        return this.Mon;
    }

    public  void setMon(Object Mon)
    {
        this.Mon = Mon;
    }

    public  Object getTue()
    {
        return this.Tue;
    }

    public  void setTue(Object Tue)
    {
        this.Tue = Tue;
    }

    public  Object getWed()
    {
        return this.Wed;
    }

    public  void setWed(Object Wed)
    {
        this.Wed = Wed;
    }

    public  Object getThu()
    {
        return this.Thu;
    }

    public  void setThu(Object Thu)
    {
        this.Thu = Thu;
    }

    public  Object getFri()
    {
        return this.Fri;
    }

    public  void setFri(Object Fri)
    {
        this.Fri = Fri;
    }

    public  Object getSat()
    {
        return this.Sat;
    }

    public  void setSat(Object Sat)
    {
        this.Sat = Sat;
    }

    public  Object getJan()
    {
        return this.Jan;
    }

    public  void setJan(Object Jan)
    {
        this.Jan = Jan;
    }

    public  Object getFeb()
    {
        return this.Feb;
    }

    public  void setFeb(Object Feb)
    {
        this.Feb = Feb;
    }

    public  Object getMar()
    {
        return this.Mar;
    }

    public  void setMar(Object Mar)
    {
        this.Mar = Mar;
    }

    public  Object getApr()
    {
        return this.Apr;
    }

    public  void setApr(Object Apr)
    {
        this.Apr = Apr;
    }

    public  Object getMay()
    {
        return this.May;
    }

    public  void setMay(Object May)
    {
        this.May = May;
    }

    public  Object getJun()
    {
        return this.Jun;
    }

    public  void setJun(Object Jun)
    {
        this.Jun = Jun;
    }

    public  Object getJul()
    {
        return this.Jul;
    }

    public  void setJul(Object Jul)
    {
        this.Jul = Jul;
    }

    public  Object getAug()
    {
        return this.Aug;
    }

    public  void setAug(Object Aug)
    {
        this.Aug = Aug;
    }

    public  Object getSep()
    {
        return this.Sep;
    }

    public  void setSep(Object Sep)
    {
        this.Sep = Sep;
    }

    public  Object getOct()
    {
        return this.Oct;
    }

    public  void setOct(Object Oct)
    {
        this.Oct = Oct;
    }

    public  Object getNov()
    {
        return this.Nov;
    }

    public  void setNov(Object Nov)
    {
        this.Nov = Nov;
    }

    public  Object getDec()
    {
        return this.Dec;
    }

    public  void setDec(Object Dec)
    {
        this.Dec = Dec;
    }

    public  DateTime getTimeStamp()
    {
        return this.timeStamp;
    }

    public  void setTimeStamp(DateTime timeStamp)
    {
        this.timeStamp = timeStamp;
    }


    private string unitCode;
    /// <summary>
    /// Held as Object so that it can be null or carry whatever boxed type the reader supplied. load
    /// requires a boxed int.
    /// </summary>
    private Object histType;
    private Object year;
    private Object Sun;
    private Object Mon;
    private Object Tue;
    private Object Wed;
    private Object Thu;
    private Object Fri;
    private Object Sat;
    /// <summary>
    /// Jan through Dec are written as OleDbType.Single by store; null means the month has no value
    /// yet.
    /// </summary>
    private Object Jan;
    private Object Feb;
    private Object Mar;
    private Object Apr;
    private Object May;
    private Object Jun;
    private Object Jul;
    private Object Aug;
    private Object Sep;
    private Object Oct;
    private Object Nov;
    private Object Dec;


    /// <summary>
    /// As a value type it cannot be null; a new bean holds default(DateTime) until setTimeStamp or
    /// setFromReader assigns it.
    /// </summary>
    private DateTime timeStamp;

}
}
