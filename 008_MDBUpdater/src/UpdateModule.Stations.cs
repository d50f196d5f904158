/*
 * Brings the Stations table of a DAO database up to a fixed column layout in one static method. It
 * adds each missing column and widens two text columns. Each step scans the table's fields,
 * compares each name to a target ignoring case, and creates and appends the field only when no
 * match is found, so a second run on an upgraded table adds nothing. For four of the new columns
 * it then walks every existing row and writes false or 0 into the column just added. StnDesc and
 * StnType, when present and narrower than 51 characters, are rebuilt through a wider temporary
 * column that takes over the old name. Steps run in the order written, and later scans see columns
 * appended by earlier steps.
 */
using Microsoft.VisualBasic.CompilerServices;
using DAO;
using System.Collections;

namespace MDBUpdater
{
	sealed partial class UpdateModule
	{
		/// <summary>
		/// The Stations table must already exist, because it is looked up by name with no check.
		/// The db parameter is only read from and never reassigned; it supplies table definitions,
		/// recordsets and SQL execution.
		/// </summary>
		public static void Update_DB_Stations(ref Database db)
		{
			TableDef Tb = db.TableDefs["Stations"];
			// found is shared by every step. Each step resets it to false before its scan, so a
			// match in one step never carries into the next.
			bool found = false;
			System.Collections.IEnumerator tempEnum;
			tempEnum = Tb.Fields.GetEnumerator();
			while (tempEnum.MoveNext())
			{
				Field Fld = (Field) tempEnum.Current;
				// CompareString with true compares as text ignoring case and returns 0 on
				// equality. A column stored as smapunit therefore counts as present and is not
				// added a second time.
				if (Operators.CompareString(Fld.Name, "SMapUnit", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				// A dbText field of size 3 holds at most three characters.
				Field Fld = Tb.CreateField("SMapUnit", DataTypeEnum.dbText, 3);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum2;
			tempEnum2 = Tb.Fields.GetEnumerator();
			while (tempEnum2.MoveNext())
			{
				Field Fld = (Field) tempEnum2.Current;
				if (Operators.CompareString(Fld.Name, "MapStation", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("MapStation", DataTypeEnum.dbInteger, 2);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum3;
			tempEnum3 = Tb.Fields.GetEnumerator();
			while (tempEnum3.MoveNext())
			{
				Field Fld = (Field) tempEnum3.Current;
				if (Operators.CompareString(Fld.Name, "MarkStation", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("MarkStation", DataTypeEnum.dbText, 1);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum4;
			tempEnum4 = Tb.Fields.GetEnumerator();
			while (tempEnum4.MoveNext())
			{
				Field Fld = (Field) tempEnum4.Current;
				if (Operators.CompareString(Fld.Name, "StnX", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				// Missing.Value passes no size, which leaves the width to the engine for this
				// fixed-width Single type.
				Field Fld = Tb.CreateField("StnX", DataTypeEnum.dbSingle, System.Reflection.Missing.Value);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum5;
			tempEnum5 = Tb.Fields.GetEnumerator();
			while (tempEnum5.MoveNext())
			{
				Field Fld = (Field) tempEnum5.Current;
				if (Operators.CompareString(Fld.Name, "StnY", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("StnY", DataTypeEnum.dbSingle, System.Reflection.Missing.Value);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum6;
			tempEnum6 = Tb.Fields.GetEnumerator();
			while (tempEnum6.MoveNext())
			{
				Field Fld = (Field) tempEnum6.Current;
				if (Operators.CompareString(Fld.Name, "State", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("State", DataTypeEnum.dbBoolean, System.Reflection.Missing.Value);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum7;
			tempEnum7 = Tb.Fields.GetEnumerator();
			while (tempEnum7.MoveNext())
			{
				Field Fld = (Field) tempEnum7.Current;
				if (Operators.CompareString(Fld.Name, "SoilInfilRate", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("SoilInfilRate", DataTypeEnum.dbSingle, System.Reflection.Missing.Value);
				// The default is set before Append, so it becomes part of the new column's
				// definition. No existing rows are written here.
				Fld.DefaultValue = "0";
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum8;
			tempEnum8 = Tb.Fields.GetEnumerator();
			while (tempEnum8.MoveNext())
			{
				Field Fld = (Field) tempEnum8.Current;
				if (Operators.CompareString(Fld.Name, "WaterHoldingCap", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("WaterHoldingCap", DataTypeEnum.dbSingle, System.Reflection.Missing.Value);
				Fld.DefaultValue = "0";
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum9;
			tempEnum9 = Tb.Fields.GetEnumerator();
			while (tempEnum9.MoveNext())
			{
				Field Fld = (Field) tempEnum9.Current;
				if (Operators.CompareString(Fld.Name, "Latitude", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("Latitude", DataTypeEnum.dbSingle, 2);
				Tb.Fields.Append(Fld);
			}
			found = false;
			System.Collections.IEnumerator tempEnum10;
			tempEnum10 = Tb.Fields.GetEnumerator();
			while (tempEnum10.MoveNext())
			{
				Field Fld = (Field) tempEnum10.Current;
				if (Operators.CompareString(Fld.Name, "Longitude", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("Longitude", DataTypeEnum.dbSingle, 2);
				Tb.Fields.Append(Fld);
			}
			found = false;
			// update records whether GeoReference was created by this call. Existing rows are
			// touched only in that case, so a later run leaves their values alone.
			bool update = false;
			System.Collections.IEnumerator tempEnum11;
			tempEnum11 = Tb.Fields.GetEnumerator();
			while (tempEnum11.MoveNext())
			{
				Field Fld = (Field) tempEnum11.Current;
				if (Operators.CompareString(Fld.Name, "GeoReference", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("GeoReference", DataTypeEnum.dbBoolean, 2);
				Tb.Fields.Append(Fld);
				update = true;
			}
			if (update == true)
			{
				// The recordset is opened after the Append, so the new column is among its fields.
				// For a table of 3 rows the loop runs Edit, assign, Update and MoveNext three
				// times, then stops when EOF turns true.
				Recordset rs = db.OpenRecordset("Stations");
				// Testing RecordCount for non-zero skips MoveFirst on an empty table, where there
				// is no record to move to.
				if (rs.RecordCount > 0)
				{
					rs.MoveFirst();
					while (rs.EOF == false)
					{
						rs.Edit();
						rs.Fields["GeoReference"].Value = false;
						rs.Update((int) DAO.UpdateCriteriaEnum.dbUpdateRegular, false);
						rs.MoveNext();
					}
				}
				rs.Close();
			}
			found = false;
			// update is cleared again because the GeoReference step may have left it true.
			update = false;
            System.Collections.IEnumerator tempEnum12;
            tempEnum12 = Tb.Fields.GetEnumerator();
			while (tempEnum12.MoveNext())
			{
				Field Fld = (Field) tempEnum12.Current;
				if (Operators.CompareString(Fld.Name, "fieldDataChanged", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("fieldDataChanged", DataTypeEnum.dbBoolean, 2);
				Tb.Fields.Append(Fld);
				update = true;
			}
			if (update == true)
			{
				// Same backfill as for GeoReference: each existing row gets false in the
				// fieldDataChanged column just added.
				Recordset rs = db.OpenRecordset("Stations");
				if (rs.RecordCount > 0)
				{
					rs.MoveFirst();
					while (rs.EOF == false)
					{
						rs.Edit();
						rs.Fields["fieldDataChanged"].Value = false;
						rs.Update((int) DAO.UpdateCriteriaEnum.dbUpdateRegular, false);
						rs.MoveNext();
					}
				}
				rs.Close();
			}
			found = false;
            System.Collections.IEnumerator tempEnum13;
            tempEnum13 = Tb.Fields.GetEnumerator();
			while (tempEnum13.MoveNext())
			{
				Field Fld = (Field) tempEnum13.Current;
				if (Operators.CompareString(Fld.Name, "stnTypeCode", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("stnTypeCode", DataTypeEnum.dbInteger, 1);
				Fld.DefaultValue = 0;
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum14;
            tempEnum14 = Tb.Fields.GetEnumerator();
			while (tempEnum14.MoveNext())
			{
				Field Fld = (Field) tempEnum14.Current;
				if (Operators.CompareString(Fld.Name, "DevicePrecode", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("DevicePrecode", DataTypeEnum.dbText, 3);
				// AllowZeroLength lets the column hold empty text. The default is written with
				// embedded quotes so the engine reads it as a string expression.
				Fld.AllowZeroLength = true;
				Fld.DefaultValue = "\"\"";
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum15;
            tempEnum15 = Tb.Fields.GetEnumerator();
			while (tempEnum15.MoveNext())
			{
				Field Fld = (Field) tempEnum15.Current;
				if (Operators.CompareString(Fld.Name, "StnDesc", true) == 0)
				{
					found = true;
					break;
				}
			}
			// Unlike the earlier steps, this one acts only when the column already exists. A table
			// without StnDesc is left without it.
			if (found)
			{
				Field Fld = Tb.Fields["StnDesc"];
				UpgradeSupport.DAODBEngine_definst.BeginTrans();
				// Null descriptions become empty text inside a transaction on the default
				// workspace. dbFailOnError makes a failing row raise an error rather than be
				// skipped. This runs on every call, whatever the column's width.
				db.Execute("UPDATE [Stations] SET [Stations].[StnDesc]= \"\" where [Stations].[StnDesc] Is Null", DAO.RecordsetOptionEnum.dbFailOnError);
				UpgradeSupport.DAODBEngine_definst.CommitTrans(0);
				// Size is the maximum length in characters. A column of 50 is rebuilt at 51, while
				// one of 51 or more is left as it is.
				if (Fld.Size < 51)
				{
					// An appended DAO field's size is read-only, so a wider column is built under
					// a temporary name, filled from the old one, and then given its name.
					Fld = Tb.CreateField("StnDescNew", DataTypeEnum.dbText, 51);
					Fld.AllowZeroLength = true;
					Fld.DefaultValue = "\"\"";
					Tb.Fields.Append(Fld);
					UpgradeSupport.DAODBEngine_definst.BeginTrans();
					// Each row's old text is copied into the new column. Every value fits because
					// the new width is larger.
					db.Execute("UPDATE [Stations] SET [StnDescNew]=[StnDesc]", DAO.RecordsetOptionEnum.dbFailOnError);
					UpgradeSupport.DAODBEngine_definst.CommitTrans(0);
					UpgradeSupport.DAODBEngine_definst.BeginTrans();
					// The table definition is fetched again before the delete. Tb keeps this fresh
					// object for all later scans.
					Tb = db.TableDefs["Stations"];
					Tb.Fields.Delete("StnDesc");
					// The rename goes through the appended Field object after the old StnDesc has
					// been deleted, so the two names never exist side by side.
					Fld.Name = "StnDesc";
					UpgradeSupport.DAODBEngine_definst.CommitTrans(0);
				}
			}
			found = false;
            System.Collections.IEnumerator tempEnum16;
            tempEnum16 = Tb.Fields.GetEnumerator();
			while (tempEnum16.MoveNext())
			{
				Field Fld = (Field) tempEnum16.Current;
				if (Operators.CompareString(Fld.Name, "StnType", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (found)
			{
				UpgradeSupport.DAODBEngine_definst.BeginTrans();
				// Same sequence as StnDesc: nulls become empty text first, then a column under 51
				// characters is rebuilt through StnTypeNew.
				db.Execute("UPDATE [Stations] SET [Stations].[StnType]= \"\" where [Stations].[StnType] Is Null", DAO.RecordsetOptionEnum.dbFailOnError);
				UpgradeSupport.DAODBEngine_definst.CommitTrans(0);
				// The field is read only after the null update has been committed. Its Size
				// decides whether the rebuild below runs.
				Field Fld = Tb.Fields["StnType"];
				if (Fld.Size < 51)
				{
					Fld = Tb.CreateField("StnTypeNew", DataTypeEnum.dbText, 51);
					Fld.AllowZeroLength = true;
					Fld.DefaultValue = "\"\"";
					Tb.Fields.Append(Fld);
					UpgradeSupport.DAODBEngine_definst.BeginTrans();
					db.Execute("UPDATE [Stations] SET [StnTypeNew]=[StnType]", DAO.RecordsetOptionEnum.dbFailOnError);
					UpgradeSupport.DAODBEngine_definst.CommitTrans(0);
					UpgradeSupport.DAODBEngine_definst.BeginTrans();
					Tb = db.TableDefs["Stations"];
					Tb.Fields.Delete("StnType");
					Fld.Name = "StnType";
					UpgradeSupport.DAODBEngine_definst.CommitTrans(0);
				}
			}
			found = false;
			// update is reset because the fieldDataChanged step may have set it.
			update = false;
            System.Collections.IEnumerator tempEnum17;
            tempEnum17 = Tb.Fields.GetEnumerator();
			while (tempEnum17.MoveNext())
			{
				Field Fld = (Field) tempEnum17.Current;
				if (Operators.CompareString(Fld.Name, "MinFlow", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("MinFlow", DataTypeEnum.dbInteger, 2);
				Tb.Fields.Append(Fld);
				update = true;
			}
			if (update == true)
			{
				Recordset rs = db.OpenRecordset("Stations");
				if (rs.RecordCount > 0)
				{
					rs.MoveFirst();
					while (rs.EOF == false)
					{
						rs.Edit();
						// Rows that existed before MinFlow was added are given 0 one by one, using
						// the same Edit and Update loop as the boolean columns.
						rs.Fields["MinFlow"].Value = 0;
						rs.Update((int) DAO.UpdateCriteriaEnum.dbUpdateRegular, false);
						rs.MoveNext();
					}
				}
				rs.Close();
			}
			found = false;
            System.Collections.IEnumerator tempEnum18;
            tempEnum18 = Tb.Fields.GetEnumerator();
			while (tempEnum18.MoveNext())
			{
				Field Fld = (Field) tempEnum18.Current;
				if (Operators.CompareString(Fld.Name, "actualCurrent", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				// actualCurrent and nominalCurrent are added as Single columns with no default and
				// no row backfill.
				Field Fld = Tb.CreateField("actualCurrent", DataTypeEnum.dbSingle, System.Reflection.Missing.Value);
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum19;
            tempEnum19 = Tb.Fields.GetEnumerator();
			while (tempEnum19.MoveNext())
			{
				Field Fld = (Field) tempEnum19.Current;
				if (Operators.CompareString(Fld.Name, "nominalCurrent", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("nominalCurrent", DataTypeEnum.dbSingle, System.Reflection.Missing.Value);
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum20;
            tempEnum20 = Tb.Fields.GetEnumerator();
			while (tempEnum20.MoveNext())
			{
				Field Fld = (Field) tempEnum20.Current;
				if (Operators.CompareString(Fld.Name, "FlowZoneID", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("FlowZoneID", DataTypeEnum.dbInteger, 2);
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum21;
            tempEnum21 = Tb.Fields.GetEnumerator();
			while (tempEnum21.MoveNext())
			{
				Field Fld = (Field) tempEnum21.Current;
				if (Operators.CompareString(Fld.Name, "MapAddress", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("MapAddress", DataTypeEnum.dbInteger, 2);
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum22;
            tempEnum22 = Tb.Fields.GetEnumerator();
			while (tempEnum22.MoveNext())
			{
				Field Fld = (Field) tempEnum22.Current;
				if (Operators.CompareString(Fld.Name, "groupNumber", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("groupNumber", DataTypeEnum.dbInteger, 1);
				// As with stnTypeCode, the default here is the number 0, where SoilInfilRate and
				// WaterHoldingCap use the string "0". Both go into the same DefaultValue property.
				Fld.DefaultValue = 0;
				Tb.Fields.Append(Fld);
			}
			found = false;
			// update is reset so that only a newly created CycleSoak triggers the row loop below.
			update = false;
            System.Collections.IEnumerator tempEnum23;
            tempEnum23 = Tb.Fields.GetEnumerator();
			while (tempEnum23.MoveNext())
			{
				Field Fld = (Field) tempEnum23.Current;
				if (Operators.CompareString(Fld.Name, "CycleSoak", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("CycleSoak", DataTypeEnum.dbBoolean, System.Reflection.Missing.Value);
				Tb.Fields.Append(Fld);
				update = true;
			}
			if (update == true)
			{
				Recordset rs = db.OpenRecordset("Stations");
				if (rs.RecordCount > 0)
				{
					rs.MoveFirst();
					while (rs.EOF == false)
					{
						rs.Edit();
						// CycleSoak is the fourth column whose existing rows are filled right
						// after creation, here with false.
						rs.Fields["CycleSoak"].Value = false;
						rs.Update((int) DAO.UpdateCriteriaEnum.dbUpdateRegular, false);
						rs.MoveNext();
					}
				}
				rs.Close();
			}
			found = false;
            System.Collections.IEnumerator tempEnum24;
            tempEnum24 = Tb.Fields.GetEnumerator();
			while (tempEnum24.MoveNext())
			{
				Field Fld = (Field) tempEnum24.Current;
				if (Operators.CompareString(Fld.Name, "CycleMax", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				// CycleMax and SoakMin are plain two-byte integer columns with no default and no
				// backfill. SoakMin is the last column this method adds.
				Field Fld = Tb.CreateField("CycleMax", DataTypeEnum.dbInteger, 2);
				Tb.Fields.Append(Fld);
			}
			found = false;
            System.Collections.IEnumerator tempEnum25;
            tempEnum25 = Tb.Fields.GetEnumerator();
			while (tempEnum25.MoveNext())
			{
				Field Fld = (Field) tempEnum25.Current;
				if (Operators.CompareString(Fld.Name, "SoakMin", true) == 0)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				Field Fld = Tb.CreateField("SoakMin", DataTypeEnum.dbInteger, 2);
				Tb.Fields.Append(Fld);
			}
		}
	}
}
