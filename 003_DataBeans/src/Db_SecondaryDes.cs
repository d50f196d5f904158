/*
 * Maps rows of [sec_des_tbl] to objects and back, using OLE DB commands whose ? placeholders are
 * bound by position. An instance either uses a connection handed to its constructor, which it
 * never closes, or gets a new one from DBUtil for each call and closes it in finally. Reads fill
 * the fields through setFromReader. store calls getCount on sdId to choose between insert and
 * update, and after an insert it reads @@identity into sdId. The static methods open their own
 * connection, and the lists they return hold beans built with the default constructor.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Text;

namespace DataBeans {
    /// <summary>
	/// Purpose: Database Bean for schema table [Sec_des_tbl].
	/// </summary>
    public class Db_SecondaryDes : IDataBean, IComparable {    
		/// <summary>
		/// The column is written [select] because select is a reserved SQL word; the same
		/// bracketing is needed in every statement that names it.
		/// </summary>
		private static String selectSQL = "select sd_id, s_descrip, [select], s_gp, owner_pd_id FROM [sec_des_tbl] "; 


        /// <summary>
        /// Used only when useSuppliedConnection is true; the caller owns this connection and its
        /// lifetime.
        /// </summary>
        private OleDbConnection externalConnection;
		private bool useSuppliedConnection;

		/// <summary>
		/// Stays 0 until load, a reader row or an insert sets it; getCount and store rely on it to
		/// find the row.
		/// </summary>
		private long sdId;
		private String descrip;
		/// <summary>
		/// Held as an Object so it can take whatever the reader yields; getSelect turns it into a
		/// Boolean.
		/// </summary>
		private Object select;
		private Object s_gp;
		private Object ownerPdId;

        #region constructors
		/**Constructors**/
		/// <summary>
		/// Constructs a Bean from the database.
		/// </summary>
		public Db_SecondaryDes() { 
			this.useSuppliedConnection = false;
		}

		/// <summary>
		/// Constructs a Bean that uses the supplied connection.
		/// </summary>
		/// <param name="cn">connection to use</param>
		public Db_SecondaryDes(OleDbConnection cn) {
			this.externalConnection = cn;
			this.useSuppliedConnection = true;
		}
        #endregion

        #region methods

        /// <summary> Initialize this Db_SecondaryDes by doing a database load
        /// </summary>
        public void load() {
            // sdId must be set first, because it is the only key refresh searches on.
            refresh(this.getSdId());
        }

		/// <summary> Return list of secondaries for this parent ID.
		/// </summary>
        public static ArrayList getSecondaryDescriptions(long ownerPdId) {
		    ArrayList cl = new ArrayList();
		    OleDbConnection cn = DBUtil.GetConnection();
		    
		    // OLE DB ignores parameter names here, so the order of Parameters.Add calls must match
		    // the order of the ? marks.
		    OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [owner_pd_id] = ?", cn);
		    selectCommand.Parameters.Add("@[owner_pd_id]", OleDbType.Integer);
		    selectCommand.Parameters[0].Value = ownerPdId;
		    OleDbDataReader rdr = selectCommand.ExecuteReader();
			try {
				while (rdr.Read()) {
					Db_SecondaryDes sd = new Db_SecondaryDes();
					sd.setFromReader(rdr);
					cl.Add(sd);
				}
			} catch (Exception ex) {
				throw ex;
			} finally {
				rdr.Close();
				cn.Close();
		    }    
		    return cl;
	    }

       /// <summary>
       /// Looks up a row by the description and owner already set on this bean; on a match it
       /// overwrites every field, sdId included, and returns true, otherwise it leaves the fields
       /// as they were.
       /// </summary>
       public Boolean findByDesc_OwnerPdID()  {
        Boolean found = false;
        OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
        OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [s_descrip] = ? and [owner_pd_id] = ?", cn);
        selectCommand.Parameters.Add("@[s_descrip]", OleDbType.VarChar);
        selectCommand.Parameters[0].Value = getDescrip();
        selectCommand.Parameters.Add("@[owner_pd_id]", OleDbType.Integer);
        selectCommand.Parameters[1].Value = getOwnerPdId();
	    OleDbDataReader rdr = null;
	    try {
		    rdr = selectCommand.ExecuteReader();
		  	while (rdr.Read()) {
                setFromReader(rdr);
                found = true;
                // Only the first matching row is loaded, even if several rows share this
                // description and owner.
                break;
		    }
	    } catch (Exception ex) {
		    throw ex;
	    } finally {
            // If ExecuteReader throws, rdr is null and there is no reader to close.
            if (rdr != null) rdr.Close();
		    if (!useSuppliedConnection) cn.Close();
	    }
        return found;
    }

        /// <summary>
        /// Initialize this Db_SecondaryDes with its key
        /// </summary>        
        private void refresh(long pkey) {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [sd_id] = ?", cn);
            selectCommand.Parameters.Add("@[sd_id]", OleDbType.Integer);
            selectCommand.Parameters[0].Value = pkey;
            OleDbDataReader rdr = null;
		    try {
                rdr = selectCommand.ExecuteReader();
			    // Only the first row is read; when none matches, the data fields are cleared but
			    // sdId keeps the key that was searched for.
			    if (rdr.Read()) {
				    setFromReader(rdr);
			    } else
				    setNullValues();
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
        public void delete() 
        {
            // Removes only the row whose sd_id equals sdId; the in-memory fields are left
            // unchanged.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
		    try {
			    String sql = "delete from [sec_des_tbl] where [sd_id] = ?";
			    OleDbCommand deleteCommand = new OleDbCommand(sql, cn);
			    deleteCommand.Parameters.Add("@[sd_id]", OleDbType.Integer);
				deleteCommand.Parameters[0].Value = this.getSdId();
				deleteCommand.ExecuteNonQuery();
		    } catch (Exception ex) {
			    throw ex;
		    } finally {
                if (!useSuppliedConnection) cn.Close();
		    }
        }

        /// <summary>
        /// Removes every row under the given owner in a single statement, on its own connection,
        /// whatever connection any bean holds.
        /// </summary>
        public static void deleteAllSecondariesWithSpecidfiedParent(String owner_pd_id)
        {
            OleDbConnection cn = DBUtil.GetConnection();
            try
            {
                String sql = "delete from [sec_des_tbl] where [owner_pd_id] = ?";
                OleDbCommand deleteCommand = new OleDbCommand(sql, cn);
                deleteCommand.Parameters.Add("@[owner_pd_id]", OleDbType.Integer);
                deleteCommand.Parameters[0].Value = owner_pd_id;
                deleteCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Store this  in the database
        /// </summary>
	    public void store() {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
		    try {
				// A new bean has sdId 0, so it is inserted unless a row with sd_id 0 exists; any
				// nonzero count leads to the update branch.
				if (getCount() == 0) {
					try {
						// sd_id is left out of the column list so the database generates it.
						String sql = "insert into [sec_des_tbl] (s_descrip, [select], s_gp,owner_pd_id ) "
							+ " values (?,?,?,?) ";
                        OleDbCommand insertCommand = new OleDbCommand(sql, cn);
						insertCommand.Parameters.Add("@s_descrip", OleDbType.VarWChar);
						insertCommand.Parameters[0].Value = DBUtil.nullCheck(this.getDescrip());
						insertCommand.Parameters.Add("@[select]", OleDbType.Boolean);
						insertCommand.Parameters[1].Value = DBUtil.nullCheck(this.getSelect());
						insertCommand.Parameters.Add("@s_gp", OleDbType.Double);
						insertCommand.Parameters[2].Value = DBUtil.nullCheck(this.getS_Gp());
						insertCommand.Parameters.Add("@owner_pd_id", OleDbType.Integer);
						insertCommand.Parameters[3].Value = DBUtil.nullCheck(this.getOwnerPdId());
						insertCommand.ExecuteNonQuery();
						// @@identity is read on the same connection as the insert, so it returns
						// the key that insert created; the (int) cast needs the scalar to be an
						// Int32, otherwise it throws InvalidCastException.
						OleDbCommand getKey = new OleDbCommand("Select @@identity ", cn);
						int lastID = (int) getKey.ExecuteScalar();
						this.setSdId(lastID);
					} catch (Exception ex) {
						throw ex;
					}
				} else {
					try {
						// Rewrites all four data columns of the row chosen by sd_id, so every
						// field must hold its intended value before the call.
						String sql = "update [sec_des_tbl] set s_descrip = ?, [select] = ?, s_gp = ?, owner_pd_id = ? "
							+ " where [sd_id] = ?";
                        OleDbCommand updateCommand = new OleDbCommand(sql, cn);
						updateCommand.Parameters.Add("@s_descrip", OleDbType.VarWChar);
						updateCommand.Parameters[0].Value = this.getDescrip();
						updateCommand.Parameters.Add("@[select]", OleDbType.Boolean);
						updateCommand.Parameters[1].Value = this.getSelect();
						updateCommand.Parameters.Add("@s_gp", OleDbType.Double);
						updateCommand.Parameters[2].Value = DBUtil.nullCheck(this.getS_Gp());
						updateCommand.Parameters.Add("@owner_pd_id", OleDbType.Integer);
						updateCommand.Parameters[3].Value = DBUtil.nullCheck(this.getOwnerPdId());
						updateCommand.Parameters.Add("@[sd_id]", OleDbType.Integer);
						updateCommand.Parameters[4].Value = DBUtil.nullCheck(this.getSdId());
						updateCommand.ExecuteNonQuery();
					} catch (Exception ex) {
						throw ex;
					}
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
            // store depends on this count, and the count is taken on the same connection the
            // insert or update will then use.
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            int count = 0;
            try {
                string sql = " select  COUNT(*)  from [sec_des_tbl] where [sd_id] = ? ";
                OleDbCommand selectCommand = new OleDbCommand(sql, cn);
                selectCommand.Parameters.Add("@[sd_id]", OleDbType.Integer);
                selectCommand.Parameters[0].Value = DBUtil.nullCheck(this.getSdId());
                count = Convert.ToInt32(selectCommand.ExecuteScalar());
            } catch (Exception ex) {
                throw ex;
            } finally {
                if (!useSuppliedConnection) cn.Close();
            }
            return count;
        }


        /// <summary>
        /// Initialize this Db_SecondaryDes with a bunch of nulls
        /// </summary>
	    private void setNullValues () {
		    // descrip is set to an empty string rather than null, so ToString(false) and CompareTo
		    // on this bean still find a string; sdId is not touched.
		    try {
				this.setDescrip("");
				this.setSelect(null);
				this.setS_Gp(null);
				this.setOwnerPdId(null);			    
		    } catch (Exception ex) {
			    throw ex;
		    }		  
	    }

        /// <summary>
        /// Initialize this Db_SecondaryDes from the current row of this rdr
        /// </summary>
        private void setFromReader(OleDbDataReader rdr) {
            try {
				// sd_id goes through its string form to an int; for example a stored 17 becomes
				// "17", then 17, then 17L in sdId.
				this.setSdId(int.Parse(DBUtil.dbNullCheck(rdr["sd_id"]).ToString()));
				// The cast to string throws InvalidCastException if dbNullCheck returns anything
				// other than a string or null.
				this.setDescrip((string)DBUtil.dbNullCheck(rdr["s_descrip"]));
				this.setSelect(DBUtil.dbNullCheck(rdr["select"]));
				this.setS_Gp(DBUtil.dbNullCheck(rdr["s_gp"]));
				this.setOwnerPdId(DBUtil.dbNullCheck(rdr["owner_pd_id"]));	

            } catch (Exception ex) {
			    throw ex;
		    }
        }


	    public override string ToString() {
            // The short form is just the description, which is the text shown when a bean is
            // displayed without an explicit format.
            return this.ToString(false);
        }

	    /// <summary>
	    /// With verbose set it lists every field, one per line; otherwise it returns only the
	    /// description.
	    /// </summary>
	    public string ToString(bool verbose) {
            StringBuilder sb = new StringBuilder(300);
            if (verbose) {
                sb.Append("Table: [Sec_des_tbl]\r\n");
                sb.Append("sdId = " + this.getSdId() + "\r\n");
                sb.Append("descrip = " + this.getDescrip() + "\r\n");
                sb.Append("select = " + this.getSelect() + "\r\n");
                sb.Append("s_gp = " + this.getS_Gp() + "\r\n");
                sb.Append("ownerPid = " + this.getOwnerPdId() + "\r\n");
            } else {
                sb.Append(this.getDescrip());
            }
		    return sb.ToString();
        }  
        #endregion

        #region getters and setters

		/**Begin Getters and Setters**/
		public long getSdId() {
			return this.sdId;
		}
		public void setSdId(long sdId) {
			this.sdId = sdId;
		}

		public String getDescrip() {
			return this.descrip;
		}
		public void setDescrip(String des) {
			this.descrip = des;
		}

		public Boolean getSelect() {
            // Returns false when the stored value is null or is not a boxed Boolean, because the
            // failed unboxing is caught.
            Boolean selection;
            try {
                selection = (Boolean)this.select;
            } catch {
                selection = false;
            }
			return selection;
		}
		public void setSelect(Object select) {
			this.select = select;
		}

		public Object getS_Gp() {
			return this.s_gp;
		}
		public void setS_Gp(Object s_gp) {
			this.s_gp = s_gp;
		}

		public Object getOwnerPdId() {
			return this.ownerPdId;
		}
		public void setOwnerPdId(Object ownerPdId) {
			this.ownerPdId = ownerPdId;
		}

        /// <summary>
        /// Orders beans by description text, so sorting a list of them sorts it alphabetically by
        /// the default string comparison. The argument must be a Db_SecondaryDes, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public int CompareTo(Object obj) {
            return this.getDescrip().CompareTo(((Db_SecondaryDes)obj).getDescrip());
        }

		/**End Getters and Setters**/
	    #endregion
    }
}
