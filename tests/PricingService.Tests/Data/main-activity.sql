UPDATE SYNC_USERS SET PASSWORD = 'PASSWORD_PLACEHOLDER' WHERE USER_CODE = 'demo_user';
INSERT INTO CustomerKeyType VALUES (2, 'Rep', 'Sales rep');
INSERT INTO Customer (CustomerId, CustomerRef, CustomerDesc, Rep) VALUES (2, '20002', 'Kiosk', 'Z001');
INSERT INTO CustomerKeyValue VALUES (101, 2, 'Z001'), (102, 1, '20002');
INSERT INTO CustomerKey VALUES (2, 101), (2, 102);
INSERT INTO Product (ProductId, ProductRef, ProductDesc, BaseUom) VALUES (3, 'DC1A', 'Diet cola', 'CS');
INSERT INTO ProductKeyValue VALUES (203, 1, 'DC1A');
INSERT INTO ProductKey VALUES (3, 203);
INSERT INTO ProductIncl VALUES (102, 203, '2000-01-01', '2099-12-31');
INSERT INTO PricingRecord (RecordId, RecordRef, StepTypeId, Sequence, CustomerKeyId, ProductKeyId, DateFrom, DateTo, MinQtyUom, ValueUom, CalcType, Value, Percentage) VALUES
 (4, 4, 1, 10, 102, 203, '2000-01-01', '2099-12-31', 'CS', 'CS', 'AMNT', 6, 0);
