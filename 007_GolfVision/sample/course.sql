-- Sample course for GolfVision (MariaDB): six soil sensors on three holes with 12 days of
-- readings up to now, radio and battery data of the last hours, notes and weather history.
-- Load it after 012_ValnetraLordeTroSiteVisionDAL/database/schema.sql into the course
-- database, e.g. `mariadb sitevision < 007_GolfVision/sample/course.sql`. It replaces the
-- sensors, readings, notes and weather rows of that database and can be loaded again.

DELETE FROM `groups`;
-- Groups 3 (repeaters) and 4 (base stations) are the broker's own when the table lacks them.
INSERT INTO `groups` (ID, Name) VALUES (0, 'Greens'), (1, 'Tees'), (2, 'Fairways');

DELETE FROM location_names;
INSERT INTO location_names (ID, Name, Abbrev) VALUES (1, 'Hole 1', 'H1'), (2, 'Hole 2', 'H2'), (3, 'Hole 3', 'H3');

DELETE FROM sensorinfo;
INSERT INTO sensorinfo (NodeID, SerialNumber, HoleNumber, Description, SensorTypeCode, LocationType, InService,
  PlacementDescription, lat, lon, Sprinkler, WaterMin, WaterMax, TempMin, TempMax, SaltMin, SaltMax) VALUES
  (1001, 500101, 1, 'Green 1 front', 1, 0, NOW() - INTERVAL 90 DAY, 'front left', 42.7301, -84.4801, 'S11', 15, 45, 40, 95, 0, 4),
  (1002, 500102, 1, 'Tee 1',         1, 1, NOW() - INTERVAL 90 DAY, 'center',     42.7315, -84.4822, 'S12', 15, 45, 40, 95, 0, 4),
  (1003, 500103, 2, 'Green 2',       1, 0, NOW() - INTERVAL 90 DAY, 'back',       42.7290, -84.4760, 'S21', 20, 28, 40, 95, 0, 4),
  (1004, 500104, 2, 'Fairway 2',     1, 2, NOW() - INTERVAL 90 DAY, 'landing',    42.7281, -84.4785, 'S22', 15, 45, 40, 95, 0, 4),
  (1005, 500105, 3, 'Green 3',       1, 0, NOW() - INTERVAL 90 DAY, 'front',      42.7270, -84.4740, 'S31', 15, 45, 40, 95, 0, 4),
  (1006, 500106, 3, 'Tee 3',         1, 1, NOW() - INTERVAL 90 DAY, 'left',       42.7262, -84.4718, 'S32', 15, 45, 40, 95, 0, 4);

-- Readings every 15 minutes for 12 days, upper (type 0) and lower (type 1), ending at the last
-- full quarter hour; moisture and temperature follow the time of day.
DELETE FROM sensormoisturesummary;
INSERT INTO sensormoisturesummary (NodeID, HoleNumber, Time, Percentage, Temp, Salt, type)
SELECT n.NodeID, n.HoleNumber, FROM_UNIXTIME(UNIX_TIMESTAMP(NOW()) - UNIX_TIMESTAMP(NOW()) % 900) - INTERVAL s.seq * 15 MINUTE,
       ROUND(22 + (n.NodeID - 1000) * 2 + t.type * 3 + 4 * SIN(s.seq / 96 * 2 * PI()), 2),
       ROUND(68 + (n.NodeID - 1000) - t.type * 4 + 8 * SIN(s.seq / 96 * 2 * PI() + 1), 2),
       ROUND(1 + (n.NodeID - 1000) * 0.2 + t.type * 0.3 + 0.2 * SIN(s.seq / 48 * PI()), 2),
       t.type
FROM sensorinfo AS n, seq_0_to_1151 AS s, (SELECT 0 AS type UNION ALL SELECT 1) AS t
WHERE n.NodeID BETWEEN 1001 AND 1006;

DELETE FROM hourly_sensormoisturesummary;
INSERT INTO hourly_sensormoisturesummary (NodeID, HoleNumber, Time, Percentage, Temp, Salt, type)
SELECT NodeID, HoleNumber, FROM_UNIXTIME(UNIX_TIMESTAMP(Time) - UNIX_TIMESTAMP(Time) % 3600) AS H,
       AVG(Percentage), AVG(Temp), AVG(Salt), type
