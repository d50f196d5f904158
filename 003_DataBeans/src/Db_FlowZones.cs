/*
 * Maps rows of the FlowZones table to bean objects and back through OLE DB, using positional ?
 * parameters throughout. An instance holds one row's columns in its fields. load() fills them by
 * key through refresh and setFromReader, store() writes them with an insert or update chosen by
 * getCount, and delete() removes the row by key. Static methods run queries that return lists of
 * beans, a single Desc or ID, a map of limits, or counts, building each bean with the same
 * setFromReader. Direct children are found through ParentZoneID, and all descendants through the
 * comma-delimited ParentZoneList. Each method either uses a connection the caller supplies and
 * leaves it open, or gets one from DBUtil.GetConnection and closes it in a finally block.
 */
namespace DataBeans
{
    using System;
    using System.Text;
    using System.Data.OleDb;
    using System.Collections;
    using System.Collections.Generic;

    public class Db_FlowZones : IDataBean
    {
        /// <summary>
        /// Column list shared by refresh and most static queries. setFromReader reads these columns
        /// by name, so dropping one here makes it throw. The string ends with a space, which lets
        /// callers append a WHERE or ORDER BY clause directly.
        /// </summary>
        private static string selectSQL = "select FlowZoneID, Desc, IsSource,FlowLimit,ParentZoneID,TopMostParentZoneID,ParentZoneList  FROM FlowZones ";

        /// <summary>
        /// Connection given to the second constructor and used only when useSuppliedConnection is
        /// true. In that case no method of the instance closes it, so the caller owns its lifetime.
        /// </summary>
        private OleDbConnection externalConnection;
        /// <summary>
        /// Chooses for each call between externalConnection and a new DBUtil connection that the
        /// calling method closes itself.
        /// </summary>
        private bool useSuppliedConnection;
        private long flowZoneID;
        private string Desc;
        /// <summary>
        /// The columns from here on are held as object, so they can carry whatever the reader
        /// produced, including a null from DBUtil.dbNullCheck. store passes them through
        /// DBUtil.nullCheck into typed parameters.
        /// </summary>
        private object isSource;
        private object FlowLimit;
        private object ParentZoneID;
        private object TopMostParentZoneID;
        private string ParentZoneList;

        public Db_FlowZones()
        {
            useSuppliedConnection = false;
        }

        public Db_FlowZones(OleDbConnection cn)
        {
            externalConnection = cn;
            useSuppliedConnection = true;
        }


        ///<summary>Load a FlowZones bean from the database based on FlowZoneID.
        /// <returns>void</returns>
        ///</summary>


        public void load()
        {
            // Reloads every column for the key already set with setFlowZoneID. Set the key first,
            // since a new bean's key is 0.
            refresh(this.getFlowZoneID());
        }

        /// <summary>
        /// Runs the keyed select and copies each returned row into this bean. If no row matches,
        /// the fields keep their previous values and no error is raised. If several rows came back,
        /// the last one read would win.
        /// </summary>
        private void refresh(long pkey)
        {
            // A supplied connection is never closed here. A connection obtained here is closed in
            // the finally block.
            OleDbConnection cn = (useSuppliedConnection) ? externalConnection : DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE FlowZoneID = ? ", cn);
            // OLE DB binds parameters of a text command by position, not by name, so this
            // parameter fills the single ? in the WHERE clause.
            cmd.Parameters.Add("@FlowZoneID", OleDbType.UnsignedBigInt);
            cmd.Parameters[0].Value = pkey;

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    setFromReader(rdr);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                // The reader is closed before the connection, and a supplied connection stays open
                // for the caller's next command.
                if (rdr != null) rdr.Close();
                if (!useSuppliedConnection) cn.Close();
            }
        }


        ///<summary>Delete a FlowZones bean from the database based on FlowZoneID.
        /// <returns>void</returns>
        ///</summary>


