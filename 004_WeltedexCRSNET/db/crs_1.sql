-- crs_1.mdb: valve sizes with their O-ring, clamping and leakage values.
PRAGMA journal_mode = WAL;
CREATE TABLE t_doorlaatoringopp (id INT PRIMARY KEY, doorlaatmm SINGLE, doorlaatinch SINGLE, cvcalculationvalue SINGLE, cvbpm SINGLE, oringdiametermm SINGLE, preclampingforceton SINGLE, unitno INT, maxhydraulicpressure SINGLE, cylinderdiameter SINGLE, systemleakage SINGLE);
INSERT INTO t_doorlaatoringopp VALUES
 (1, 50, 2, 1, 1, 60, 1, 1, 200, 100, 0),
 (2, 100, 4, 1, 1, 120, 2, 1, 200, 100, 0);
