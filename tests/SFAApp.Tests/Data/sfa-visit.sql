-- The visit flow's example data, run after sfa-server.sql (whose CUSTOMERS, ROUTE_CUSTOMERS, PRODUCT and PRODUCT_UOMS it extends):
-- customers 1001 (DD) and 1002 (3D, chain CH03) on every day's route (1-7) and customer 1003 off the route (0: all the user's
-- customers), their contacts, codes and settings, products of sales organisation 100 / chain 3 (503 and 504 share the code CC500),
-- a promotion for 1002 and 1003, two pilot promotions of CC500 for 1002,
-- an open AR account of 1002, its two coolers, the ship-tos of 1001 and the visit's task groups. SFACODEDESC, which sfa-home-screens.sql also makes, is
-- made only if missing.
ALTER TABLE CUSTOMERS ADD COLUMN IDENTITY1 TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN IDENTITY2 TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN BARCODE TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN BILL_TO TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN CHAIN_CODE TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN ISCASHCUSTOMER TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN SHIP_CONDITIONS TEXT;
ALTER TABLE CUSTOMERS ADD COLUMN MEASURE_PROFILE_ID TEXT;
UPDATE CUSTOMERS SET IDENTITY1 = '32.5825', IDENTITY2 = '0.3476', BARCODE = '6900000010011', BILL_TO = 'B1001', ISCASHCUSTOMER = '1', SHIP_CONDITIONS = '1' WHERE ID = '1001';
UPDATE CUSTOMERS SET IDENTITY1 = '32.5900', IDENTITY2 = '0.3500', BARCODE = '6900000010028', BILL_TO = 'B1002', CHAIN_CODE = 'CH03', ISCASHCUSTOMER = '0', SHIP_CONDITIONS = '2' WHERE ID = '1002';
INSERT INTO CUSTOMERS (ID, CODE, NAME, TRADECHANNEL, SUBTRADECHANNEL, DELIVERYTYPE, COOLER_CUSTOMER, CUSTOMER_TYPE, VALID, IDENTITY1, IDENTITY2, BARCODE, BILL_TO, CHAIN_CODE, ISCASHCUSTOMER, SHIP_CONDITIONS)
 VALUES ('1003', '0001003', 'Lakeview Kiosk', 'TT', 'GRO', 'ND', '0', '', '1', '32.6010', '0.3301', '6900000010035', 'B1003', 'CH03', '0', '1');
INSERT INTO ROUTE_CUSTOMERS VALUES
 ('1', '1001', '1', '1'), ('2', '1001', '1', '1'), ('3', '1001', '1', '1'), ('4', '1001', '1', '1'), ('5', '1001', '1', '1'), ('6', '1001', '1', '1'), ('7', '1001', '1', '1'),
 ('1', '1002', '2', '1'), ('2', '1002', '2', '1'), ('3', '1002', '2', '1'), ('4', '1002', '2', '1'), ('5', '1002', '2', '1'), ('6', '1002', '2', '1'), ('7', '1002', '2', '1'),
 ('0', '1001', '1', '1'), ('0', '1002', '2', '1'), ('0', '1003', '3', '1');
CREATE TABLE CONTACT_INFO (CUSTOMER_ID TEXT, CONTACTID TEXT, ADDRESS_LINE TEXT, CITY TEXT, POSTAL_CODE TEXT, VATNUMBER TEXT, CONTACTFIRSTNAME TEXT, CONTACTLASTNAME TEXT, CONTACTTEL TEXT, CONTACTMOBILE TEXT);
INSERT INTO CONTACT_INFO VALUES
 ('1001', 'C1001', 'Plot 12 Kampala Road', 'Kampala', '256', 'V1001', 'Grace', 'Nakato', '0414000001', '0772000001'),
 ('1002', 'C1002', 'Plot 4 Jinja Road', 'Kampala', '256', 'V1002', 'Peter', 'Okello', '0414000002', '0772000002'),
 ('1003', 'C1003', 'Lake Drive 7', 'Entebbe', '256', '', 'Ruth', 'Achieng', '', '0772000003');