        public void delete()
        {
            // Deletes only the row whose key matches getFlowZoneID(). Rows that list this zone in
            // ParentZoneList are left alone; deleteFlowZoneAndChildren covers those. A key with no
            // row affects nothing and raises no error.
            OleDbConnection cn = (useSuppliedConnection) ? externalConnection : DBUtil.GetConnection();
            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from FlowZones where FlowZoneID = ?", cn);
                cmd.Parameters.Add("@FlowZoneID", OleDbType.BigInt);
                cmd.Parameters[0].Value = this.getFlowZoneID();

                cmd.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (!useSuppliedConnection) cn.Close();
            }
        }


        ///<summary>Description of method store.
        /// We must handle 2 cases: insert and update.
        /// We know it is an insert if no row has the primary key.
        /// <returns>void</returns>
        ///</summary>


        public void store()
        {
            // Insert versus update is decided by getCount, which makes the same choice of supplied
            // or DBUtil connection as this method.
            OleDbConnection cn = (useSuppliedConnection) ? externalConnection : DBUtil.GetConnection();
            try
            {
                // A count of 0 means no row has this key. For example, a new bean with key 0
                // inserts, while a bean loaded with key 7 updates row 7.
                if (getCount() == 0)
                {
                    // FlowZoneID is not in the column list, so the database supplies the key and
                    // this bean's flowZoneID field is not changed by the insert.
                    string sql = "insert into flowZones ([Desc], IsSource, FlowLimit, ParentZoneID, TopMostParentZoneID,ParentZoneList) " +
                    " values (?,?,?,?,?,?) ";
                    OleDbCommand stmt = new OleDbCommand(sql, cn);

                    // Parameters are added in the same order as the ? markers in the values list
                    // because binding is positional. Reordering either side shifts values into the
                    // wrong columns.
                    stmt.Parameters.Add("@[Desc]", OleDbType.WChar);
                    stmt.Parameters[0].Value = DBUtil.nullCheck(getDesc());

                    stmt.Parameters.Add("@IsSource", OleDbType.Boolean);
                    stmt.Parameters[1].Value = DBUtil.nullCheck(getIsSource());

                    stmt.Parameters.Add("@FlowLimit", OleDbType.Integer);
                    stmt.Parameters[2].Value = DBUtil.nullCheck(getFlowLimit());

                    stmt.Parameters.Add("@ParentZoneID", OleDbType.UnsignedBigInt);
                    stmt.Parameters[3].Value = DBUtil.nullCheck(getParentZoneID());

                    stmt.Parameters.Add("@TopMostParentZoneID", OleDbType.UnsignedBigInt);
                    stmt.Parameters[4].Value = DBUtil.nullCheck(getTopMostParentZoneID());

                    stmt.Parameters.Add("@[ParentZoneList]", OleDbType.WChar);
                    stmt.Parameters[5].Value = DBUtil.nullCheck(getParentZoneList());

                    stmt.ExecuteNonQuery();
                }
                else
                {
                    // Seven markers: the six data columns in order, then the key in the WHERE
                    // clause, matching parameter indexes 0 through 6 below.
                    string sql = "update flowZones " +
                            "set [Desc] = ?, " +
                                "IsSource = ?, " +
                                "FlowLimit = ?, " +
                                "ParentZoneID = ?, " +
                                "TopMostParentZoneID = ? " +
                                "  , ParentZoneList = ? " +
                                " where FlowZoneID = ?";
                    OleDbCommand stmt = new OleDbCommand(sql, cn);
                    stmt.Parameters.Add("@[Desc]", OleDbType.WChar);
                    stmt.Parameters[0].Value = DBUtil.nullCheck(getDesc());

                    stmt.Parameters.Add("@IsSource", OleDbType.Boolean);
                    stmt.Parameters[1].Value = DBUtil.nullCheck(getIsSource());

                    stmt.Parameters.Add("@FlowLimit", OleDbType.Integer);
                    stmt.Parameters[2].Value = DBUtil.nullCheck(getFlowLimit());

                    stmt.Parameters.Add("@ParentZoneID", OleDbType.UnsignedBigInt);
                    stmt.Parameters[3].Value = DBUtil.nullCheck(getParentZoneID());

                    stmt.Parameters.Add("@TopMostParentZoneID", OleDbType.UnsignedBigInt);
                    stmt.Parameters[4].Value = DBUtil.nullCheck(getTopMostParentZoneID());

                    stmt.Parameters.Add("@ParentZoneList", OleDbType.WChar);
                    stmt.Parameters[5].Value = DBUtil.nullCheck(getParentZoneList());

                    // Added last because its ? is the last marker in the statement.
                    stmt.Parameters.Add("@FlowZoneID", OleDbType.UnsignedBigInt);
                    stmt.Parameters[6].Value = DBUtil.nullCheck(this.getFlowZoneID());

                    stmt.ExecuteNonQuery();

                }
            }
            finally
            {
                // There is no catch here, so a failing insert or update propagates to the caller
                // after a self-obtained connection is closed.
                if (!useSuppliedConnection) cn.Close();
            }
        }


        ///<summary>Get a count of the number of rows with the given
        /// description in Desc.
        /// <returns>int</returns>
        ///</summary>
        public static int getCountByDesc(OleDbConnection cn, string desc)
        {

            // Static, so the connection choice comes from the argument. A non-null cn is used and
            // left open; a null one is replaced by a DBUtil connection that is closed in the
            // finally block.
            bool externalConnection = false;
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();
            int recordCount = 0;
            try
            {
                // The result is 0 when no row has this description, and greater than 1 when
                // several rows share it.
                string sql = " select  COUNT(*)  from flowZones where [Desc] = ?";
                OleDbCommand cmd = new OleDbCommand(sql, cn);

                cmd.Parameters.Add("@FlowZoneID", OleDbType.WChar);
                cmd.Parameters[0].Value = DBUtil.nullCheck(desc);

                // ExecuteScalar returns the single COUNT value boxed, and Convert.ToInt32 turns it
                // into an int.
                recordCount = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (!externalConnection) cn.Close();
            }
            return recordCount;
        }



        ///<summary>Get a count of the number of rows with the key in
        /// FlowZoneID of type long
        /// used to determine if store() should do an update or insert
        /// <returns>int</returns>
        ///</summary>


        public int getCount()
        {
            // Returns the number of rows with this bean's key. store uses it: 0 leads to an
            // insert, any other count to an update.
            OleDbConnection cn = (useSuppliedConnection) ? externalConnection : DBUtil.GetConnection();
            int recordCount = 0;
            try
            {
                string sql = " select  COUNT(*)  from flowZones where FlowZoneID = ?";
                OleDbCommand cmd = new OleDbCommand(sql, cn);

                cmd.Parameters.Add("@FlowZoneID", OleDbType.UnsignedBigInt);
                cmd.Parameters[0].Value = DBUtil.nullCheck(this.getFlowZoneID());

                recordCount = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (!useSuppliedConnection) cn.Close();
            }
            return recordCount;
        }


        ///<summary>Private helper method that sets a FlowZones bean based on
        ///the current row of the given reader.
        /// <returns>void</returns> 
        ///</summary>
        private void setFromReader(OleDbDataReader rdr)
        {
            // Reads the current row only, so callers must advance the reader with Read() first.
            // The key is unboxed as Int32 and widened to long, so the column value must be a
            // 32-bit integer or the cast throws InvalidCastException.
            try
            {
                // primary key
                long newFlowZoneID = (Int32)rdr["FlowZoneID"];
                // set key for reference.
                setFlowZoneID(newFlowZoneID);

                setDesc((string)DBUtil.dbNullCheck(rdr["Desc"]));
                // IsSource is stored without DBUtil.dbNullCheck, so it keeps whatever object the
                // reader returns for that column.
                setIsSource(rdr["IsSource"]);
                setFlowLimit(DBUtil.dbNullCheck(rdr["FlowLimit"]));
                setParentZoneID(DBUtil.dbNullCheck(rdr["ParentZoneID"]));
                setTopMostParentZoneID(DBUtil.dbNullCheck(rdr["TopMostParentZoneID"]));
                setParentZoneList((string)DBUtil.dbNullCheck(rdr["ParentZoneList"]));
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        ///<summary>Return a simple string representation of this bean.
        /// The string has no CR or LF.
        /// If we want to see more detail, call a version of this 
        /// method that takes a boolean.
        /// <returns>String</returns>
        ///</summary>
        public override String ToString()
        {
            // The one-line form returns just the description, so a bean with a null Desc prints as
            // an empty string.
            return ToString(false);
        }

        
        ///<summary>Print out a string representation of the bean.
        /// If verbose is true, print out detail with CR and LF.
        /// else one line with no CR or LF.
        /// <param name="verbose">do we want detailed printing.</param>
        /// <returns>String</returns>
        ///</summary>
        public String ToString(bool verbose)
        {
            // Verbose mode writes a table header, then one name = value line per column, each
            // ended with CR LF. Object-typed fields print through their own ToString, and a null
            // one prints as nothing after the equals sign.
            System.Text.StringBuilder buf = new System.Text.StringBuilder(300);

            if (verbose)
            {
                // show one field value on each line.
                buf.Append("Table: [FlowZones]\r\n");
                buf.Append("FlowZoneID = " + this.getFlowZoneID() + "\r\n");
                buf.Append("Desc = " + getDesc() + "\r\n");
                buf.Append("IsSource = " + getIsSource() + "\r\n");
                buf.Append("FlowLimit = " + getFlowLimit() + "\r\n");
                buf.Append("ParentZoneID = " + getParentZoneID() + "\r\n");
                buf.Append("TopMostParentZoneID = " + getTopMostParentZoneID() + "\r\n");
                buf.Append("ParentZoneList = " + getParentZoneList() + "\r\n");
            }
            else
            {
                // one line output.
                buf.Append(getDesc());
            }

            return buf.ToString();
        }


        ///<summary>Get method FlowZoneID
        ///</summary>
        public long getFlowZoneID()
        {
            return this.flowZoneID;
        }


        ///<summary>Set method FlowZoneID.
        ///<param name="flowZoneID">.</param>
        ///</summary>
        public void setFlowZoneID(long flowZoneID)
        {
            this.flowZoneID = flowZoneID;
        }



        ///<summary>Get method Desc
        ///</summary>
        public string getDesc()
        {
            return this.Desc;
        }


        ///<summary>Set method Desc.
        ///<param name="desc">.</param>
        ///</summary>
        public void setDesc(string desc)
        {
            this.Desc = desc;
        }



        ///<summary>Get method IsSource
        ///</summary>
        public object getIsSource()
        {
            return this.isSource;
        }


        ///<summary>Set method IsSource
        ///<param name="isSource">.</param>
        /// Set method was generated.  Type was: Boolean</summary>
        public void setIsSource(object isSource)
        {
            // Accepts any object without checking. The value is only interpreted when store binds
            // it to a Boolean parameter.
            this.isSource = isSource;
        }



        ///<summary>Get method FlowLimit
        ///</summary>
        public object getFlowLimit()
        {
            return this.FlowLimit;
        }


        ///<summary>Set method FlowLimit
        ///<param name="flowLimit">.</param>
        /// Set method was generated.  Type was: Int32</summary>
        public void setFlowLimit(object flowLimit)
        {
            // Accepts any object. store binds it as an Integer parameter, and
            // getAllFlowZonesWithMaximums reads the column itself, not this field.
            this.FlowLimit = flowLimit;
        }



        ///<summary>Get method ParentZoneID
        ///</summary>
        public object getParentZoneID()
        {
            return this.ParentZoneID;
        }


        ///<summary>Set method ParentZoneID
        ///<param name="parentZoneID">.</param>
        /// Set method was generated.  Type was: UInt64</summary>
        public void setParentZoneID(object parentZoneID)
        {
            // Accepts any object. store binds it as an UnsignedBigInt parameter, and
            // getImmediateChildFlowZones matches children against this column.
            this.ParentZoneID = parentZoneID;
        }



        ///<summary>Get method TopMostParentZoneID
        ///</summary>
        public object getTopMostParentZoneID()
        {
            return this.TopMostParentZoneID;
        }


        ///<summary>Set method TopMostParentZoneID
        ///<param name="topMostParentZoneID">.</param>
        /// Set method was generated.  Type was: UInt64</summary>
        public void setTopMostParentZoneID(object topMostParentZoneID)
        {
            this.TopMostParentZoneID = topMostParentZoneID;
        }



        ///<summary>Get method ParentZoneList
        ///</summary>
        public string getParentZoneList()
        {
            return this.ParentZoneList;
        }


        ///<summary>Set method ParentZoneList.
        ///<param name="parentZoneList">.</param>
        ///</summary>
        public void setParentZoneList(string parentZoneList)
        {
            this.ParentZoneList = parentZoneList;
        }

        /// <summary>
        /// Returns root zones: rows with no ParentZoneID whose IsSource is True, in FlowZoneID
        /// order, or an empty list if none match. Each bean is made with the parameterless
        /// constructor, so its later load or store uses its own DBUtil connection rather than cn.
        /// </summary>
        public static System.Collections.ArrayList getTopMostFlowZones(OleDbConnection cn)
        {
            bool externalConnection = false;
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE ParentZoneID Is Null and IsSource = True ORDER BY FlowZoneID", cn);
            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Db_FlowZones flowzone = new Db_FlowZones();
                    flowzone.setFromReader(rdr);
                    ret.Add(flowzone);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// Returns the Desc for the given key, or null when no row matches. If several rows
        /// matched, the last one read would be returned.
        /// </summary>
        public static string getFlowZoneDesc(OleDbConnection cn, int flowZoneID)
        {
            string ret = null;
            string sql = "select Desc FROM FlowZones where FlowZoneID = ?";

            bool externalConnection = false;
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();

            OleDbCommand cmd = new OleDbCommand(sql, cn);
            cmd.Parameters.Add("@FlowZoneID", OleDbType.Integer);
            cmd.Parameters[0].Value = flowZoneID;

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    ret = (string)DBUtil.dbNullCheck(rdr["Desc"]);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// This is not a generated function.  It is designed
        /// to just return a single value based on the input values.
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        public static int getFlowZoneID(OleDbConnection cn, string desc)
        {
            // -1 is returned when no row has the given description. With several matches, the last
            // row read supplies the ID.
            int ret = -1;
            string sql = "select FlowZoneID FROM FlowZones where Desc = ?";

            bool externalConnection = false;
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();

            OleDbCommand cmd = new OleDbCommand(sql, cn);
            cmd.Parameters.Add("@Desc", OleDbType.WChar);
            cmd.Parameters[0].Value = desc;

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // Unboxed as int, so the column must yield a 32-bit integer value or the cast
                    // throws.
                    ret = (int)rdr["FlowZoneID"];
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// Returns all FlowZones ordered by ParentZoneID and FlowZoneID.
        /// 
        /// </summary>
        /// <param name="topMostParentZoneID"></param>
        /// <param name="cn">May be null, in which we will create a connection.</param>
        /// <returns>ArrayList of FlowZones.</returns>
        public static ArrayList getAllTopMostChildFlowZones(long topMostParentZoneID, OleDbConnection cn)
        {
            // Reads the whole table with no WHERE clause, ordered by ParentZoneID and then
            // FlowZoneID, and returns one bean per row.
            string sql = "select FlowZoneID, Desc, IsSource,FlowLimit,ParentZoneID,TopMostParentZoneID,ParentZoneList  " +
                            " FROM FlowZones ";

            bool externalConnection = false;
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();

            // The column list ends with a space, which keeps ORDER BY from running into the table
            // name.
            OleDbCommand cmd = new OleDbCommand(sql + "ORDER BY ParentZoneID, FlowZoneID", cn);

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Db_FlowZones zone = new Db_FlowZones();

                    zone.setFromReader(rdr);

                    ret.Add(zone);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

    /// <summary>
    /// Whole-table read with the selectSQL columns, ordered by ParentZoneID and then FlowZoneID, so
    /// zones with the same parent come out together in key order. An empty table gives an empty
    /// list.
    /// </summary>
    public static System.Collections.ArrayList getAllFlowZonesInOrder(OleDbConnection cn)
        {
            bool externalConnection = false;
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + "ORDER BY ParentZoneID, FlowZoneID", cn);
            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Db_FlowZones flowzone = new Db_FlowZones();
                    flowzone.setFromReader(rdr);
                    ret.Add(flowzone);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// Builds a map from FlowZoneID to FlowLimit over the whole table, with keys in ascending
        /// order because of the SortedDictionary. A limit for which DBUtil.dbNullCheck yields null
        /// is stored as -1, so -1 marks a missing limit. For example, rows (3, 50) and (5, NULL)
        /// give {3: 50, 5: -1}.
        /// </summary>
        public static SortedDictionary<int, int> getAllFlowZonesWithMaximums(OleDbConnection cn = null)
        {
            bool externalConnection = false;
            SortedDictionary<int, int> ret = new SortedDictionary<int, int>();
            int flowZoneID;
            int flowLimit;
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + "ORDER BY FlowZoneID", cn);
            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    flowZoneID = (int)rdr["FlowZoneID"];
                    // A non-null value is converted through its string form, so a numeric value
                    // such as 50 becomes the int 50. Text that is not a whole number makes
                    // int.Parse throw FormatException.
                    if (DBUtil.dbNullCheck(rdr["FlowLimit"]) == null) flowLimit = -1;
                    else
                        flowLimit = int.Parse(rdr["FlowLimit"].ToString());

                    // If a key appears twice, the later row's limit replaces the earlier one
                    // instead of Add throwing on a duplicate key.
                    if (ret.ContainsKey(flowZoneID))
                    {
                        ret[flowZoneID] = flowLimit;
                    }
                    else
                    {
                        ret.Add(flowZoneID, flowLimit);
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// This function is designed to return all of the children
        /// of a given FlowZone plus the flowZone itself.
        /// This function works on numbers included in strings which is
        /// pretty ugly, but essentially what we want to do.
        /// 
        /// To build the InStr search we want to dynamically set the 
        /// FlowZoneID in this format. ,FlowZoneID,
        /// So, in the database the pattern might look 
        /// ,2, as in a parent list in the database: ,10,2,8,
        /// 
        /// </summary>
        /// <param name="flowZoneID"></param>
        /// <param name="cn"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList getFlowZoneAndChildren(int flowZoneID, OleDbConnection cn)
        {
            // Both InStr tests take the same pattern. InStr yields Null when ParentZoneList is
            // Null and 0 when the pattern is absent, so a row matches only when its list contains
            // the pattern. The FlowZoneID test adds the zone itself, whatever its own list holds.
            string where = " WHERE (((InStr([ParentZoneList],?)) Is Not Null And InStr([ParentZoneList],?)<>0)) OR FlowZoneID = ?";

            bool externalConnection = false;
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + where + "ORDER BY [Desc]", cn);

            // Wrapping the ID in commas stops partial matches. For ID 2 the pattern is ,2, which
            // is found at position 5 in ,10,2,8, but not in ,12,8, or ,21, where 2 appears only
            // inside another number. A first or last entry matches only if the stored list also
            // begins and ends with a comma.
            string flowZoneIDPattern = string.Format(",{0},", flowZoneID.ToString());
            // Three positional parameters in the order of the markers: the pattern for each InStr,
            // then the key for the FlowZoneID comparison.
            cmd.Parameters.Add("@FlowZoneID", OleDbType.WChar);
            cmd.Parameters[0].Value = flowZoneIDPattern;
            cmd.Parameters.Add("@FlowZoneID", OleDbType.WChar);
            cmd.Parameters[1].Value = flowZoneIDPattern;
            cmd.Parameters.Add("@FlowZoneID", OleDbType.UnsignedBigInt);
            cmd.Parameters[2].Value = flowZoneID;

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Db_FlowZones flowzone = new Db_FlowZones();
                    flowzone.setFromReader(rdr);
                    ret.Add(flowzone);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

        /// <summary>
        /// Uses the same descendant-or-self condition as getFlowZoneAndChildren and either counts
        /// or deletes the matching rows, depending on onlyCount_NoDelete. It always opens its own
        /// connection through DBUtil and closes it, so it cannot run on a caller's connection.
        /// </summary>
        public static int deleteFlowZoneAndChildren(int flowZoneID, bool onlyCount_NoDelete)
        {
            string deleteSQL = "DELETE FROM FlowZones ";
            string countSQL = "Select Count(*) FROM FlowZones ";
            string where = " WHERE (((InStr([ParentZoneList],?)) Is Not Null And InStr([ParentZoneList],?)<>0)) OR FlowZoneID = ?";

            OleDbConnection cn = DBUtil.GetConnection();

            int cnt = 0;

            try
            {
                string sql;

                // With onlyCount_NoDelete true the statement is a COUNT, so the result is the
                // number of rows the delete form would remove at that moment. For example, a zone
                // with two descendants gives 3.
                if (onlyCount_NoDelete)
                {
                    sql = countSQL + where;
                }
                else
                {
                    sql = deleteSQL + where;
                }

                // Same comma-wrapped pattern and parameter order as getFlowZoneAndChildren, so
                // both methods select the same rows for a given ID.
                string flowZoneIDPattern = string.Format(",{0},", flowZoneID.ToString());
                OleDbCommand cmd = new OleDbCommand(sql, cn);
                cmd.Parameters.Add("@FlowZoneID", OleDbType.WChar);
                cmd.Parameters[0].Value = flowZoneIDPattern;
                cmd.Parameters.Add("@FlowZoneID", OleDbType.WChar);
                cmd.Parameters[1].Value = flowZoneIDPattern;
                cmd.Parameters.Add("@FlowZoneID", OleDbType.UnsignedBigInt);
                cmd.Parameters[2].Value = flowZoneID;

                cnt = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                cn.Close();
            }

            return cnt;
        }

        /// <summary>
        /// Returns only direct children: rows whose ParentZoneID equals the given ID, in FlowZoneID
        /// order. Unlike getFlowZoneAndChildren it ignores ParentZoneList, so grandchildren are
        /// left out and the parent itself is not included. No match gives an empty list.
        /// </summary>
        public static System.Collections.ArrayList getImmediateChildFlowZones(long parentZoneID, OleDbConnection cn)
        {
            bool externalConnection = false;
            System.Collections.ArrayList ret = new System.Collections.ArrayList();

            if (cn != null) { externalConnection = true; } else cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE ParentZoneID =  ? ORDER BY FlowZoneID", cn);
            cmd.Parameters.Add("@ParentZoneID", OleDbType.UnsignedBigInt);
            cmd.Parameters[0].Value = parentZoneID;

            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Db_FlowZones flowzone = new Db_FlowZones();
                    flowzone.setFromReader(rdr);
                    ret.Add(flowzone);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!externalConnection) cn.Close();
            }
            return ret;
        }

   }
}
