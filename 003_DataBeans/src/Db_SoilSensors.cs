/*
 * Maps rows of the SoilSensors table, identified by unit code and sensor zone, onto instance
 * fields, with load, store (insert or update chosen by getCount) and delete. An instance built
 * with a connection runs every instance query on it and never closes it, while the default
 * constructor makes each method get and close its own connection from DBUtil. Two static helpers
 * always use their own connection: one fetches a single sensor description, the other builds a
 * list indexed by zone number with placeholder entries for zones that have no row. Setting the
 * sensor type or sensor ID number recomputes the public isLimitedFunctionSensor flag from both
 * values.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using Utility;

namespace DataBeans
{
	public class Db_SoilSensors : IDataBean
	{
		/// <summary>
		/// Only used when useSuppliedConnection is true; the caller owns it and must close it,
		/// because no method here does.
		/// </summary>
		private OleDbConnection externalConnection;
		private bool useSuppliedConnection;

		private string unitCode;
		private object sensorZone;
		private string description;
		private object sensorType;
		private object sensorMode;
		private object sensorIDNumber;
		private object lowThresholdVolumetricPercent;
		private object highThresholdVolumetricPercent;
		private object waterScaleFactor;
		private object waterOffsetFactor;
		/// <summary>
		/// Written only by updateLimitedFunctionSensorFlag; it keeps the bool default of false
		/// until setSensorType or setSensorIDNumber runs for the first time.
		/// </summary>
		public bool isLimitedFunctionSensor;

		public Db_SoilSensors()
		{
			useSuppliedConnection = false;
		}
		
		/// <summary>
		/// Lets several instances share one connection, for example so many sensors can be loaded
		/// or stored without opening a connection for each.
		/// </summary>
		public Db_SoilSensors( OleDbConnection cn )
		{
			externalConnection = cn;
			useSuppliedConnection = true;
		}

		/// <summary>
		/// Clears every data field but leaves unitCode and sensorZone, the row key, so refresh can
		/// still find the row. isLimitedFunctionSensor is not recomputed here.
		/// </summary>
		public void resetState()
		{
			sensorType = null;
			sensorMode = null;
			description = null;
			sensorIDNumber = null;
			lowThresholdVolumetricPercent = null;
			highThresholdVolumetricPercent = null;
			waterScaleFactor = null;
			waterOffsetFactor = null;
		}

		/// <summary>
		/// The zone is unboxed with an int cast, so it must hold a boxed Int32; null or another
		/// boxed numeric type throws.
		/// </summary>
		public void load()
		{
			refresh(getUnitCode(), (int)getSensorZone());
		}

		/// <summary>
		/// The WHERE clauses used by refresh, getSensorDescription and getAllSoilSensors are
		/// appended to this string.
		/// </summary>
		private static string selectSQL = "select [Unit Code], SensorZone, Description, SensorType, SensorMode, SensorIDNumber, LowThreshold_VolPercent, HighThreshold_VolPercent, WaterScaleFactor, WaterOffsetFactor  FROM SoilSensors ";

		private void refresh(string pkey, int skey1)
		{
			OleDbConnection conn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ? and sensorZone = ?", conn);
			cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
			cmd.Parameters[0].Value = pkey;
			cmd.Parameters.Add("@[sensorZone]", OleDbType.Integer);
			cmd.Parameters[1].Value = skey1;
		
			OleDbDataReader rdr = null;
			try
			{
				rdr = cmd.ExecuteReader();
				// Called only after ExecuteReader succeeds, so a failed query leaves the previous
				// values; when the query succeeds but matches no row, all data fields end up null.
				resetState();

				while (rdr.Read())
				{
					setFromReader(rdr);
				}
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				if( rdr != null )
					rdr.Close();
				// A supplied connection is left open for the caller; only a connection fetched
				// here is closed.
				if( !useSuppliedConnection )
					conn.Close();
			}
		}
		
		/// <summary>
		/// Deletes by unit code and sensor zone; no error is raised when nothing matches.
		/// </summary>
		public void delete()
		{
			OleDbConnection conn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			try
			{
				OleDbCommand cmd = new OleDbCommand( "delete from [SoilSensors] where [Unit Code] = ? and sensorZone = ?", conn );
				cmd.Parameters.Add( "@[Unit Code]", OleDbType.WChar );
				cmd.Parameters[ 0 ].Value = getUnitCode();
				cmd.Parameters.Add( "@[sensorZone]", OleDbType.Integer );
				cmd.Parameters[ 1 ].Value = getSensorZone();
				cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				if( !useSuppliedConnection )
					conn.Close();
			}
		}
		
		public void store()
		{
			OleDbConnection conn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			try
			{
				// With a supplied connection, getCount runs on that same connection; otherwise it
				// opens and closes its own.
				if (getCount() == 0)
				{
					try
					{
						string SQL = "insert into SoilSensors ([Unit Code], sensorZone, Description, SensorType, SensorMode, SensorIDNumber, LowThreshold_VolPercent, HighThreshold_VolPercent, WaterScaleFactor, WaterOffsetFactor) values (?,?,?,?,?,?,?,?,?,?) ";
						OleDbCommand cmd = new OleDbCommand(SQL, conn);
						cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
						cmd.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());

						// OleDb binds placeholders by position, so these ten Add calls must stay
						// in the same order as the column list above.
						cmd.Parameters.Add("@[sensorZone]", OleDbType.UnsignedTinyInt);
						cmd.Parameters[1].Value = DBUtil.nullCheck(getSensorZone());
						cmd.Parameters.Add("@[Description]", OleDbType.WChar);
						cmd.Parameters[2].Value = DBUtil.nullCheck(getDescription());
						cmd.Parameters.Add("@[SensorType]", OleDbType.UnsignedTinyInt);
						cmd.Parameters[3].Value = DBUtil.nullCheck(getSensorType());
						cmd.Parameters.Add("@[SensorMode]", OleDbType.UnsignedTinyInt);
						cmd.Parameters[4].Value = DBUtil.nullCheck(getSensorMode());
						cmd.Parameters.Add("@[SensorIDNumber]", OleDbType.UnsignedInt);
						cmd.Parameters[5].Value = DBUtil.nullCheck(getSensorIDNumber());
						cmd.Parameters.Add("@[LowThreshold_VolPercent]", OleDbType.Single);
						cmd.Parameters[6].Value = DBUtil.nullCheck(getLowThresholdVolumetricPercent());
						cmd.Parameters.Add("@[HighThreshold_VolPercent]", OleDbType.Single);
						cmd.Parameters[7].Value = DBUtil.nullCheck(getHighThresholdVolumetricPercent());
						cmd.Parameters.Add("@[WaterScaleFactor]", OleDbType.Single);
						cmd.Parameters[8].Value = DBUtil.nullCheck(getWaterScaleFactor());
						cmd.Parameters.Add("@[WaterOffsetactor]", OleDbType.Single);
						cmd.Parameters[9].Value = DBUtil.nullCheck(getWaterOffsetFactor());
						cmd.ExecuteNonQuery();
					}
					catch (Exception e)
					{
						throw (e);
					}
				}
				else
				{
					// The eight SET values are bound first and the two key values last, matching
					// the order of the ? placeholders; parameter names play no part in the
					// binding.
					string SQL = "update SoilSensors set Description = ?, SensorType = ?, SensorMode = ?, SensorIDNumber = ?, LowThreshold_VolPercent = ?, HighThreshold_VolPercent = ?, WaterScaleFactor = ?, WaterOffsetFactor = ? where [Unit Code] = ? and sensorZone = ?";
					OleDbCommand cmd = new OleDbCommand(SQL, conn);
					cmd.Parameters.Add("@Description", OleDbType.WChar);
					cmd.Parameters[0].Value = DBUtil.nullCheck(getDescription());
					cmd.Parameters.Add("@SensorType", OleDbType.UnsignedTinyInt);
					cmd.Parameters[1].Value = DBUtil.nullCheck(getSensorType());

					cmd.Parameters.Add("@SensorType", OleDbType.UnsignedTinyInt);
					cmd.Parameters[2].Value = DBUtil.nullCheck(getSensorMode());
					cmd.Parameters.Add("@[SensorIDNumber]", OleDbType.UnsignedInt);
					cmd.Parameters[3].Value = DBUtil.nullCheck(getSensorIDNumber());
					cmd.Parameters.Add("@[LowThreshold_VolPercent]", OleDbType.Single);
					cmd.Parameters[4].Value = DBUtil.nullCheck(getLowThresholdVolumetricPercent());
					cmd.Parameters.Add("@[HighThreshold_VolPercent]", OleDbType.Single);
					cmd.Parameters[5].Value = DBUtil.nullCheck(getHighThresholdVolumetricPercent());
					cmd.Parameters.Add("@[WaterScaleFactor]", OleDbType.Single);
					cmd.Parameters[6].Value = DBUtil.nullCheck(getWaterScaleFactor());
					cmd.Parameters.Add("@[WaterOffsetactor]", OleDbType.Single);
					cmd.Parameters[7].Value = DBUtil.nullCheck(getWaterOffsetFactor());
					cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
					cmd.Parameters[8].Value = DBUtil.nullCheck(getUnitCode());
					cmd.Parameters.Add("@[sensorZone]", OleDbType.UnsignedTinyInt);
					cmd.Parameters[9].Value = DBUtil.nullCheck(getSensorZone());

					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				if( !useSuppliedConnection )
					conn.Close();
			}
		}
		
		/// <summary>
		/// Returns how many rows share this unit code and sensor zone; store inserts when it is 0
		/// and updates otherwise.
		/// </summary>
		public int getCount()
		{
			OleDbConnection conn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
			int retVal = 0;
			try
			{
				string SQL = " select  COUNT(*)  from [soilSensors] where [Unit Code] = ? and sensorZone = ?";
				OleDbCommand cmd = new OleDbCommand(SQL, conn);
				cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				cmd.Parameters[0].Value = DBUtil.nullCheck(getUnitCode());
				cmd.Parameters.Add("@[sensorZone]", OleDbType.UnsignedTinyInt);
				cmd.Parameters[1].Value = DBUtil.nullCheck(getSensorZone());
				retVal = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				if( !useSuppliedConnection )
					conn.Close();
			}
			return retVal;
		}
		
		/// <summary>
		/// Columns are read by name; the string casts throw if unit code or Description holds a
		/// non-string value, and setting type and ID number here also refreshes
		/// isLimitedFunctionSensor.
		/// </summary>
		private void setFromReader(OleDbDataReader rdr)
		{
			try
			{
				setUnitCode((string)DBUtil.dbNullCheck(rdr["unit code"]));
				setSensorZone(DBUtil.dbNullCheck(rdr["sensorZone"]));
				setDescription((string)DBUtil.dbNullCheck(rdr["Description"]));
				setSensorType(DBUtil.dbNullCheck(rdr["sensorType"]));
				setSensorMode(DBUtil.dbNullCheck(rdr["sensorMode"]));
				setSensorIDNumber(DBUtil.dbNullCheck(rdr["sensorIDNumber"]));
				setLowThresholdVolumetricPercent(DBUtil.dbNullCheck(rdr["LowThreshold_VolPercent"]));
				setHighThresholdVolumetricPercent(DBUtil.dbNullCheck(rdr["HighThreshold_VolPercent"]));
				setWaterScaleFactor(DBUtil.dbNullCheck(rdr["WaterScaleFactor"]));
				setWaterOffsetFactor(DBUtil.dbNullCheck(rdr["WaterOffsetFactor"]));
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		/// <summary>
		/// Produces a CRLF-separated dump of every column field, one name = value line each, after
		/// a header line.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sbuf = new System.Text.StringBuilder( 300 );
			sbuf.Append( "Table: [Stations]" ).Append( "\r\n" );
			sbuf.Append( "unitCode = " + getUnitCode() ).Append( "\r\n" );
			sbuf.Append( "sensorZone = " ).Append( getSensorZone() ).Append( "\r\n" );
			sbuf.Append( "Description = " + getDescription() ).Append( "\r\n" );
			sbuf.Append( "sensorType = " ).Append( getSensorType() ).Append( "\r\n" );
			sbuf.Append( "sensorMode = " ).Append( getSensorMode() ).Append( "\r\n" );
			sbuf.Append( "sensorIDNumber = " ).Append( getSensorIDNumber() ).Append( "\r\n" );
			sbuf.Append( "lowThreshold_VolPercent = " ).Append( getLowThresholdVolumetricPercent() ).Append( "\r\n" );
			sbuf.Append( "highThreshold_VolPercent = " ).Append( getHighThresholdVolumetricPercent() ).Append( "\r\n" );
			sbuf.Append( "waterScaleFactor = " ).Append( getWaterScaleFactor() ).Append( "\r\n" );
			sbuf.Append( "waterOffsetFactor = " ).Append( getWaterOffsetFactor() ).Append( "\r\n" );
			return sbuf.ToString();
		}

		/** Retrieve the sensor description for the UnitCode / SensorZone specified.  Note that this method
		*	will only ever return at most one (1) sensor description because the combination of [Unit Code] / SensorZone is the primary key */
		public static string getSensorDescription( string unitCode, int sensorZone )
		{
			// Stays empty when no row matches; when a row exists, a blank or whitespace-only
			// description comes back as null through getDescription.
			string description = "";
			OleDbConnection conn = DBUtil.GetConnection();
			OleDbCommand cmd = new OleDbCommand( selectSQL + " WHERE [Unit Code] = ?  AND sensorZone = ? ", conn );
			cmd.Parameters.Add( "@[Unit Code]", OleDbType.WChar );
			cmd.Parameters[ 0 ].Value = unitCode;
			cmd.Parameters.Add( "@[sensorZone]", OleDbType.UnsignedTinyInt );
			cmd.Parameters[ 1 ].Value = sensorZone;
			
			OleDbDataReader rdr = null;
			try
			{
				rdr = cmd.ExecuteReader();
				// At most one row is expected, so the loop normally runs once and description
				// holds that row's value.
				while (rdr != null && rdr.Read())
				{
					Db_SoilSensors sensor = new Db_SoilSensors();
					sensor.setFromReader( rdr );
					description = sensor.getDescription();
				}
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				if( rdr != null )
					rdr.Close();
				if( conn != null )
					conn.Close();
			}
			return description;
		}

		// getAllSoilSensors() retrieves the data for [Unit Code] placing it into a list used by the UI for display.
		// Because sensorZones are not guaranteed to be in sequenitALLY numbered order the list may have
		// "bogus" entries to insert padding for those zones that are not in the DB.  These "padded" 
		// zones are exist so that the UI won't fail.  In this way, we will have an array that 
		// is sequential 1-n even if zones are missing in the DB
		public static ArrayList getAllSoilSensors(string unitCode, int sensorZoneMax)
		{
			// For example, with sensorZoneMax 5 and rows only for zones 2 and 4, the list holds
			// zones 1 (placeholder), 2, 3 (placeholder), 4 and 5 (placeholder), so element i is
			// zone i+1.
			bool willPad = true;
			int lastZone = 0;
			int currZone;
			ArrayList map = new ArrayList();
			// With no unit code, no query runs and the list is built from placeholders only,
			// numbered 1 through sensorZoneMax, with no unit code set.
			if(unitCode == null) {
				for( int curr=1; curr <= sensorZoneMax; curr++ ) {
					Db_SoilSensors sensor = new Db_SoilSensors();
					sensor.setSensorZone( curr );   
					map.Add( sensor );
				}
			}
			else {

				OleDbConnection conn = DBUtil.GetConnection();
				// ORDER BY SensorZone is needed because the padding below compares each zone with
				// the previous one and assumes they ascend.
				OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ?  AND sensorZone <= ? ORDER BY SensorZone", conn);
				cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
				cmd.Parameters[0].Value = unitCode;
				cmd.Parameters.Add("@[sensorZone]", OleDbType.UnsignedTinyInt);
				cmd.Parameters[1].Value = sensorZoneMax;

				OleDbDataReader rdr = null;
				try
				{
					rdr = cmd.ExecuteReader();
					while (rdr != null && rdr.Read())
					{
						Db_SoilSensors sensor = new Db_SoilSensors();

						sensor.setFromReader(rdr);
						// Goes through the string form so whatever numeric type the reader
						// returned for the zone becomes an int.
						currZone = int.Parse(sensor.getSensorZone().ToString());
						// Data is loaded in ascending zone order; gaps before this zone are filled
						// with placeholder entries so zones are numbered out to sensorZoneMax.
						if(willPad && (currZone != lastZone + 1)) {
							// Fills zones lastZone+1 up to currZone-1. For example, lastZone 1 and
							// currZone 4 add placeholders for zones 2 and 3.
							for(int curr = lastZone + 1; curr < currZone; curr++) {
								Db_SoilSensors sensor2 = new Db_SoilSensors();
								sensor2.setUnitCode( unitCode );
								sensor2.setSensorZone( curr );   
								map.Add( sensor2 );
							}
						}
							map.Add(sensor);
							lastZone = currZone;
					}
					// Fills from the last zone read up to sensorZoneMax; when no rows were read,
					// lastZone is 0, so this loop creates every zone from 1.
					if( willPad ) {
						for( int curr = lastZone + 1; curr <= sensorZoneMax; curr++ ) {
							Db_SoilSensors sensor = new Db_SoilSensors();
							sensor.setUnitCode( unitCode );
							sensor.setSensorZone( curr );   
							map.Add( sensor );
						}
					}
				}
				catch (Exception e)
				{
					throw (e);
				}
				finally
				{
					if(rdr != null)
						rdr.Close();
					if(conn != null)
						conn.Close();
				}
			}
			return map;
		}
			

		public string getUnitCode()
		{
			return unitCode;
		}
		
		public void setUnitCode(string unitCode)
		{
			this.unitCode = unitCode;
		}

		public object getSensorZone()
		{
			return sensorZone;
		}
		
		public void setSensorZone(object sensorZone)
		{
			this.sensorZone = sensorZone;
		}

		/// <summary>
		/// Returns the trimmed text, or null when it is null, empty or only whitespace, so callers
		/// never see a blank string.
		/// </summary>
		public string getDescription()
		{
			if( description != null && description.Trim().Length > 0 )
				return description.Trim();
			else
				return null;
		}
		
		/// <summary>
		/// Stores null for whitespace-only text; any other text is stored as given, untrimmed.
		/// </summary>
		public void setDescription(string description)
		{
			this.description = description!=null && description.Trim().Equals("") ? null : description;
		}

		/// <summary>
		/// Starts from true and sets false only when both values parse as int, the type is 1, and
		/// the ID is outside 30000 to 31999. For example, type 1 with ID 12345 gives false, type 1
		/// with ID 30500 gives true, and type 2 gives true for any ID.
		/// </summary>
		private void updateLimitedFunctionSensorFlag()
		{
			int sType = 0;
			int sIDNumber = 0;
			bool canParseSensorType = false;
			bool canParseSensorIDNumber = false;

			isLimitedFunctionSensor = true;

			if(sensorType != null)
				canParseSensorType = int.TryParse( sensorType.ToString(), out sType );

			if(sensorIDNumber != null)
				canParseSensorIDNumber = int.TryParse( sensorIDNumber.ToString(), out sIDNumber );

			if(canParseSensorType && canParseSensorIDNumber)
			{
				if( sType==1 )
				{
					if( sIDNumber >= 30000 && sIDNumber < 32000 )
						isLimitedFunctionSensor = true;
					else
						isLimitedFunctionSensor = false;
				}
			}
		}
		public object getSensorType()
		{
			return sensorType;
		}
		
		/// <summary>
		/// Recomputes isLimitedFunctionSensor right away, so the flag reflects the latest type and
		/// ID whichever of the two setters runs last.
		/// </summary>
		public void setSensorType(object sensorType)
		{
			this.sensorType = sensorType;
    
			updateLimitedFunctionSensorFlag();
		}

		public object getSensorMode()
		{
			return sensorMode;
		}
		
		public void setSensorMode(object sensorMode)
		{
			this.sensorMode = sensorMode;
		}

		public object getSensorIDNumber()
		{
			return sensorIDNumber;
		}
		
		/// <summary>
		/// Also recomputes isLimitedFunctionSensor, for the same reason as setSensorType.
		/// </summary>
		public void setSensorIDNumber(object sensorIDNumber)
		{
			this.sensorIDNumber = sensorIDNumber;

			updateLimitedFunctionSensorFlag();
		}

		public object getLowThresholdVolumetricPercent()
		{
			return lowThresholdVolumetricPercent;
		}
		
		public void setLowThresholdVolumetricPercent(object lowThresholdVolumetricPercent)
		{
			this.lowThresholdVolumetricPercent = lowThresholdVolumetricPercent;
		}

		public object getHighThresholdVolumetricPercent()
		{
			return highThresholdVolumetricPercent;
		}
		
		public void setHighThresholdVolumetricPercent(object highThresholdVolumetricPercent)
		{
			this.highThresholdVolumetricPercent = highThresholdVolumetricPercent;
		}

		public object getWaterScaleFactor()
		{
			return waterScaleFactor;
		}
		
		public void setWaterScaleFactor(object waterScaleFactor)
		{
			this.waterScaleFactor = waterScaleFactor;
		}

		public object getWaterOffsetFactor()
		{
			return waterOffsetFactor;
		}
		
		public void setWaterOffsetFactor(object waterOffsetFactor)
		{
			this.waterOffsetFactor = waterOffsetFactor;
		}
	}
}
