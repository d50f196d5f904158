/*
 * Brings an Access database file up to the current schema through DAO. UpdateDatabase opens the
 * file through the first workspace of the shared DAO engine and passes that one open Database by
 * ref to a fixed series of update routines, this file's Update_DB_Queries among them. It then
 * stamps config_tbl with version 5.2 and an install-complete flag, and closes the file.
 * Update_DB_Queries adds each saved query only when no query of that name already exists, so
 * running it again changes nothing. GetDBVersion opens the file on its own to read the stored
 * version, and CompactDatabase writes a compacted copy next to the file.
 */
#pragma warning disable 1591

namespace MDBUpdater
{
    internal sealed partial class UpdateModule
    {

		/// <summary>
		/// Repeats one block per saved query: clear the flag, scan every QueryDef, set the flag on
		/// a name match, and create the query only when the flag stayed false. An existing query
		/// with the same name keeps its old SQL even when it differs from the text here.
		/// </summary>
		public static void Update_DB_Queries(ref DAO.Database db)
		{
			bool QueryNameFound = false;
			// The loop does not stop at the first match and scans the whole collection, but the
			// result is the same because the flag is only ever set to true.
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				// The third argument makes the compare case-insensitive, so an existing
				// "qgrosystems" also counts as a match and blocks creation.
				if (string.Compare(qry.Name, "QGroSystems", true) == 0)
                {
					QueryNameFound = true;
                }
			}
			if (! QueryNameFound)
			{
                // In DAO, a QueryDef created with a non-empty name is saved into QueryDefs
                // straight away, so the later scans in this method see it without a separate
                // Append.
                DAO.QueryDef qry = db.CreateQueryDef("QGroSystems", "SELECT ALL * FROM [System Table] Where (([SysType]='GroStation'));");
			}

