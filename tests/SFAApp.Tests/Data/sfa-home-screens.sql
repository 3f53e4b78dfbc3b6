-- Data of the home screens messages, time tracking, objectives and KPIs, downloaded with the first sync.
-- Message types (the new-message screen's choice; the lists show a message's type by it).
CREATE TABLE SFACODEDESC (CODECATEGORY TEXT, CODEDESC TEXT, CODEVALUE TEXT, COUNTRYID TEXT, DELETEFLAG TEXT, SALESORG TEXT);
INSERT INTO SFACODEDESC VALUES ('Message_Type', 'Order issue', '1', '*', 'False', '*'), ('Message_Type', 'Stock request', '2', '*', 'False', '*');
INSERT INTO ML_PDADOWNLOADLOGIC VALUES ('SFACODEDESC', 8, 'CODECATEGORY,CODEVALUE', 20261201);