CREATE TABLE CHAINS (ID TEXT, CODE TEXT, DESCRIPTION TEXT);
INSERT INTO CHAINS VALUES ('3', 'CH03', 'Lakeside Stores');
ALTER TABLE PRODUCT ADD COLUMN BRAND_CODE TEXT;
ALTER TABLE PRODUCT ADD COLUMN PRODUCTGROUPID TEXT;
ALTER TABLE PRODUCT ADD COLUMN TASTE_ID TEXT;
ALTER TABLE PRODUCT ADD COLUMN SALES_ORG_ID TEXT;
ALTER TABLE PRODUCT ADD COLUMN ORDERFLAG TEXT;
ALTER TABLE PRODUCT ADD COLUMN RETURNFLAG TEXT;
ALTER TABLE PRODUCT ADD COLUMN STOCKCOUNTFLAG TEXT;
ALTER TABLE PRODUCT ADD COLUMN EMPTYFLAG TEXT;
ALTER TABLE PRODUCT ADD COLUMN MAX_ORDER_QTY TEXT;
ALTER TABLE PRODUCT ADD COLUMN MRP_PRICE TEXT;
ALTER TABLE PRODUCT ADD COLUMN RETAIL_PRICE_CS TEXT;
ALTER TABLE PRODUCT ADD COLUMN SEQUENCE TEXT;
ALTER TABLE PRODUCT ADD COLUMN VALID TEXT;
UPDATE PRODUCT SET BRAND_CODE = 'COLA', PRODUCTGROUPID = 'RGB', TASTE_ID = 'CL', SALES_ORG_ID = '100', ORDERFLAG = 'True', RETURNFLAG = 'True', STOCKCOUNTFLAG = 'True',
 EMPTYFLAG = 'True', MAX_ORDER_QTY = '50', MRP_PRICE = '1.20', RETAIL_PRICE_CS = '26.40', SEQUENCE = '1', VALID = '1' WHERE ID = '501';
UPDATE PRODUCT SET BRAND_CODE = 'ORANGE', PRODUCTGROUPID = 'PET', TASTE_ID = 'OR', SALES_ORG_ID = '100', ORDERFLAG = 'True', RETURNFLAG = 'True', STOCKCOUNTFLAG = 'True',
 EMPTYFLAG = 'False', MRP_PRICE = '1.50', RETAIL_PRICE_CS = '16.80', SEQUENCE = '2', VALID = '1' WHERE ID = '502';
INSERT INTO PRODUCT (ID, CODE, DESCRIPTION, SHORT_DESCRIPTION, BRAND_CODE, PRODUCTGROUPID, TASTE_ID, SALES_ORG_ID, ORDERFLAG, RETURNFLAG, STOCKCOUNTFLAG, EMPTYFLAG, MRP_PRICE, RETAIL_PRICE_CS, SEQUENCE, VALID)
 VALUES ('503', 'CC500', 'Cola 500ml PET 12', 'Cola 500', 'COLA', 'PET', 'CL', '100', 'True', 'False', 'True', 'False', '1.60', '18.00', '3', '1');
INSERT INTO PRODUCT (ID, CODE, DESCRIPTION, SHORT_DESCRIPTION, BRAND_CODE, PRODUCTGROUPID, TASTE_ID, SALES_ORG_ID, ORDERFLAG, RETURNFLAG, STOCKCOUNTFLAG, EMPTYFLAG, MRP_PRICE, RETAIL_PRICE_CS, SEQUENCE, VALID)
 VALUES ('504', 'CC500', 'Cola 500ml PET 6', 'Cola 500 6', 'COLA', 'PET', 'CL', '100', 'True', 'False', 'False', 'False', '1.60', '9.00', '4', '1');
