CREATE TABLE SYNC_USERS (USER_CODE TEXT PRIMARY KEY, PASSWORD TEXT);
INSERT INTO SYNC_USERS VALUES ('demo_user', 'secret');
CREATE TABLE ML_PDADOWNLOADLOGIC (TABLENAME TEXT PRIMARY KEY, TABLE_ORDER INTEGER, KEYS TEXT, TIMESTAMP INTEGER);
INSERT INTO ML_PDADOWNLOADLOGIC VALUES
 ('RoundingRule', 1, 'RoundingRule', 100), ('Uom', 2, 'UOM', 100), ('Output', 3, 'OutputId', 100),
 ('CustomerKeyType', 4, 'TypeId', 100), ('ProductKeyType', 5, 'TypeId', 100), ('StepType', 6, 'StepTypeId', 100),
 ('StepTypeSequence', 7, 'StepTypeId,Sequence', 100), ('Process', 8, 'ProcessId', 100), ('ProcessStep', 9, 'ProcessId,StepNo', 100),
 ('ProcessStepOutput', 10, 'OutputId,ProcessId,StepNo', 100), ('Customer', 11, 'CustomerId', 100), ('CustomerKeyValue', 12, 'KeyId', 100),
 ('CustomerKey', 13, 'CustomerId,KeyId', 100), ('Product', 14, 'ProductId', 100), ('ProductKeyValue', 15, 'KeyId', 100),
 ('ProductKey', 16, 'ProductId,KeyId', 100), ('ProductUom', 17, 'ProductId,SourceUOM,TargetUOM', 100),
 ('ProductIncl', 18, 'CustomerKeyId,ProductKeyId', 100), ('PricingRecord', 19, 'RecordId', 100);
INSERT INTO RoundingRule VALUES ('Default');
INSERT INTO Uom VALUES ('CS', 4, 2, 'Default'), ('EA', 4, 2, 'Default');
INSERT INTO Output VALUES (1, 'GrossValue', 2, 'Default'), (2, 'NetValue', 2, 'Default');
INSERT INTO CustomerKeyType VALUES (1, 'CUST', 'Customer');
INSERT INTO ProductKeyType VALUES (1, 'PROD', 'Product'), (2, 'MTART', 'Material type');
INSERT INTO StepType (StepTypeId, StepTypeName, StepTypeRef, StepTypeDesc, StepUsage) VALUES
 (1, 'Price', 'PR00', 'Price', 'I'), (2, 'Discount', 'K004', 'Discount', 'I'), (3, 'Free goods', 'NA00', 'Free goods', 'F');
INSERT INTO StepTypeSequence (StepTypeId, Sequence, CustomerKeyTypeId, ProductKeyTypeId, BreakFlag) VALUES (1, 10, 1, 1, '1'), (2, 10, 1, 1, '1'), (3, 10, 1, 1, '1');
INSERT INTO Process VALUES (1, 'STD', 'Standard', 'REQ_CLASS=PricingApi.StepExitRequirementSap;FORM_CLASS=PricingApi.StepExitFormulaSap');
INSERT INTO ProcessStep (ProcessId, StepNo, StepTypeId, BaseStep, UserExitName) VALUES (1, 10, 1, -1, ''), (1, 20, 2, 10, 'VAR=DISC'), (1, 30, 3, 10, '');
INSERT INTO ProcessStepOutput VALUES (1, 1, 10), (2, 1, 10), (2, 1, 20), (2, 1, 30);
INSERT INTO Customer (CustomerId, CustomerRef, CustomerDesc) VALUES (1, 'C001', 'Corner | shop & <co>');
INSERT INTO CustomerKeyValue VALUES (100, 1, 'C001');
INSERT INTO CustomerKey VALUES (1, 100);
INSERT INTO Product (ProductId, ProductRef, ProductDesc, BaseUom) VALUES (1, 'P001', 'Cola', 'CS'), (2, 'P002', 'Water', 'CS');
INSERT INTO ProductKeyValue VALUES (200, 1, 'P001'), (201, 1, 'P002'), (202, 2, 'FERT');
INSERT INTO ProductKey VALUES (1, 200), (2, 201), (1, 202);
INSERT INTO ProductUom VALUES (1, 'CS', 'EA', 12, 0);
INSERT INTO ProductIncl VALUES (100, 200, '2000-01-01', '2099-12-31'), (100, 201, '2000-01-01', '2099-12-31');
INSERT INTO PricingRecord (RecordId, RecordRef, StepTypeId, Sequence, CustomerKeyId, ProductKeyId, DateFrom, DateTo, MinQtyUom, ValueUom, CalcType, Value, Percentage) VALUES
 (1, 1, 1, 10, 100, 200, '2000-01-01', '2099-12-31', 'CS', 'CS', 'AMNT', 10, 0),
 (2, 2, 2, 10, 100, 200, '2000-01-01', '2099-12-31', 'CS', 'CS', 'PERC', 0, -5),
 (3, 3, 1, 10, 100, 201, '2000-01-01', '2099-12-31', 'CS', 'CS', 'AMNT', 4, 0);