			// The flag must be reset before each scan; otherwise a match on the previous name
			// would skip creating this query.
			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)       // pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q Units in Comm Order", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Units are tied to systems through [Sys unit select table]. Only units that
				// belong to a system whose Select Flag is Yes are returned, ordered by port, then
				// phone, then unit code.
				DAO.QueryDef qry = db.CreateQueryDef("Q Units in Comm Order", "SELECT DISTINCTROW [unit table].comm_port, [System Table].[Day Change], [unit table].FieldPhone, [unit table].[Unit Code] FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] Where ((([System Table].[Select Flag]) = Yes)) ORDER BY [unit table].comm_port, [unit table].FieldPhone, [unit table].[Unit Code];");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "QAllUnits", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				DAO.QueryDef qry = db.CreateQueryDef("QAllUnits", "SELECT [unit table].[Unit Code]From [unit table]ORDER BY [unit table].[Unit Code];");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q units in current system(s)", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Uses the same unit-to-system join and Select Flag filter as the comm-order
				// query, but returns the unit's configuration columns and no ordering.
				DAO.QueryDef qry = db.CreateQueryDef("Q units in current system(s)", "SELECT [unit table].[Unit Code], [unit table].[unit des], [unit table].[day_chour], [unit table].[field_version], [unit table].[comm_port], [unit table].[InitString], [unit table].[FieldPhone], [unit table].[page_num], [unit table].[num_station], [unit table].[DefaultET], [unit table].[AuxSystem], [unit table].[pump_output], [unit table].[data_retrieval], [unit table].[alarm_retry], [System Table].[Select Flag] FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] WHERE ((([System Table].[Select Flag])=Yes));");
			}
			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q Selected Desc In Comm Order", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Unlike "Q Units in Comm Order", this query also requires the unit's own Select
				// field to be Yes.
				DAO.QueryDef qry = db.CreateQueryDef("Q Selected Desc In Comm Order", "SELECT DISTINCTROW [unit table].comm_port, [unit table].FieldPhone, [unit table].[Unit Code], [unit table].[unit des], [unit table].unit_gp FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] Where ((([unit table].[Select]) = Yes) And (([System Table].[Select Flag]) = Yes)) ORDER BY [unit table].comm_port, [unit table].FieldPhone, [unit table].[Unit Code]; ");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q Selected Units In Comm Order", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Has the same two Select filters as the previous query, but sorts by Unit Code
				// first and by comm_port only after that.
				DAO.QueryDef qry = db.CreateQueryDef("Q Selected Units In Comm Order", "SELECT DISTINCTROW [unit table].[unit des], [unit table].[select], [unit table].unit_gp, [unit table].comm_port, [unit table].FieldPhone, [System Table].[Day Change], [unit table].[Unit Code] FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] Where ((([unit table].[Select]) = Yes) And (([System Table].[Select Flag]) = Yes)) ORDER BY [unit table].[Unit Code], [unit table].comm_port, [unit table].FieldPhone; ");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q All Units In Comm Order", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Drops the unit-level Select filter, so every unit in a selected system is
				// returned whether or not the unit itself is selected.
				DAO.QueryDef qry = db.CreateQueryDef("Q All Units In Comm Order", "SELECT DISTINCTROW [unit table].[unit des], [unit table].[select], [unit table].unit_gp, [unit table].comm_port, [unit table].FieldPhone, [System Table].[Day Change], [unit table].[Unit Code] FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] Where [System Table].[Select Flag] = Yes ORDER BY [unit table].[Unit Code], [unit table].comm_port, [unit table].FieldPhone; ");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q graph", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// The SQL is built from five pieces. Each piece ends with a space so the joins
				// stay valid, for example "...Floptize " + "FROM ...". Units come through the
				// saved query [Q units in selected system(s)] rather than the base tables.
				string strSQL1 = "SELECT DISTINCTROW starts.start, starts.[Unit Code], starts.Cluster, starts.program, slots.station, slots.[run time], Stations.ExpFlow, slots.slot, [Program table].Repeats, [Program table].Continuous, [Program table].PercentScale, [Program table].Delay, [Program table].WWStart, [Program table].WWEnd, starts.startnumber, [Program table].Floptize ";
				string strSQL2 = "FROM ((Stations INNER JOIN (starts INNER JOIN slots ON (starts.program = slots.program) AND (starts.Cluster = slots.Cluster) AND (starts.[Unit Code] = slots.[Unit Code])) ON (Stations.[Unit Code] = slots.[Unit Code]) AND (Stations.Station = slots.station)) INNER JOIN [Q units in selected system(s)] ON starts.[Unit Code] = [Q units in selected system(s)].[Unit Code]) INNER JOIN [Program table] ON ([Program table].program = starts.program) AND ([Program table].Cluster = starts.Cluster) AND ([Program table].[Unit Code] = starts.[Unit Code]) AND ([Q units in selected system(s)].[Unit Code] = [Program table].[Unit Code]) ";
				// The GROUP BY lists every selected column, so it only folds identical rows
				// together. That lets the HAVING clause below act as a row filter.
				string strSQL3 = "GROUP BY starts.start, starts.[Unit Code], starts.Cluster, starts.program, slots.station, slots.[run time], Stations.ExpFlow, slots.slot, [Program table].Repeats, [Program table].Continuous, [Program table].PercentScale, [Program table].Delay, [Program table].WWStart, [Program table].WWEnd, starts.startnumber, [Program table].Floptize ";
				// A row is kept only when the start is not null, the run time, ExpFlow and
				// PercentScale are all above zero, and Floptize is True. A slot with run time 0,
				// for instance, drops out.
				string strSQL4 = "Having (((starts.start) Is Not Null) And ((slots.[run time]) > 0) And ((Stations.ExpFlow) > 0) And (([Program table].PercentScale) > 0) And (([Program table].Floptize) = True)) ";
				string strSQL5 = "ORDER BY starts.start, starts.[Unit Code], starts.Cluster, starts.program, slots.slot;";
				string strSQL = strSQL1 + strSQL2 + strSQL3 + strSQL4 + strSQL5;
				DAO.QueryDef qry = db.CreateQueryDef("Q graph", strSQL);
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q floptize", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Same column list, filters and ordering as "Q graph", but the start times come
				// from [Optimum Starts] instead of starts.
				string strSQL1 = "SELECT DISTINCTROW [Optimum Starts].start, [Optimum Starts].[Unit Code], [Optimum Starts].Cluster, [Optimum Starts].program, slots.station, slots.[run time], Stations.ExpFlow, slots.slot, [Program table].Repeats, [Program table].Continuous, [Program table].PercentScale, [Program table].Delay, [Program table].WWStart, [Program table].WWEnd, [Optimum Starts].startnumber, [Program table].Floptize ";
				string strSQL2 = "FROM (([Q units in selected system(s)] INNER JOIN [Program table] ON [Q units in selected system(s)].[Unit Code] = [Program table].[Unit Code]) INNER JOIN [Optimum Starts] ON ([Program table].program = [Optimum Starts].program) AND ([Program table].Cluster = [Optimum Starts].Cluster) AND ([Program table].[Unit Code] = [Optimum Starts].[Unit Code]) AND ([Q units in selected system(s)].[Unit Code] = [Optimum Starts].[Unit Code])) INNER JOIN (Stations INNER JOIN slots ON (Stations.[Unit Code] = slots.[Unit Code]) AND (Stations.Station = slots.station)) ON ([Optimum Starts].program = slots.program) AND ([Optimum Starts].Cluster = slots.Cluster) AND ([Optimum Starts].[Unit Code] = slots.[Unit Code]) ";
				string strSQL3 = "GROUP BY [Optimum Starts].start, [Optimum Starts].[Unit Code], [Optimum Starts].Cluster, [Optimum Starts].program, slots.station, slots.[run time], Stations.ExpFlow, slots.slot, [Program table].Repeats, [Program table].Continuous, [Program table].PercentScale, [Program table].Delay, [Program table].WWStart, [Program table].WWEnd, [Optimum Starts].startnumber, [Program table].Floptize ";
				string strSQL4 = "Having ((([Optimum Starts].start) Is Not Null) And ((slots.[run time]) > 0) And ((Stations.ExpFlow) > 0) And (([Program table].PercentScale) > 0) And (([Program table].Floptize) = True)) ";
				string strSQL5 = "ORDER BY [Optimum Starts].start, [Optimum Starts].[Unit Code], [Optimum Starts].Cluster, [Optimum Starts].program, slots.slot;";
				string strSQL = strSQL1 + strSQL2 + strSQL3 + strSQL4 + strSQL5;
				DAO.QueryDef qry = db.CreateQueryDef("Q floptize", strSQL);
			}


			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "QZoneData", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// The LEFT JOIN from config_tbl keeps a config_tbl row even when it has no
				// matching Stations rows. In that case the station columns come back null.
				DAO.QueryDef qry = db.CreateQueryDef("QZoneData", "SELECT [Stations].[Select],[Stations].[StnDesc], [Stations].[StnType], [Stations].[ExpFlow], [Stations].[MaxFlow], [Stations].[PlantFactor], [Stations].[AppRate], [Stations].[SMapUnit], [Stations].[MapStation], [Stations].[MarkStation] FROM [config_tbl] LEFT JOIN [Stations] ON [config_tbl].[Unit Code] = [Stations].[Unit Code] ORDER BY [Stations].[Station];");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "QUnitList", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Lists the units in selected systems by unit code, with their alarm, selection,
				// firmware and port columns.
				DAO.QueryDef qry = db.CreateQueryDef("QUnitList", "SELECT DISTINCTROW [unit table].[Unit Code], [unit table].[unit des], [unit table].Alarms, [unit table].Selected, [unit table].field_version, [unit table].comm_port FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] Where ((([System Table].[Select Flag]) = Yes)) ORDER BY [unit table].[Unit Code];");
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q graph select", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Same output and filters as "Q graph". Here the units are limited by joining [Q
				// selected units in selected systems] on the unit code of both slots and [Program
				// table].
				string strSQL1 = "SELECT DISTINCTROW starts.start, starts.[Unit Code], starts.Cluster, starts.program, slots.station, slots.[run time], Stations.ExpFlow, slots.slot, [Program table].Repeats, [Program table].Continuous, [Program table].PercentScale, [Program table].Delay, [Program table].WWStart, [Program table].WWEnd, starts.startnumber, [Program table].Floptize ";
				string strSQL2 = "FROM [Q selected units in selected systems] INNER JOIN ((Stations INNER JOIN (starts INNER JOIN slots ON (starts.[Unit Code] = slots.[Unit Code]) AND (starts.Cluster = slots.Cluster) AND (starts.program = slots.program)) ON (Stations.Station = slots.station) AND (Stations.[Unit Code] = slots.[Unit Code])) INNER JOIN [Program table] ON (starts.[Unit Code] = [Program table].[Unit Code]) AND (starts.Cluster = [Program table].Cluster) AND (starts.program = [Program table].program)) ON ([Q selected units in selected systems].[Unit Code] = slots.[Unit Code]) AND ([Q selected units in selected systems].[Unit Code] = [Program table].[Unit Code]) ";
				string strSQL3 = "GROUP BY starts.start, starts.[Unit Code], starts.Cluster, starts.program, slots.station, slots.[run time], Stations.ExpFlow, slots.slot, [Program table].Repeats, [Program table].Continuous, [Program table].PercentScale, [Program table].Delay, [Program table].WWStart, [Program table].WWEnd, starts.startnumber, [Program table].Floptize ";
				string strSQL4 = "Having (((starts.start) Is Not Null) And ((slots.[run time]) > 0) And ((Stations.ExpFlow) > 0) And (([Program table].PercentScale) > 0) And (([Program table].Floptize) = True)) ";
				string strSQL5 = "ORDER BY starts.start, starts.[Unit Code], starts.Cluster, starts.program, slots.slot;";
				string strSQL = strSQL1 + strSQL2 + strSQL3 + strSQL4 + strSQL5;
				DAO.QueryDef qry = db.CreateQueryDef("Q graph select", strSQL);
			}

			QueryNameFound = false;
			foreach (DAO.QueryDef qry in db.QueryDefs)		// pull up a list of queries
			{
				if (string.Compare(qry.Name, "Q Selected Units in DeviceName Order", true) == 0)
				{
					QueryNameFound = true;
				}
			}
			if (! QueryNameFound)
			{
				// Same columns and filters as "Q Selected Units In Comm Order", except that
				// DeviceName takes the place of comm_port in both the columns and the sort.
				string strSQL1 = "SELECT DISTINCTROW [unit table].[unit des], [unit table].[select], [unit table].unit_gp, [unit table].DeviceName, [unit table].FieldPhone, [System Table].[Day Change], [unit table].[Unit Code] ";
				string strSQL2 = "FROM [unit table] INNER JOIN ([System Table] INNER JOIN [Sys unit select table] ON [System Table].[System ID] = [Sys unit select table].[System ID]) ON [unit table].[Unit ID] = [Sys unit select table].[Unit ID] ";
				string strSQL3 = "Where ((([unit table].[Select]) = Yes) And (([System Table].[Select Flag]) = Yes)) ";
				string strSQL4 = "ORDER BY [unit table].DeviceName, [unit table].FieldPhone, [unit table].[Unit Code];";
				string strSQL = strSQL1 + strSQL2 + strSQL3 + strSQL4;
				DAO.QueryDef qry = db.CreateQueryDef("Q Selected Units in DeviceName Order", strSQL);
			}

		}

        /// <summary>
        /// Writes the compacted result to a new file named by appending ".compacted", so
        /// "units.mdb" becomes "units.mdb.compacted". The file at dbPath is left as it was by this
        /// call.
        /// </summary>
        public static void CompactDatabase(string dbPath)
        {
            ((DAO.DBEngine)UpgradeSupport.DAODBEngine_definst).CompactDatabase(dbPath, dbPath + ".compacted");
        }

        // open the database and then run all the update functions
        public static void UpdateDatabase(string dbPath)
        {
            // Held as a boxed double and written into both version fields of config_tbl below.
            object VersionNumber = 5.2;

            // Replaced by the real handle on the next statement, so its default value is never
            // used.
            DAO.Database dbA = default(DAO.Database);

            // open up the new database, so we can get to the Version info
            dbA = ((DAO.DBEngine)UpgradeSupport.DAODBEngine_definst).Workspaces[0].OpenDatabase(dbPath);
            // update pc system database

            Update_DB_Config_tbl(ref dbA);

            // Each routine gets the same open handle and they run strictly one after another. If
            // one throws, the steps below it do not run, so config_tbl is not stamped and dbA is
            // not closed.
            Update_DB_CalendarNotes(ref dbA);
            Update_DB_System_Table(ref dbA);
            Update_DB_Data_Retrival(ref dbA);
            Update_DB_Unit_Table(ref dbA);
            Update_DB_Group_Unit_Select_Table(ref dbA);
            Update_DB_Rundays_Table(ref dbA);
            Update_DB_Schedules(ref dbA);
            Update_DB_Optimum_Starts(ref dbA);
            Update_DB_Send_Select(ref dbA);
            Update_DB_Slots(ref dbA);
            Update_DB_Starts(ref dbA);
            Update_DB_Sys_Unit_Select_Table(ref dbA);
            Update_DB_Unit_Des_Prg_Table(ref dbA);
            Update_DB_Program_Table(ref dbA);
            Update_DB_Stations(ref dbA);
            // Saved queries are added only after all the table routines have run.
            Update_DB_Queries(ref dbA);

            // Historical data and the later feature routines run after the queries are in place,
            // in the order written.
            Update_DB_HistoricalData(ref dbA);

            // Phase One:
            Update_DB_FlowZones(ref dbA);
            // Every routine in this group gets the same handle and none returns a value, so the
            // only shared state is the database itself.
            Update_DB_SoilSensors(ref dbA);
            Update_DB_MasterZones(ref dbA);
            Update_DB_FlowSources(ref dbA);

            // Phase Two:
            Update_DB_Users(ref dbA);
            // The Phase Two routines run after the Phase One zone, sensor and source routines.
            Update_DB_OmitDates(ref dbA);
            Update_DB_SatelliteUsers(ref dbA);

            // Runs last, just before the version stamp, so the stamp is written only after it
            // returns.
            DataScrubFor2x(ref dbA);

            // update the central system version and database version in the config_tbl of the database
            DAO.Recordset rsConfig = dbA.OpenRecordset("config_tbl");
            // Edit acts on the current record, which right after OpenRecordset is the first row,
            // so only that row is stamped. With an empty config_tbl there is no current record and
            // Edit raises an error.
            rsConfig.Edit();
            ((DAO._Field)rsConfig.Fields["Database Ver"]).Value = VersionNumber;
            ((DAO._Field)rsConfig.Fields["Central Ver"]).Value = VersionNumber;
            ((DAO._Field)rsConfig.Fields["Install_Complete"]).Value = true;
            // Update commits the edited fields. Closing the recordset without it would throw the
            // changes away.
            rsConfig.Update();
            rsConfig.Close();

            // Closes the handle opened at the start; nothing above it closes the database.
            dbA.Close();
        } // end UpdateDatabase

        /// <summary>
        /// Opens its own handle, separate from UpdateDatabase, and reads only the first config_tbl
        /// row.
        /// </summary>
        public static string GetDBVersion(string dbPath)
        {
            string result = "";
            // open up the new database, so we can get to the Version info
            DAO.Database dbA = null;
            // Goes through the same shared engine and first workspace that UpdateDatabase uses.
            dbA = ((DAO.DBEngine)UpgradeSupport.DAODBEngine_definst).Workspaces[0].OpenDatabase(dbPath);

            DAO.Recordset rsConfig = dbA.OpenRecordset("config_tbl");
            // VB's Str keeps a leading space for the sign of a positive number, so a stored 5.2
            // comes back as " 5.2" and not "5.2".
            result = Microsoft.VisualBasic.Conversion.Str(((DAO._Field)rsConfig.Fields["Central Ver"]).Value);

            // The recordset is closed before the database that owns it, the same order
            // UpdateDatabase uses.
            rsConfig.Close();
            dbA.Close();

            return result;
        }

    }
}
