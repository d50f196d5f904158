/*
 * Reads and writes rows of the OmitDates table through OLE DB, one object per row, and turns each
 * row's stored date into a display line. Every database method uses the caller's connection when
 * one was supplied and leaves it open; otherwise it gets a connection from DBUtil.GetConnection
 * and closes it in a finally block. load goes through refresh and setFromReader, which also
 * rebuilds the display string, while store calls getCount to choose between insert and update. The
 * static helpers find rows by unit code through a join with the Unit table and accept a null
 * connection. Dates are stored as yymmdd numbers counted from the year 2000, and two private
 * helpers convert between that form and DateTime.
 */
using System;
using DataBeans;
using System.Data.OleDb;
using System.Text;
using System.Collections;


namespace DataBeans
{

#region omitDates Class
	/// <summary>
	/// Each instance mirrors one OmitDates row, and instances sort by their numeric omit date
	/// through CompareTo.
	/// </summary>
	public class Db_OmitDates : IDataBean , IComparable {

		/// <summary>
		/// Used only when useSuppliedConnection is true; the caller owns this connection and no
		/// method here closes it.
		/// </summary>
		private OleDbConnection externalConnection;
		private bool useSuppliedConnection;


            /// <summary>
            /// Built by refreshOmitDateForDisplay; it stays null until a row has been loaded or
            /// that method is called.
            /// </summary>
            private string omitDateForDisplay;

            // table fields			
			private long omitID;
			private long unitID;
			/// <summary>
			/// Held as object so it can carry whatever DBUtil.dbNullCheck returns; the typed
			/// getters below turn a null into 0.
			/// </summary>
			private object omitDate;
			private object omitDateMode;

		/// <summary>
		/// With no connection supplied, every database call gets its own connection and closes it
		/// before returning.
		/// </summary>
		public Db_OmitDates()
		{
			this.useSuppliedConnection = false;
		}

		/// <summary>
		/// The connection is reused by every call and is never closed by this object.
		/// </summary>
		public Db_OmitDates(OleDbConnection cn)
		{
			this.externalConnection = cn;
			this.useSuppliedConnection = true;
		}

		/// <summary>
		/// Reloads by the current omitID field, so setOmitID must be called first on a new object.
		/// </summary>
		public void load()
		{			
			refresh(getOmitID());
		}

		//		loads the record with the given key
		private void refresh(long pkey)
		{			
			OleDbConnection cn = useSuppliedConnection? externalConnection : DBUtil.GetConnection();

			// selectSQL is static and initialised before any instance exists, so appending the key
			// filter here is safe.
			OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [OmitID] = ?", cn);
				
			// OLE DB binds ? markers by position, so the order of Parameters.Add must match the
			// markers; the names are only labels.
			cmd.Parameters.Add("@[OmitID]", OleDbType.UnsignedBigInt); 			
			cmd.Parameters[0].Value = pkey;


			OleDbDataReader rdr = null;		
			try
			{		
				rdr =  cmd.ExecuteReader();

				// If no row matches, the fields keep their previous values and no error is raised;
				// if several match, the last row read wins.
				while(rdr.Read() )
				{					
					setFromReader(rdr);
				}				

			}
			catch(Exception e)
			{				
				throw e;
			}
			finally
			{
				if (rdr != null) rdr.Close();										
				// Only a connection this method obtained is closed; a supplied one stays open for
				// the caller.
				if (!useSuppliedConnection) cn.Close();							
			}	
		}
        /// <summary>
        /// Deletes the row whose key equals the current omitID; if no such row exists, the
        /// statement affects nothing and no error is raised.
        /// </summary>
        public void delete()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from omitDates " +
                    " WHERE [OmitID] = ?", cn);

