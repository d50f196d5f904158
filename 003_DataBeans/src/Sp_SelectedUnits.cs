/*
 * Loads the units linked to systems through [Sys unit select table] into a list held by one
 * instance. The parameterless constructor keeps the filter on systems whose Select Flag is set,
 * while the string constructor replaces it with a match on one system name. load() runs the joined
 * query and appends one new Sp_SelectedUnits per row, ordered by unit code, to selectedUnits.
 */
namespace DataBeans
{
	using System;
	using System.Collections;
	using System.Data.OleDb;
	using Utility;

	#region class Sp_SelectedUnits
	/// <summary> DataBean class denoting the unit codes of device that are configured to be retrieved from this computer 
	/// </summary>
	public class Sp_SelectedUnits 
	{
		/// <summary>
		/// DISTINCTROW drops repeats of the same unit record when it is linked to several matching
		/// systems.
		/// </summary>
		private string querySql = "SELECT DISTINCTROW [unit table].[Unit Code], [unit table].[unit des], [unit table].Alarms, [unit table].Selected, [unit table].comm_port " + 
									"FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) " + 
									"ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] ";

		private string whereClause = " WHERE ((([System Table].[Select Flag]) = Yes)) ";

		private string orderClause = " ORDER BY [unit table].[Unit Code]";

		/// <summary>
		/// Left null by the parameterless constructor; refresh binds a parameter only when it is
		/// set, which the string constructor always does.
		/// </summary>
		private string systemNameFilter;

		#region variable declaration

		private int unitId;
		private string unitCode;
		private string unitDescription;
		private string alarms;
		private string selected;
		private object commPort;
		/// <summary>
		/// These fields, and unitId, are not read by setFromReader; they hold only values set
		/// through their setters.
		/// </summary>
		private string modemInitString;
		private string phoneOrIp;
		private DateTime dayChangeHour;
		private object numberStations;
		private string fieldVersion;
		#endregion

		/// <summary>
		/// Filled by load() with one object per unit row; it is never cleared, so calling load
		/// twice appends the units again.
		/// </summary>
		public ArrayList selectedUnits = new ArrayList();  // list of units that are selected to retrieve from shared directories

		#region constructors

		public Sp_SelectedUnits()
		{

		}

		public Sp_SelectedUnits(String systemName)
		{
			// A null name is looked up as an empty string, so the ? in this clause always has a
			// bound value.
			whereClause = " WHERE ((([System Table].[System Name]) = ?)) ";
			systemNameFilter = systemName == null ? "" : systemName;
		}
		#endregion

		public void load()
		{
			this.refresh();
		}


		/// <summary>
		/// Each row becomes a fresh Sp_SelectedUnits added to this instance's list; the reader and
		/// connection are closed in finally.
		/// </summary>
		private void refresh()
		{

			OleDbConnection cn = DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand(querySql + whereClause + orderClause, cn);
			if(systemNameFilter != null)
			{
				cmd.Parameters.Add("@[System Name]",OleDbType.VarWChar);
				cmd.Parameters[0].Value = systemNameFilter;
			}
			OleDbDataReader rdr = cmd.ExecuteReader();
			try
			{
				while(rdr.Read())
				{
					Sp_SelectedUnits unit = new Sp_SelectedUnits();
					unit.setFromReader(rdr);
					selectedUnits.Add(unit);
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				rdr.Close();
				cn.Close();
			}
		}

		/// <summary>
		/// Reads only the five selected columns by name; Alarms, Selected and the other text fields
		/// are cast to string, so those columns must come back as text or null.
		/// </summary>
		private void setFromReader(OleDbDataReader rdr)
		{
			try
			{
				this.setUnitCode((string)DBUtil.dbNullCheck(rdr["unit code"]));
				this.setUnitDescription((string)DBUtil.dbNullCheck(rdr["unit des"]));
				this.setAlarms((string)DBUtil.dbNullCheck(rdr["Alarms"]));
				this.setSelected((string)DBUtil.dbNullCheck(rdr["Selected"]));
				this.setCommPort(DBUtil.dbNullCheck(rdr["comm_port"]));
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(300);
			sb.Append("Table: [Unit Table]\r\n");
			sb.Append("UnitId = "+this.getUnitId()+"\r\n");
			sb.Append("unitCode = "+this.getUnitCode()+"\r\n");
			sb.Append("unitDescription = "+this.getUnitDescription()+"\r\n");
			sb.Append("alarms = "+this.getAlarms()+"\r\n");
			sb.Append("selected = "+this.getSelected()+"\r\n");
			sb.Append("commPort = "+this.getCommPort()+"\r\n");

			return sb.ToString();
		}

		#region getters and setters
		public int getUnitId()
		{
			return this.unitId;
		}

		public void setUnitId(int unitId)
		{
			this.unitId = unitId;
		}

		public string getUnitCode()
		{
			return this.unitCode;
		}

		public void setUnitCode(string unitCode)
		{
			this.unitCode = unitCode;
		}

		public string getUnitDescription()
		{
			return this.unitDescription;
		}

		public void setUnitDescription(string unitDescription)
		{
			this.unitDescription = unitDescription;
		}

		public string getAlarms()
		{
			return this.alarms;
		}

		public void setAlarms(string alarms)
		{
			this.alarms = alarms;
		}

		public string getSelected()
		{
			return this.selected;
		}

		public void setSelected(string selected)
		{
			this.selected = selected;
		}

		public DateTime getDayChangeHour()
		{
			return this.dayChangeHour;
		}

		public void setDayChangeHour(DateTime dayChangeHour)
		{
			this.dayChangeHour = dayChangeHour;
		}

		public string getFieldVersion()
		{
			return this.fieldVersion;
		}

		public void setFieldVersion(string fieldVersion)
		{
			this.fieldVersion = fieldVersion;
		}

		public object getCommPort()
		{
			return this.commPort;
		}

		public void setCommPort(object commPort)
		{
			this.commPort = commPort;
		}

		public string getModemInitString()
		{
			return this.modemInitString;
		}

		public void setModemInitString(string modemInitString)
		{
			this.modemInitString = modemInitString;
		}

		public string getPhoneOrIp()
		{
			return this.phoneOrIp;
		}

		public void setPhoneOrIp(string phoneOrIp)
		{
			this.phoneOrIp = phoneOrIp;
		}

		public object getNumberStations()
		{
			return this.numberStations;
		}

		public void setNumberStations(object numberStations)
		{
			this.numberStations = numberStations;
		}




		#endregion getters anf setters
	}
	#endregion

}
