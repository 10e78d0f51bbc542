-- crs_1.mdb: valve sizes with their O-ring, clamping and leakage values. Number columns default to 0, as in
-- Access; the valve size settings insert only id and the sizes.
PRAGMA journal_mode = WAL;
CREATE TABLE t_doorlaatoringopp (id INT PRIMARY KEY, doorlaatmm SINGLE DEFAULT 0, doorlaatinch SINGLE DEFAULT 0, cvcalculationvalue SINGLE DEFAULT 0, cvbpm SINGLE DEFAULT 0, oringdiametermm SINGLE DEFAULT 0,
 preclampingforceton SINGLE DEFAULT 0, unitno INT DEFAULT 0, maxhydraulicpressure SINGLE DEFAULT 0, cylinderdiameter SINGLE DEFAULT 0, systemleakage SINGLE DEFAULT 0);
INSERT INTO t_doorlaatoringopp VALUES
 (1, 50, 2, 1, 1, 60, 1, 1, 200, 100, 0),
 (2, 100, 4, 1, 1, 120, 2, 1, 200, 100, 0);
