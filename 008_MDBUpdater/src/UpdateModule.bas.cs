using DAO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MDBUpdater
{
	internal sealed partial class UpdateModule
	{
		/// <summary>
		/// Removes the rows for one unit, named by its code, from the database at dbPath, matching
		/// the code without regard to case. The first matching Unit table row supplies the numeric
		/// Unit ID used by the tables keyed on ID. Tables keyed on code are mostly cleared whether
		/// or not that row exists; the ID-keyed tables, the unit row itself and the last three
		/// code-keyed tables are touched only when it was found.
		/// </summary>
		public static void delete_unit(string dbPath, string txt_newcode)
		{
			// Stays 0 unless a matching Unit table row is found; every later use of it sits inside
			// an if (found) block.
			long unitID = 0L;
			// Opens the file through the first workspace of the shared DAO engine; the three
			// Missing arguments leave DAO's defaults for options, read-only mode and connect
			// string.
			DAO.Database objDB = UpgradeSupport.DAODBEngine_definst.Workspaces[0].OpenDatabase(dbPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			DAO.Recordset objRS = objDB.OpenRecordset("Unit table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			bool found = false;
			while (!objRS.EOF)
			{
				// The DBNull test comes first, so rows without a code are skipped. TextCompare
				// makes "ab1" match "AB1". The break means only the first match supplies the ID.
				if (objRS.Fields["Unit Code"].Value != System.DBNull.Value && Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
					// The ID is captured here, before any deletes, so the unit row itself can be
					// removed last while the ID-keyed tables still have a value to match on.
					unitID = Conversions.ToLong(objRS.Fields["Unit ID"].Value);
					break;
				}
				objRS.MoveNext();
			}
			// The next three blocks match on the numeric Unit ID, so they run only after a
			// successful code lookup.
			if (found)
			{
				objRS = objDB.OpenRecordset("group unit select table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit ID"].Value, unitID, TextCompare: true))
					{
						// After Delete the removed row stays current until MoveNext steps past it,
						// so one pass deletes every matching row.
						objRS.Delete();
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			if (found)
			{
				objRS = objDB.OpenRecordset("Sys unit select table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit ID"].Value, unitID, TextCompare: true))
					{
						objRS.Delete();
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			if (found)
			{
				objRS = objDB.OpenRecordset("unit_des_prg_tbl", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["unit_id"].Value, unitID, TextCompare: true))
					{
						objRS.Delete();
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			// From here through HistoricalData the tables are matched on the code itself, so they
			// are cleared even if no Unit table row existed.
			objRS = objDB.OpenRecordset("send_select", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					// Only the first matching row is deleted here and in Data_Retrieval, while
					// later duplicates stay; add_unit seeds a single row per code in both tables.
					objRS.Delete();
					break;
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Data_Retrieval", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
					break;
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Program table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("RunDays", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			// MoveFirst needs a current record, so the four passes run only when the table is not
			// empty.
			if (objRS.RecordCount > 0)
			{
				int clusterIndex = 1;
				checked
				{
					do
					{
						// Each pass rewinds, because the previous pass left the recordset at EOF.
						objRS.MoveFirst();
						// Val reads the leading number of the code, so code "12" yields "1012",
						// "2012", "3012" and "4012" over the four passes, and a code with no
						// leading digits gives "1000" to "4000". The double sum is turned into
						// text before it is compared with SchedID.
						string schedID = Conversions.ToString(clusterIndex * 1000 + Conversion.Val(txt_newcode));
						while (!objRS.EOF)
						{
							if (Operators.ConditionalCompareObjectEqual(objRS.Fields["SchedID"].Value, schedID, TextCompare: true))
							{
								objRS.Delete();
							}
							objRS.MoveNext();
						}
						clusterIndex++;
					}
					while (clusterIndex <= 4);
				}
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Schedules", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("slots", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("starts", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Optimum Starts", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Stations", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			// This table names its column UnitCode, without the space used elsewhere.
			objRS = objDB.OpenRecordset("HistoricalData", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["UnitCode"].Value, txt_newcode, TextCompare: true))
				{
					objRS.Delete();
				}
				objRS.MoveNext();
			}
			objRS.Close();
			// The unit row goes after its dependent tables. Only the first row carrying the
			// captured ID is deleted.
			if (found)
			{
				objRS = objDB.OpenRecordset("unit table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit ID"].Value, unitID, TextCompare: true))
					{
						objRS.Delete();
						break;
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			// MasterZones, SoilSensors and FlowSources are matched on code but, unlike the earlier
			// code-keyed tables, are cleared only when the unit row was found.
			if (found)
			{
				objRS = objDB.OpenRecordset("MasterZones", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
					{
						objRS.Delete();
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			if (found)
			{
				objRS = objDB.OpenRecordset("SoilSensors", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
					{
						objRS.Delete();
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			if (found)
			{
				objRS = objDB.OpenRecordset("FlowSources", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				while (!objRS.EOF)
				{
					if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
					{
						objRS.Delete();
					}
					objRS.MoveNext();
				}
				objRS.Close();
			}
			objDB.Close();
		}

		/// <summary>
		/// Makes sure a unit with the given code has a Unit table row and default rows in seven
		/// related tables. Each table is scanned for any row with the code, ignoring case, and
		/// defaults are inserted only when none is present. An existing unit keeps its data, and a
		/// table with even one row for the code is not topped up, so a second call adds nothing.
		/// </summary>
		public static void add_unit(string dbPath, string txt_newcode)
		{
			DAO.Database objDB = UpgradeSupport.DAODBEngine_definst.Workspaces[0].OpenDatabase(dbPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			DAO.Recordset objRS = objDB.OpenRecordset("Unit table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			bool found = false;
			while (!objRS.EOF)
			{
				// The scan does not stop on a match, so every matching row has AuxSystem reset to
				// a single space.
				if (!RuntimeHelpers.GetObjectValue(objRS.Fields["Unit Code"].Value).Equals(System.DBNull.Value) && Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
					Conversions.ToLong(objRS.Fields["Unit ID"].Value);
					objRS.Edit();
					objRS.Fields["AuxSystem"].Value = " ";
					objRS.Update();
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// A new unit row gets fixed defaults. This code assigns no Unit ID.
				objRS.AddNew();
				objRS.Fields["Unit Code"].Value = txt_newcode;
				Conversions.ToLong(objRS.Fields["Unit ID"].Value);
				objRS.Fields["field_version"].Value = " ";
				objRS.Fields["FieldPhone"].Value = "";
				// page_num is stored as null, not as zero or an empty string.
				objRS.Fields["page_num"].Value = System.DBNull.Value;
				objRS.Fields["num_station"].Value = 48;
				objRS.Fields["day_chour"].Value = "12:00 AM";
				objRS.Fields["day_chour_Lags"].Value = 0;
				objRS.Fields["Unit des"].Value = "";
				objRS.Fields["InitString"].Value = "ATDT";
				objRS.Fields["MaxStns"].Value = 4;
				objRS.Fields["MaxET"].Value = 2.55;
				objRS.Update();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("slots", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			// found is reset before each table's scan, so one table's result never carries into
			// the next.
			found = false;
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// Seeds 4 clusters × 4 programs × 48 slots = 768 rows. For example, i = 2, j = 3,
				// k = 10 writes Cluster "B", Program 3, slot 10.
				for (int i = 1; i <= 4; i = checked(i + 1))
				{
					for (int j = 1; j <= 4; j = checked(j + 1))
					{
						for (int k = 1; k <= 48; k = checked(k + 1))
						{
							objRS.AddNew();
							objRS.Fields["Unit Code"].Value = txt_newcode;
							objRS.Fields["Program"].Value = j;
							objRS.Fields["slot"].Value = k;
							// i - 1 maps 1..4 to cases 0..3 and so to the letters A to D; the loop
							// bound keeps any other value from reaching the switch.
							switch (checked(i - 1))
							{
							case 0:
								objRS.Fields["Cluster"].Value = "A";
								break;
							case 1:
								objRS.Fields["Cluster"].Value = "B";
								break;
							case 2:
								objRS.Fields["Cluster"].Value = "C";
								break;
							case 3:
								objRS.Fields["Cluster"].Value = "D";
								break;
							}
							objRS.Update();
						}
					}
				}
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("starts", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			found = false;
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// Same layout as slots but with 8 start numbers per program: 4 × 4 × 8 = 128 rows.
				for (int i = 1; i <= 4; i = checked(i + 1))
				{
					for (int j = 1; j <= 4; j = checked(j + 1))
					{
						for (int k = 1; k <= 8; k = checked(k + 1))
						{
							objRS.AddNew();
							objRS.Fields["Unit Code"].Value = txt_newcode;
							objRS.Fields["Program"].Value = j;
							objRS.Fields["startnumber"].Value = k;
							switch (checked(i - 1))
							{
							case 0:
								objRS.Fields["Cluster"].Value = "A";
								break;
							case 1:
								objRS.Fields["Cluster"].Value = "B";
								break;
							case 2:
								objRS.Fields["Cluster"].Value = "C";
								break;
							case 3:
								objRS.Fields["Cluster"].Value = "D";
								break;
							}
							objRS.Update();
						}
					}
				}
			}
			objRS.Close();
			// A second recordset variable is used for this table. Each of the 16 rows, one per
			// cluster and program, gets the same window, flag and basis defaults.
			DAO.Recordset objRS2 = objDB.OpenRecordset("Program table", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			found = false;
			while (!objRS2.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS2.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS2.MoveNext();
			}
			if (!found)
			{
				for (int i = 1; i <= 4; i = checked(i + 1))
				{
					for (int j = 1; j <= 4; j = checked(j + 1))
					{
						objRS2.AddNew();
						objRS2.Fields["Unit Code"].Value = txt_newcode;
						objRS2.Fields["Program"].Value = j;
						objRS2.Fields["WWStart"].Value = "8:00 AM";
						objRS2.Fields["WWEnd"].Value = "8:00 AM";
						objRS2.Fields["Unused"].Value = -1;
						objRS2.Fields["IsIrrigation"].Value = true;
						objRS2.Fields["RunTimeBasis"].Value = 1;
						switch (checked(i - 1))
						{
						case 0:
							objRS2.Fields["Cluster"].Value = "A";
							break;
						case 1:
							objRS2.Fields["Cluster"].Value = "B";
							break;
						case 2:
							objRS2.Fields["Cluster"].Value = "C";
							break;
						case 3:
							objRS2.Fields["Cluster"].Value = "D";
							break;
						}
						objRS2.Update();
					}
				}
			}
			objRS2.Close();
			objRS = objDB.OpenRecordset("Stations", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			found = false;
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// 96 station rows, numbered from 1, carry only the code and number. Their other
				// columns take whatever the table supplies.
				for (int station = 1; station <= 96; station = checked(station + 1))
				{
					objRS.AddNew();
					objRS.Fields["Unit Code"].Value = txt_newcode;
					objRS.Fields["Station"].Value = station;
					objRS.Update();
				}
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Data_Retrieval", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			found = false;
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// A single row with the five al1_start flags cleared.
				objRS.AddNew();
				objRS.Fields["Unit Code"].Value = txt_newcode;
				objRS.Fields["al1_start"].Value = false;
				objRS.Fields["al1_startCA"].Value = false;
				objRS.Fields["al1_startCB"].Value = false;
				objRS.Fields["al1_startCC"].Value = false;
				objRS.Fields["al1_startCD"].Value = false;
				objRS.Update();
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("Schedules", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			found = false;
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// Sixteen schedule rows, numbered 1 to 16, all share SchedID 7 and Length 6.
				for (int schedule = 1; schedule <= 16; schedule = checked(schedule + 1))
				{
					objRS.AddNew();
					objRS.Fields["Unit Code"].Value = txt_newcode;
					objRS.Fields["schedule"].Value = schedule;
					objRS.Fields["SchedID"].Value = 7;
					objRS.Fields["Length"].Value = 6;
					objRS.Update();
				}
			}
			objRS.Close();
			objRS = objDB.OpenRecordset("send_select", System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			found = false;
			while (!objRS.EOF)
			{
				if (Operators.ConditionalCompareObjectEqual(objRS.Fields["Unit Code"].Value, txt_newcode, TextCompare: true))
				{
					found = true;
				}
				objRS.MoveNext();
			}
			if (!found)
			{
				// One row per code, with the four cluster flags, cluster0 to cluster3, cleared.
				objRS.AddNew();
				objRS.Fields["Unit Code"].Value = txt_newcode;
				objRS.Fields["cluster0"].Value = false;
				objRS.Fields["cluster1"].Value = false;
				objRS.Fields["cluster2"].Value = false;
				objRS.Fields["cluster3"].Value = false;
				objRS.Update();
			}
			objRS.Close();
			objDB.Close();
		}
	}
}
