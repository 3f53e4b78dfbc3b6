-- Users of the app tests who change the password from the login screen.
INSERT INTO SYNC_USERS (USER_CODE, PASSWORD, USER_ID, PERSON_ID, ROLE, EXPIRES, IS_LOCK, VERSION, CHAIN_ID, CHAIN_CODE, CHAIN_NAME,
    COUNTRY_ID, COUNTRY_CODE, SALES_ORG_ID, SALES_OFFICE_CODE, ORGANIZATION, DOMAIN_ID, GROUP_ID) VALUES
 ('CHG01', 'Chg#pass1', 21, 210, 'SR', '2099-12-31', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('PRC01', 'Prc#pass1', 22, 220, 'SR', '2099-12-31', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2);