INSERT INTO PRODUCT_UOMS VALUES ('4', '502', 'EA', '1', '0', '1'), ('5', '503', 'CS', '12', '1', '1'), ('6', '503', 'EA', '1', '0', '1'), ('7', '504', 'CS', '6', '1', '1');
CREATE TABLE CHAIN_PRODUCT (CHAIN_ID TEXT, PRODUCT_ID TEXT);
INSERT INTO CHAIN_PRODUCT VALUES ('3', '501'), ('3', '502');
CREATE TABLE MUST_PRODUCT (CUSTOMER_ID TEXT, PRODUCT_ID TEXT);
INSERT INTO MUST_PRODUCT VALUES ('1002', '501');
CREATE TABLE PRODUCT_EXCLUSION (CUSTOMER_ID TEXT, PRODUCT_ID TEXT);
INSERT INTO PRODUCT_EXCLUSION VALUES ('1003', '502');
CREATE TABLE IF NOT EXISTS SFACODEDESC (CODECATEGORY TEXT, CODEVALUE TEXT, CODEDESC TEXT, COUNTRYID TEXT, DELETEFLAG TEXT, SALESORG TEXT);
INSERT INTO SFACODEDESC (CODECATEGORY, CODEVALUE, CODEDESC, COUNTRYID, DELETEFLAG, SALESORG) VALUES
 ('TradeChannel', 'TT', 'Traditional Trade', '*', 'False', ''), ('TradeChannel', 'MT', 'Modern Trade', '*', 'False', ''),
 ('SubTradeChannel', 'GRO', 'Grocery', '*', 'False', ''), ('SubTradeChannel', 'WHS', 'Wholesale', '*', 'False', ''), ('SubTradeChannel', 'SUP', 'Supermarket', '*', 'False', ''),
 ('SubTradeChTradeCh', 'GRO', 'TT', '*', 'False', ''), ('SubTradeChTradeCh', 'WHS', 'TT', '*', 'False', ''), ('SubTradeChTradeCh', 'SUP', 'MT', '*', 'False', ''),
 ('Customer_Type', 'RED', 'Red customer', '*', 'False', ''),
 ('Customer_MasterFields', 'CUSTOMERS.NAME', 'Name', '*', 'False', ''), ('Customer_MasterFields', 'CUSTOMERS.CODE', 'Code', '*', 'False', ''),
 ('Customer_MasterFields', 'CONTACT_INFO.ADDRESS_LINE', 'Address', '*', 'False', ''), ('Customer_MasterFields', 'CUSTOMERS.SUBTRADECHANNEL', 'Sub trade channel', '*', 'False', ''),
 ('Customer_MasterFields', 'CUSTOMERS.CUSTOMER_TYPE', 'Customer type', '*', 'False', ''), ('Customer_MasterFields', 'CUSTOMERS.DELIVERYTYPE', 'Delivery', '*', 'False', ''),
 ('Customer_MasterFields', 'CUSTOMERS.ISCASHCUSTOMER', 'Payment', '*', 'False', ''), ('Customer_MasterFields', 'CALL_DAY', 'Call days', '*', 'False', ''),
 ('OrderType', '0', 'Orders', '*', 'False', ''), ('OrderType', '1', 'Trade Returns', '*', 'False', ''), ('OrderType', '3', 'Sampling', '*', 'False', ''),
 ('OrderType', '4', 'Empty Returns', '*', 'False', ''),
 ('ReasonCode', 'R01', 'Damaged', '*', 'False', ''), ('ReasonCode', 'R02', 'Expired', '*', 'False', ''),
 ('Sample_Order_Reason', 'S01', 'New product trial', '*', 'False', ''),
 ('No_Order_Reason', 'N01', 'Enough stock', '*', 'False', ''), ('No_Order_Reason', 'N02', 'Owner absent', '*', 'False', ''),
 ('No_Cooler_Reason', 'K01', 'Cooler removed', '*', 'False', ''),
 ('Cancel_Visit_Reason', 'V01', 'Store closed', '*', 'False', ''), ('Cancel_Visit_Reason', 'V02', 'No time', '*', 'False', ''),
 ('NOSCAN_REASON', 'B01', 'Barcode missing', '*', 'False', ''), ('NOMATCH_REASON', 'B02', 'Barcode replaced', '*', 'False', ''),
 ('ProductBrand', 'COLA', 'Cola', '*', 'False', ''), ('ProductBrand', 'ORANGE', 'Orange', '*', 'False', ''),
 ('ProductGroup', 'RGB', 'Glass', '*', 'False', ''), ('ProductGroup', 'PET', 'PET', '*', 'False', ''),
 ('ProductFlavour', 'CL', 'Cola', '*', 'False', ''), ('ProductFlavour', 'OR', 'Orange', '*', 'False', ''),
 ('MarketSegment', 'M1', 'Urban', '*', 'False', ''), ('MarketSegment', 'M2', 'Rural', '*', 'False', ''),
 ('ServicePackage', 'P1', 'Weekly', '*', 'False', ''), ('ServicePackage', 'P2', 'Fortnightly', '*', 'False', '');
