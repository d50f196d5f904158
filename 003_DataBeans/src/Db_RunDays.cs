using System;
using System.Collections;
using System.Data.OleDb;
using System.Text; 

namespace DataBeans {
    /// <summary>
	/// Purpose: Database Bean for schema table [RunDays].
	/// </summary>
    public class Db_RunDays : IDataBean {
        private static String selectSQL = "select SchedID, RunDays FROM RunDays ";

        private OleDbConnection externalConnection;
		private bool useSuppliedConnection;

		private Object schedId;
		private Object runDay;

        #region constructors

		/**Constructors**/
		/// <summary>
		/// Constructs a Bean from the database.
		/// </summary>
		public Db_RunDays() {
			this.useSuppliedConnection = false;
		}

		/// <summary>
		/// Constructs a Bean that uses the supplied connection.
		/// </summary>
		/// <param name="cn">connection to use</param>
		public Db_RunDays(OleDbConnection cn) {
			this.externalConnection = cn;
			this.useSuppliedConnection = true;
		}
        #endregion

        #region methods


        /// <summary> Initialize this Db_RunDays by doing a database load
        /// </summary>
       public void load() {
            // Both key parts are cast straight to int, so SchedID and RunDay must already hold
            // boxed ints; a null or a value of another type throws here before any query runs.
            refresh((int) this.getSchedId(), (int) this.getRunDay());
       }


       /// <summary>
       /// replace the stored run days of this schedule with the days flagged in rundays
       /// </summary>
       /// <param name="rundays">one flag per day, day 1 first</param>
        public void saveAllRunDays(bool[] rundays) {
            // The delete and the inserts all run on this connection in one transaction.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            OleDbTransaction transaction = cn.BeginTransaction();
            try {
                // delete, then add back only runable days
                OleDbCommand deleteCommand = new OleDbCommand("delete from RunDays where SchedID = ?", cn);
                deleteCommand.Transaction = transaction;
                deleteCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
                deleteCommand.Parameters[0].Value = this.getSchedId();
                deleteCommand.ExecuteNonQuery();
                // Only the first 42 flags are read; a shorter array throws
                // IndexOutOfRangeException and the old rows are restored by the rollback, and
                // extra flags are ignored.
                for (int i = 0; i < 42; i++)
                    if (rundays[i]) {
                        // Day numbers are stored 1-based, so flag index 0 becomes day 1 and index
                        // 41 becomes day 42.
                        setRunDay(i + 1);
                        // Right after the delete no row exists for this day, so every flagged day
                        // is inserted.
                        OleDbCommand insertCommand = new OleDbCommand("insert into RunDays (SchedID, RunDays) values (?,?) ", cn);
                        insertCommand.Transaction = transaction;
                        insertCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
                        insertCommand.Parameters[0].Value = this.getSchedId();
                        insertCommand.Parameters.Add("@RunDays", OleDbType.Integer);
                        insertCommand.Parameters[1].Value = this.getRunDay();
                        insertCommand.ExecuteNonQuery();
                    }
                transaction.Commit();
            } catch (Exception ex) {
                transaction.Rollback();
                throw ex;
            } finally {
                if (!useSuppliedConnection) cn.Close();
            }
        }
       /// <summary>
       /// compares the run day flags of this schedule to the stored database values.
       /// Any mismatch can be resolved with a call to saveAllRunDays
       /// </summary>
       /// <param name="rundays">one flag per day, day 1 first</param>
       /// <returns>true if any day differs from the database</returns>
        public Boolean testRunDaysForMismatch(Boolean[] rundays) {
            // With 42 days the loop always runs and sets this to false unless it breaks, so true
            // is returned only on a real mismatch.
            Boolean mismatch = true;
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            try {
                // Each day costs one or two COUNT queries, up to 84 round trips for a schedule
                // that matches.
                for (int i = 0; i < 42; i++) {
                    // This overwrites the bean's RunDay, so after the call it holds the last day
                    // checked, not its value from before.
                    setRunDay(i+1);
                    if (rundays[i] && getCount() == 0) {
                        mismatch = true;
                        break;
                    }
                    // Only a count of exactly 1 counts as an unwanted row; duplicates giving a
                    // count of 2 or more are not reported here.
                    if (!rundays[i] && getCount() == 1) {
                        mismatch = true;
                        break;
                    }
                    mismatch = false;
                }
               
            } catch (Exception ex) {
                throw ex;
            } finally {
                if (!useSuppliedConnection) {
                    cn.Close();
                 }
            }
            return mismatch;
        }

