-- The SFA users on the pricing sync path (the SFA app hands its user and password to the pricing service's sync).
INSERT INTO SYNC_USERS VALUES ('SR001', 'Pass#word1'), ('SR002', 'Pass#word2'), ('INIT01', '11111'), ('CHG01', 'Chg#pass1'), ('PRC01', 'Prc#pass1');