                cmd.Parameters.Add("@[OmitID]", OleDbType.UnsignedBigInt);
                cmd.Parameters[0].Value = DBUtil.nullCheck(getOmitID());


                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!useSuppliedConnection) cn.Close();
            }
        }

		/// <summary>
		/// Saves the fields by updating the row with the current omitID if one exists, and
		/// inserting a new row otherwise.
		/// </summary>
		public void store()
		{
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            try
            {

                // getCount runs on its own connection when none was supplied, separate from cn
                // here; zero rows with this OmitID means insert.
                if (getCount() == 0)
                {
                    //insert

                    try
                    {
                        // OmitID is not sent, and the omitID field is not updated after the
                        // insert.
                        String sql = "insert into OmitDates " +
                         "( UnitID, OmitDate, OmitDateMode) " +
                        "values (?,?,?) ";

                        OleDbCommand cmd = new OleDbCommand(sql, cn);

                        // The parameters follow the column list: UnitID, OmitDate, OmitDateMode.
                        cmd.Parameters.Add("@[UnitID]", OleDbType.BigInt);
                        cmd.Parameters[0].Value = getUnitID();
                        cmd.Parameters.Add("@[OmitDate]", OleDbType.BigInt);
                        cmd.Parameters[1].Value = DBUtil.nullCheck(getOmitDate());
                        cmd.Parameters.Add("@[OmitDateMode]", OleDbType.Integer);
                        cmd.Parameters[2].Value = DBUtil.nullCheck(getOmitDateMode());



                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }

                }
                else
                {
                    // update
                    String sql = "update omitDates set " +
                        "unitID = ?, omitDate = ?, omitDateMode = ? " +
                        " where [OmitID] = ?";

                    OleDbCommand cmd = new OleDbCommand(sql, cn);

                    cmd.Parameters.Add("@unitID", OleDbType.BigInt);
                    cmd.Parameters[0].Value = getUnitID();
                    cmd.Parameters.Add("@omitDate", OleDbType.BigInt);
                    cmd.Parameters[1].Value = DBUtil.nullCheck(getOmitDate());
                    cmd.Parameters.Add("@omitDateMode", OleDbType.Integer);
                    cmd.Parameters[2].Value = DBUtil.nullCheck(getOmitDateMode());

                    // The key parameter goes last because its ? marker is the last one in the
                    // statement.
                    cmd.Parameters.Add("@[omitID]", OleDbType.BigInt);
                    cmd.Parameters[3].Value = getOmitID();



                    cmd.ExecuteNonQuery();
                }

            }
            finally
            {
                if (!useSuppliedConnection) cn.Close();
            }
		}

		/// <summary>
		/// Returns how many rows carry the current omitID, normally 0 or 1; store relies on it to
		/// choose between insert and update.
		/// </summary>
		public int getCount()
		{
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            int i = 0;

            try
            {
                string sql = " select  COUNT(*) " +
                    " from [omitDates] " +
                    " WHERE OmitID = ?";

                OleDbCommand pCmd = new OleDbCommand(sql, cn);
                pCmd.Parameters.Add("@[OmitID]", OleDbType.BigInt);
                pCmd.Parameters[0].Value = getOmitID();

                // ExecuteScalar returns the single COUNT value, which is converted to int here.
                i = Convert.ToInt32(pCmd.ExecuteScalar());

            }
            catch (Exception exp)
            {

                throw exp;
            }
            finally
            {
                if (!useSuppliedConnection) cn.Close();
            }

            return i;

		}

		/// <summary>
		/// The (int) unboxing casts need the reader to return the ID columns as 32-bit integers;
		/// any other type throws InvalidCastException. The value is then widened to long by the
		/// setters.
		/// </summary>
		private void setFromReader(OleDbDataReader rdr)
		{

			 try
			{			
				setOmitID((int)rdr["omitID"]);
				setUnitID((int)rdr["unitID"]);
				setOmitDate(DBUtil.dbNullCheck(rdr["omitDate"]));
				setOmitDateMode(DBUtil.dbNullCheck(rdr["omitDateMode"]));
                // The display string is rebuilt after every row load, so omitDate must parse as a
                // yymmdd number here or the load throws.
                refreshOmitDateForDisplay();

			}
			 catch(Exception e)
			{				
				throw e;
			}
		}

		// for debugging
		 public override String ToString() 
		{			
			// 300 is only the starting capacity; StringBuilder grows past it if needed.
			StringBuilder buf = new  StringBuilder(300);
			
			buf.Append("Table: [OmitDates]\r\n");			
			buf.Append("omitID = " + getOmitID() 	 + "\r\n");
			buf.Append("unitID = " + getUnitID() 	 + "\r\n");
			buf.Append("omitDate = " + getOmitDate() 	 + "\r\n");
			buf.Append("omitDateMode = " + getOmitDateMode() 	 + "\r\n");
			
			return buf.ToString();
		}

        // to convert omitDate from yymmdd to datetime
        private static DateTime convertLongDateToDate(long value)
        {
            // Example: 240315 / 10000 = 24, so yy = 2024; value becomes 240315 - 240000 = 315, mm
            // = 3, value becomes 15, dd = 15, giving 15 March 2024. Only years 2000 to 2099 fit in
            // two digits.
            long yy = value / 10000 + 2000;               /* extract yy      */
            value = value - (yy - 2000) * 10000;         /*subtract yy      */
            long mm = value / 100;                            /* extract mm      */
            value = value - (mm * 100);                   /* subtract mm      */
            long dd = value;                              /* remainder is dd  */
            // A month or day outside the valid range, such as 241315, makes the DateTime
            // constructor throw ArgumentOutOfRangeException.
            DateTime thisDate = new DateTime((int)yy, (int)mm, (int)dd);

            return thisDate; 

        }

        /// <summary>
        /// Reverses convertLongDateToDate: 15 March 2024 gives 24 * 10000 + 3 * 100 + 15 = 240315.
        /// A year before 2000 gives a negative number.
        /// </summary>
        private static int convertDateToIntDate(DateTime iDate)
        {
            int year = iDate.Year - 2000;
            int month = iDate.Month;
            int day = iDate.Day;
            int returnInt = year * 10000 + month * 100 + day;

            return returnInt;
        }

        // returns the omitdate as a datetime format
        public DateTime getOmitDateAsDate()
        {
            // Goes through ToString so any boxed numeric or string form parses; a null omitDate
            // throws, and so does non-numeric text.
            long omitDateL = long.Parse(this.getOmitDate().ToString());
            return convertLongDateToDate(omitDateL);
        }

        public string OmitDateForDisplay
        {
            get { return omitDateForDisplay; }
            set { omitDateForDisplay = value; }
        }


        public void refreshOmitDateForDisplay()
        {
            DateTime day = getOmitDateAsDate();
            System.Resources.ResourceManager rm =
                new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.DateTimeFormatInfo dateFormat = culture.DateTimeFormat;
            String format = dateFormat.LongDatePattern;
            // Drops the weekday from the culture's long date pattern; for example "dddd, MMMM d,
            // yyyy" becomes " MMMM d, yyyy", including the leading space.
            String formatReplaced = format.Replace("dddd,", "");
            // Debug.WriteLine calls are compiled only into builds where DEBUG is defined.
            System.Diagnostics.Debug.WriteLine("format ={0}", format);
            System.Diagnostics.Debug.WriteLine("formatReplaced = {0}", formatReplaced);

            String dateAsString = day.ToString(formatReplaced);
           
            // Pads the date left-aligned to 20 characters and then appends the mode text, so the
            // mode names line up in a column.
            this.omitDateForDisplay = String.Format("{0,-20}{1}", dateAsString, this.getOmitDateModeAsString());
 
        }


        /// <summary>
        /// Removes every omit date of the unit with the given code, using the join to turn the code
        /// into a UnitID; pass null for cn to use a private connection.
        /// </summary>
        public static void deleteOmitDatesByUnit(OleDbConnection cn, String unitCode)
        {

            String sql = "DELETE OmitDates.* " +
                " FROM OmitDates " +
                " INNER JOIN [Unit table] ON (OmitDates.[UnitID] = [Unit table].[Unit ID]) " +
                " WHERE ( [Unit table].[Unit Code] = ? )";

            bool suppliedCN = false;
            OleDbCommand pCmd;

            // if the connection was already passed, leave it open for the caller
            if (cn != null)
            {
                suppliedCN = true;
            }
            else cn = DBUtil.GetConnection();



            try
            {

                pCmd = new OleDbCommand(sql, cn);
                pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                pCmd.Parameters[0].Value = unitCode;
                pCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!suppliedCN) cn.Close();
            }
            return;
        }
        /// <summary>
        /// Returns the OmitID of the unit's row for myDate, or -1 when there is none; if several
        /// rows match, the last one read wins.
        /// </summary>
        public static int getOmitIDByUnitCodeAndDate(OleDbConnection cn, DateTime myDate, String unitCode)
        {
            Object id;
            bool found = false;
            bool suppliedCN = false;
            Db_OmitDates omitDate = new Db_OmitDates();
            String sql1 = "SELECT [Unit table].[Unit Code], [OmitDates].UnitID, [OmitDates].OmitID, [OmitDates].OmitDate, [OmitDates].omitDateMode ";
            String sql2 = "FROM [OmitDates] INNER JOIN [Unit table] ON (OmitDates.[UnitID] = [Unit table].[Unit ID]) ";
            String sql3 = "WHERE ( [Unit table].[Unit Code] = ? and [OmitDates].OmitDate = ?)  ";

            OleDbCommand pCmd;

            // if the connection was already passed, leave it open for the caller
            if (cn != null)
            {
                suppliedCN = true;
            }
            else cn = DBUtil.GetConnection();

            pCmd = new OleDbCommand(sql1 + sql2 + sql3, cn);
            pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            pCmd.Parameters[0].Value = unitCode;
            pCmd.Parameters.Add("@[OmitDate]", OleDbType.BigInt);
            // myDate is turned into the same yymmdd number that the OmitDate column stores, so the
            // comparison is an exact numeric match.
            pCmd.Parameters[1].Value = convertDateToIntDate(myDate);

            
            OleDbDataReader rdr = null;


            try
            {

                rdr = pCmd.ExecuteReader();

                while (rdr.Read())
                {
                    omitDate.setFromReader(rdr);
                    found = true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!suppliedCN) cn.Close();
            }
            id = omitDate.getOmitID();
            // int.Parse throws OverflowException if the stored ID exceeds int.MaxValue.
            if (found)
                return int.Parse(omitDate.getOmitID().ToString());
            else return -1;
 
        }




        /// <summary>
        /// Returns a new Db_OmitDates for each of the unit's rows, ordered by the yymmdd value and
        /// so by date within 2000 to 2099; an unknown code gives an empty list.
        /// </summary>
        public static ArrayList getOmitDatesForSatellite(OleDbConnection cn, String unitCode)
        {

            bool suppliedCN = false;
            ArrayList arList = new ArrayList();

            String sql1 = "SELECT [Unit table].[Unit Code], [OmitDates].OmitID, [OmitDates].UnitID, [OmitDates].OmitDate, [OmitDates].omitDateMode ";
            String sql2 = "FROM [OmitDates] INNER JOIN [Unit table] ON (OmitDates.[UnitID] = [Unit table].[Unit ID]) ";
            String sql3 = "WHERE ( [Unit table].[Unit Code] = ?)  ";
            String sql4 = "ORDER BY [OmitDates].OmitDate";

            OleDbCommand pCmd;

            // if the connection was already passed, leave it open for the caller
            if (cn != null)
            {
                suppliedCN = true;
            }
            else cn = DBUtil.GetConnection();

            pCmd = new OleDbCommand(sql1 + sql2 + sql3 + sql4, cn);
            pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            pCmd.Parameters[0].Value = unitCode;


            OleDbDataReader rdr = null;
            Db_OmitDates omitDate;

            try
            {

                rdr = pCmd.ExecuteReader();

                while (rdr.Read())
                {
                    // A fresh object for each row, because setFromReader overwrites every field it
                    // sets.
                    omitDate = new Db_OmitDates();
                    omitDate.setFromReader(rdr);
                    arList.Add(omitDate);
                }


            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!suppliedCN) cn.Close();
            }
            return arList;
        }

        /// <summary>
        /// Counts the same rows that getOmitDatesForSatellite would return, without loading them.
        /// </summary>
        public static int getOmitDatesForSatelliteCount(OleDbConnection cn, String unitCode)
        {

            bool suppliedCN = false;
            int itemCount;
            ArrayList arList = new ArrayList();

            String sql1 = "SELECT COUNT(*) ";
            String sql2 = "FROM [OmitDates] INNER JOIN [Unit table] ON (OmitDates.[UnitID] = [Unit table].[Unit ID]) ";
            String sql3 = "WHERE ( [Unit table].[Unit Code] = ?)  ";


            OleDbCommand pCmd;

            try
            {
                // if the connection was already passed, leave it open for the caller
                if (cn != null)
                {
                    suppliedCN = true;
                }
                else cn = DBUtil.GetConnection();

                pCmd = new OleDbCommand(sql1 + sql2 + sql3, cn);
                pCmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
                pCmd.Parameters[0].Value = unitCode;


                // COUNT(*) always yields a row, so an unknown unit code gives 0.
                itemCount = Convert.ToInt32(pCmd.ExecuteScalar());

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (!suppliedCN) cn.Close();
            }
            
            return itemCount;
        }

        public long getOmitID()
        {
            return this.omitID;
        }

        public void setOmitID(long omitID)
        {
            this.omitID = omitID;
        }

        public  long getUnitID()
        {
            return this.unitID;
        }

        public void setUnitID(long unitID)
        {
            this.unitID = unitID;
        }

        public  object getOmitDate()
        {
            return this.omitDate;
        }
        /// <summary>
        /// A null date gives 0. int.Parse limits the value to the int range and throws
        /// FormatException on non-numeric content.
        /// </summary>
        public  long getOmitDateAsLong()
        {
            long result=0;
            if (this.omitDate == null)
                return result;
            result = int.Parse(this.omitDate.ToString());
            return result;

        }

        public void setOmitDate(object omitDate)
        {
            this.omitDate = omitDate;
        }

        public  object getOmitDateMode()
        {
            return this.omitDateMode;
        }

        /// <summary>
        /// Null and any value outside 0 to 2 give 0; short.Parse throws for text that is not
        /// numeric or lies outside the short range.
        /// </summary>
        public int getOmitDateModeAsInt()
        {    
            int result = 0;
            if (this.omitDateMode == null)
                return result;
            result = short.Parse(this.omitDateMode.ToString());
            if (result < 0 || result > 2 )
                result = 0;

            return result;
        }

        /// <summary>
        /// Uses TryParse, so unlike getOmitDateModeAsInt it never throws; 0, 1 and 2 map to names,
        /// and anything else, including null, gives "?".
        /// </summary>
        public  String getOmitDateModeAsString()
        {
            int myOmitDateMode = 0;
            Boolean valid = false;
            if (this.omitDateMode != null)
                valid = Int32.TryParse(this.omitDateMode.ToString(), out myOmitDateMode);
            if (valid && myOmitDateMode >= 0 && myOmitDateMode <= 2)
            {
                if (myOmitDateMode == 0)
                    return "Disabled";
                else if (myOmitDateMode == 1)
                    return "One-Time";
                else if (myOmitDateMode == 2)
                    return "Annual";
                else return "?";

            }

            else return "?";
        }


        public void setOmitDateMode(object omitDateMode)
        {
            this.omitDateMode = omitDateMode;
        }

        // Implement IComparable method for a numeric field
        public int CompareTo(object obj)
        {
            if (this.getOmitDate() == null || ((Db_OmitDates)obj).getOmitDate() == null )
                return 0;
            else
                return  this.getOmitDateAsLong().CompareTo (((Db_OmitDates)obj).getOmitDateAsLong());
        }

		/// <summary>
		/// The column names here match those read by setFromReader; refresh appends the WHERE
		/// clause on OmitID.
		/// </summary>
		private static String selectSQL =
		"select OmitID, UnitID, OmitDate, OmitDateMode" +
		" FROM OmitDates ";
    }// end of class omitDates
#endregion



}// end of namespace