FROM sensormoisturesummary WHERE NodeID BETWEEN 1001 AND 1006 GROUP BY NodeID, HoleNumber, H, type;

DELETE FROM multi_hour_sensormoisturesummary;
INSERT INTO multi_hour_sensormoisturesummary (NodeID, HoleNumber, Time, Percentage, Temp, Salt, type)
SELECT NodeID, HoleNumber, FROM_UNIXTIME(UNIX_TIMESTAMP(Time) - UNIX_TIMESTAMP(Time) % 21600) AS H,
       AVG(Percentage), AVG(Temp), AVG(Salt), type
FROM sensormoisturesummary WHERE NodeID BETWEEN 1001 AND 1006 GROUP BY NodeID, HoleNumber, H, type;

-- Radio packets of the last 3 hours (every 10 minutes) and battery reports.
DELETE FROM sensordata;
INSERT INTO sensordata (NodeID, Time, type, seq_number, RSSI, R1, R2, R3, R4)
SELECT n.NodeID, NOW() - INTERVAL s.seq * 10 MINUTE, 0, 100 - s.seq, -60 - (n.NodeID - 1000) * 3,
       52000 + s.seq * 10, 9000, 20000, 30000
FROM sensorinfo AS n, seq_0_to_17 AS s WHERE n.NodeID BETWEEN 1001 AND 1006;

DELETE FROM sensordebugdata;
INSERT INTO sensordebugdata (NodeID, Time, seq_number, RSSI, voltage, rx_strength, comm_offset, rssi_offset, temp,
  force_sync_mag, force_sync_count, last_drift, SerialNumber)
SELECT n.NodeID, NOW() - INTERVAL s.seq * 30 MINUTE, 50 - s.seq, -62, 5000 - (n.NodeID - 1000) * 100, 40, 2, 1, 70, 0, 0, 12, n.SerialNumber
FROM sensorinfo AS n, seq_0_to_5 AS s WHERE n.NodeID BETWEEN 1001 AND 1006;

DELETE FROM Notes;
INSERT INTO Notes (Time, HoleNumber, LocationType, Note) VALUES
  (NOW() - INTERVAL 3 DAY, 0, -1, 'Irrigation audit on all areas'),
  (NOW() - INTERVAL 1 DAY, 2, 0, 'Green 2 aerified');

-- Hourly weather station history for 12 days.
DELETE FROM wsdata;
INSERT INTO wsdata (Name, `DATETIME`, AVETEMP, MINTEMP, MAXTEMP, AVERHUM, MINRHUM, MAXRHUM, AVESRAD, MINSRAD, MAXSRAD,
  AVEWSPD, MINWSPD, MAXWSPD, AVEDEWPT, MINDEWPT, MAXDEWPT, RAIN, ET)
SELECT 'sample', FROM_UNIXTIME(UNIX_TIMESTAMP(NOW()) - UNIX_TIMESTAMP(NOW()) % 900) - INTERVAL s.seq HOUR, 65 + 10 * SIN(s.seq / 24 * 2 * PI()), 55, 78,
       60, 45, 85, GREATEST(0, 600 * SIN(s.seq / 24 * 2 * PI())), 0, 800, 6, 1, 14, 50, 45, 56,
       IF(s.seq % 50 = 0, 0.2, 0), 0.01
FROM seq_0_to_287 AS s;

-- The server lookup after login: user sitevision / sitevision belongs to this database on 127.0.0.1.
DELETE FROM GolfVisionUsers.Courses WHERE `database` = DATABASE();
INSERT INTO GolfVisionUsers.Courses (`database`, HostName) VALUES (DATABASE(), '127.0.0.1');
DELETE FROM GolfVisionUsers.Users WHERE username = 'sitevision';
INSERT INTO GolfVisionUsers.Users (username, password, Course) VALUES ('sitevision', 'sitevision', DATABASE());
