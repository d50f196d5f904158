/*
 * Maps one row of unit_des_prg_tbl, keyed by unit_id and prog_num, to a bean that holds that key
 * plus a primary id and a secondary id. Callers set the key through the setters, then call load to
 * fill in the two ids, or store to write them. store asks getCount whether the key already exists
 * and then inserts or updates, and delete removes the keyed row. Two static helpers count or
 * delete rows by primary id, optionally narrowed by secondary id, for any unit. Each method gets
 * its own connection from DBUtil, and all SQL binds values through positional ? placeholders.
 */
using System;
using System.Text;
using System.Data.OleDb;

namespace DataBeans
{
    public class Db_UnitDesPrg : IDataBean
    {
        /// <summary>
        /// Together with progNum, this forms the row key that refresh, store, getCount and delete
        /// put in their WHERE clauses.
        /// </summary>
        private long unitId;
        private int progNum;
        /// <summary>
        /// setNullValues sets this to -1 when load finds no row, so -1 here after load means the
        /// key was not found.
        /// </summary>
        private long primaryId;
        private long secondaryId;

        /// <summary>
        /// Column list used by refresh; the trailing space lets a WHERE clause be appended
        /// directly.
        /// </summary>
        private String selectSQL =
                "select unit_id, " +
                "prog_num, " +
                "primary_id, " +
                "secondary_id " +
                "FROM unit_des_prg_tbl ";

        public Db_UnitDesPrg(){}

        /**===========================================================
         * Loads a record.
         * Uses this.
         *      unitId
         *      progNum
         * ===========================================================*/
        public void load()
        {
            // unitId and progNum must be set before this call; it fills primaryId and secondaryId
            // from the matching row, or sets both to -1.
            refresh(this.getUnitId(), this.getProgNum());
        }//end load()

