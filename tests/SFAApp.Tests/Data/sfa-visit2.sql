-- Visit flow 2 and 4: a market survey profile for customer 1001 (groups with items of each kind: radio 0, check 1, text 2,
-- number 3), the photo types (codes of PhotoCategory), and the workflow: request types (TYPE 1: about the visited
-- customer), their designs and forms (a field of each kind), a request of SR002 waiting for the approval step of user
-- group 2 (SR001), a request of CHG01 waiting for the manager's step of user groups 2 and 5, and a request of SR002 the
-- manager rejected. SFACODEDESC, which another data file may also create, is made only if missing.
CREATE TABLE Biz_MeasureProfile (ID TEXT, CODE TEXT, NAME TEXT, TYPE TEXT, DESCRIPTION TEXT, STARTDATE TEXT, ENDDATE TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureProfile VALUES ('1', 'MS01', 'Store audit', '0', 'Store audit', '2026-01-01', '2099-12-31', '1', '1'),
 ('2', 'MS02', 'Old audit', '0', 'Old audit', '2020-01-01', '2020-12-31', '0', '1');
CREATE TABLE Biz_MeasureAssign (ID TEXT, PROFILEID TEXT, TARGETTYPE TEXT, TARGET TEXT, STARTDATE TEXT, ENDDATE TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureAssign VALUES ('1', '1', '0', '1001', '2026-01-01', '2099-12-31', '1', '1'), ('2', '2', '0', '1001', '2020-01-01', '2020-12-31', '1', '1');
CREATE TABLE Biz_MeasureProfileRole (PROFILEID TEXT, GROUPID TEXT, SEQUENCE TEXT, TARGETSCORE TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureProfileRole VALUES ('1', '1', '1', '10', '1', '1'), ('1', '2', '2', '5', '1', '1');
CREATE TABLE Biz_MeasureGroup (ID TEXT, CODE TEXT, TITLE TEXT, DESCRIPTION TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureGroup VALUES ('1', 'G1', 'Display', 'Cooler and display', '1', '1'), ('2', 'G2', 'Shelf', 'Shelf count', '1', '1');
CREATE TABLE Biz_MeasureItem (ID TEXT, ITEMTITLE TEXT, ITEMCONTENT TEXT, ITEMTYPE TEXT, ITEMDEFAULTVALUE TEXT, ITEMMAXVALUE TEXT, ITEMMINVALUE TEXT,
    DEFAULTSCORE TEXT, ISREQUIRED TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureItem VALUES ('1', 'Cooler', 'Is the cooler clean and full?', '0', '', '', '', '0', '1', '1', '1'),
 ('2', 'Brands', 'Which brands are on display?', '1', '', '', '', '0', '0', '1', '1'),
 ('3', 'Remarks', 'Remarks on the shelf', '2', '', '100', '', '0', '0', '1', '1'),
 ('4', 'Facings', 'Facings of Cola 300', '3', '', '3', '0', '0', '0', '1', '1');
CREATE TABLE Biz_MeasureGroupDetail (MEASUREGROUPID TEXT, ITEMID TEXT, ITEMSEQUENCE TEXT, REQUIRED TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureGroupDetail VALUES ('1', '1', '1', '0', '1', '1'), ('1', '2', '2', '0', '1', '1'), ('2', '3', '1', '0', '1', '1'), ('2', '4', '2', '1', '1', '1');
CREATE TABLE Biz_MeasureItemOption (ID TEXT, ITEMID TEXT, OPTIONVALUE TEXT, SEQUENCE TEXT, SCORE TEXT, VALID TEXT, DOMAINCODE TEXT);
INSERT INTO Biz_MeasureItemOption VALUES ('1', '1', 'Yes', '1', '4', '1', '1'), ('2', '1', 'Partly', '2', '1.5', '1', '1'), ('3', '1', 'No', '3', '0', '1', '1'),
 ('4', '2', 'Cola', '1', '3', '1', '1'), ('5', '2', 'Orange', '2', '2', '1', '1'), ('6', '2', 'Water', '3', '1', '1', '1'), ('7', '2', 'Old brand', '4', '5', '0', '1');
CREATE TABLE IF NOT EXISTS SFACODEDESC (CODECATEGORY TEXT, CODEVALUE TEXT, CODEDESC TEXT, COUNTRYID TEXT, DELETEFLAG TEXT, SALESORG TEXT);
INSERT INTO SFACODEDESC (CODECATEGORY, CODEVALUE, CODEDESC, COUNTRYID, DELETEFLAG, SALESORG) VALUES ('Photo_Type', '1', 'Shelf', '*', 'False', ''), ('Photo_Type', '2', 'Cooler', '*', 'False', ''),
 ('Cooler_Size', 'S', 'Single door', '*', 'False', ''), ('Cooler_Size', 'D', 'Double door', '*', 'False', ''),
 ('WF_Decision', '1', 'Approve', '*', 'False', ''), ('WF_Decision', '2', 'Reject', '*', 'False', '');
CREATE TABLE WF_MASTER (ID TEXT, NAME TEXT, STATUS TEXT, TYPE TEXT);
INSERT INTO WF_MASTER VALUES ('1', 'New cooler', '1', '1'), ('2', 'Price change', '1', '1'), ('3', 'Broken design', '1', '1'), ('4', 'Retired type', '0', '1'),
 ('5', 'Day off', '1', '2');
CREATE TABLE WF_DESIGN (WORKFLOWID TEXT, STEPID TEXT, STEPNAME TEXT, REJECTSTEPID TEXT, PREVSTEPID TEXT, NEXTSTEPID TEXT, ACTIONUSERGROUP TEXT,
    ISLASTSTEP TEXT, SCRIPT TEXT, STATUS TEXT, FORMID TEXT);
INSERT INTO WF_DESIGN VALUES
 ('1', '1', 'Request', '0', '0', '2', '', '0', '', '1', '6f1c2a10-0000-4000-8000-000000000001'),
 ('1', '2', 'Supervisor approval', '1', '1', '3', '2', '0', '', '1', '6f1c2a10-0000-4000-8000-000000000002'),
 ('1', '3', 'Manager approval', '1', '2', '0', '2;5', '1', '', '1', '6f1c2a10-0000-4000-8000-000000000002'),
 ('2', '1', 'Request', '0', '0', '2', '', '0', '', '1', '6f1c2a10-0000-4000-8000-000000000003'),
 ('2', '2', 'Approval', '1', '1', '0', '2', '1', '', '1', '6f1c2a10-0000-4000-8000-000000000002'),
 ('3', '1', 'Request', '0', '0', '5', '', '0', '', '1', '6f1c2a10-0000-4000-8000-000000000003'),
 ('5', '1', 'Request', '0', '0', '2', '', '0', '', '1', '6f1c2a10-0000-4000-8000-000000000004'),
 ('5', '2', 'Approval', '1', '1', '0', '2', '1', '', '1', '6f1c2a10-0000-4000-8000-000000000002');
CREATE TABLE WF_FORMDETAIL (FORMHEADID TEXT, DETAILNO TEXT, FIELDNAME TEXT, FIELDTYPE TEXT, SCRIPT TEXT, EDITBALEFLAG TEXT, MANDETORYFLAG TEXT, SEQUENCE TEXT, STATUS TEXT);
INSERT INTO WF_FORMDETAIL VALUES
 ('6f1c2a10-0000-4000-8000-000000000001', '1', 'Reason', '1', '', '1', '1', '1', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '2', 'Customer', '2', 'SELECT NAME FROM CUSTOMERS WHERE CODE = ''{CUSTOMER_CODE}''', '0', '0', '2', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '3', 'Products', '3', 'SELECT ID, SHORT_DESCRIPTION FROM PRODUCT ORDER BY ID', '1', '1', '3', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '4', 'Cooler size', '4', 'SELECT CODEVALUE, CODEDESC FROM SFACODEDESC WHERE CODECATEGORY = ''Cooler_Size'' ORDER BY CODEVALUE DESC', '1', '1', '4', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '5', 'Deliver to', '5', 'SELECT ID, NAME FROM CUSTOMERS ORDER BY ID', '1', '1', '5', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '6', 'Place', '6', '', '1', '0', '6', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '7', 'Details', '7', '', '1', '0', '7', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '8', 'Wanted by', '8', '', '1', '1', '8', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '9', 'Signature', '9', '', '1', '0', '9', '1'),
 ('6f1c2a10-0000-4000-8000-000000000001', '10', 'Fitted by', '8', '', '1', '0', '10', '1'),
 ('6f1c2a10-0000-4000-8000-000000000002', '1', 'Decision', '4', 'SELECT CODEVALUE, CODEDESC FROM SFACODEDESC WHERE CODECATEGORY = ''WF_Decision'' ORDER BY CODEVALUE', '1', '1', '1', '1'),
 ('6f1c2a10-0000-4000-8000-000000000002', '2', 'Comment', '7', '', '1', '0', '2', '1'),
 ('6f1c2a10-0000-4000-8000-000000000003', '1', 'Product', '5', 'SELECT ID, SHORT_DESCRIPTION FROM PRODUCT ORDER BY ID', '1', '1', '1', '1'),
 ('6f1c2a10-0000-4000-8000-000000000003', '2', 'New price', '1', '', '1', '1', '2', '1'),
 ('6f1c2a10-0000-4000-8000-000000000004', '1', 'Day', '8', '', '1', '1', '1', '1');
CREATE TABLE WF_TASKHEAD (ID TEXT, WORKFLOWID TEXT, CURRENTSTEPID TEXT, CURRENTSENDERUSERID TEXT, CURRENTSENDERUSERNAME TEXT, CURRENTRECEIVEUSERID TEXT,
    CURRENTRECEIVEUSERNAME TEXT, CURRENTRECEIVETIME TEXT, FIRSTSENDERUSERID TEXT, STARTTIME TEXT, ENDTIME TEXT, STATUS TEXT, COMMENT TEXT, CREATEDATE TEXT,
    CREATEUSER TEXT, UPDATEDATE TEXT, UPDATEUSER TEXT, UUID TEXT, PARAMETERTYPE TEXT, PARAMETERVALUE TEXT, VISIT_ID TEXT);
INSERT INTO WF_TASKHEAD VALUES ('8a0e7c52-0000-4000-8000-000000000001', '2', '2', '8', 'Sam Okello', '0', '', '2026-12-10 09:30:00', '8',
 '2026-12-10 09:30:00', '', '0', '', '2026-12-10 09:30:00', '8', '2026-12-10 09:30:00', '8', '8a0e7c52-0000-4000-8000-000000000001', '1', '0001002', ''),
 ('8a0e7c52-0000-4000-8000-000000000002', '1', '3', '7', 'Peter Mugisha', '0', '', '2026-12-11 10:00:00', '21', '2026-12-11 10:00:00', '', '0', '',
 '2026-12-11 10:00:00', '21', '2026-12-11 11:00:00', '7', '8a0e7c52-0000-4000-8000-000000000002', '1', '0001001', ''),
 ('8a0e7c52-0000-4000-8000-000000000003', '1', '0', '5', 'Grace Atim', '0', '', '2026-12-09 12:00:00', '8', '2026-12-09 08:00:00', '2026-12-09 12:00:00', '2', '',
 '2026-12-09 08:00:00', '8', '2026-12-09 12:00:00', '5', '8a0e7c52-0000-4000-8000-000000000003', '1', '0001003', '');
CREATE TABLE WF_TASKDETAIL (TASKHEADID TEXT, DETAILNO TEXT, PREVSTEPID TEXT, STEPID TEXT, NEXTSTEPID TEXT, STEPNAME TEXT, CONTENTJSON TEXT, SENDERUSERID TEXT,
    SENDERUSERNAME TEXT, SENDERTIME TEXT, RECEIVEUSERID TEXT, RECEIVEUSERNAME TEXT, RECEIVETIME TEXT, FORMID TEXT, COMMENT TEXT, STATUS TEXT, REJECTREASON TEXT,
    SCRIPTSQLLOG TEXT, CREATEDATE TEXT, CREATEUSER TEXT, UPDATEDATE TEXT, UPDATEUSER TEXT, UUID TEXT, VISIT_ID TEXT);
INSERT INTO WF_TASKDETAIL VALUES
 ('8a0e7c52-0000-4000-8000-000000000001', '1', '0', '1', '2', 'Request', '[{"ControlName":"Product","ControlValue":"502"},{"ControlName":"New price","ControlValue":"11.50"}]',
  '8', 'Sam Okello', '2026-12-10 09:30:00', '0', '', '2026-12-10 09:30:00', '6f1c2a10-0000-4000-8000-000000000003', '', '1', '', '', '2026-12-10 09:30:00', '8',
  '2026-12-10 09:30:00', '8', '8a0e7c52-0000-4000-8000-000000000001', ''),
 ('8a0e7c52-0000-4000-8000-000000000001', '2', '1', '2', '0', 'Approval', '[{"ControlName":"Product","ControlValue":"502"},{"ControlName":"New price","ControlValue":"11.50"}]',
  '8', '', '2026-12-10 09:30:00', '-1', '', '2026-12-10 09:30:00', '6f1c2a10-0000-4000-8000-000000000002', '', '0', '', '', '2026-12-10 09:30:00', '8',
  '2026-12-10 09:30:00', '8', '8a0e7c52-0000-4000-8000-000000000001', ''),
 ('8a0e7c52-0000-4000-8000-000000000002', '1', '0', '1', '2', 'Request', '[{"ControlName":"Reason","ControlValue":"Second cooler for the new shelf"}]',
  '21', 'Ruth Nansubuga', '2026-12-11 10:00:00', '0', '', '2026-12-11 10:00:00', '6f1c2a10-0000-4000-8000-000000000001', '', '1', '', '', '2026-12-11 10:00:00', '21',
  '2026-12-11 10:00:00', '21', '8a0e7c52-0000-4000-8000-000000000002', ''),
 ('8a0e7c52-0000-4000-8000-000000000002', '2', '1', '2', '3', 'Supervisor approval', '[{"ControlName":"Decision","ControlValue":"1"},{"ControlName":"Comment","ControlValue":"Shelf is ready"}]',
  '21', 'Ruth Nansubuga', '2026-12-11 10:00:00', '7', 'Peter Mugisha', '2026-12-11 11:00:00', '6f1c2a10-0000-4000-8000-000000000002', 'Shelf is ready', '1', '', '', '2026-12-11 10:00:00', '21',
  '2026-12-11 11:00:00', '7', '8a0e7c52-0000-4000-8000-000000000002', ''),
 ('8a0e7c52-0000-4000-8000-000000000002', '3', '2', '3', '0', 'Manager approval', '[{"ControlName":"Decision","ControlValue":"1"},{"ControlName":"Comment","ControlValue":"Shelf is ready"}]',
  '7', '', '2026-12-11 11:00:00', '-1', '', '2026-12-11 11:00:00', '6f1c2a10-0000-4000-8000-000000000002', '', '0', '', '', '2026-12-11 11:00:00', '7',
  '2026-12-11 11:00:00', '7', '8a0e7c52-0000-4000-8000-000000000002', ''),
 ('8a0e7c52-0000-4000-8000-000000000003', '1', '0', '1', '2', 'Request', '[{"ControlName":"Reason","ControlValue":"Cooler for the kiosk"}]',
  '8', 'Sam Okello', '2026-12-09 08:00:00', '0', '', '2026-12-09 08:00:00', '6f1c2a10-0000-4000-8000-000000000001', '', '1', '', '', '2026-12-09 08:00:00', '8',
  '2026-12-09 08:00:00', '8', '8a0e7c52-0000-4000-8000-000000000003', ''),
 ('8a0e7c52-0000-4000-8000-000000000003', '2', '1', '2', '3', 'Supervisor approval', '[{"ControlName":"Decision","ControlValue":"1"},{"ControlName":"Comment","ControlValue":"Kiosk sells well"}]',
  '8', 'Sam Okello', '2026-12-09 08:00:00', '7', 'Peter Mugisha', '2026-12-09 10:00:00', '6f1c2a10-0000-4000-8000-000000000002', 'Kiosk sells well', '1', '', '', '2026-12-09 08:00:00', '8',
  '2026-12-09 10:00:00', '7', '8a0e7c52-0000-4000-8000-000000000003', ''),
 ('8a0e7c52-0000-4000-8000-000000000003', '3', '2', '3', '0', 'Manager approval', '[{"ControlName":"Decision","ControlValue":"2"},{"ControlName":"Comment","ControlValue":"No cooler left"}]',
  '7', 'Peter Mugisha', '2026-12-09 10:00:00', '5', 'Grace Atim', '2026-12-09 12:00:00', '6f1c2a10-0000-4000-8000-000000000002', 'No cooler left', '2', 'No cooler left', '', '2026-12-09 10:00:00', '7',
  '2026-12-09 12:00:00', '5', '8a0e7c52-0000-4000-8000-000000000003', '');
CREATE TABLE WF_TASKFORM (TASKHEADID TEXT, STEPID TEXT, FORMID TEXT, FIELDJOSN TEXT, CREATEDATE TEXT, CREATEUSER TEXT, UPDATEDATE TEXT, UPDATEUSER TEXT, UUID TEXT, VISIT_ID TEXT);
INSERT INTO WF_TASKFORM VALUES
 ('8a0e7c52-0000-4000-8000-000000000001', '1', '6f1c2a10-0000-4000-8000-000000000003',
  '[{"ControlItem":"501;502","ControlItemValue":"Cola 300;Orange 500","ControlName":"Product","EditbaleFlag":"1","ID":1,"MandetoryFlag":"1","Name":"Product","Type":5},{"ControlItem":"","ControlItemValue":"","ControlName":"New price","EditbaleFlag":"1","ID":2,"MandetoryFlag":"1","Name":"New price","Type":1}]',
  '2026-12-10 09:30:00', '8', '2026-12-10 09:30:00', '8', '8a0e7c52-0000-4000-8000-000000000001', ''),
 ('8a0e7c52-0000-4000-8000-000000000001', '2', '6f1c2a10-0000-4000-8000-000000000002',
  '[{"ControlItem":"1;2","ControlItemValue":"Approve;Reject","ControlName":"Decision","EditbaleFlag":"1","ID":1,"MandetoryFlag":"1","Name":"Decision","Type":4},{"ControlItem":"","ControlItemValue":"","ControlName":"Comment","EditbaleFlag":"1","ID":2,"MandetoryFlag":"0","Name":"Comment","Type":7},
   {"ControlItem":"","ControlItemValue":"","ControlName":"Collect on","EditbaleFlag":"1","ID":3,"MandetoryFlag":"0","Name":"Collect on","Type":8},
   {"ControlItem":"","ControlItemValue":"","ControlName":"Return on","EditbaleFlag":"1","ID":4,"MandetoryFlag":"0","Name":"Return on","Type":8}]',
  '2026-12-10 09:30:00', '8', '2026-12-10 09:30:00', '8', '8a0e7c52-0000-4000-8000-000000000001', ''),
 ('8a0e7c52-0000-4000-8000-000000000002', '3', '6f1c2a10-0000-4000-8000-000000000002',
  '[{"ControlItem":"1;2","ControlItemValue":"Approve;Reject","ControlName":"Decision","EditbaleFlag":"1","ID":1,"MandetoryFlag":"1","Name":"Decision","Type":4},{"ControlItem":"","ControlItemValue":"","ControlName":"Comment","EditbaleFlag":"1","ID":2,"MandetoryFlag":"0","Name":"Comment","Type":7}]',
  '2026-12-11 10:00:00', '21', '2026-12-11 10:00:00', '21', '8a0e7c52-0000-4000-8000-000000000002', ''),
 ('8a0e7c52-0000-4000-8000-000000000003', '3', '6f1c2a10-0000-4000-8000-000000000002',
  '[{"ControlItem":"1;2","ControlItemValue":"Approve;Reject","ControlName":"Decision","EditbaleFlag":"1","ID":1,"MandetoryFlag":"1","Name":"Decision","Type":4},{"ControlItem":"","ControlItemValue":"","ControlName":"Comment","EditbaleFlag":"1","ID":2,"MandetoryFlag":"0","Name":"Comment","Type":7}]',
  '2026-12-09 08:00:00', '8', '2026-12-09 12:00:00', '5', '8a0e7c52-0000-4000-8000-000000000003', '');
INSERT INTO ML_PDADOWNLOADLOGIC VALUES
 ('Biz_MeasureProfile', 40, 'ID', 20261201), ('Biz_MeasureAssign', 41, 'ID', 20261201), ('Biz_MeasureProfileRole', 42, 'PROFILEID,GROUPID', 20261201),
 ('Biz_MeasureGroup', 43, 'ID', 20261201), ('Biz_MeasureItem', 44, 'ID', 20261201), ('Biz_MeasureGroupDetail', 45, 'MEASUREGROUPID,ITEMID', 20261201),
 ('Biz_MeasureItemOption', 46, 'ID', 20261201), ('WF_MASTER', 47, 'ID', 20261201), ('WF_DESIGN', 48, 'WORKFLOWID,STEPID', 20261201),
 ('WF_FORMDETAIL', 49, 'FORMHEADID,DETAILNO', 20261201), ('WF_TASKHEAD', 50, 'ID', 20261201), ('WF_TASKDETAIL', 51, 'TASKHEADID,DETAILNO', 20261201),
 ('WF_TASKFORM', 52, 'TASKHEADID,STEPID', 20261201);
INSERT OR IGNORE INTO ML_PDADOWNLOADLOGIC VALUES ('SFACODEDESC', 13, 'CODECATEGORY,CODEVALUE', 20261201);
-- The visit's Workflow task group (the request types of TYPE 1 as its tasks); the group table is sfa-visit.sql's.
CREATE TABLE IF NOT EXISTS Cfg_MobileActivityVIEW (ID TEXT, ActivityName TEXT, SFAParameter TEXT, FormatParameter TEXT, ImageURL TEXT, Valid TEXT);
INSERT INTO Cfg_MobileActivityVIEW VALUES ('7', 'Requests', 'WorkFlow', 'Requests', '', '1');