INSERT INTO SFACODEDESC (CODECATEGORY, CODEVALUE, CODEDESC, COUNTRYID, DELETEFLAG, SALESORG) VALUES ('Call Day', '1', 'Monday', '*', 'False', ''), ('Call Day', '2', 'Tuesday', '*', 'False', ''),
 ('Call Day', '3', 'Wednesday', '*', 'False', ''), ('Call Day', '4', 'Thursday', '*', 'False', ''), ('Call Day', '5', 'Friday', '*', 'False', ''),
 ('Call Day', '6', 'Saturday', '*', 'False', ''), ('Call Day', '7', 'Sunday', '*', 'False', ''), ('Call Day', '8', 'All days', '*', 'False', '');
INSERT INTO Cfg_SfaCodeDesc VALUES ('Add_Customer_Enabled', 'True', '*', 'False'), ('Edit_Customer_Enabled', 'True', '*', 'False'),
 ('OffRoute_Enabled', 'True', '*', 'False'), ('PlaceOrder_Enabled', 'True', '*', 'False'), ('Route_BC_Enabled', 'scanbarcode', '*', 'False'),
 ('InStore_BC_Enabled', '0', '*', 'False'), ('OutStore_BC_Enabled', '0', '*', 'False'), ('Red_Enabled', 'True', '*', 'False'),
 ('Promotion_Enabled', 'True', '*', 'False');
CREATE TABLE AROPEN (BILL_TO TEXT, OPEN_BALANCE TEXT, CREDIT_LIMIT TEXT, AVAILABLE_CREDIT TEXT, LAST_PAYMENT TEXT);
INSERT INTO AROPEN VALUES ('B1002', '1250.00', '5000.00', '3750.00', '2026-11-28');
CREATE TABLE AROPEN_DETAIL (BILL_TO TEXT, INVOICE_NO TEXT, INVOICE_DATE TEXT, INVOICE_AMOUNT TEXT, OPEN_AMOUNT TEXT, DUE_BY TEXT, INVOICE_QTY TEXT, ORDER_NO TEXT, ORDER_CS TEXT, ORDER_AMT TEXT);
INSERT INTO AROPEN_DETAIL VALUES ('B1002', 'INV-0901', '2026-11-02', '800.00', '450.00', '2026-12-02', '30', 'SO-0901', '30', '800.00'),
 ('B1002', 'INV-0915', '2026-11-16', '800.00', '800.00', '2026-12-16', '30', 'SO-0915', '30', '800.00');
CREATE TABLE PROMOTION (ID TEXT, TYPEID TEXT, CODE TEXT, NAME TEXT, DESCRIPTION TEXT, REMARK TEXT, START_TIME TEXT, END_TIME TEXT, ORG_ID TEXT, APPLY TEXT, EXCLUDE TEXT,
 VALID TEXT, PROMOTION_FORM TEXT, USETYPE TEXT, ISSINGLEUSE TEXT, FREE_PRODUCT_ID TEXT, FREE_QTY TEXT, FREE_UOM TEXT, PERCENTAGE_DISCOUNT TEXT, VALUE_DISCOUNT TEXT);
INSERT INTO PROMOTION VALUES ('PR01', '1', 'PR01', 'Cola 300 10+1', 'Ten cases of Cola 300, one free', 'Until stock lasts', '2026-01-01', '2099-12-31', '100', '1', '0', '1', '0', '0', '0', '501', '1', 'CS', '', ''),
 ('PR02', '2', 'PR02', 'Cola brand 5%', 'Five percent off the Cola brand', 'Once per customer', '2026-01-01', '2099-12-31', '100', '2', '0', '1', '0', '0', '1', '', '', '', '5', ''),
 ('PR03', '1', 'PR03', 'Cola 500 pilot 5+1', 'Pilot: five cases of Cola 500, one free', 'Pilot', '2026-01-01', '2099-12-31', '100', '1', '0', '1', '1', '0', '0', '503', '1', 'CS', '', ''),
 ('PR04', '1', 'PR04', 'Cola 500 pilot 3%', 'Pilot: three percent off Cola 500', 'Pilot', '2026-01-01', '2099-12-31', '100', '1', '0', '1', '1', '0', '0', '', '', '', '3', '');
CREATE TABLE PROMOTION_CUSTOMER (PROMOTION_ID TEXT, CUSTOMER_ID TEXT, REPLYSTATE TEXT, REASON TEXT, USED TEXT);
INSERT INTO PROMOTION_CUSTOMER VALUES ('PR01', '1002', '1', '', '0'), ('PR01', '1003', '1', '', '0'), ('PR02', '1002', '1', '', '0'),
 ('PR03', '1002', '1', '', '0'), ('PR04', '1002', '1', '', '0');
