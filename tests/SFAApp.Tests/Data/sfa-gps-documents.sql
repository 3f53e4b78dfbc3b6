-- GPS settings of the app (how the weather entry locates the device) and the customer documents, downloaded with the first sync.
INSERT INTO Cfg_SfaCodeDesc VALUES ('GPS_Tracking', '1', '*', 'False'), ('GPS_Model', 'V3', '*', 'False'), ('Location_Model', 'Precision', '*', 'False'),
 ('GPSMaxTime', '20', '*', 'False'), ('GPSIntervalTime', '30', '*', 'False');
CREATE TABLE PMO_DOCUMENT (DOCUMENT_ID TEXT, CUSTOMER_GROUP_ID TEXT, USER_GROUP_ID TEXT, DOC_TYPE TEXT, DOCUMENT_PATH TEXT, FILE_TYPE TEXT,
 DOCUMENT_DESC TEXT, FILE_SIZE TEXT, REC_TIME_STAMP TEXT, VALID TEXT);
INSERT INTO PMO_DOCUMENT VALUES
 ('D1', '*', '*', 'Price lists', 'pricelists\2026-12.pdf', '.pdf', 'Price list December', '182 KB', '2026-12-01 08:00:00', '1'),
 ('D2', '*', '2', 'Price lists', 'pricelists\2026-11.xlsx', '.xlsx', 'Price list November', '96 KB', '2026-11-01 08:00:00', '1'),
 ('D3', 'WHOLESALE', '2', 'Planograms', 'planograms/cooler.jpg', '.jpg', 'Cooler planogram', '1.2 MB', '2026-10-15 09:30:00', '1'),
 ('D4', '*', '9', 'Planograms', 'planograms/shelf.png', '.png', 'Shelf planogram (other group)', '800 KB', '2026-10-15 09:30:00', '1'),
 ('D5', '*', '*', 'Contracts', 'contracts/old.doc', '.doc', 'Withdrawn contract', '40 KB', '2025-01-01 08:00:00', '0');
INSERT INTO ML_PDADOWNLOADLOGIC VALUES ('PMO_DOCUMENT', 8, 'DOCUMENT_ID', 20261201);
