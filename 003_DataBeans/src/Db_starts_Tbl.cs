/*
 * Maps rows of the starts table, keyed by unit code, cluster, program and start number, onto a
 * bean that holds one start time. Every database method fetches its own connection from DBUtil and
 * closes it in finally, so no connection is shared between calls. load and store need all four key
 * fields set first. store asks getCount and then either inserts the whole row or updates only the
 * start time. The remaining methods move the stored time of day onto today's date or a chosen
 * date, or format it as a short US-style string.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Collections;

namespace DataBeans {
  public class Db_starts_Tbl: IDataBean  {

    private static String selectSQL = "select [Unit Code], Cluster, program, startnumber,start  FROM starts ";

    public Db_starts_Tbl() {
    }

    public void load() {
      // program and startNumber are held as Object, so these casts unbox and throw if either is
      // null or not a boxed int.
      refresh(getUnitCode(), getCluster(), (int) getProgram(), (int) getStartNumber());
    }

    /// <summary>
    /// Returns one new bean per start of the given unit, cluster and program. There is no ORDER BY,
    /// so the list comes in whatever order the provider returns, and an empty list means no match.
    /// </summary>
    public static ArrayList getAllStartsForThisProgram(String unitCode, String cluster, int program) {

      ArrayList l = new ArrayList();

      OleDbConnection cn = DBUtil.GetConnection();

      OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Cluster = ? and program = ? ", cn);
      cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = unitCode;
      cmd.Parameters.Add("@[Cluster]", OleDbType.WChar).Value = cluster;
      cmd.Parameters.Add("@[program]", OleDbType.Integer).Value = program;
   

      OleDbDataReader rdr = null;			
      try {
        rdr = cmd.ExecuteReader();
        while (rdr.Read()) {
          Db_starts_Tbl d = new  Db_starts_Tbl();
          d.setFromReader(rdr);
          l.Add(d);
        }
      } catch (Exception theException) {
        throw theException;
      } finally {
        if (rdr != null) rdr.Close();
        cn.Close();
      }			  

      return l;

    }

    /// <summary>
    /// A missing row leaves the fields unchanged; with several matches, the last row read wins.
    /// </summary>
    private void refresh(String pkey, String skey1, int skey2, int skey3) {
      OleDbConnection cn = DBUtil.GetConnection();

      OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and Cluster = ? and program = ? and startnumber = ?", cn);
      cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = pkey;
      cmd.Parameters.Add("@[Cluster]", OleDbType.WChar).Value = skey1;
      cmd.Parameters.Add("@[program]", OleDbType.Integer).Value = skey2;
      cmd.Parameters.Add("@[startnumber]", OleDbType.Integer).Value = skey3;
      
      
      OleDbDataReader rdr = null;			
      try {
        rdr = cmd.ExecuteReader();
        while (rdr.Read()) {
          setFromReader(rdr);
        }
      } catch (Exception theException) {
        throw theException;
      } finally {
        if (rdr != null) rdr.Close();
        cn.Close();
      }			  
    }

    public void delete() {
      OleDbConnection cn = DBUtil.GetConnection();
      try {
        OleDbCommand cmd = new OleDbCommand("delete from [starts] where [Unit Code] = ? and cluster = ? and program = ? and startnumber = ?", cn);
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = getUnitCode();
        cmd.Parameters.Add("@[cluster]", OleDbType.WChar).Value = getCluster();
        cmd.Parameters.Add("@program", OleDbType.Integer).Value = getProgram();
        cmd.Parameters.Add("@startnumber", OleDbType.Integer).Value = getStartNumber();
        

        cmd.ExecuteNonQuery();
      } catch (Exception theException) {
        throw theException;
      } finally {
        cn.Close();
      }
    }

    /// <summary>
    /// The update branch changes only [start]; changing any key value makes store insert a new row
    /// instead.
    /// </summary>
    public void store() {
      OleDbConnection cn = DBUtil.GetConnection();
      try {
 
        // getCount opens and closes its own connection, separate from cn.
        if (getCount() == 0) {
              
          try {

            String iSQL = "insert into [starts] ([Unit Code], cluster, program, [startnumber], start)  " + 
                          "values (?,?,?,?,?) ";

            OleDbCommand cmd = new OleDbCommand(iSQL, cn);
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = (String) DBUtil.nullCheck(getUnitCode());
            cmd.Parameters.Add("@[cluster]", OleDbType.WChar).Value = (String) DBUtil.nullCheck(getCluster()); 
            cmd.Parameters.Add("@program", OleDbType.Integer).Value = DBUtil.nullCheck(getProgram()); 
            cmd.Parameters.Add("@startnumber", OleDbType.Integer).Value = DBUtil.nullCheck(getStartNumber());
            cmd.Parameters.Add("@[start]", OleDbType.DBTimeStamp).Value = DBUtil.nullCheck(getStart());
            cmd.ExecuteNonQuery();   
          } catch (Exception theException) {
            throw theException;
          }
        } else {
          try { 

            // The ? marks are positional, so start is added first and the four key values follow
            // in WHERE-clause order.
            String iSQL = "update [starts] set [start] = ?  " + 
            "where [Unit Code] = ? and  cluster = ? and program = ? and startnumber = ?";
        

            OleDbCommand cmd = new OleDbCommand(iSQL, cn); 
            cmd.Parameters.Add("@[start]", OleDbType.DBTimeStamp).Value = DBUtil.nullCheck(getStart());
            cmd.Parameters.Add("@[Unit Code]", OleDbType.VarWChar).Value = (String) DBUtil.nullCheck(getUnitCode());
            cmd.Parameters.Add("@[cluster]", OleDbType.WChar).Value = (String) DBUtil.nullCheck(getCluster());
            cmd.Parameters.Add("@program", OleDbType.Integer).Value = DBUtil.nullCheck(getProgram());
            cmd.Parameters.Add("@startnumber", OleDbType.Integer).Value = DBUtil.nullCheck(getStartNumber());
            cmd.ExecuteNonQuery();
          } catch (Exception theException) {
            throw theException;
          }
        }
      } finally {
        cn.Close();
      }
    }

    public  int getCount() {
      OleDbConnection cn = DBUtil.GetConnection();
      int i = 0;
      try {
        String iSQL = " select  COUNT(*)  " +
                      " from [starts] " +
                      " where [Unit Code] = ? and cluster = ? and program = ? and startnumber = ?";
        OleDbCommand cmd = new OleDbCommand(iSQL, cn); 
        cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar).Value = DBUtil.nullCheck(getUnitCode());
        cmd.Parameters.Add("@[cluster]", OleDbType.WChar).Value = (String) DBUtil.nullCheck(getCluster());
        cmd.Parameters.Add("@program", OleDbType.Integer).Value = DBUtil.nullCheck(getProgram());
        cmd.Parameters.Add("@startnumber", OleDbType.Integer).Value = DBUtil.nullCheck(getStartNumber());
        i = Convert.ToInt32(cmd.ExecuteScalar());
      } catch (Exception theException) {
        throw theException;
      } finally {
        cn.Close();
      }
      return i;
    }

    private void setFromReader(OleDbDataReader rdr) {
      try {  
        // Name lookup on the reader falls back to case-insensitive matching, so "unit code" finds
        // the [Unit Code] column.
        setUnitCode((String) DBUtil.dbNullCheck(rdr["unit code"]));         
        setCluster((String) DBUtil.dbNullCheck(rdr["Cluster"]));
        setProgram(DBUtil.dbNullCheck(rdr["program"]));
        setStartNumber(DBUtil.dbNullCheck(rdr["startNumber"]));
        setStart(DBUtil.dbNullCheck(rdr["start"]));

      } catch (Exception theException) {
        throw theException;
      }
    }

    public override string ToString() {
      StringBuilder buf = new StringBuilder (300);
      buf.Append("Table: [starts]" +"\r\n");
      buf.Append("unitCode = " + getUnitCode() +"\r\n");
      buf.Append("cluster = " + getCluster() +"\r\n");
      buf.Append("program = " + getProgram() +"\r\n");
      buf.Append("startNumber = " + getStartNumber() +"\r\n");
      buf.Append("start = " + getStart() +"\r\n");
      return buf.ToString();
    }

    private String unitCode;
    public String getUnitCode() { 
      return unitCode;
    }
    public void setUnitCode (String unitCode) {
      this.unitCode = unitCode ;
    }
    private String cluster;
    public  String getCluster() { 
      return cluster;
    }
    public void setCluster (String cluster) {
      this.cluster = cluster ;
    }
    /// <summary>
    /// program, startNumber and start are untyped, so they hold whatever dbNullCheck returned for
    /// the column.
    /// </summary>
    private Object program;
    public Object getProgram() { 
      return program;
    }
    public void setProgram (Object program) {
      this.program = program ;
    }
    private Object startNumber;
    public Object getStartNumber() { 
      return startNumber;
    }
    public void setStartNumber (Object startNumber) {
      this.startNumber = startNumber ;
    }
    private Object start;
    public Object getStart() { 
      return start;
    }

    /// <summary>
    /// Keeps the hour and minute of start, drops the seconds and puts them on today's date, so a
    /// stored 14:45:10 becomes today at 14:45:00. A null start is returned as null, and a
    /// non-DateTime start throws InvalidCastException.
    /// </summary>
    public Object getStartWDateNormalizedToToday() {
       if (start != null) return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, ((DateTime) start).Hour, ((DateTime) start).Minute,0);
       return start;
    }

    /// <summary>
    /// Works like the method above, but takes the date from normalizationDate and ignores that
    /// date's own time of day.
    /// </summary>
    public Object getStartWDateNormalizedToNormalizationDate(DateTime normalizationDate) {
      if (start != null) return new DateTime(normalizationDate.Year, normalizationDate.Month, normalizationDate.Day, ((DateTime) start).Hour, ((DateTime) start).Minute,0);
      return start;
     }

    /// <summary>
    /// Formats the time as 12-hour en-US time, so 14:05 becomes "2:05 PM" and 09:30 becomes "9:30
    /// AM". A null start, or one that fails the cast, gives an empty string because the catch
    /// swallows the error.
    /// </summary>
    public String getStartAsString() {
      String rval = "";
      if (getStart() != null) {
        try {
          rval = ((DateTime) getStart()).ToString("h:mm tt", new System.Globalization.CultureInfo("en-US"));
        } catch {}
      }
      return rval;
    }

    public void setStart (Object start) {
      this.start = start ;
    }
  }
}