        private void refresh(long pkey1, int pkey2)
        {
            OleDbConnection conn = DBUtil.GetConnection();
            try
            {
                // OleDb binds ? placeholders by position, not by the parameter names, so the two
                // Add calls must stay in the same order as unit_id and prog_num in the WHERE
                // clause.
                OleDbCommand command = new OleDbCommand( selectSQL + " WHERE unit_id = ? and prog_num = ?", conn);
                command.Parameters.Add("@unit_id", OleDbType.Integer);
                command.Parameters[0].Value = pkey1;
                command.Parameters.Add("@prog_num", OleDbType.Integer);
                command.Parameters[1].Value = (int)pkey2;
                OleDbDataReader result = command.ExecuteReader();
                // Only the first matching row is used. If no row is found, the key fields keep
                // their values and both ids become -1.
                if (result.Read())
                    setFromReader(result);
                else
                    setNullValues();
            }
            catch (Exception err) { throw err; }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Removes the row for the current unitId and progNum; the affected-row count is not read,
        /// so a missing row goes unreported.
        /// </summary>
        public void delete()
        {
            OleDbConnection conn = DBUtil.GetConnection();
            OleDbCommand insertStat = new OleDbCommand("delete from unit_des_prg_tbl where unit_id = ? and prog_num = ?", conn);
            insertStat.Parameters.Add("@unit_id", OleDbType.Integer);
            insertStat.Parameters[0].Value = this.getUnitId();
            insertStat.Parameters.Add("@prog_num", OleDbType.Integer);
            insertStat.Parameters[1].Value = (int)this.getProgNum();
            insertStat.ExecuteNonQuery();
            conn.Close();
        }

/**Count good programs that use the given
 * primary and secondary descriptionIDs
 * Used in Tool Life Analysis,
 * because one tool can be used for several units,
 * we do not want to delete a description that is used for
 * several units, when only one unit is having its descrption deleted.
 * 
 * @return count
 * 
 * */
        public static int countUnitProgsUsingDescription( String primaryDescriptionID, String secondaryDescriptionID )
        {
            OleDbConnection con = DBUtil.GetConnection();
            int count = 0;
            // The flag is true when secondaryDescriptionID is null, and then the query matches on
            // primary_id alone with a single bound parameter. Example: ("12", null) counts every
            // row with primary_id 12, while ("12", "7") counts only rows that have both ids.
            bool hasSecondaryDes = false;
            if (secondaryDescriptionID == null)
            {
                hasSecondaryDes = true;
            }
            try
            {
                String selectStmt = " select COUNT(*)  FROM unit_des_prg_tbl ";
                if (hasSecondaryDes == false)
                    selectStmt = selectStmt + " where [primary_id] = ? and [secondary_id] = ?";
                else
                    selectStmt = selectStmt + " where [primary_id] = ?";
                
                OleDbCommand stmt = new OleDbCommand(selectStmt, con);
                stmt.Parameters.Add("@primary_id", OleDbType.Integer);
                // The description ids arrive as strings and pass through DBUtil.nullCheck before
                // they are bound to an integer parameter.
                stmt.Parameters[0].Value = DBUtil.nullCheck(primaryDescriptionID);
                if (hasSecondaryDes == false)
                {
                    stmt.Parameters.Add("@secondary_id", OleDbType.Integer);
                    stmt.Parameters[1].Value = DBUtil.nullCheck(secondaryDescriptionID);
                }
                // COUNT(*) yields a single value, converted here to int; it spans all units and
                // programs, not just this bean's key.
                count = Convert.ToInt32(stmt.ExecuteScalar());
            }
            catch (Exception err) { throw err; }
            finally { con.Close(); }
            return count;
        }

        /**Delete unit-prog entries that use the given
         * primary and secondary descriptionIDs
         * Used in Tool Life Analysis,
         * because one tool can be used for several units,
         * we do not want to delete a description that is used for
         * several units, when only one unit is having its descrption deleted.
         * 
         * @return count
         * 
         * */
        public static int deleteUnitProgEntriesByDescription(String primaryDescriptionID, String secondaryDescriptionID)
        {
            OleDbConnection con = DBUtil.GetConnection();
            int count = 0;
            // Same rule as countUnitProgsUsingDescription: a null secondary id widens the delete
            // to every row with the given primary_id, across all units, so one call can remove
            // many rows.
            bool hasSecondaryDes = false;
            if (secondaryDescriptionID == null)
            {
                hasSecondaryDes = true;
            }

            try
            {
                String selectStmt = " delete  FROM unit_des_prg_tbl ";
                if (hasSecondaryDes == false)
                    selectStmt = selectStmt + " where [primary_id] = ? and [secondary_id] = ?";
                else
                    selectStmt = selectStmt + " where [primary_id] = ?";

                OleDbCommand stmt = new OleDbCommand(selectStmt, con);
                stmt.Parameters.Add("@primary_id", OleDbType.Integer);
                stmt.Parameters[0].Value = DBUtil.nullCheck(primaryDescriptionID);
                if (hasSecondaryDes == false)
                {
                    stmt.Parameters.Add("@secondary_id", OleDbType.Integer);
                    stmt.Parameters[1].Value = DBUtil.nullCheck(secondaryDescriptionID);
                }
                count = Convert.ToInt32(stmt.ExecuteScalar());
            }
            catch (Exception err) { throw err; }
            finally { con.Close(); }
            return count;
        }

        /**Store the description bean, store means either update or insert.
 * 
 * @param none
 * uses instance variables of this bean.
 * 
 * */
        public void store()
        {
            OleDbConnection conn = DBUtil.GetConnection();

            // There is no catch here, so a failing command reaches the caller after finally closes
            // the connection.
            try
            {
                // getCount opens and closes its own separate connection before the insert or
                // update below runs. A count of 0 inserts a new row; any other count updates the
                // existing row, e.g. an existing row for unit 5, program 3 gives 1 and takes the
                // update path.
                if (this.getCount() == 0)
                {
                    // The insert writes all four columns, so all four fields should be set first;
                    // parameters are added in the same order as the column list.
                    String insertStmtOLE =
                            "insert into unit_des_prg_tbl (unit_id, prog_num, primary_id, secondary_id) " +
                            " values (?,?,?,?) ";

                    OleDbCommand stmt = new OleDbCommand(insertStmtOLE, conn);
                    stmt.Parameters.Add("@unit_id", OleDbType.Integer);
                    stmt.Parameters[0].Value = DBUtil.nullCheck(getUnitId());
                    stmt.Parameters.Add("@prog_num", OleDbType.Integer);
                    stmt.Parameters[1].Value = DBUtil.nullCheck(getProgNum());
                    stmt.Parameters.Add("@primary_des", OleDbType.Integer);
                    stmt.Parameters[2].Value = DBUtil.nullCheck(getPrimaryId());
                    stmt.Parameters.Add("@secondary_des", OleDbType.Integer);
                    stmt.Parameters[3].Value = DBUtil.nullCheck(getSecondaryId());

                    stmt.ExecuteNonQuery();

                }
                else
                {
                    // Only the two ids change, and the key stays in the WHERE clause. Parameters
                    // are added as primary, secondary, unit, program to match the placeholder
                    // order across SET and then WHERE.
                    String updateStmtOLE =
                    "update unit_des_prg_tbl set primary_id = ?, secondary_id = ?  where unit_id = ? and prog_num = ?";
                    OleDbCommand stmt = new OleDbCommand(updateStmtOLE, conn);
                    stmt.Parameters.Add("@primary_id", OleDbType.Integer);
                    stmt.Parameters[0].Value = DBUtil.nullCheck(this.getPrimaryId());
                    stmt.Parameters.Add("@secondary_id", OleDbType.Integer);
                    stmt.Parameters[1].Value = DBUtil.nullCheck(this.getSecondaryId());
                    stmt.Parameters.Add("@unit_id", OleDbType.Integer);
                    stmt.Parameters[2].Value = DBUtil.nullCheck(this.getUnitId());
                    stmt.Parameters.Add("@prog_num", OleDbType.Integer);
                    stmt.Parameters[3].Value = DBUtil.nullCheck(this.getProgNum());

                    stmt.ExecuteNonQuery();
                }
            }
            finally { conn.Close(); }

            return;
        }


        /**Determine if a record exists for this unit and program.
         * 
         * @return count
         * count 0  Record does not exist, insert this one.
         * count 1  Record exists, update it.
         * */
        public int getCount()
        {
            OleDbConnection conn = DBUtil.GetConnection();
            int count = 0;

            try
            {
                // Counts by key only, so the result tells store whether this unit and program
                // already have a row, whatever ids that row holds.
                String selectStmtOLE = " select  COUNT(*)  from unit_des_prg_tbl where unit_id = ? and prog_num = ?" ;
                OleDbCommand stmt = new OleDbCommand( selectStmtOLE, conn);
                stmt.Parameters.Add("@unit_id", OleDbType.Integer);
                stmt.Parameters[0].Value = DBUtil.nullCheck(getUnitId());
                stmt.Parameters.Add("@prog_num", OleDbType.Integer);
                stmt.Parameters[1].Value = DBUtil.nullCheck(getProgNum());
                count = Convert.ToInt32(stmt.ExecuteScalar());
            }
            catch (Exception err) { throw err; }
            finally { conn.Close(); }

            return count;
        }

        /** ======================================================
         ** Nullify instance variables of this db_bean
         ** ====================================================== */
        private void setNullValues()
        {
            try
            {
                // Only the two ids are reset; unitId and progNum keep the key that was searched
                // for.
                setPrimaryId(-1);
                setSecondaryId(-1);
            }
            catch (Exception e) { throw e; }
        }

        /** =======================================================
         ** Set the table items of this database bean
         * @param rdr the reader
         ** =======================================================*/
        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {
                // The typed getters need matching column types: 32-bit integers for the ids and a
                // 16-bit integer for prog_num, or the read throws. GetOrdinal finds each column by
                // name, so the column order in selectSQL does not matter here.
                setUnitId(rdr.GetInt32(rdr.GetOrdinal("unit_id")));
                setProgNum(rdr.GetInt16(rdr.GetOrdinal("prog_num")));
                setPrimaryId(rdr.GetInt32(rdr.GetOrdinal("primary_id")));
                setSecondaryId(rdr.GetInt32(rdr.GetOrdinal("secondary_id")));
            }
            catch (Exception e) { throw e; }
        }

