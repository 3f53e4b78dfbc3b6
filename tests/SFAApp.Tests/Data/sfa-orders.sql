-- The day's orders (downloaded with the first sync) for the route summary and the order status (lines by product code; 12.00 a
-- case, SO-0002 5% off, tax 18%), and each customer's sales route; yesterday's order is not in it.
ALTER TABLE CUSTOMERS ADD COLUMN SALES_ROUTE TEXT;
UPDATE CUSTOMERS SET SALES_ROUTE = 'KLA-R07';
CREATE TABLE ORDERHEADER (ORDER_NO TEXT, CUSTOMER_ID TEXT, ORDERTYPE TEXT, ORDER_DATE TEXT, REQ_DELIVERY_DATE TEXT, STATUS TEXT,
 TOTAL_AMOUNT TEXT, DISC_AMOUNT TEXT, TAX_AMOUNT TEXT, EXTENDED_AMOUNT TEXT, DEPOSIT TEXT);
INSERT INTO ORDERHEADER VALUES ('SO-0001', '1001', '0', DATETIME('now', 'localtime'), DATE('now', 'localtime', '+1 day'), '5', '36.00', '36.00', '6.48', '42.48', '0'),
 ('SO-0002', '1002', '0', DATETIME('now', 'localtime'), DATE('now', 'localtime', '+2 day'), '1', '60.00', '57.00', '10.26', '67.26', '0'),
 ('SO-0000', '1002', '0', DATETIME('now', 'localtime', '-1 day'), DATE('now', 'localtime'), '5', '108.00', '108.00', '19.44', '127.44', '0');
CREATE TABLE ORDERLINE (ORDER_NO TEXT, ITEMNO TEXT, PRODUCT_ID TEXT, UOM_CODE TEXT, QUANTITY_ORDERED TEXT, QUANTITY_CONFIRMED TEXT, LINE_AMOUNT TEXT, PE_NET_PRICE TEXT, PRODUCT_CODE TEXT, LINE_DISC_AMOUNT TEXT);
INSERT INTO ORDERLINE VALUES ('SO-0001', '10', '501', 'CS', '3', '3', '36.00', '36.00', 'CC300', '36.00'), ('SO-0002', '10', '502', 'CS', '5', '0', '60.00', '60.00', 'FA500', '57.00'),
 ('SO-0000', '10', '501', 'CS', '9', '9', '108.00', '108.00', 'CC300', '108.00');
INSERT INTO ML_PDADOWNLOADLOGIC VALUES ('ORDERHEADER', 8, 'ORDER_NO', 20261201), ('ORDERLINE', 9, 'ORDER_NO,ITEMNO', 20261201);
