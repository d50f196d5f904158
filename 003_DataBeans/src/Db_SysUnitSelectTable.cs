/*
 * Holds one row of the sys unit select table, a link between a unit id and a system id, which are
 * also the row's only columns. load reads the row, and when none matches, it sets both ids to -1.
 * store inserts the pair only when getCount finds none, since there is nothing else to update, and
 * delete removes it. Each method takes its own connection from DBUtil and closes it.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

/*
 *  Connects to the database and behaves as a single record
 *  of the Sys Unit Select table, which links units to systems
 *  by their ids in a many-to-many relation.
 */
namespace DataBeans
{
    public class Db_SysUnitSelectTable : IDataBean
    {
        public Db_SysUnitSelectTable()
        {
        }

        public void load()
        {
          refresh(getUnitId(), getSystemId());
        }

        /// <summary>
        /// Only the first matching row is read; when there is none, setNullValues marks the bean
        /// with -1 ids.
        /// </summary>
        private void refresh(long pkey1, long pkey2)
        {
          OleDbConnection cn = DBUtil.GetConnection();
          try
          {
              OleDbCommand pCmd = new OleDbCommand(selectSQL + " WHERE [unit id] = ? and [system id] = ?", cn);
              pCmd.Parameters.Add("@[unit id]", OleDbType.Integer);
              pCmd.Parameters[0].Value = pkey1;
              pCmd.Parameters.Add("@[system id]", OleDbType.Integer);
              pCmd.Parameters[1].Value = pkey2;
              OleDbDataReader rdr = pCmd.ExecuteReader();
              if (rdr.Read())
              {
                  setFromReader(rdr);
              }
              else setNullValues();
          }catch (Exception e)
          {
              throw e;
          }
            finally
          {
            cn.Close();
          }
        }

        /// <summary>
        /// Removes the link for the current ids; if no such row exists, nothing is deleted and no
        /// error is raised.
        /// </summary>
        public void delete()
        {
          OleDbConnection cn = DBUtil.GetConnection();
          OleDbCommand dCmd = new OleDbCommand("delete from [sys unit select table] where [unit id] = ? and [system id] = ?", cn);
          dCmd.Parameters.Add("@[unit id]", OleDbType.Integer);
          dCmd.Parameters[0].Value = getUnitId() ;
          dCmd.Parameters.Add("@[system id]", OleDbType.Integer);
          dCmd.Parameters[1].Value = getSystemId() ;
          dCmd.ExecuteNonQuery();
          cn.Close();
        }

        /// <summary>
        /// An existing pair leaves the table unchanged. getCount opens its own separate connection
        /// for the check.
        /// </summary>
        public void store()
        {
          OleDbConnection cn = DBUtil.GetConnection();
          try
          {
          if (getCount() == 0)
          {
              string sqlCmd;
              sqlCmd = "insert into [sys unit select table] ( [unit id],[system id] )  values (?,?) ";
              OleDbCommand iCmd = new OleDbCommand(sqlCmd, cn);
              iCmd.Parameters.Add("@[unit id]", OleDbType.Integer);
              iCmd.Parameters[0].Value = DBUtil.nullCheck(getUnitId());
              iCmd.Parameters.Add("@[system id]", OleDbType.Integer);
              iCmd.Parameters[1].Value = DBUtil.nullCheck(getSystemId());
              iCmd.ExecuteNonQuery();
          }
          }
          finally
          {
          cn.Close();
          }
        }

        public int getCount()
        {
          OleDbConnection cn = DBUtil.GetConnection();
          int cnt = 0;
          try
          {
              string sqlCmd = " select  COUNT(*)  from [sys unit select table] where [unit id] = ? and [system id] = ?";
              OleDbCommand cCmd = new OleDbCommand(sqlCmd, cn);
              cCmd.Parameters.Add("@[unit id]", OleDbType.Integer);
              cCmd.Parameters[0].Value = DBUtil.nullCheck(getUnitId());
              cCmd.Parameters.Add("@[system id]", OleDbType.Integer);
              cCmd.Parameters[1].Value = DBUtil.nullCheck(getSystemId());
              cnt = System.Convert.ToInt32(cCmd.ExecuteScalar());
          }
          catch (Exception e)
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
        /// -1 in both ids is the marker refresh uses for "no such link".
        /// </summary>
        private void setNullValues()
        {
            try
            {
                setUnitId(-1);
                setSystemId(-1);
            }catch (Exception e)
            {
                throw e;
            }
        }

        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {
                // GetInt32 needs an integer column and throws on a database null instead of
                // returning a value.
                setUnitId(rdr.GetInt32(rdr.GetOrdinal("unit id")));
                setSystemId(rdr.GetInt32(rdr.GetOrdinal("system id")));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override string ToString()
        {
          StringBuilder sw = new StringBuilder(300);
          sw.Append ("Table: [Sys unit select table]\r\n");
          sw.Append("unit id = " + getUnitId() + "\r\n");
          sw.Append("system id = " + getSystemId() + "\r\n");
          return sw.ToString();
        }

  public long getUnitId()
  {
  return this.unitId;
  }

  public void setUnitId(long unitId)
  {
  this.unitId = unitId;
  }

  public long getSystemId()
  {
  return this.systemId;
  }

  /// <summary>
  /// Takes an int while getSystemId returns a long, so a value read back must be cast before it is
  /// set again.
  /// </summary>
  public void setSystemId(int systemId)
  {
  this.systemId = systemId;
  }

  /// <summary>
  /// Column list that refresh extends with its WHERE clause; the names match those setFromReader
  /// reads by ordinal.
  /// </summary>
  private string selectSQL = "select [system id], [unit id] FROM [sys unit select table] ";
  private long unitId;
  private long systemId;
}
}