        public override String ToString()
        {
            // 300 is only the starting capacity; the builder grows if the text is longer. Each
            // field goes on its own CRLF-terminated line.
            StringBuilder sbuff = new StringBuilder(300);
            sbuff.Append("Table: [Unit_Des_Prg_Tbl]\r\n");
            sbuff.Append("unit id = " + getUnitId() + "\r\n");
            sbuff.Append("program = " + getProgNum() + "\r\n");
            sbuff.Append("primary id = " + getPrimaryId() + "\r\n");
            sbuff.Append("secondary id = " + getSecondaryId() + "\r\n");
            return sbuff.ToString();
        }

        /** @return the unitId */
        public long getUnitId()
        {
            return unitId;
        }

        /** @param unitId the unitId to set */
        public void setUnitId(long unitId)
        {
            this.unitId = unitId;
        }

        /** @return the progNum */
        public int getProgNum()
        {
            return progNum;
        }

        /** @param progNum the progNum to set */
        public void setProgNum(int progNum)
        {
            this.progNum = progNum;
        }

        /** @return the primaryId */
        public long getPrimaryId()
        {
            return primaryId;
        }

        /** @param primaryId the primaryId to set */
        public void setPrimaryId(long primaryId)
        {
            this.primaryId = primaryId;
        }

        /** @return the secondaryId */
        public long getSecondaryId()
        {
            return secondaryId;
        }

        /** @param secondaryId the secondaryId to set */
        public void setSecondaryId(long secondaryId)
        {
            this.secondaryId = secondaryId;
        }
    }
}
