-- The items table of the Rennevo stand-in: the columns RennevoInformationMapper reads.
CREATE TABLE Items ([No_] TEXT, [Description] TEXT, [Customer Name] TEXT, [Current Customer No_] TEXT, [Serial No_] TEXT,
 [Option2] TEXT, [Option3] TEXT, [Option4] TEXT, [Option5] TEXT, [Option6] TEXT, [Option7] TEXT, [Option8] TEXT,
 [Option12] TEXT, [Option13] TEXT, [Option14] TEXT, [Option15] TEXT, [Option16] TEXT, [Option17] TEXT, [Option18] TEXT,
 [Option19] TEXT, [Option24] TEXT, [Option27] TEXT, [Option28] TEXT, [Option29] TEXT, [Option30] TEXT, [Option31] TEXT,
 [Option32] TEXT, [Option33] TEXT, [Option34] TEXT, [BLOption1] TEXT, [Equipment Group] TEXT);
INSERT INTO Items VALUES ('RV-1001', 'Safety valve 1"', 'Example Customer', 'C-001', 'SN-77', 'Tester', 'Inspector', 'Steel', 'Stainless', 'PTFE',
 'M-1', 'HP_Gas', '12,5', 'DN25', 'DN40', '1200', '20', '15', 'V-3', 'Vessel', 'g3', '4', '50', '30', '1', '2', '3', 'n1', 'g2', 'True', 'Safety');
INSERT INTO Items VALUES ('RV-1002', 'Safety valve 2"', 'Example Customer', 'C-001', 'SN-78', 'Tester', 'Inspector', 'Steel', 'Stainless', 'PTFE',
 'M-1', 'Liquid', '8', 'DN50', 'DN80', '3000', '40', '30', 'V-4', 'Tank', 'g3', '4', '50', '30', '1', '2', '3', 'n1', 'g2', 'False', 'Safety');
