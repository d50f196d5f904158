-- Sample units for WeatherReport (SQLite): system "Sample" with unit 001 at the field unit
-- stand-in (stubs/FieldUnit, 127.0.0.1:5001) and unit 002 at the weather station stand-in
-- (stubs/WeatherStation, 127.0.0.1:5101), each with the rows MDBUpdater's add_unit gives a new
-- unit. Load it into the profile's database after the first start, e.g.
-- `sqlite3 "$HOME/Valnetra/Sentinel WMS/database/SentinelWMS.mdb" < 011_WeatherReport/sample/units.sql`.
-- It replaces the rows of these two units and of the system and can be loaded again.

DELETE FROM [Sys unit select table] WHERE [System ID] IN (SELECT [System ID] FROM [System Table] WHERE [System Name] = 'Sample')
  OR [Unit ID] IN (SELECT [Unit ID] FROM [unit table] WHERE [Unit Code] IN ('001', '002'));
DELETE FROM [System Table] WHERE [System Name] = 'Sample';
DELETE FROM [unit table] WHERE [Unit Code] IN ('001', '002');
DELETE FROM slots WHERE [Unit Code] IN ('001', '002');
DELETE FROM starts WHERE [Unit Code] IN ('001', '002');
DELETE FROM [Program table] WHERE [Unit Code] IN ('001', '002');
DELETE FROM Stations WHERE [Unit Code] IN ('001', '002');
DELETE FROM Data_Retrieval WHERE [Unit Code] IN ('001', '002');
DELETE FROM Schedules WHERE [Unit Code] IN ('001', '002');
DELETE FROM send_select WHERE [Unit Code] IN ('001', '002');

INSERT INTO [System Table] ([System Name], SysType) VALUES ('Sample', 'Generic');
-- add_unit's defaults: 48 stations, day change at 12:00 AM, dial string ATDT, 4 max stations, MaxET 2.55.
INSERT INTO [unit table] ([Unit Code], [unit des], field_version, FieldPhone, UnitURL, num_station, day_chour, day_chour_Lags,
  InitString, MaxStns, MaxET) VALUES
  ('001', 'Field unit', '2.45', '', '127.0.0.1:5001', 48, '1899-12-30 00:00:00', 0, 'ATDT', 4, 2.55),
  ('002', 'Weather station unit', '2.45', '', '127.0.0.1:5101', 48, '1899-12-30 00:00:00', 0, 'ATDT', 4, 2.55);
INSERT INTO [Sys unit select table] ([System ID], [Unit ID]) SELECT s.[System ID], u.[Unit ID] FROM [System Table] s, [unit table] u
  WHERE s.[System Name] = 'Sample' AND u.[Unit Code] IN ('001', '002');

-- Per unit: clusters A to D, programs 1 to 4, 48 slots, 8 starts, 96 stations, 16 schedules.
CREATE TEMP TABLE n (i INTEGER);
WITH RECURSIVE c(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM c WHERE i < 96) INSERT INTO n SELECT i FROM c;
CREATE TEMP VIEW units AS SELECT '001' AS code UNION ALL SELECT '002';
CREATE TEMP VIEW clusters AS SELECT i, substr('ABCD', i, 1) AS cluster FROM n WHERE i <= 4;
INSERT INTO slots ([Unit Code], Cluster, program, slot) SELECT code, cluster, p.i, s.i FROM units, clusters, n p, n s WHERE p.i <= 4 AND s.i <= 48;
INSERT INTO starts ([Unit Code], Cluster, program, startnumber) SELECT code, cluster, p.i, s.i FROM units, clusters, n p, n s WHERE p.i <= 4 AND s.i <= 8;
INSERT INTO [Program table] ([Unit Code], Cluster, program, WWStart, WWEnd, Unused, IsIrrigation, RunTimeBasis)
  SELECT code, cluster, p.i, '8:00 AM', '8:00 AM', 1, 1, 1 FROM units, clusters, n p WHERE p.i <= 4;
INSERT INTO Stations ([Unit Code], Station) SELECT code, i FROM units, n;
INSERT INTO Data_Retrieval ([Unit Code], al1_start, al1_startCA, al1_startCB, al1_startCC, al1_startCD) SELECT code, 0, 0, 0, 0, 0 FROM units;
INSERT INTO Schedules ([Unit Code], Schedule, SchedID, Length) SELECT code, i, 7, 6 FROM units, n WHERE i <= 16;
INSERT INTO send_select ([Unit Code], cluster0, cluster1, cluster2, cluster3) SELECT code, 0, 0, 0, 0 FROM units;
-- Unit 001's programs in use, at 100 % on schedule 1 (run days 1 to 42), which Program information needs and no screen sets.
UPDATE [Program table] SET Unused = 0, PercentScale = 100, Schedule = 1 WHERE [Unit Code] = '001';
UPDATE Schedules SET RunDays = (SELECT group_concat(i) FROM n WHERE i <= 42) WHERE [Unit Code] = '001' AND Schedule = 1;
