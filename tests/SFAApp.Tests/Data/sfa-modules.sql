-- The home screen's modules, downloaded with the first sync (the fourth is not valid); shown in the order of their ids as text.
CREATE TABLE Cfg_MobileModuleVIEW (ID TEXT, ModuleName TEXT, SFAParameter TEXT, FormatParameter TEXT, Valid TEXT);
INSERT INTO Cfg_MobileModuleVIEW VALUES ('1', 'Daily sales', 'DailySales', '', '1'), ('2', 'No order reason', 'NoOrderReason', '', '1'),
 ('3', 'Weather', 'Weather', '', '1'), ('4', 'Old report', 'DailySales', '', '0');
INSERT INTO Cfg_MobileModuleVIEW VALUES ('5', 'Route summary', 'RouteSummary', '', '1');
INSERT INTO Cfg_MobileModuleVIEW VALUES ('20', 'Customer documents', 'CustomerDocuments', '', '1');
INSERT INTO Cfg_MobileModuleVIEW VALUES ('6', 'Messages', 'Messages', '', '1');
INSERT INTO Cfg_MobileModuleVIEW VALUES ('7', 'Time tracking', 'TimeTracking', '', '1');
INSERT INTO Cfg_MobileModuleVIEW VALUES ('8', 'Objectives', 'Objective', '', '1');
INSERT INTO Cfg_MobileModuleVIEW VALUES ('91', 'Route', 'RouteSelection', '', '1'), ('92', 'Customers', 'Customers', '', '1'),
 ('93', 'Sync log', 'SyncLog', '', '1'), ('95', 'My requests', 'MyRequests', '', '1'),
 ('96', 'Order status', 'OrderStatus', '', '1');
INSERT INTO ML_PDADOWNLOADLOGIC VALUES ('Cfg_MobileModuleVIEW', 7, 'ID', 20261201);
