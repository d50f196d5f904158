using System;
using System.Collections;
using System.Data.OleDb;

namespace DataBeans {
    /// <summary>
	/// Purpose: Database Bean for schema table [pri_des_tbl], the primary program descriptions.
	/// Each secondary description in [sec_des_tbl] belongs to one of these through owner_pd_id,
	/// and unit_des_prg_tbl links a unit's program to both.
	/// </summary>
    public class Db_PrimaryDes : IDataBean, IComparable {
		private static String selectSQL = "select pd_id, p_descrip FROM [pri_des_tbl] ";

		private long pdId;
		private String descrip;

		public Db_PrimaryDes() {
		}

        /// <summary> Initialize this Db_PrimaryDes by doing a database load
        /// </summary>
        public void load() {
            // When no row has this pd_id, the description becomes "" and pdId is kept.
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [pd_id] = ?", cn);
            selectCommand.Parameters.Add("@[pd_id]", OleDbType.Integer);
            selectCommand.Parameters[0].Value = this.getPdId();
            OleDbDataReader rdr = null;
            try {
                rdr = selectCommand.ExecuteReader();
                if (rdr.Read())
                    setFromReader(rdr);
                else
                    this.setDescrip("");
            } finally {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
        }

		/// <summary> Return every primary description.
		/// </summary>
        public static ArrayList getAllPrimaryDescriptions() {
		    ArrayList cl = new ArrayList();
		    OleDbConnection cn = DBUtil.GetConnection();
		    OleDbCommand selectCommand = new OleDbCommand(selectSQL, cn);
		    OleDbDataReader rdr = null;
			try {
				rdr = selectCommand.ExecuteReader();
				while (rdr.Read()) {
					Db_PrimaryDes pd = new Db_PrimaryDes();
					pd.setFromReader(rdr);
					cl.Add(pd);
				}
			} finally {
				if (rdr != null) rdr.Close();
				cn.Close();
		    }
		    return cl;
	    }

        /// <summary>
        /// Loads the first row whose description equals this one; false when there is none.
        /// </summary>
        public Boolean findByDesc() {
            Boolean found = false;
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand selectCommand = new OleDbCommand(selectSQL + " WHERE [p_descrip] = ?", cn);
            selectCommand.Parameters.Add("@[p_descrip]", OleDbType.VarWChar);
            selectCommand.Parameters[0].Value = DBUtil.nullCheck(getDescrip());
            OleDbDataReader rdr = null;
            try {
                rdr = selectCommand.ExecuteReader();
                if (rdr.Read()) {
                    setFromReader(rdr);
                    found = true;
                }
            } finally {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return found;
        }

        /// <summary>
        /// Delete this  from the database
        /// </summary>
        public void delete() {
            OleDbConnection cn = DBUtil.GetConnection();
		    try {
			    OleDbCommand deleteCommand = new OleDbCommand("delete from [pri_des_tbl] where [pd_id] = ?", cn);
			    deleteCommand.Parameters.Add("@[pd_id]", OleDbType.Integer);
				deleteCommand.Parameters[0].Value = this.getPdId();
				deleteCommand.ExecuteNonQuery();
		    } finally {
                cn.Close();
		    }
        }

        /// <summary>
        /// Store this in the database: an update when a row has this pd_id, otherwise an insert
        /// that takes the new id.
        /// </summary>
	    public void store() {
            OleDbConnection cn = DBUtil.GetConnection();
		    try {
                OleDbCommand countCommand = new OleDbCommand(" select  COUNT(*)  from [pri_des_tbl] where [pd_id] = ? ", cn);
                countCommand.Parameters.Add("@[pd_id]", OleDbType.Integer);
                countCommand.Parameters[0].Value = this.getPdId();
				if (Convert.ToInt32(countCommand.ExecuteScalar()) == 0) {
                    OleDbCommand insertCommand = new OleDbCommand("insert into [pri_des_tbl] (p_descrip) values (?) ", cn);
					insertCommand.Parameters.Add("@p_descrip", OleDbType.VarWChar);
					insertCommand.Parameters[0].Value = DBUtil.nullCheck(this.getDescrip());
					insertCommand.ExecuteNonQuery();
					// @@identity is read on the same connection right after the insert.
					OleDbCommand getKey = new OleDbCommand("Select @@identity ", cn);
					this.setPdId((int) getKey.ExecuteScalar());
				} else {
                    OleDbCommand updateCommand = new OleDbCommand("update [pri_des_tbl] set p_descrip = ? where [pd_id] = ?", cn);
					updateCommand.Parameters.Add("@p_descrip", OleDbType.VarWChar);
					updateCommand.Parameters[0].Value = DBUtil.nullCheck(this.getDescrip());
					updateCommand.Parameters.Add("@[pd_id]", OleDbType.Integer);
					updateCommand.Parameters[1].Value = this.getPdId();
					updateCommand.ExecuteNonQuery();
				}
		    } finally {
                cn.Close();
		    }
	    }

        private void setFromReader(OleDbDataReader rdr) {
			this.setPdId((int)rdr["pd_id"]);
			this.setDescrip((string)DBUtil.dbNullCheck(rdr["p_descrip"]));
        }

        /// <summary>
        /// The description alone, so a list of these beans shows as plain text.
        /// </summary>
	    public override string ToString() {
            return this.getDescrip();
        }

		public long getPdId() {
			return this.pdId;
		}
		public void setPdId(long pdId) {
			this.pdId = pdId;
		}

		public String getDescrip() {
			return this.descrip;
		}
		public void setDescrip(String des) {
			this.descrip = des;
		}

        public int CompareTo(Object obj) {
            // Ordering is by description only, as for Db_SecondaryDes.
            return this.getDescrip().CompareTo(((Db_PrimaryDes)obj).getDescrip());
        }
    }
}
