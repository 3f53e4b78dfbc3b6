INSERT INTO SYNC_USERS (USER_CODE, PASSWORD, USER_ID, PERSON_ID, ROLE, EXPIRES, IS_LOCK, VERSION, CHAIN_ID, CHAIN_CODE, CHAIN_NAME,
    COUNTRY_ID, COUNTRY_CODE, SALES_ORG_ID, SALES_OFFICE_CODE, ORGANIZATION, DOMAIN_ID, GROUP_ID) VALUES
 ('SR001', 'Pass#word1', 7, 70, 'SR', '2099-12-31', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('SR002', 'Pass#word2', 8, 80, 'SR', '', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('EXP01', 'Pass#word1', 9, 90, 'SR', '2020-01-01', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('LOCK01', 'Pass#word1', 10, 100, 'SR', '2099-12-31', 1, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('NEWVER01', 'Pass#word1', 11, 110, 'SR', '2099-12-31', 0, '4.1.10.0', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('INIT01', '11111', 12, 120, 'SR', '2099-12-31', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2),
 ('PWD01', '11111', 13, 130, 'SR', '2099-12-31', 0, '4.1.2.9', 3, 'CH03', 'Lakeside Stores', 1, 'UG', 100, 'KLA', 5, 1, 2);
