-- The visit flow's pricing data, run after tests/PricingLibrary.Tests/Data/pricing.sql: the customers of sfa-visit.sql (1001-1003, by
-- their codes without the leading zeros) and its products (CC300, FA500, CC500), all under the key '*' the SFA app loads customers by.
-- Outputs under the names the app reads (the order's: Taxes1, Taxes2, TradeDiscount; a line's: NetPrice, Tax, Tax2, ZoneDiscountAmount).
-- Prices a case for every customer; Mama & Sons (1002) 5% off Cola 300; tax 18% of the net (Taxes1), excise 2% of the price (Taxes2).
INSERT INTO CustomerKeyType VALUES (2, '*', 'All customers');
INSERT INTO Output VALUES (3, 'BasePrice', 2, 'Default'), (4, 'TradeDiscount', 2, 'Default'), (5, 'Taxes1', 2, 'Default'), (6, 'Taxes2', 2, 'Default'),
 (7, 'NetPrice', 2, 'Default'), (8, 'ZoneDiscountAmount', 2, 'Default'), (9, 'Tax', 2, 'Default'), (10, 'Tax2', 2, 'Default');
INSERT INTO StepType (StepTypeId, StepTypeName, StepTypeRef, StepTypeDesc, StepUsage) VALUES (4, 'Tax', 'MWST', 'Tax', 'I'), (5, 'Excise', 'ZEXC', 'Excise', 'I');
INSERT INTO StepTypeSequence (StepTypeId, Sequence, CustomerKeyTypeId, ProductKeyTypeId, BreakFlag) VALUES (1, 20, 2, 1, '1'), (4, 10, 2, 2, '1'), (5, 10, 2, 2, '1');
INSERT INTO ProcessStep (ProcessId, StepNo, StepTypeId, BaseStep, UserExitName) VALUES (1, 40, 4, 0, ''), (1, 50, 5, 10, '');
INSERT INTO ProcessStepOutput VALUES (3, 1, 10), (4, 1, 20), (5, 1, 40), (6, 1, 50), (7, 1, 10), (7, 1, 20), (7, 1, 30), (8, 1, 20), (9, 1, 40), (10, 1, 50);
INSERT INTO Customer (CustomerId, CustomerRef, CustomerDesc) VALUES (11, '1001', 'Kampala Corner Shop'), (12, '1002', 'Mama & Sons'), (13, '1003', 'Lakeview Kiosk');
INSERT INTO CustomerKeyValue VALUES (110, 2, '*'), (111, 1, '1001'), (112, 1, '1002'), (113, 1, '1003');
INSERT INTO CustomerKey VALUES (11, 110), (12, 110), (13, 110), (11, 111), (12, 112), (13, 113);
INSERT INTO Product (ProductId, ProductRef, ProductDesc, BaseUom) VALUES (11, 'CC300', 'Cola 300ml RGB 24', 'CS'), (12, 'FA500', 'Orange 500ml PET 12', 'CS'),
 (13, 'CC500', 'Cola 500ml PET 12', 'CS');
INSERT INTO ProductKeyValue VALUES (211, 1, 'CC300'), (212, 1, 'FA500'), (213, 1, 'CC500'), (214, 2, 'HAWA');
INSERT INTO ProductKey VALUES (11, 211), (12, 212), (13, 213), (11, 214), (12, 214), (13, 214);
INSERT INTO ProductUom VALUES (11, 'CS', 'EA', 24, 0), (12, 'CS', 'EA', 12, 0), (13, 'CS', 'EA', 12, 0);
INSERT INTO ProductIncl VALUES (110, 211, '2000-01-01', '2099-12-31'), (110, 212, '2000-01-01', '2099-12-31'), (110, 213, '2000-01-01', '2099-12-31');
INSERT INTO PricingRecord (RecordId, RecordRef, StepTypeId, Sequence, CustomerKeyId, ProductKeyId, DateFrom, DateTo, MinQtyUom, ValueUom, CalcType, Value, Percentage) VALUES
 (11, 11, 1, 20, 110, 211, '2000-01-01', '2099-12-31', 'CS', 'CS', 'AMNT', 12, 0),
 (12, 12, 1, 20, 110, 212, '2000-01-01', '2099-12-31', 'CS', 'CS', 'AMNT', 9.6, 0),
 (13, 13, 1, 20, 110, 213, '2000-01-01', '2099-12-31', 'CS', 'CS', 'AMNT', 10.8, 0),
 (14, 14, 2, 10, 112, 211, '2000-01-01', '2099-12-31', 'CS', 'CS', 'PERC', 0, -5),
 (15, 15, 4, 10, 110, 214, '2000-01-01', '2099-12-31', 'CS', 'CS', 'PERC', 0, 18),
 (16, 16, 5, 10, 110, 214, '2000-01-01', '2099-12-31', 'CS', 'CS', 'PERC', 0, 2);