CREATE TABLE PROMOTION_PRODUCT (ID TEXT, PROMOTION_ID TEXT, BRAND_CODE TEXT, FLAVOR_CODE TEXT, PRODUCT_CODE TEXT, PRODUCT_GROUP_CODE TEXT, OWN_UOM TEXT, OWN_QTY TEXT);
INSERT INTO PROMOTION_PRODUCT VALUES ('1', 'PR01', '', '', 'CC300', '', 'CS', '10'), ('2', 'PR02', 'COLA', '', '', '', 'CS', '1'),
 ('3', 'PR03', '', '', 'CC500', '', 'CS', '1'), ('4', 'PR04', '', '', 'CC500', '', 'CS', '1');
CREATE TABLE PROMOTION_EXCLUDE (ID TEXT, PROMOTION_ID TEXT, BRAND_CODE TEXT, FLAVOR_CODE TEXT, PRODUCT_CODE TEXT, PRODUCT_GROUP_CODE TEXT);
INSERT INTO PROMOTION_EXCLUDE VALUES ('1', 'PR02', '', '', 'CC500', '');
CREATE TABLE CTS_CUSTOMER_COOLER (CUSTOMER_ID TEXT, EQUIPMENT_NO TEXT, RFID TEXT, EQUIPMENT_MODEL TEXT, COOLER_TYPE TEXT, COOLER_STATUS TEXT, LAST_SCAN_DATE TEXT);
INSERT INTO CTS_CUSTOMER_COOLER VALUES ('1002', 'EQ-2001', 'RF2001', 'Visi 400', 'Single door', 'Working', '2026-11-20'),
 ('1002', 'EQ-2002', 'RF2002', 'Visi 800', 'Double door', 'Working', '2026-11-20');
CREATE TABLE CUSTOMER_SHIPTO (CUSTOMER_ID TEXT, SHIP_TO_CODE TEXT, SHIP_TO_NAME TEXT, SHIP_TO_ADDRESS TEXT, VALID TEXT);
INSERT INTO CUSTOMER_SHIPTO VALUES ('1001', 'S1001A', 'Corner Shop front', 'Plot 12 Kampala Road', '1'), ('1001', 'S1001B', 'Corner Shop store', 'Plot 14 Kampala Road', '1');
CREATE TABLE Cfg_MobileActivityVIEW (ID TEXT, ActivityName TEXT, SFAParameter TEXT, FormatParameter TEXT, ImageURL TEXT, Valid TEXT);
INSERT INTO Cfg_MobileActivityVIEW VALUES ('1', 'Order', 'ORDER', 'Order', '', '1'), ('2', 'Stock count', 'StockCount', 'Stock count', '', '1'),
 ('3', 'Coolers', 'CoolerTracking', 'Coolers', '', '1'), ('4', 'Red', 'Red', 'Red', '', '1');
INSERT OR IGNORE INTO ML_PDADOWNLOADLOGIC VALUES
 ('CONTACT_INFO', 8, 'CUSTOMER_ID', 20261201), ('CHAINS', 9, 'ID', 20261201), ('CHAIN_PRODUCT', 10, 'CHAIN_ID,PRODUCT_ID', 20261201),
 ('MUST_PRODUCT', 11, 'CUSTOMER_ID,PRODUCT_ID', 20261201), ('PRODUCT_EXCLUSION', 12, 'CUSTOMER_ID,PRODUCT_ID', 20261201),
 ('AROPEN', 14, 'BILL_TO', 20261201), ('AROPEN_DETAIL', 15, 'BILL_TO,INVOICE_NO', 20261201),
 ('PROMOTION', 16, 'ID', 20261201), ('PROMOTION_CUSTOMER', 17, 'PROMOTION_ID,CUSTOMER_ID', 20261201), ('PROMOTION_PRODUCT', 18, 'ID', 20261201),
 ('PROMOTION_EXCLUDE', 19, 'ID', 20261201), ('CTS_CUSTOMER_COOLER', 20, 'CUSTOMER_ID,EQUIPMENT_NO', 20261201),
 ('CUSTOMER_SHIPTO', 21, 'SHIP_TO_CODE', 20261201), ('Cfg_MobileActivityVIEW', 22, 'ID', 20261201);
INSERT OR IGNORE INTO ML_PDADOWNLOADLOGIC VALUES ('SFACODEDESC', 13, 'CODECATEGORY,CODEVALUE', 20261201);
