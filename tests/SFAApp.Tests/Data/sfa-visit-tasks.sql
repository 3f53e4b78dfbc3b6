-- Visit flow 2: the task groups a visit's task list shows beside those of sfa-visit.sql (the market survey of the customer's
-- profile and the new red survey); run after sfa-visit.sql.
INSERT INTO Cfg_MobileActivityVIEW VALUES ('5', 'Market survey', 'MarketSurvey', 'Market survey', '', '1'), ('6', 'New red', 'NewRed', 'New red', '', '1');
