INSERT INTO StepType (StepTypeId, StepTypeName, StepTypeRef, StepTypeDesc, StepUsage) VALUES (4, 'Assortment quantity', 'ZATQ', 'Assortment quantity', 'I'), (5, 'Assortment', 'ZASS', 'Assortment', 'A');
INSERT INTO StepTypeSequence (StepTypeId, Sequence, CustomerKeyTypeId, ProductKeyTypeId, BreakFlag) VALUES (4, 10, 1, 1, '1');
INSERT INTO ProcessStep (ProcessId, StepNo, StepTypeId, BaseStep, UserExitName) VALUES (1, -10, 4, -1, ''), (1, 40, 5, -1, 'REFS=ZATQ');
INSERT INTO Product (ProductId, ProductRef, ProductDesc, BaseUom) VALUES (4, 'P003', 'Juice', 'CS');
INSERT INTO ProductKeyValue VALUES (204, 1, 'P003');
INSERT INTO ProductKey VALUES (4, 204);
INSERT INTO ProductIncl VALUES (100, 204, '2000-01-01', '2099-12-31');
INSERT INTO PricingRecord (RecordId, RecordRef, StepTypeId, Sequence, CustomerKeyId, ProductKeyId, DateFrom, DateTo, RecordUom, MinQtyUom, ValueUom, CalcType, Value, Percentage, GroupRef, ConditionLogic, UserExitName, FgCalcType) VALUES
 (5, 5, 1, 10, 100, 204, '2000-01-01', '2099-12-31', 'CS', 'CS', 'CS', 'AMNT', 5, 0, '', 'NONE', '', ''),
 (6, 6, 4, 10, 100, 204, '2000-01-01', '2099-12-31', 'CS', 'CS', 'CS', 'ATOT', 0, 0, '900', 'NONE', 'AS_TYPE=NORMAL;AS_RATIO=2', 'PROR'),
 (7, 7, 4, 10, 100, 999, '2000-01-01', '2099-12-31', 'CS', 'CS', 'CS', 'ATOT', 0, 0, '900', 'LINK', 'FG_PRODUCT=P002;FG_UOM=CS;AS_RATIO=1', 'PROR');
