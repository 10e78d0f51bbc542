-- crs_2.mdb: valves, certificates, test results and certificate templates.
PRAGMA journal_mode = WAL;
CREATE TABLE t_valve (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT COLLATE NOCASE, t_valvetype_id INT);
CREATE TABLE t_valveattribute (id INTEGER PRIMARY KEY AUTOINCREMENT, name1 TEXT COLLATE NOCASE);
CREATE TABLE t_join_valveattribute_valvetype (t_valveattribute_id INT, t_valvetype_id INT);
CREATE TABLE t_join_valve_valveattribute (t_valve_id INT, t_valveattribute_id INT, value TEXT COLLATE NOCASE);
CREATE TABLE t_certificate (id INTEGER PRIMARY KEY AUTOINCREMENT, nr INT, t_report_id INT, testdate DATETIME, signaturefile TEXT);
CREATE TABLE t_test (id INTEGER PRIMARY KEY AUTOINCREMENT, t_certificate_id INT, t_valve_id INT);
CREATE TABLE t_resultattribute (id INTEGER PRIMARY KEY AUTOINCREMENT, name1 TEXT COLLATE NOCASE, applicationproperty TEXT COLLATE NOCASE);
CREATE TABLE t_join_resultattribute_testtype (t_resultattribute_id INT, t_testtype_id INT);
CREATE TABLE t_join_test_resultattribute (t_test_id INT, t_resultattribute_id INT, value TEXT COLLATE NOCASE);
CREATE TABLE t_testtype (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT COLLATE NOCASE);
CREATE TABLE t_graph (t_test_id INT, t_printableitem_id INT, valuesx1 TEXT, valuesx2 TEXT, valuesy1 TEXT, valuesy2 TEXT, valuesy3 TEXT, categoryx1 TEXT, categoryx2 TEXT, categoryy1 TEXT, categoryy2 TEXT, categoryy3 TEXT);
CREATE TABLE t_report (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT COLLATE NOCASE NOT NULL, t_testtype_id INT);
CREATE TABLE t_reportitem (id INTEGER PRIMARY KEY AUTOINCREMENT, report_id INT, printable_item_id INT, position_x INT, position_y INT, height INT, width INT,
 associated_position_x INT, associated_position_y INT, associated_height INT, associated_width INT, associated_font_name TEXT,
 associated_font_bold BIT, associated_font_italic BIT, associated_font_underline BIT, associated_font_strikeout BIT, associated_font_size SINGLE,
 font_name TEXT, font_bold BIT, font_italic BIT, font_underline BIT, font_strikeout BIT, font_size SINGLE, data TEXT);
CREATE TABLE t_printableitem (id INTEGER PRIMARY KEY AUTOINCREMENT, naam TEXT COLLATE NOCASE NOT NULL, omschrijving TEXT, datasource INT, t_printableitemtype_id SMALLINT, t_testtype_id INT);

INSERT INTO t_testtype (id, name) VALUES (1, 'Safety valve'), (2, 'Control valve'), (3, 'Shut off valve'), (4, 'Pressure vacuum valve'), (99, 'Pressure drop measurement');
INSERT INTO t_valveattribute (id, name1) VALUES (1, 'Tag number'), (2, 'Set pressure'), (3, 'Max. pressure'), (4, 'Min. pressure'), (5, 'Manufacturer'), (6, 'Type'), (7, 'Serial number');
INSERT INTO t_join_valveattribute_valvetype (t_valveattribute_id, t_valvetype_id) VALUES (1, 4), (2, 4), (3, 4), (4, 4), (5, 4), (6, 4), (7, 4),
 (1, 1), (2, 1), (5, 1), (6, 1), (7, 1), (1, 2), (5, 2), (6, 2), (7, 2), (1, 3), (5, 3), (6, 3), (7, 3), (1, 99), (2, 99), (5, 99), (6, 99), (7, 99);
