/*
 * Brings an existing DAO (Access) database schema up to date, one table per public method. Each
 * method scans db.TableDefs for its table name, ignoring case, and builds the table with its
 * fields and, for three of them, a composite primary-key index if the name is absent.
 * HistoricalData and FlowZones also adjust a table that already exists: the first rebuilds its
 * primary key, the second adds missing columns. The methods share no state and only touch the
 * Database passed in, so they can be called in any order.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using DAO;
using Microsoft.VisualBasic.CompilerServices;

namespace MDBUpdater
{
	internal sealed partial class UpdateModule
	{

		/// <summary>
		/// Ensures an OmitDates table exists, keyed on the pair (omitID, unitID); an existing
		/// table's fields are left as they are.
		/// </summary>
		public static void Update_DB_OmitDates(ref Database db)
		{
			bool bFound = default;
			// The scan does not stop at the first match; bFound only ever goes from false to true,
			// so the result is the same, and a match found in any case (e.g. "omitdates") counts
			// as present.
			var enumerator = db.TableDefs.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var td = (TableDef)enumerator.Current;
				if (Operators.CompareString(td.Name, "OmitDates", true) == 0)
					bFound = true;
			}

			if (!bFound)
			{
				var td = db.CreateTableDef("OmitDates");
				var fld = td.CreateField("omitID", DataTypeEnum.dbLong);
				// 16 is the DAO auto-increment field attribute, so the engine assigns omitID
				// values on insert.
				fld.Attributes = 16;
				td.Fields.Append(fld);
				fld = td.CreateField("unitID", DataTypeEnum.dbLong);
				td.Fields.Append(fld);
				fld = td.CreateField("omitDate", DataTypeEnum.dbLong);
				td.Fields.Append(fld);
				fld = td.CreateField("omitDateMode", DataTypeEnum.dbByte);
				td.Fields.Append(fld);
				// The index takes DAO defaults until these settings mark it as the table's primary
				// key with no nulls allowed in its columns.
				var idx = td.CreateIndex("PrimaryKey");
				var idx1 = idx;
				idx1.Name = "PrimaryKey";
				idx1.Primary = true;
				idx1.Required = true;
				idx1.IgnoreNulls = false;
				fld = idx.CreateField("omitID");
				var appendArgs = new object[] { fld };
				bool[] copyBack = { true };
				// Fields.Append is invoked late-bound; the copyBack flag lets a by-reference
				// argument's value flow back into appendArgs, and the next line copies it into
				// fld. fld is then overwritten by the next CreateField, so nothing reads the
				// copied value.
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs, null, null, copyBack, true);
				if (copyBack[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs[0]), typeof(Field));
				fld = idx.CreateField("unitID");
				var appendArgs1 = new object[] { fld };
				bool[] copyBack1 = { true };
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs1, null, null, copyBack1, true);
				if (copyBack1[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs1[0]), typeof(Field));
				// Fields and the index are attached to the unsaved TableDef first; appending it to
				// db.TableDefs is the step that writes the table to the database file.
				td.Indexes.Append(idx);
				db.TableDefs.Append(td);
			}
			else
			{
				var td = db.TableDefs["Users"];
			}
		}

		/// <summary>
		/// Ensures a SatelliteUsers table exists with an auto-increment userID and a composite
		/// primary key (userID, unitID); an existing table is left untouched.
		/// </summary>
		public static void Update_DB_SatelliteUsers(ref Database db)
		{
			bool bFound = default;
			var enumerator = db.TableDefs.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var td = (TableDef)enumerator.Current;
				if (Operators.CompareString(td.Name, "SatelliteUsers", true) == 0)
					bFound = true;
			}

			if (!bFound)
			{
				var td = db.CreateTableDef("SatelliteUsers");
				var fld = td.CreateField("userID", DataTypeEnum.dbLong);
				fld.Attributes = 16;
				td.Fields.Append(fld);
				fld = td.CreateField("unitID", DataTypeEnum.dbLong);
				td.Fields.Append(fld);
				// Text field sizes are maximum character counts: 45 for fullName, 20 for userName.
				fld = td.CreateField("fullName", DataTypeEnum.dbText, 45);
				td.Fields.Append(fld);
				fld = td.CreateField("userName", DataTypeEnum.dbText, 20);
				td.Fields.Append(fld);
				fld = td.CreateField("userPasscode", DataTypeEnum.dbLong);
				td.Fields.Append(fld);
				fld = td.CreateField("userPermission", DataTypeEnum.dbByte);
				td.Fields.Append(fld);
				fld = td.CreateField("userGrantExceptions", DataTypeEnum.dbLong);
				td.Fields.Append(fld);
				fld = td.CreateField("userDenyExceptions", DataTypeEnum.dbLong);
				td.Fields.Append(fld);
				// Because the key spans both columns, the same userID may not repeat within one
				// unitID.
				var idx = td.CreateIndex("PrimaryKey");
				var idx1 = idx;
				idx1.Name = "PrimaryKey";
				idx1.Primary = true;
				idx1.Required = true;
				idx1.IgnoreNulls = false;
				fld = idx.CreateField("userID");
				var appendArgs = new object[] { fld };
				bool[] copyBack = { true };
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs, null, null, copyBack, true);
				if (copyBack[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs[0]), typeof(Field));
				fld = idx.CreateField("unitID");
				var appendArgs1 = new object[] { fld };
				bool[] copyBack1 = { true };
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs1, null, null, copyBack1, true);
				if (copyBack1[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs1[0]), typeof(Field));
				td.Indexes.Append(idx);
				db.TableDefs.Append(td);
			}
		}

		/// <summary>
		/// Ensures a HistoricalData table holding one row of twelve monthly Single values per unit,
		/// type and year, and for an existing table replaces whatever index is named PrimaryKey
		/// with the three-column key.
		/// </summary>
		public static void Update_DB_HistoricalData(ref Database db)
		{
			bool bFound = default;
			{
				var enumerator = db.TableDefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var td = (TableDef)enumerator.Current;
					if (Operators.CompareString(td.Name, "HistoricalData", true) == 0)
						bFound = true;
				}
			}

			if (!bFound)
			{
				var td = db.CreateTableDef("HistoricalData");
				// The three Required fields are the ones the primary key is built on below.
				var fld = td.CreateField("UnitCode", DataTypeEnum.dbText, 3);
				fld.Required = true;
				td.Fields.Append(fld);
				fld = td.CreateField("HistType", DataTypeEnum.dbLong);
				fld.Required = true;
				td.Fields.Append(fld);
				fld = td.CreateField("Year", DataTypeEnum.dbInteger);
				fld.Required = true;
				td.Fields.Append(fld);
				fld = td.CreateField("Jan", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Feb", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Mar", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Apr", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("May", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Jun", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Jul", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Aug", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Sep", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Oct", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Nov", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("Dec", DataTypeEnum.dbSingle);
				td.Fields.Append(fld);
				fld = td.CreateField("TimeStamp", DataTypeEnum.dbDate);
				td.Fields.Append(fld);
				// Key order is UnitCode, HistType, Year, so e.g. ("ABC", 2, 2010) and ("ABC", 2,
				// 2011) are distinct rows.
				var idx = td.CreateIndex("PrimaryKey");
				var idx1 = idx;
				idx1.Name = "PrimaryKey";
				idx1.Primary = true;
				idx1.Required = true;
				idx1.IgnoreNulls = false;
				fld = idx.CreateField("UnitCode");
				var appendArgs = new object[] { fld };
				bool[] copyBack = { true };
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs, null, null, copyBack, true);
				if (copyBack[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs[0]), typeof(Field));
				fld = idx.CreateField("HistType");
				var appendArgs1 = new object[] { fld };
				bool[] copyBack1 = { true };
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs1, null, null, copyBack1, true);
				if (copyBack1[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs1[0]), typeof(Field));
				fld = idx.CreateField("Year");
				var appendArgs2 = new object[] { fld };
				bool[] copyBack2 = { true };
				NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs2, null, null, copyBack2, true);
				if (copyBack2[0]) fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs2[0]), typeof(Field));
				td.Indexes.Append(idx);
				db.TableDefs.Append(td);
			}
			else
			{
				// Existing table: the key is dropped and rebuilt even if it already has the right
				// columns, so the result is the same however the old key was defined.
				var td = db.TableDefs["HistoricalData"];
				{
					var enumerator = td.Indexes.GetEnumerator();
					while (enumerator.MoveNext())
					{
						var idx = (DAO.Index)enumerator.Current;
						if (Operators.CompareString(idx.Name, "PrimaryKey", true) == 0)
						{
							// Leaving the loop right after Delete avoids going on enumerating a
							// collection that has just changed.
							td.Indexes.Delete("PrimaryKey");
							break;
						}
					}
				}

				{
					// The rebuilt index has the same name, columns and settings as the one created
					// for a new table.
					var idx = td.CreateIndex("PrimaryKey");
					var idx1 = idx;
					idx1.Name = "PrimaryKey";
					idx1.Primary = true;
					idx1.Required = true;
					idx1.IgnoreNulls = false;
					var fld = idx.CreateField("UnitCode");
					var appendArgs = new object[] { fld };
					bool[] copyBack = { true };
					NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs, null, null, copyBack, true);
					if (copyBack[0])
						fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs[0]), typeof(Field));
					fld = idx.CreateField("HistType");
					var appendArgs1 = new object[] { fld };
					bool[] copyBack1 = { true };
					NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs1, null, null, copyBack1, true);
					if (copyBack1[0])
						fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs1[0]), typeof(Field));
					fld = idx.CreateField("Year");
					var appendArgs2 = new object[] { fld };
					bool[] copyBack2 = { true };
					NewLateBinding.LateCall(idx.Fields, null, "Append", appendArgs2, null, null, copyBack2, true);
					if (copyBack2[0])
						fld = (Field)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(appendArgs2[0]), typeof(Field));
					td.Indexes.Append(idx);
				}
			}
		}

		/// <summary>
		/// Ensures a FlowZones table exists and then, for a new or an existing table, that it has
		/// the TopMostParentZoneID and ParentZoneList columns.
		/// </summary>
		public static void Update_DB_FlowZones(ref Database db)
		{
			bool bFound = default;
			{
				var enumerator = db.TableDefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var td = (TableDef)enumerator.Current;
					if (Operators.CompareString(td.Name, "FlowZones", true) == 0)
						bFound = true;
				}
			}

			if (!bFound)
			{
				// Unlike the other tables, FlowZones gets no index here; FlowZoneID is
				// auto-increment but not declared a primary key.
				var td = db.CreateTableDef("FlowZones");
				var fld = td.CreateField("FlowZoneID", DataTypeEnum.dbLong);
				fld.Attributes = 16;
				td.Fields.Append(fld);
				fld = td.CreateField("Desc", DataTypeEnum.dbText, 45);
				fld.Required = false;
				td.Fields.Append(fld);
				fld = td.CreateField("IsSource", DataTypeEnum.dbBoolean);
				td.Fields.Append(fld);
				fld = td.CreateField("FlowLimit", DataTypeEnum.dbInteger);
				fld.Required = false;
				td.Fields.Append(fld);
				fld = td.CreateField("ParentZoneID", DataTypeEnum.dbLong);
				fld.Required = false;
				td.Fields.Append(fld);
				fld = td.CreateField("TopMostParentZoneID", DataTypeEnum.dbLong);
				fld.Required = false;
				td.Fields.Append(fld);
				db.TableDefs.Append(td);
			}

			{
				// This block runs whether the table was just created or already existed, so
				// columns missing from an older table are added in place.
				var td = db.TableDefs["FlowZones"];
				var found = false;

				// Check if field "TopMostParentZoneID" exists... if not, then create it

				{
					var enumerator = td.Fields.GetEnumerator();
					while (enumerator.MoveNext())
					{
						var fld = (Field)enumerator.Current;
						if (Operators.CompareString(fld.Name, "TopMostParentZoneID", true) == 0)
						{
							found = true;
							break;
						}
					}
				}

				if (!found)
				{
					var fld = td.CreateField("TopMostParentZoneID", DataTypeEnum.dbLong);
					td.Fields.Append(fld);
				}

				// Reset so the ParentZoneList search does not inherit the result of the
				// TopMostParentZoneID search.
				found = false;

				// Check if field "ParentZoneList" exists... if not, then create it

				{
					var enumerator = td.Fields.GetEnumerator();
					while (enumerator.MoveNext())
					{
						var fld = (Field)enumerator.Current;
						if (Operators.CompareString(fld.Name, "ParentZoneList", true) == 0)
						{
							found = true;
							break;
						}
					}
				}

				if (!found)
				{
					// A freshly created table never has this column, so on that path it is always
					// added here, holding up to 200 characters.
					var fld = td.CreateField("ParentZoneList", DataTypeEnum.dbText, 200);
					td.Fields.Append(fld);
				}
			}
		}
	}
}
