/*
 * Builds SQLite statements that collect locally changed rows for upload and then mark them as
 * synced. SyncType picks the tables, and most queries are filtered by Key. GetSelectScript returns
 * named SELECT queries for rows whose DIRTY flag is 2, and CleanupData returns UPDATE statements
 * that set DIRTY on those tables back to 0. SetSyncStatus appends two status updates to a
 * statement list and runs the whole list through SQLiteAdapter in one batch. The builders run no
 * SQL themselves; only SetSyncStatus touches the database. Both switches read SyncType and Key at
 * call time, so those must be set first.
 */
using System;
using System.Collections.Generic;
using taldaLor.Pricing.DataSync.SQLite;


namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// Implements ISyncData for one queued item whose only state is its three properties. The "big"
    /// variants of the interface throw NotSupportedException rather than returning empty results,
    /// so callers must route large transfers elsewhere.
    /// </summary>
    public class SyncDataSyvelio :ISyncData
    {
        /// <summary>
        /// Chooses which select generator and which clean generator the two switches call. A value
        /// that neither switch lists gets an empty dictionary from GetSelectScript and an empty
        /// list from CleanupData, so nothing is uploaded or reset.
        /// </summary>
        public SyncDataTypeEnum SyncType
        {
            get;
            set;
        }

        /// <summary>
        /// Identifier that the generated WHERE clauses compare against VISIT_ID, CONTACTID, ID or
        /// UUID, depending on the table. It is read and escaped on every call, so changing it
        /// between GetSelectScript and CleanupData makes the two target different rows.
        /// </summary>
        public string Key
        {
            get;
            set;
        }

        public string OtherKey
        {
            get;
            set;
        }

        /// <summary>
        /// Returns a map from result name to SELECT statement, chosen by SyncType. The dictionary
        /// allocated first is simply replaced by the generator's own dictionary, so the only way to
        /// get an empty map is the default branch.
        /// </summary>
        public Dictionary<string, string> GetSelectScript()
        {
            Dictionary<string, string> script = new Dictionary<string, string>();
            switch (SyncType)
            {
                case SyncDataTypeEnum.Visitor:
                    script = GenerateSelectVisitor();
                    break;
                case SyncDataTypeEnum.Customer:
                    script = GenerateSelectCustomer();
                    break;
                // Order is served by the visit generator, so for Order the Key must hold a visit
                // id, and the result names are the same fourteen as for Visitor.
                case SyncDataTypeEnum.Order:
                    script = GenerateSelectVisitor();
                    break;
                case SyncDataTypeEnum.Message:
                    script = GenerateSelectMessage();
                    break;
                case SyncDataTypeEnum.Log:
                    script = GenerateSelectLog();
                    break;
                case SyncDataTypeEnum.ThreeCustomer:
                    script = GenerateSelectThreeCustomer();
                    break;
                // The inventory generator takes no key, so for this type the value of Key has no
                // effect on the query.
                case SyncDataTypeEnum.MDCInventory:
                    script = GenerateSelectMDCInventory();
                    break;
                case SyncDataTypeEnum.CustomerContact:
                    script = GenerateSelectCustomerContact();
                    break;
                case SyncDataTypeEnum.RouteCustomer:
                    script = GenerateSelectRouteCustomer();
                    break;
                // CustomerGPSTracking maps to GenerateSelectGPSTracking; the select and clean
                // method names differ, but both work on CUSTOMER_GPS_TRACKING rows matched by
                // UUID.
                case SyncDataTypeEnum.CustomerGPSTracking:
                    script = GenerateSelectGPSTracking();
                    break;
                case SyncDataTypeEnum.Attendance:
                    script = GenerateSelectAttendance();
                    break;
                case SyncDataTypeEnum.WorkFlow:
                    script = GenerateSelectWorkFlow();
                    break;

                // Unlisted types fall through with the empty dictionary created above; no
                // exception is raised.
                default:
                    break;
            }
            return script;
        }


        /// <summary>
        /// Always throws NotSupportedException, so callers that reach it for this type get an
        /// exception and not an empty script.
        /// </summary>
        public Dictionary<string, string> GetSelectBigScript()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds, but does not run, the UPDATE statements that reset DIRTY from 2 to 0 for the
        /// rows the matching select picks. The raw Key is copied into tempKey, so the caller gets
        /// back the unescaped key. That key fits SetSyncStatus, which escapes its argument itself,
        /// so it must not be escaped twice. Each keyed branch escapes the key exactly once before
        /// handing it on. Log and MDCInventory take no key because their statements reset every
        /// dirty row of their table.
        /// </summary>
        public List<string> CleanupData(ref string tempKey)
        {
            // Assigned before the switch so that the ref value is set even on the default branch,
            // where an empty list is returned.
            tempKey = Key;
            List<string> lstSQL = new List<string>();
            switch (SyncType)
            {
                case SyncDataTypeEnum.Visitor:
                    // Escaped here and not inside the generators, because the clean generators
                    // insert their argument into the SQL exactly as given.
                    lstSQL = GenerateCleanVisitor(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.Customer:
                    lstSQL = GenerateCleanCustomer(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.Order:
                    // Order resets the same visit-keyed tables as Visitor, mirroring the select
                    // side, where Order also uses the visit generator.
                    lstSQL = GenerateCleanVisitor(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.Message:
                    lstSQL = GenerateCleanMessage(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.Log:
                    // No key is passed: GenerateCleanLog resets every dirty crash log, matching
                    // the unkeyed CRASHLOG query.
                    lstSQL = GenerateCleanLog();
                    break;
                case SyncDataTypeEnum.ThreeCustomer:
                    lstSQL = GenerateCleanThreeCustomer(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.MDCInventory:
                    lstSQL = GenerateCleanMDCInventory();
                    break;
                case SyncDataTypeEnum.CustomerContact:
                    lstSQL = GenerateCleanCustomerContact(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.RouteCustomer:
                    lstSQL = GenerateCleanRouteCustomer(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.CustomerGPSTracking:
                    lstSQL = GenerateCleanCustomerGPSTracking(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.Attendance:
                    lstSQL = GenerateCleanAttendance(EscapeSql(tempKey));
                    break;
                case SyncDataTypeEnum.WorkFlow:
                    lstSQL = GenerateCleanWorkFlow(EscapeSql(tempKey));
                    break;

                // Types with no clean generator return an empty list, so a following SetSyncStatus
                // call would run only its own two statements.
                default:
                    break;
            }
            return lstSQL;
        }

        /// <summary>
        /// Always throws NotSupportedException, like GetSelectBigScript.
        /// </summary>
        public void CleanupBigData()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Appends two UPDATE statements to the caller's list, changing that list in place.
        /// Statements already in the list, such as those from CleanupData, run in the same batch
        /// ahead of the two status updates. The status is written as its integer value: for a
        /// status whose underlying value is 3 and a key of A'1, the first statement becomes
        /// SYNC_STATUS=3 WHERE KEY_VALUE='A''1'. The return value is the constant true, so it
        /// carries no success information.
        /// </summary>
        public bool SetSyncStatus(SyncDataStatus status, List<string> updateSQLs, string tempKey)
        {
            // The queue row is matched on KEY_VALUE. The key is escaped here, so callers pass the
            // raw key, such as the tempKey returned by CleanupData.
            updateSQLs.Add(string.Format(@"UPDATE SYNC_DATA_QUEUE SET SYNC_STATUS={0} WHERE KEY_VALUE='{1}'", (int)status, EscapeSql(tempKey)));
            // The status row is matched on VISIT_ID with the same key, whatever the SyncType. For
            // types keyed by UUID, this statement changes only rows whose VISIT_ID equals that
            // value.
            updateSQLs.Add(string.Format(@"UPDATE SYNC_STATUS SET STATUS={0} WHERE VISIT_ID='{1}'", (int)status, EscapeSql(tempKey)));
            // The only place in this class that executes SQL: the caller's statements and these
            // two go through a single ExecuteBatch call. A null updateSQLs would fail at the first
            // Add, before anything runs.
            SQLiteAdapter.Instance.ExecuteBatch(updateSQLs, true);
            return true;
        }

        /// <summary>
        /// 拼UPDATEVISIT数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GenerateSelectVisitor()
        {
            // The key is escaped once and reused in all fourteen queries. Dictionary.Add throws on
            // a repeated name, so any new query here needs a result name not already used in this
            // method.
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Picks the visit row itself; the remaining queries gather everything recorded under
            // the same visit.
            script.Add("UPLOADVISIT", string.Format(@"SELECT VISIT_ID,CUSTOMER_ID,START_TIME,END_TIME,VISITTYPE,LON,LAT,MOBILE_PLATFORM,NO_ORDER_REASON,NOTE FROM VISIT WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            // Only headers that have at least one order line are picked. The ORDERLINE query below
            // has the mirror condition, so an order with no lines stays dirty and is held back
            // until a line exists. The visit cleanup repeats both EXISTS conditions, so held-back
            // rows keep DIRTY = 2.
            script.Add("UPLOADORDERHEADER", string.Format(@"SELECT ORDER_NO,ORDER_DATE,REQ_DELIVERY_DATE,CUSTOMER_ID,EXTENDED_AMOUNT,TOTAL_AMOUNT,TOTAL_QUANTITY,DISC_RATE,DISC_AMOUNT,STATUS,VISIT_ID,PURCHASE_ORDER,ADDITIONAL_INFO,ORDERTYPE,CHAIN_ID,SUPPLY_ID,SAPCUSTOMERID,SAPPRODUCTID,ORDERTARGET,SUBTRADECHANNEL,TRUCK_CODE FROM ORDERHEADER WHERE VISIT_ID = '{0}' AND DIRTY = 2 AND EXISTS(SELECT ORDER_NO FROM ORDERLINE  WHERE ORDERLINE.ORDER_NO = ORDERHEADER.ORDER_NO)", tempKey));
            script.Add("UPLOADORDERLINE", string.Format(@"SELECT ORDER_NO,PRODUCT_ID,UOM_CODE,PRODUCT_CODE,QUANTITY_ORDERED,PROMOTION_ID,ITEMNO,REASONCODE,FREE_PRODUCTS,PROMOTION_REASON FROM ORDERLINE WHERE DIRTY = 2 AND VISIT_ID = '{0}' AND EXISTS(SELECT ORDER_NO FROM ORDERHEADER  WHERE ORDERHEADER.ORDER_NO = ORDERLINE.ORDER_NO)", tempKey));
            script.Add("MEASURETRANSACTION", string.Format(@"SELECT VISIT_ID,MEASURE_DETAIL_ID,HIT_MISS,TEXT,VALUE,MEASURE_ACTIVITY_CODE FROM MEASURETRANSACTION WHERE VISIT_ID = '{0}' AND DIRTY = 2", tempKey));
            script.Add("STORE_INVENTORY", string.Format(@"SELECT VISIT_ID,CUSTOMER_ID,COUNT_DATE,STOCK_FRONT_CS,STOCK_BACK_CS,STOCK_ROOM_CS,PRODUCT_ID,STOCK_FRONT_EA,STOCK_BACK_EA,STOCK_ROOM_EA,TOTAL FROM STORE_INVENTORY WHERE VISIT_ID = '{0}' AND DIRTY = 2", tempKey));
            // Not filtered by key: every dirty crash log row goes out with any visit upload, and
            // the second column is the constant 0, not a table column.
            script.Add("CRASHLOG", "SELECT USERID,0,CRASHTIME,CRASHLOG FROM CRASHLOG WHERE DIRTY = 2");
            // Selects rows with DIRTY = 2, the same rows the matching cleanup resets.
            script.Add("Red_Transaction", string.Format(@"SELECT ID,OutletNumber,SurveyID,SurveyDate,USER_ID,ActionItem1_Value,ActionItem2_Value ,ActionItem3_Value ,ActionItem4_Value,ActionItem5_Value,ActionItem6_Value,ActionItem7_Value,ActionItem8_Value,ActionItem9_Value,ActionItem10_Value,REC_USER_CODE,REC_TIME_STAMP FROM Red_Transaction WHERE DIRTY = 2 AND VISIT_ID = '{0}'", tempKey));
            // Bracketed names are identifier quoting that SQLite accepts. The line breaks inside
            // the verbatim string are only whitespace to the parser. VISIT_ID is returned as the
            // last column of the summary but is not selected in the detail query.
            script.Add("TRANS_MEASURETRANSACTIONSUMMARY", string.Format(@"SELECT [DomainCode]
                                                                      ,[TransactionId]
                                                                      ,[UserID]
                                                                      ,[CustomerID]
                                                                      ,[Target]
                                                                      ,[TargetType]
                                                                      ,[MeasureProfileId]
                                                                      ,[Score]
                                                                      ,[LastUpdate]
                                                                      ,[LastUpdateBy]
                                                                      ,VISIT_ID
                                                                  FROM [Trans_MeasureTransactionSummary] WHERE VISIT_ID = '{0}' AND DIRTY = 2", tempKey));
            script.Add("TRANS_MEASURETRANSACTIONDETAIL", string.Format(@"SELECT [ID]
                                                                      ,[TransactionId]
                                                                      ,[MeasureGroupId]
                                                                      ,[ItemId]
                                                                      ,[AnswerType]
                                                                      ,[ItemValue]
                                                                      ,[Score]
                                                                      ,[LastUpdate]
                                                                      ,[LastUpdateBy]
                                                                      ,[Remark]
                                                                  FROM [Trans_MeasureTransactionDetail] WHERE VISIT_ID = '{0}' AND DIRTY = 2", tempKey));
            // Same DIRTY and VISIT_ID filter as the other visit tables; the mixed-case column
            // names still resolve, because SQLite matches identifiers without regard to ASCII
            // case.
            script.Add("CTS_RESULT", string.Format(@"SELECT GUID,
                                                                Visit_ID,
                                                                USER_ID,
                                                                Customer_ID,
                                                                Equipment_No,
                                                                RFID,
                                                                Scan_Time,
                                                                IS_Normal,
                                                                Exception_Lvl,
                                                                Reason_Code,
                                                                Remark 
                                                        FROM CTS_Result WHERE DIRTY = 2 AND VISIT_ID = '{0}'", tempKey));
            // Rows are picked whatever their NEEDTOUPLOAD value, which is only sent along as a
            // column.
            script.Add("CUSTOMER_PHOTO", string.Format(@"SELECT ID,USER_ID,CUSTOMER_ID,VISIT_ID,PHOTO_NAME,PHOTO_TYPE,PHOTO_REMARK,PHOTO_DATE,VALID,REC_USER_CODE,REC_TIME_STAMP,NEEDTOUPLOAD,MeasureProfileId,MeasureGroupId,MeasureItemId FROM CUSTOMER_PHOTO WHERE DIRTY = 2 AND VISIT_ID = '{0}'", tempKey));
            // The three workflow tables appear here matched on VISIT_ID and again in
            // GenerateSelectWorkFlow matched on UUID, under the same three result names. The
            // caller therefore receives identically named results from either path.
            script.Add("WF_TASKHEAD", string.Format(@"SELECT ID
                                                                  ,WORKFLOWID
                                                                  ,CURRENTSTEPID
                                                                  ,CURRENTSENDERUSERID
                                                                  ,CURRENTSENDERUSERNAME
                                                                  ,CURRENTRECEIVEUSERID
                                                                  ,CURRENTRECEIVEUSERNAME
                                                                  ,CURRENTRECEIVETIME
                                                                  ,FIRSTSENDERUSERID
                                                                  ,STARTTIME
                                                                  ,ENDTIME
                                                                  ,STATUS
                                                                  ,COMMENT
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                                  ,ParameterType
                                                                  ,ParameterValue
                                                              FROM WF_TASKHEAD WHERE DIRTY = 2 AND VISIT_ID='{0}'", tempKey));
            script.Add("WF_TASKFORM", string.Format(@"SELECT TASKHEADID
                                                                  ,STEPID
                                                                  ,FORMID
                                                                  ,FIELDJOSN
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                              FROM WF_TASKFORM WHERE DIRTY = 2 AND VISIT_ID='{0}'", tempKey));
            script.Add("WF_TASKDETAIL", string.Format(@"SELECT TASKHEADID
                                                                  ,DETAILNO
                                                                  ,PREVSTEPID
                                                                  ,STEPID
                                                                  ,NEXTSTEPID
                                                                  ,STEPNAME
                                                                  ,CONTENTJSON
                                                                  ,SENDERUSERID
                                                                  ,SENDERUSERNAME
                                                                  ,SENDERTIME
                                                                  ,RECEIVEUSERID
                                                                  ,RECEIVEUSERNAME
                                                                  ,RECEIVETIME
                                                                  ,FORMID
                                                                  ,COMMENT
                                                                  ,STATUS
                                                                  ,REJECTREASON
                                                                  ,SCRIPTSQLLOG
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                              FROM WF_TASKDETAIL WHERE DIRTY = 2 AND VISIT_ID='{0}'", tempKey));
            // The returned dictionary holds one entry per Add above; the caller reads each result
            // by its name.
            return script;
        }

        /// <summary>
        /// Takes no key and returns every dirty crash log row, the same query the visit generator
        /// includes.
        /// </summary>
        private Dictionary<string, string> GenerateSelectLog()
        {
            Dictionary<string, string> script = new Dictionary<string, string>();
            script.Add("CRASHLOG", "SELECT USERID,0,CRASHTIME,CRASHLOG FROM CRASHLOG WHERE DIRTY = 2");
            return script;
        }

        /// <summary>
        /// 拼UPDATECUSTOMER数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GenerateSelectCustomer()
        {
            // For the Customer type, Key is compared with CONTACTID and not a customer id;
            // GenerateCleanCustomer matches on the same column.
            Dictionary<string, string> script = new Dictionary<string, string>();
            script.Add("SFA_CONTACT_MODIFY", string.Format(@"SELECT   CONTACTID,
                                                                          CONTACTFIRSTNAME,
                                                                          CONTACTLASTNAME,
                                                                          CONTACTTEL,
                                                                          CONTACTMOB,
                                                                          VISITDATE,
                                                                          CUSTOMER_ID
                                                                FROM SFA_CONTACT_MODIFY
                                                                WHERE DIRTY = 2 AND CONTACTID = '{0}'", EscapeSql(Key)));

            return script;
        }


        private Dictionary<string, string> GenerateSelectThreeCustomer()
        {
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // CUSTOMERS rows are picked by DIRTY = 2 and ID equal to the key.
            script.Add("CUSTOMERS", string.Format(@"SELECT  ID,
                                                                NAME,
                                                                TRADECHANNEL,
                                                                SUBTRADECHANNEL,
                                                                VISITDATE
                                                               FROM CUSTOMERS
                                                               WHERE DIRTY = 2 AND ID = '{0}'", tempKey));
            // CONTACT_INFO has no DIRTY condition, and GenerateCleanThreeCustomer resets only
            // CUSTOMERS. These contact rows are therefore returned on every call with the same
            // key, whatever their sync state.
            script.Add("CONTACT_INFO", string.Format(@"SELECT CUSTOMER_ID,
                                                                  ADDRESS_LINE, 
                                                                  CONTACTFIRSTNAME,
                                                                  CONTACTLASTNAME,
                                                                  CONTACTTEL,
                                                                  CONTACTMOBILE
                                                                FROM CONTACT_INFO
                                                                WHERE CUSTOMER_ID = {0}", tempKey));
            return script;
        }

        private Dictionary<string, string> GenerateSelectMessage()
        {
            // This generator and those for attendance, workflow, customer contact, route customers
            // and GPS tracking all compare Key with a UUID column, so for those types Key is a row
            // UUID.
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Matches one message by UUID; GenerateCleanMessage resets the same UUID.
            script.Add("IN_MESSAGE", string.Format(@"SELECT USER_ID,MESSAGE_TYPE,CONTENT,CREATION_DATE FROM IN_MESSAGE WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return script;
        }

        private Dictionary<string, string> GenerateSelectAttendance()
        {
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Matches attendance rows by UUID and DIRTY = 2; GenerateCleanAttendance uses the same
            // two conditions.
            script.Add("ATTENDANCE_RESULT", string.Format(@"SELECT UUID,USER_ID,ATTENDANCE_DATE,ATTENDANCE_TYPE,ATTENDANCE_VALUE FROM ATTENDANCE_RESULT WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return script;
        }

        private Dictionary<string, string> GenerateSelectWorkFlow()
        {
            // Uses the same three tables and column lists as the workflow part of
            // GenerateSelectVisitor, but filters on UUID instead of VISIT_ID, so here Key
            // identifies workflow rows directly.
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            script.Add("WF_TASKHEAD", string.Format(@"SELECT ID
                                                                  ,WORKFLOWID
                                                                  ,CURRENTSTEPID
                                                                  ,CURRENTSENDERUSERID
                                                                  ,CURRENTSENDERUSERNAME
                                                                  ,CURRENTRECEIVEUSERID
                                                                  ,CURRENTRECEIVEUSERNAME
                                                                  ,CURRENTRECEIVETIME
                                                                  ,FIRSTSENDERUSERID
                                                                  ,STARTTIME
                                                                  ,ENDTIME
                                                                  ,STATUS
                                                                  ,COMMENT
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                                  ,ParameterType
                                                                  ,ParameterValue
                                                              FROM WF_TASKHEAD WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            script.Add("WF_TASKFORM", string.Format(@"SELECT TASKHEADID
                                                                  ,STEPID
                                                                  ,FORMID
                                                                  ,FIELDJOSN
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                              FROM WF_TASKFORM WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            // Detail rows are matched by their own UUID, not by TASKHEADID, so only details
            // carrying the key as UUID are returned.
            script.Add("WF_TASKDETAIL", string.Format(@"SELECT TASKHEADID
                                                                  ,DETAILNO
                                                                  ,PREVSTEPID
                                                                  ,STEPID
                                                                  ,NEXTSTEPID
                                                                  ,STEPNAME
                                                                  ,CONTENTJSON
                                                                  ,SENDERUSERID
                                                                  ,SENDERUSERNAME
                                                                  ,SENDERTIME
                                                                  ,RECEIVEUSERID
                                                                  ,RECEIVEUSERNAME
                                                                  ,RECEIVETIME
                                                                  ,FORMID
                                                                  ,COMMENT
                                                                  ,STATUS
                                                                  ,REJECTREASON
                                                                  ,SCRIPTSQLLOG
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                              FROM WF_TASKDETAIL WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return script;
        }

        private Dictionary<string, string> GenerateSelectMDCInventory()
        {
            Dictionary<string, string> script = new Dictionary<string, string>();
            // No key filter: every dirty inventory list item is returned at once, and
            // GenerateCleanMDCInventory resets all of them. string.Format with no arguments
            // returns the text unchanged.
            script.Add("INVENTORY_LIST_ITEM", string.Format(@"SELECT INVENTORY_LIST_ID,PRODUCT_ID,ACTUAL,ACTUAL_EA FROM INVENTORY_LIST_ITEM WHERE DIRTY = 2"));
            return script;
        }
        private Dictionary<string, string> GenerateSelectCustomerContact()
        {
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Reads from CUSTOMERS_CONTACT under the result name UPLOADCUSTOMERSCONTACT;
            // GenerateCleanCustomerContact resets the same table by UUID.
            script.Add("UPLOADCUSTOMERSCONTACT", string.Format(@"SELECT CODE ,NAME,IDENTITY1,IDENTITY2,TRADECHANNEL,SUBTRADECHANNEL,NAME2,CUSTOMER_PRODUCT_LIST_ID,COUNTGRYID,ADDRESS_LINE,CONTACTTEL,CONTACTMOBILE,CONTACTFIRSTNAME,CONTACTLASTNAME,VISITDATE FROM CUSTOMERS_CONTACT WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return script;
        }
        private Dictionary<string, string> GenerateSelectRouteCustomer()
        {
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Reads TEMP_ROUTE_CUSTOMERS, the same table GenerateCleanRouteCustomer resets.
            script.Add("UPLOADROUTECUSTOMERS", string.Format(@"SELECT USER_ID,ROUTE_NUMBER,CUSTOMER_ID,SEQUENCE,VALID FROM TEMP_ROUTE_CUSTOMERS WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return script;
        }
        private Dictionary<string, string> GenerateSelectGPSTracking()
        {
            string tempKey = EscapeSql(Key);
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Only the customer id and the two IDENTITY columns are sent for each dirty tracking
            // row with this UUID.
            script.Add("UPLOADCUSTOMERGPSTRACKING", string.Format(@"SELECT CUSTOMER_ID,IDENTITY1,IDENTITY2 FROM CUSTOMER_GPS_TRACKING WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return script;
        }

        /// <summary>
        /// Receives a key that CleanupData has already escaped and returns fourteen resets, one per
        /// query in GenerateSelectVisitor and in the same table order. Each reset turns DIRTY = 2
        /// into 0 for rows of that visit.
        /// </summary>
        private List<string> GenerateCleanVisitor(string tempKey)
        {
            List<string> lstClean = new List<string>();
            lstClean.Add(string.Format("UPDATE VISIT SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            // The EXISTS conditions mirror the select, so a header without lines, or a line
            // without a header, keeps DIRTY = 2 and is picked up again on a later pass.
            lstClean.Add(string.Format("UPDATE ORDERHEADER SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2 AND EXISTS(SELECT ORDER_NO FROM ORDERLINE  WHERE ORDERLINE.ORDER_NO = ORDERHEADER.ORDER_NO)", tempKey));
            lstClean.Add(string.Format("UPDATE ORDERLINE SET DIRTY = 0 WHERE DIRTY = 2 AND VISIT_ID = {0} AND EXISTS(SELECT ORDER_NO FROM ORDERHEADER  WHERE ORDERHEADER.ORDER_NO = ORDERLINE.ORDER_NO)", tempKey));
            lstClean.Add(string.Format("UPDATE MEASURETRANSACTION SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format("UPDATE STORE_INVENTORY SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            // Resets every dirty crash log, matching the unkeyed CRASHLOG query, whatever visit
            // key is given.
            lstClean.Add("UPDATE CRASHLOG SET DIRTY = 0 WHERE DIRTY = 2");
            lstClean.Add(string.Format("UPDATE Red_Transaction SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            // The two measure transaction tables are written in mixed case here; SQLite table
            // names ignore ASCII case, so these reach the tables selected above.
            lstClean.Add(string.Format("UPDATE Trans_MeasureTransactionSummary SET DIRTY = 0 WHERE VISIT_ID = '{0}' AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format("UPDATE Trans_MeasureTransactionDetail SET DIRTY = 0 WHERE VISIT_ID = '{0}' AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format("UPDATE CTS_Result SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format("UPDATE CUSTOMER_PHOTO SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2", tempKey));
            // Resets the workflow tables by VISIT_ID; GenerateCleanWorkFlow resets the same tables
            // by UUID for the WorkFlow type.
            lstClean.Add(string.Format(@"UPDATE WF_TASKHEAD SET DIRTY = 0  WHERE  VISIT_ID='{0}' AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format(@"UPDATE WF_TASKFORM SET DIRTY = 0  WHERE  VISIT_ID='{0}' AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format(@"UPDATE WF_TASKDETAIL SET DIRTY = 0  WHERE  VISIT_ID='{0}' AND DIRTY = 2", tempKey));
            return lstClean;
        }

        private List<string> GenerateCleanCustomer(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Matches on CONTACTID, the same column GenerateSelectCustomer filters on.
            lstClean.Add(string.Format("UPDATE SFA_CONTACT_MODIFY SET DIRTY = 0 WHERE CONTACTID = '{0}' AND DIRTY = 2", tempKey));
            return lstClean;
        }

        private List<string> GenerateCleanLog()
        {
            List<string> lstClean = new List<string>();
            // Resets every dirty crash log; no key is involved.
            lstClean.Add(string.Format("UPDATE CRASHLOG SET DIRTY = 0 WHERE DIRTY = 2"));
            return lstClean;
        }
         

        private List<string> GenerateCleanThreeCustomer(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Only CUSTOMERS is reset; the CONTACT_INFO query has no DIRTY condition, so there is
            // nothing in it to clear.
            lstClean.Add(string.Format("UPDATE CUSTOMERS SET DIRTY = 0 WHERE ID = '{0}' AND DIRTY = 2", tempKey));
            return lstClean;
        }

        private List<string> GenerateCleanMessage(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Resets the single message with this UUID, but only while it is still at DIRTY = 2.
            lstClean.Add(string.Format(@"UPDATE IN_MESSAGE SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2", tempKey));
            return lstClean;
        }

        private List<string> GenerateCleanAttendance(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Same UUID and DIRTY conditions as GenerateSelectAttendance.
            lstClean.Add(string.Format(@"UPDATE ATTENDANCE_RESULT SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2", tempKey));
            return lstClean;
        }

        private List<string> GenerateCleanWorkFlow(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // One reset per workflow table, each matched by UUID, mirroring the three queries of
            // GenerateSelectWorkFlow.
            lstClean.Add(string.Format(@"UPDATE WF_TASKHEAD SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format(@"UPDATE WF_TASKFORM SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2", tempKey));
            lstClean.Add(string.Format(@"UPDATE WF_TASKDETAIL SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2", tempKey));
            return lstClean;
        }
        private List<string> GenerateCleanMDCInventory()
        {
            List<string> lstClean = new List<string>();
            // The mixed-case table name reaches INVENTORY_LIST_ITEM because SQLite table names
            // ignore ASCII case; every dirty item is reset.
            lstClean.Add(string.Format("UPDATE Inventory_list_item SET DIRTY = 0 WHERE DIRTY = 2"));
            return lstClean;
        }
        private List<string> GenerateCleanCustomerContact(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Resets CUSTOMERS_CONTACT rows by UUID, matching GenerateSelectCustomerContact.
            lstClean.Add(string.Format("UPDATE CUSTOMERS_CONTACT SET DIRTY = 0 WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return lstClean;
        }
        private List<string> GenerateCleanRouteCustomer(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Resets TEMP_ROUTE_CUSTOMERS rows by UUID, matching GenerateSelectRouteCustomer.
            lstClean.Add(string.Format("UPDATE TEMP_ROUTE_CUSTOMERS SET DIRTY = 0 WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return lstClean;
        }
        private List<string> GenerateCleanCustomerGPSTracking(string tempKey)
        {
            List<string> lstClean = new List<string>();
            // Resets CUSTOMER_GPS_TRACKING rows by UUID, matching GenerateSelectGPSTracking.
            lstClean.Add(string.Format("UPDATE CUSTOMER_GPS_TRACKING SET DIRTY = 0 WHERE DIRTY = 2 AND UUID='{0}'", tempKey));
            return lstClean;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Each ' becomes '', which SQLite reads as one quote inside a single-quoted literal:
            // A'B becomes A''B, so UUID='A''B' compares with the text A'B. A null value is
            // returned as null without any call on it.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