       /// <summary>
       /// determine if this day is a runday based on runDays
       /// </summary>
       /// <param name="runDays">list of Db_RunDays</param>
       /// <param name="dayOfInquiry">day to look for</param>
       /// <returns>true if dayOfInquiry is in runDays</returns>
        public static Boolean isDayARunday(ArrayList runDays, int dayOfInquiry) {
            int theDayOfInquiry;
            foreach (Db_RunDays rd in runDays) {
                if (rd.getRunDay()!=null) {
                    // The day is parsed from its string form so that a boxed int, short or string
                    // day all compare alike.
                    theDayOfInquiry = int.Parse(rd.getRunDay().ToString());
                    if (theDayOfInquiry == dayOfInquiry) return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Initialize this Db_RunDays with its key
        /// </summary>
        /// <param name="pKey">SchedID</param>
        /// <param name="pKey1">RunDays</param>
        private void refresh(int pKey, int pKey1) {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE SchedID = ? and RunDays = ? ", cn);
            selectCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
            selectCommand.Parameters[0].Value = pKey;
            selectCommand.Parameters.Add("@[RunDays]", OleDbType.Integer);
            selectCommand.Parameters[1].Value = pKey1;
            OleDbDataReader rdr = null;
		    try {
                rdr = selectCommand.ExecuteReader();
                 // If no row matches, the fields are left as they were; if several match, the last
                 // row wins.
                 while (rdr.Read()) {
                    setFromReader(rdr);
                }
            } catch (Exception ex) {
                throw ex;
            } finally {
                if (rdr != null) rdr.Close();
                if (!useSuppliedConnection) cn.Close();
            }
        }

        /// <summary>
        /// Delete this  from the database
        /// </summary>
        public void delete() {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
		    try {
			    String sql = "delete from RunDays where SchedID = ? and RunDays = ?";
                OleDbCommand deleteCommand = new OleDbCommand(sql, cn);
			    deleteCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
				deleteCommand.Parameters[0].Value = this.getSchedId();
                deleteCommand.Parameters.Add("@RunDays", OleDbType.Integer);
				deleteCommand.Parameters[1].Value = this.getRunDay();
                deleteCommand.ExecuteNonQuery();
		    } catch (Exception ex) {
			    throw ex;
		    } finally {
                if (!useSuppliedConnection) cn.Close();
		    }
	    }

        /// <summary>
        /// Delete all this  from the database where foreign key = schedID
        /// </summary>
        public void deleteBySchedID() {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            // BeginTransaction needs an open connection, so a supplied connection must already be
            // open when this is called.
            OleDbTransaction transaction = cn.BeginTransaction();
            try {
                string sql = "delete from RunDays where SchedID = ?";
                OleDbCommand deleteCommand = new OleDbCommand(sql, cn);
                deleteCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
                deleteCommand.Parameters[0].Value = this.getSchedId();
                deleteCommand.Transaction = transaction;
                deleteCommand.ExecuteNonQuery();
                transaction.Commit();
            } catch (Exception ex) {
                transaction.Rollback();
                throw ex;
            } finally {
                if (!useSuppliedConnection) cn.Close();
            }
        }


		/// <summary>
		/// Store this  in the database
		/// </summary>
	    public void store() {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
		    try {
                // The count is taken on its own connection, so the check and the insert below are
                // separate steps and two callers may both insert the same day.
                if (getCount() == 0) {
				    try {
					    String sql = "insert into RunDays (SchedID, RunDays) values (?,?) ";
                        OleDbCommand insertCommand = new OleDbCommand(sql, cn);
					    insertCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
					    insertCommand.Parameters[0].Value = this.getSchedId();
                        insertCommand.Parameters.Add("@RunDays", OleDbType.Integer);
					    insertCommand.Parameters[1].Value = this.getRunDay();
                        insertCommand.ExecuteNonQuery();
				    } catch(Exception ex) {
					    throw ex;
				    }
			    } else {
				    // The update writes the same key values it matches on, so it changes no stored
				    // data; an existing row stays as it is.
				    String sql = "update RunDays set SchedID = ?, RunDays = ? where SchedID = ? and RunDays = ?";
                    OleDbCommand updateCommand = new OleDbCommand(sql, cn);
				    updateCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
					updateCommand.Parameters[0].Value = this.getSchedId();
                    updateCommand.Parameters.Add("@RunDays", OleDbType.Integer);
					updateCommand.Parameters[1].Value = this.getRunDay();
                    updateCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
					updateCommand.Parameters[2].Value = this.getSchedId();
                    updateCommand.Parameters.Add("@RunDays", OleDbType.Integer);
					updateCommand.Parameters[3].Value = this.getRunDay();
                    updateCommand.ExecuteNonQuery();
			    }
		    } finally {
                if (!useSuppliedConnection) cn.Close();
		    }
	    }

    
        /// <summary>
        /// Return the count of rows of this  in the database... should be 1 or 0;
        /// </summary>
		/// <returns> count </returns>
        public int getCount() {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            int count = 0;
            try {
                string sql = " select  COUNT(*)  from RunDays where SchedID = ? and RunDays = ?";
                OleDbCommand selectCommand = new OleDbCommand(sql, cn);
                selectCommand.Parameters.Add("@[SchedID]", OleDbType.Integer);
                selectCommand.Parameters[0].Value = this.getSchedId();
                selectCommand.Parameters.Add("@RunDays", OleDbType.Integer);
                selectCommand.Parameters[1].Value = this.getRunDay();
                // ExecuteScalar returns the COUNT(*) value; a SchedID or RunDay that is null is
                // sent as a null parameter.
                count = Convert.ToInt32(selectCommand.ExecuteScalar());
            } catch (Exception ex) {
                throw ex;
            } finally {
                if (!useSuppliedConnection) cn.Close();
            }
            return count;
        }


        /// <summary>
        /// Initialize this Db_RunDays from the current row of this rdr
        /// </summary>
        /// <param name="rdr">reader positioned on a row</param>
        private void setFromReader(OleDbDataReader rdr) {
            try {
                // dbNullCheck is applied to each column before it is stored, so a database null is
                // not kept as DBNull.Value.
                this.setSchedId(DBUtil.dbNullCheck(rdr["SchedID"]));
                this.setRunDay(DBUtil.dbNullCheck(rdr["RunDays"]));

            } catch (Exception ex) {
			    throw ex;
		    }
        }

        /// <summary>
        /// This always opens and closes its own connection; a bean built with a supplied connection
        /// has no effect here.
        /// </summary>
        public static ArrayList getAllRunDaysForThisSchedID(int schedId) {
            ArrayList runDays = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE SchedID = ? ", cn);
            // The id is bound as WChar while the other queries bind SchedID as Integer, so the
            // provider converts the int to text.
            cmd.Parameters.Add("@[SchedId]", OleDbType.WChar);
            cmd.Parameters[0].Value = schedId;
            OleDbDataReader rdr = null;


		    try {
                rdr = cmd.ExecuteReader();
			    while (rdr.Read()) {
				    Db_RunDays rd = new Db_RunDays();
				    rd.setFromReader(rdr);
				    runDays.Add(rd);
			    }
		    } catch (Exception ex) {
			    throw ex;
		    } finally {
                if (rdr != null) rdr.Close();
                cn.Close();
		    }
		    return runDays;
	    }


	    public override String ToString() {
            StringBuilder sb = new StringBuilder(300);
            sb.Append("Table: [RunDays]\r\n");
		    sb.Append("schedID = " + this.getSchedId() + "\r\n");
            sb.Append("runDay = " + this.getRunDay() + "\r\n");
		    return sb.ToString();
	    }  
        #endregion

        #region getters and setters

		/**Begin Getters and Setters**/
		public Object getSchedId() {
			return this.schedId;
		}
		public void setSchedId(Object schedId) {
			this.schedId = schedId;
		}

		public Object getRunDay() {
			return this.runDay;
		}
		public void setRunDay(Object runDay) {
			this.runDay = runDay;
		}

		/**End Getters and Setters**/
	    #endregion
    }
}