INSERT INTO t_resultattribute (id, name1, applicationproperty) VALUES
 (1, 'Set pressure', 'p_sp_over'), (2, 'Result set pressure', 'r_sp_over'), (3, 'Starting pressure', 'p_pdm_startingpressure'), (4, 'Total test time', 't_pdm_totaltesttime'),
 (5, 'Total pressure drop', 'p_pdm_totalpressuredrop'), (6, 'Remarks', ''), (7, 'Inspector', 's_login'), (8, 'Ending pressure', 'p_pdm_endingpressure'),
 (9, 'Average pressure drop', 's_pdm_averagepressuredropsecond');
INSERT INTO t_join_resultattribute_testtype (t_resultattribute_id, t_testtype_id) VALUES (1, 4), (2, 4), (6, 4), (7, 4), (3, 99), (4, 99), (5, 99), (6, 99), (7, 99), (8, 99), (9, 99);
INSERT INTO t_report (id, name, t_testtype_id) VALUES (1, 'Certificate', 4), (2, 'Pressure drop certificate', 99);
INSERT INTO t_printableitem (id, naam, omschrijving, datasource, t_printableitemtype_id, t_testtype_id) VALUES
 (1, 'Certificate nr', 'Certificate number', 1, 5, -1), (2, 'Date', 'Test date', 2, 5, -1), (3, 'Tag number', 'Valve tag number', 1, 3, -1),
 (4, 'Set pressure', 'Set pressure of the valve', 2, 3, -1), (5, 'Result set pressure', 'Set pressure result', 2, 0, 4), (6, 'Text', 'Free text', NULL, 1, -1),
 (7, 'Starting pressure', 'Pressure at the start', 3, 0, 99), (8, 'Total test time', 'Test time', 4, 0, 99), (9, 'Total pressure drop', 'Pressure drop', 5, 0, 99),
 (10, 'Ending pressure', 'Pressure at the end', 8, 0, 99), (11, 'Remarks', 'Remarks of the inspector', 6, 0, -1), (12, 'Inspector', 'Name of the inspector', 7, 0, -1);
INSERT INTO t_reportitem (report_id, printable_item_id, position_x, position_y, height, width, font_name, font_bold, font_italic, font_underline, font_strikeout, font_size, data) VALUES
 (1, 1, 50, 50, 20, 200, 'Tahoma', 0, 0, 0, 0, 10, NULL), (1, 2, 50, 80, 20, 200, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (1, 3, 50, 120, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL), (1, 4, 50, 150, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (1, 5, 50, 190, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (2, 1, 50, 50, 20, 200, 'Tahoma', 0, 0, 0, 0, 10, NULL), (2, 2, 50, 80, 20, 200, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (2, 3, 50, 120, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (2, 4, 50, 150, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL), (2, 7, 50, 190, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (2, 10, 50, 220, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL), (2, 9, 50, 250, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (2, 8, 50, 280, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL), (2, 11, 50, 310, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL),
 (2, 12, 50, 340, 20, 300, 'Tahoma', 0, 0, 0, 0, 10, NULL);

INSERT INTO t_valve (id, name, t_valvetype_id) VALUES (1, 'PV-001', 4);
INSERT INTO t_join_valve_valveattribute (t_valve_id, t_valveattribute_id, value) VALUES (1, 1, 'PV-001'), (1, 2, '0.05'), (1, 3, '0.06'), (1, 4, '-0.003'), (1, 5, 'Example'), (1, 6, 'Weight'), (1, 7, 'SN-1');
INSERT INTO t_certificate (id, nr, t_report_id, testdate) VALUES (1, 1, 1, '2026-01-15 09:00:00');
INSERT INTO t_test (id, t_certificate_id, t_valve_id) VALUES (1, 1, 1);
INSERT INTO t_join_test_resultattribute (t_test_id, t_resultattribute_id, value) VALUES (1, 1, '0.05'), (1, 2, 'Passed'), (1, 6, ' '), (1, 7, 'Inspector');
