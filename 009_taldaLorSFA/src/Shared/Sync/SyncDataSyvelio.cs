/*
 * Builds the SQLite statements that upload one queued sync item and then mark its rows as
 * uploaded. SyncType picks a pair of private generators. The select generator maps upload names to
 * SELECT scripts that read rows with DIRTY = 2. The clean generator returns UPDATE statements that
 * set those rows' DIRTY back to 0. Key is the only filter value, and every generator that uses it
 * embeds it after EscapeSql has doubled its quotes. The methods fit together in this order:
 * GetSelectScript for reading, CleanupData for the clean statements and the raw key, then
 * SetSyncStatus, which appends status updates to that list and runs the whole batch in one
 * ExecuteBatch call.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.Sync
{
	/// <summary>
	/// The scripts depend only on SyncType and Key, so one instance yields identical statements on
	/// every call until those properties change. Nothing from a previous call is cached.
	/// </summary>
	public class SyncDataSyvelio : ISyncData
	{
		#region Property

		/// <summary>
		/// Decides which generator pair GetSelectScript and CleanupData dispatch to. A value with
		/// no case in either switch produces an empty dictionary or list rather than an error.
		/// </summary>
		public SyncDataTypeEnum SyncType
		{
			get;
			set;
		}

		/// <summary>
		/// Raw filter value written into the WHERE clauses. For Visitor and Order it is matched
		/// against VISIT_ID, for Customer against CONTACTID, and for ThreeCustomer against ID and
		/// CUSTOMER_ID. For Message, Attendance, WorkFlow, CustomerContact, RouteCustomer and
		/// CustomerGPSTracking it is matched against UUID. Log and MDCInventory never read it.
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

		#endregion

		/// <summary>
		/// GenerateSelectScript
		/// </summary>
		/// <returns>傳回值 1. 表單元/表名稱，  2. select Script</returns>
		public Dictionary<string,string> GetSelectScript()
		{
			// Starts empty, so a SyncType without a case returns an empty dictionary. Each case
			// replaces it with a dictionary its generator has just built, whose keys are upload
			// names and whose values are the SELECT text.
			Dictionary<string,string> Data = new Dictionary<string, string>();

			switch(SyncType)
			{
                    case SyncDataTypeEnum.Visitor:
                        {
                        Data = GenerateSelectVisitor(); 
                        break;
                        }
                    case SyncDataTypeEnum.Customer:
                        {
                        Data = GenerateSelectCustomer();
                        break;
                        }
			    
                    // Order shares the Visitor generator. An Order item with Key V1 therefore
                    // yields the same fourteen scripts as a Visitor item with Key V1, with the
                    // order header and line queries filtered by VISIT_ID rather than by order
                    // number.
                    case SyncDataTypeEnum.Order:
                        {
                        Data = GenerateSelectVisitor(); 
                        break;
                        }
				
                    case SyncDataTypeEnum.Message:
                        {
                        Data = GenerateSelectMessage(); 
                        break;
                        }
				
                    // The Log generator takes no key and returns every CRASHLOG row whose DIRTY is
                    // 2, whatever Key holds.
                    case SyncDataTypeEnum.Log:
                        {
                        Data = GenerateSelectLog();
                        break;
                        }
                    case SyncDataTypeEnum.ThreeCustomer:
                        {
                        Data = GenerateSelectThreeCustomer();
                        break;
                        }
                    // MDCInventory is also unkeyed and reads every pending INVENTORY_LIST_ITEM
                    // row.
                    case SyncDataTypeEnum.MDCInventory:
                        {
                        Data = GenerateSelectMDCInventory();
                        break;
                        }
                    case SyncDataTypeEnum.CustomerContact:
                        {
                        Data = GenerateSelectCustomerContact();
                        break;
                        }
                    case SyncDataTypeEnum.RouteCustomer:
                        {
                        Data = GenerateSelectRouteCustomer();
                        break;
                        }
                    case SyncDataTypeEnum.CustomerGPSTracking:
                        {
                        Data = GenerateSelectGPSTracking();
                        break;
                        }
                    case SyncDataTypeEnum.Attendance:
                        {
                        Data = GenerateSelectAttendance();
                        break;
                        }
                    case SyncDataTypeEnum.WorkFlow:
                        {
                        Data = GenerateSelectWorkFlow();
                        break;
                        }
			}

			return Data;

		}

        public Dictionary<string,string> GetSelectBigScript()
        {
            throw new NotImplementedException();
        }

		public List<string> CleanupData(ref string tempKey) 		
		{
			// The unescaped Key goes back through tempKey because SetSyncStatus escapes it again
			// itself. Passing the escaped copy would escape twice. For example, O'K would become
			// O''K and then O''''K, which SQLite reads as O''K and which no longer matches the
			// stored O'K.
			tempKey = this.Key;
			// The escaped copy goes to the clean generators, which embed it unchanged. For Key O'K
			// the statements contain 'O''K', which SQLite reads back as O'K, the same value the
			// select scripts matched.
			string sqlKey = EscapeSql(tempKey);

			// Mirrors the dispatch in GetSelectScript, and the two switches must stay in step.
			// Each clean generator resets the DIRTY-filtered tables its select counterpart read,
			// on the same key column. If a case were added to one switch only, uploaded rows would
			// stay at DIRTY = 2 or rows would be reset without being uploaded.
			List<string> clearnSQLs = new List<string>();
			switch(SyncType)
			{
                    case SyncDataTypeEnum.Visitor:
                        {
                        clearnSQLs = GenerateCleanVisitor(sqlKey); 
                        break;
                        }
				
                    case SyncDataTypeEnum.Customer:
                        {
                        clearnSQLs = GenerateCleanCustomer(sqlKey); 
                        break;
                        }
				
                    // Order reuses the visit cleanup, matching its reuse of the visit select
                    // above.
                    case SyncDataTypeEnum.Order:
                        {
                        clearnSQLs = GenerateCleanVisitor(sqlKey); 
                        break;
                        }
				
                    case SyncDataTypeEnum.Message:
                        {
                        clearnSQLs = GenerateCleanMessage(sqlKey); 
                        break;
                        }
				
                    // Log cleanup resets all pending crash logs, with no key, as its select read
                    // them.
                    case SyncDataTypeEnum.Log:
                        {
                        clearnSQLs = GenerateCleanLog();
                        break;
                        }
                 // ThreeCustomerApp
                    case SyncDataTypeEnum.ThreeCustomer:
                        {
                        clearnSQLs = GenerateCleanThreeCustomer(sqlKey);
                        break;
                        }
                    case SyncDataTypeEnum.MDCInventory:
                        {
                        clearnSQLs = GenerateCleanMDCInventory();
                        break;
                        }
                    case SyncDataTypeEnum.CustomerContact:
                        {
                        clearnSQLs = GenerateCleanCustomerContact(sqlKey);
                        break;
                        }
                    case SyncDataTypeEnum.RouteCustomer:
                        {
                        clearnSQLs = GenerateCleanRouteCustomer(sqlKey);
                        break;
                        }
                    case SyncDataTypeEnum.CustomerGPSTracking:
                        {
                        clearnSQLs = GenerateCleanCustomerGPSTracking(sqlKey);
                        break;
                        }
                     case SyncDataTypeEnum.Attendance:
                        {
                        clearnSQLs = GenerateCleanAttendance(sqlKey);
                        break;
                        }
                    case SyncDataTypeEnum.WorkFlow:
                        {
                        clearnSQLs = GenerateCleanWorkFlow(sqlKey);
                        break;
                        }
			}
			// Empty when SyncType has no case, so SetSyncStatus then runs only its own two status
			// updates.
			return clearnSQLs;
		}

        public void CleanupBigData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Appends two updates to the caller's list in place and sends the whole list through a
        /// single ExecuteBatch call. The clean statements from CleanupData and the status changes
        /// therefore go out together. The key is escaped here and matched against KEY_VALUE in
        /// SYNC_DATA_QUEUE and against VISIT_ID in SYNC_STATUS, and (int)status writes the enum's
        /// numeric value into both. A null list throws at the first Add, before any statement runs.
        /// Returns true once ExecuteBatch returns without throwing.
        /// </summary>
        public bool SetSyncStatus(SyncDataStatus status,List<string> updateSQLs, string tempKey)
        {
            updateSQLs.Add(string.Format("UPDATE SYNC_DATA_QUEUE SET SYNC_STATUS={0} WHERE KEY_VALUE='{1}'", (int)status,EscapeSql(tempKey)));
            updateSQLs.Add(string.Format("UPDATE SYNC_STATUS SET STATUS={0} WHERE VISIT_ID='{1}'", (int)status,EscapeSql(tempKey)));
            
            SQLiteAdapter.Instance.ExecuteBatch(updateSQLs, true);
            
            return true;
        }
         
        #region private function

        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal when placed between
        /// quotes. O'K becomes O''K, and a value without quotes comes back unchanged. A null value
        /// stays null, which string.Format then inserts as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Builds the visit upload set of fourteen entries, one per table. Every query except
        /// CRASHLOG reads rows tied to the visit by VISIT_ID that are still at DIRTY = 2.
        /// Dictionary.Add throws ArgumentException on a repeated key, so any new entry needs a name
        /// not used above.
        /// </summary>
        private Dictionary<string,string> GenerateSelectVisitor()
        {
            // Escaped once here and shared by every keyed query in this method.
            string key = EscapeSql(this.Key);
            
            Dictionary<string,string> sqls = new Dictionary<string, string>();
            sqls.Add( "UPLOADVISIT", string.Format(@"SELECT VISIT_ID,CUSTOMER_ID,START_TIME,END_TIME,VISITTYPE,LON,LAT,MOBILE_PLATFORM,NO_ORDER_REASON,NOTE,
INSTORE_SCAN_TIME,INSTORE_SCAN_BARCODE,OUTSTORE_SCAN_TIME,OUTSTORE_SCAN_BARCODE,INBARCODE_NOMATCH_REASON,INBARCODE_NOSCAN_REASON,OUTBARCODE_NOMATCH_REASON,OUTBARCODE_NOSCAN_REASON,
NO_COOLER_REASON 
FROM VISIT WHERE VISIT_ID = {0} AND DIRTY = 2",key)); 

            // The EXISTS test keeps order headers that have no lines out of the upload.
            // GenerateCleanVisitor repeats the same test, so such headers keep DIRTY = 2 and are
            // offered again on the next sync of that visit.
            sqls.Add( "UPLOADORDERHEADER", string.Format(@"SELECT ORDER_NO,ORDER_DATE,REQ_DELIVERY_DATE,CUSTOMER_ID,EXTENDED_AMOUNT,TOTAL_AMOUNT,TOTAL_QUANTITY,DISC_RATE,DISC_AMOUNT,STATUS,VISIT_ID,PURCHASE_ORDER,ADDITIONAL_INFO,ORDERTYPE,CHAIN_ID,SUPPLY_ID,SAPCUSTOMERID,SAPPRODUCTID,ORDERTARGET,SUBTRADECHANNEL,TRUCK_CODE,PE_ORDER_PRICE,PE_TAX,PE_TAX2,PE_DISCOUNT,PE_FREE_QTY,PE_FREEGOODS,PE_NET_PRICE,IMEI,PE_MRP_PRICE,PE_PROFIT_PRICE FROM ORDERHEADER WHERE VISIT_ID = '{0}' AND DIRTY = 2 AND EXISTS(SELECT ORDER_NO FROM ORDERLINE  WHERE ORDERLINE.ORDER_NO = ORDERHEADER.ORDER_NO)",key));

            // This is the reverse check: lines whose ORDER_NO has no header row are held back in
            // the same way and stay pending.
            sqls.Add( "UPLOADORDERLINE", string.Format(@"SELECT ORDER_NO,PRODUCT_ID,UOM_CODE,PRODUCT_CODE,QUANTITY_ORDERED,PROMOTION_ID,ITEMNO,REASONCODE,FREE_PRODUCTS,PROMOTION_REASON,PE_UNIT_PRICE,PE_TOTAL_PRICE,PE_DEPOSIT,PE_DISCOUNT,PE_FREE_QTY,PE_FREEGOODS,PE_NET_PRICE,PE_TAX,PE_TAX2,OWN_PRO_ID,PE_PRICE_LIST_NO,PE_SCHEMA_NO,PE_DISCOUNT_SCHEMA_LINE_ID,PE_MARKET_SCOPE_CODE,PE_LINE_TYPE,PE_MRP_PRICE,PE_PROFIT_PRICE FROM ORDERLINE WHERE DIRTY = 2 AND VISIT_ID = '{0}' AND EXISTS(SELECT ORDER_NO FROM ORDERHEADER  WHERE ORDERHEADER.ORDER_NO = ORDERLINE.ORDER_NO)",key)); 

            sqls.Add( "MEASURETRANSACTION", string.Format(@"SELECT VISIT_ID,MEASURE_DETAIL_ID,HIT_MISS,TEXT,VALUE,MEASURE_ACTIVITY_CODE FROM MEASURETRANSACTION WHERE VISIT_ID = '{0}' AND DIRTY = 2",key)); 

            sqls.Add( "STORE_INVENTORY", string.Format(@"SELECT VISIT_ID,CUSTOMER_ID,COUNT_DATE,STOCK_FRONT_CS,STOCK_BACK_CS,STOCK_ROOM_CS,PRODUCT_ID,STOCK_FRONT_EA,STOCK_BACK_EA,STOCK_ROOM_EA,TOTAL FROM STORE_INVENTORY WHERE VISIT_ID = '{0}' AND DIRTY = 2",key));

			// Not filtered by visit. Every pending crash log is carried along with whichever visit
			// is uploaded, and GenerateCleanVisitor resets all of them in the same pass.
			sqls.Add("CRASHLOG","SELECT USERID,0,CRASHTIME,CRASHLOG FROM CRASHLOG WHERE DIRTY = 2");

            sqls.Add("Red_Transaction", string.Format(@"SELECT ID,OutletNumber,SurveyID,SurveyDate,USER_ID,ActionItem1_Value,ActionItem2_Value ,ActionItem3_Value ,ActionItem4_Value,ActionItem5_Value,ActionItem6_Value,ActionItem7_Value,ActionItem8_Value,ActionItem9_Value,ActionItem10_Value,REC_USER_CODE,REC_TIME_STAMP FROM Red_Transaction WHERE DIRTY = 2 AND VISIT_ID = '{0}'",key)); 

            // The bracketed names are quoted identifiers, which SQLite accepts alongside the plain
            // names used in the other queries. The dictionary key is upper case while the table
            // name is mixed case.
            sqls.Add("TRANS_MEASURETRANSACTIONSUMMARY", string.Format(@"SELECT [DomainCode]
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
                                                                  FROM [Trans_MeasureTransactionSummary] WHERE VISIT_ID = '{0}' AND DIRTY = 2",key));

            sqls.Add("TRANS_MEASURETRANSACTIONDETAIL",string.Format(@"SELECT [ID]
                                                                      ,[TransactionId]
                                                                      ,[MeasureGroupId]
                                                                      ,[ItemId]
                                                                      ,[AnswerType]
                                                                      ,[ItemValue]
                                                                      ,[Score]
                                                                      ,[LastUpdate]
                                                                      ,[LastUpdateBy]
                                                                      ,[Remark]
                                                                  FROM [Trans_MeasureTransactionDetail] WHERE VISIT_ID = '{0}' AND DIRTY = 2",key));

            // The columns are spread over several lines inside the verbatim string. The line
            // breaks are whitespace to SQLite and do not change the query.
            sqls.Add("CTS_RESULT",string.Format(@"SELECT GUID,
                                                                Visit_ID,
                                                                USER_ID,
                                                                Customer_ID,
                                                                Equipment_No,
                                                                Equipment_Model,
                                                                RFID,
                                                                Scan_Time,
                                                                IS_Normal,
                                                                Exception_Lvl,
                                                                Reason_Code,
                                                                Remark 
                                                        FROM CTS_Result WHERE DIRTY = 2 AND VISIT_ID = '{0}'",key));
            
            sqls.Add("CUSTOMER_PHOTO",string.Format(@"SELECT ID,USER_ID,CUSTOMER_ID,VISIT_ID,PHOTO_NAME,PHOTO_TYPE,PHOTO_REMARK,PHOTO_DATE,VALID,REC_USER_CODE,REC_TIME_STAMP,NEEDTOUPLOAD,MeasureProfileId,MeasureGroupId,MeasureItemId FROM CUSTOMER_PHOTO WHERE DIRTY = 2 AND VISIT_ID = '{0}'",key));

            // The visit set reads the three workflow tables by VISIT_ID. GenerateSelectWorkFlow
            // reads the same three tables by UUID, and the key column is the only difference
            // between the two sets of queries.
            sqls.Add("WF_TASKHEAD",string.Format(@"SELECT ID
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
                                                              FROM WF_TASKHEAD WHERE DIRTY = 2 AND VISIT_ID='{0}'",key));

            sqls.Add("WF_TASKFORM",string.Format(@"SELECT TASKHEADID
                                                                  ,STEPID
                                                                  ,FORMID
                                                                  ,FIELDJOSN
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                              FROM WF_TASKFORM WHERE DIRTY = 2 AND VISIT_ID='{0}'",key));

            sqls.Add("WF_TASKDETAIL",string.Format(@"SELECT TASKHEADID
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
                                                              FROM WF_TASKDETAIL WHERE DIRTY = 2 AND VISIT_ID='{0}'",key));

            return sqls;
        }  
        
        /// <summary>
        /// Uses the same unkeyed CRASHLOG query that the visit set includes, for items that upload
        /// crash logs on their own.
        /// </summary>
        private Dictionary<string,string> GenerateSelectLog()
        {
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("CRASHLOG","SELECT USERID,0,CRASHTIME,CRASHLOG FROM CRASHLOG WHERE DIRTY = 2"); 
            return sqls;
        }
        
        /// <summary>
        /// Reads the pending contact edit for the single CONTACTID held in Key. At most the rows
        /// for that one contact are returned.
        /// </summary>
        private Dictionary<string,string> GenerateSelectCustomer()
        {
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("SFA_CONTACT_MODIFY", string.Format(@"SELECT   CONTACTID,
                                                                          CONTACTFIRSTNAME,
                                                                          CONTACTLASTNAME,
                                                                          CONTACTTEL,
                                                                          CONTACTMOB,
                                                                          VISITDATE,
                                                                          CUSTOMER_ID
                                                                FROM SFA_CONTACT_MODIFY
                                                                WHERE DIRTY = 2 AND CONTACTID = '{0}'", EscapeSql(this.Key)));

            return sqls;
        }

        /// <summary>
        /// Returns two entries: the pending CUSTOMERS row whose ID is Key, and that customer's
        /// CONTACT_INFO rows. CONTACT_INFO is matched on CUSTOMER_ID alone with no DIRTY condition.
        /// GenerateCleanThreeCustomer resets only CUSTOMERS, so CONTACT_INFO is read again on every
        /// sync of the same key.
        /// </summary>
        private Dictionary<string,string> GenerateSelectThreeCustomer()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("CUSTOMERS", string.Format(@"SELECT  ID,
                                                                NAME,
                                                                TRADECHANNEL,
                                                                SUBTRADECHANNEL,
                                                                VISITDATE
                                                               FROM CUSTOMERS
                                                               WHERE DIRTY = 2 AND ID = '{0}'", key));

            sqls.Add("CONTACT_INFO", string.Format(@"SELECT CUSTOMER_ID,
                                                                  ADDRESS_LINE, 
                                                                  CONTACTFIRSTNAME,
                                                                  CONTACTLASTNAME,
                                                                  CONTACTTEL,
                                                                  CONTACTMOBILE
                                                                FROM CONTACT_INFO
                                                                WHERE CUSTOMER_ID = {0}", key));

            return sqls;
        }

        /// <summary>
        /// Message, Attendance, CustomerContact, RouteCustomer and CustomerGPSTracking follow one
        /// pattern. Each reads one table by UUID with DIRTY = 2, and its clean generator resets
        /// that table by the same UUID.
        /// </summary>
        private Dictionary<string,string> GenerateSelectMessage()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("IN_MESSAGE", string.Format("SELECT USER_ID,MESSAGE_TYPE,CONTENT,CREATION_DATE FROM IN_MESSAGE WHERE DIRTY = 2 AND UUID='{0}'",key));
            return sqls;
        }

         private Dictionary<string,string> GenerateSelectAttendance()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("ATTENDANCE_RESULT", string.Format("SELECT UUID,USER_ID,ATTENDANCE_DATE,ATTENDANCE_TYPE,ATTENDANCE_VALUE FROM ATTENDANCE_RESULT WHERE DIRTY = 2 AND UUID='{0}'",key));

            return sqls;
        }

        /// <summary>
        /// Reads the three workflow tables for one UUID, in head, form, detail order.
        /// GenerateCleanWorkFlow resets the same three tables in the same order.
        /// </summary>
        private Dictionary<string,string> GenerateSelectWorkFlow()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();

            sqls.Add("WF_TASKHEAD",string.Format(@"SELECT ID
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
                                                              FROM WF_TASKHEAD WHERE DIRTY = 2 AND UUID='{0}'",key));

            sqls.Add("WF_TASKFORM",string.Format(@"SELECT TASKHEADID
                                                                  ,STEPID
                                                                  ,FORMID
                                                                  ,FIELDJOSN
                                                                  ,CREATEDATE
                                                                  ,CREATEUSER
                                                                  ,UPDATEDATE
                                                                  ,UPDATEUSER
                                                              FROM WF_TASKFORM WHERE DIRTY = 2 AND UUID='{0}'",key));

            sqls.Add("WF_TASKDETAIL",string.Format(@"SELECT TASKHEADID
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
                                                              FROM WF_TASKDETAIL WHERE DIRTY = 2 AND UUID='{0}'",key));
            return sqls;
        }

        /// <summary>
        /// No key. Every INVENTORY_LIST_ITEM row at DIRTY = 2 is uploaded, and
        /// GenerateCleanMDCInventory resets all of them. The casing of the table name differs from
        /// the clean statement, which SQLite ignores because identifiers are case-insensitive.
        /// </summary>
        private Dictionary<string,string> GenerateSelectMDCInventory()
        {
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("INVENTORY_LIST_ITEM", string.Format(@"SELECT INVENTORY_LIST_ID,PRODUCT_ID,ACTUAL,ACTUAL_EA FROM INVENTORY_LIST_ITEM WHERE DIRTY = 2"));
            return sqls;
        }

        /// <summary>
        /// Reads the pending CUSTOMERS_CONTACT row for this UUID. GenerateCleanCustomerContact
        /// resets it afterwards.
        /// </summary>
        private Dictionary<string,string> GenerateSelectCustomerContact()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("UPLOADCUSTOMERSCONTACT", string.Format(@"SELECT CODE ,NAME,IDENTITY1,IDENTITY2,TRADECHANNEL,SUBTRADECHANNEL,NAME2,CUSTOMER_PRODUCT_LIST_ID,COUNTGRYID,ADDRESS_LINE,CONTACTTEL,CONTACTMOBILE,CONTACTFIRSTNAME,CONTACTLASTNAME,VISITDATE,ADDRESSLINE2,BARANGAY,CITY,POSTALCODE,TAXNUMBER,MARKETSEGMENT,SERVICEPACKAGE FROM CUSTOMERS_CONTACT WHERE DIRTY = 2 AND UUID='{0}'",key));
            return sqls;
        }

        /// <summary>
        /// Route assignments come from TEMP_ROUTE_CUSTOMERS by UUID. The upload name differs from
        /// the table name.
        /// </summary>
        private Dictionary<string,string> GenerateSelectRouteCustomer()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("UPLOADROUTECUSTOMERS", string.Format(@"SELECT USER_ID,ROUTE_NUMBER,CUSTOMER_ID,SEQUENCE,VALID FROM TEMP_ROUTE_CUSTOMERS WHERE DIRTY = 2 AND UUID='{0}'",key));
            return sqls;
        }

        /// <summary>
        /// Reads only the customer id and the two identity columns of the pending tracking row for
        /// this UUID.
        /// </summary>
        private Dictionary<string,string> GenerateSelectGPSTracking()
        {
            string key = EscapeSql(this.Key);
            Dictionary<string,string> sqls = new Dictionary<string, string>();    
            sqls.Add("UPLOADCUSTOMERGPSTRACKING", string.Format(@"SELECT CUSTOMER_ID,IDENTITY1,IDENTITY2 FROM CUSTOMER_GPS_TRACKING WHERE DIRTY = 2 AND UUID='{0}'",key));
            return sqls;
        }

        /// <summary>
        /// Receives the key already escaped by CleanupData. It emits fourteen statements in the
        /// same table order as GenerateSelectVisitor, each changing DIRTY from 2 to 0 for this
        /// visit's rows.
        /// </summary>
        private List<string> GenerateCleanVisitor(string tempKey)
        {
            List<string> sqls = new List<string>();
            
            sqls.Add(string.Format("UPDATE VISIT SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2",tempKey));

            // Same EXISTS test as the header select, so headers that were held back for lacking
            // lines are not marked uploaded.
            sqls.Add( string.Format("UPDATE ORDERHEADER SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2 AND EXISTS(SELECT ORDER_NO FROM ORDERLINE  WHERE ORDERLINE.ORDER_NO = ORDERHEADER.ORDER_NO)",tempKey)); 

            // Lines without a header stay at DIRTY = 2, matching the select that skipped them.
            sqls.Add( string.Format("UPDATE ORDERLINE SET DIRTY = 0 WHERE DIRTY = 2 AND VISIT_ID = {0} AND EXISTS(SELECT ORDER_NO FROM ORDERHEADER  WHERE ORDERHEADER.ORDER_NO = ORDERLINE.ORDER_NO)",tempKey)); 

            sqls.Add( string.Format(@"UPDATE MEASURETRANSACTION SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2",tempKey)); 

            sqls.Add( string.Format(@"UPDATE STORE_INVENTORY SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2",tempKey)); 

            // Resets every pending crash log, matching the unkeyed CRASHLOG query in the visit
            // set.
            sqls.Add( string.Format("UPDATE CRASHLOG SET DIRTY = 0 WHERE DIRTY = 2"));

            sqls.Add( string.Format("UPDATE Red_Transaction SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2",tempKey)); 

            // These two summary and detail tables are matched on the key inside quotes, as their
            // selects do.
            sqls.Add( string.Format(@"UPDATE Trans_MeasureTransactionSummary SET DIRTY = 0 WHERE VISIT_ID = '{0}' AND DIRTY = 2",tempKey));

            sqls.Add( string.Format(@"UPDATE Trans_MeasureTransactionDetail SET DIRTY = 0 WHERE VISIT_ID = '{0}' AND DIRTY = 2",tempKey));

            sqls.Add( string.Format("UPDATE CTS_Result SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2",tempKey)); 

            sqls.Add( string.Format("UPDATE CUSTOMER_PHOTO SET DIRTY = 0 WHERE VISIT_ID = {0} AND DIRTY = 2",tempKey)); 

            sqls.Add( string.Format(@"UPDATE WF_TASKHEAD SET DIRTY = 0  WHERE  VISIT_ID='{0}' AND DIRTY = 2",tempKey));

            sqls.Add( string.Format(@"UPDATE WF_TASKFORM SET DIRTY = 0  WHERE  VISIT_ID='{0}' AND DIRTY = 2",tempKey));

            sqls.Add( string.Format(@"UPDATE WF_TASKDETAIL SET DIRTY = 0  WHERE  VISIT_ID='{0}' AND DIRTY = 2",tempKey));

            return sqls;
        } 
        
        /// <summary>
        /// Resets the SFA_CONTACT_MODIFY row for the CONTACTID that the Customer select read.
        /// </summary>
        private List<string> GenerateCleanCustomer(string tempKey)
        {
            List<string> sqls = new List<string>();
            
            sqls.Add( string.Format("UPDATE SFA_CONTACT_MODIFY SET DIRTY = 0 WHERE CONTACTID = '{0}' AND DIRTY = 2",tempKey));
            
            return sqls;
        } 
        
        /// <summary>
        /// No key, matching GenerateSelectLog. The statement list is the same whatever Key holds.
        /// </summary>
        private List<string> GenerateCleanLog()
        {
            List<string> sqls = new List<string>();
            
            sqls.Add("UPDATE CRASHLOG SET DIRTY = 0 WHERE DIRTY = 2");
            
            return sqls;
        }
        
        //Clear dirty flag for ThreeCustomerApp CUSTOMERS
        private List<string> GenerateCleanThreeCustomer(string tempKey)
        {
            List<string> sqls = new List<string>();
            //要回復Dirty=0
            sqls.Add( string.Format("UPDATE CUSTOMERS SET DIRTY = 0 WHERE ID = '{0}' AND DIRTY = 2",tempKey));

            return sqls;
        }
        
        /// <summary>
        /// Resets the pending IN_MESSAGE row for the UUID the Message select read.
        /// </summary>
        private List<string> GenerateCleanMessage(string tempKey)
        {
            List<string> sqls = new List<string>();
            
            sqls.Add(string.Format(@"UPDATE IN_MESSAGE SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2",tempKey));

            return sqls;
        }

        /// <summary>
        /// Resets the pending ATTENDANCE_RESULT row for the UUID the Attendance select read.
        /// </summary>
        private List<string> GenerateCleanAttendance(string tempKey)
        {
            List<string> sqls = new List<string>();
            
            sqls.Add(string.Format(@"UPDATE ATTENDANCE_RESULT SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2",tempKey));

            return sqls;
        }

        /// <summary>
        /// Three statements, one per workflow table, all matched on UUID, in the same order
        /// GenerateSelectWorkFlow reads them.
        /// </summary>
        private List<string> GenerateCleanWorkFlow(string tempKey)
        {
            List<string> sqls = new List<string>();
            
            sqls.Add(string.Format(@"UPDATE WF_TASKHEAD SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2",tempKey));
            sqls.Add(string.Format(@"UPDATE WF_TASKFORM SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2",tempKey));
            sqls.Add(string.Format(@"UPDATE WF_TASKDETAIL SET DIRTY = 0  WHERE  UUID='{0}' AND DIRTY = 2",tempKey));

            return sqls;
        }

        /// <summary>
        /// Unkeyed reset of every pending inventory item, matching the unkeyed select.
        /// </summary>
        private List<string> GenerateCleanMDCInventory()
        {
            List<string> sqls = new List<string>();
            sqls.Add( string.Format("UPDATE Inventory_list_item SET DIRTY = 0 WHERE DIRTY = 2"));
            return sqls;
        }

        /// <summary>
        /// Resets the CUSTOMERS_CONTACT row for this UUID once it has been uploaded.
        /// </summary>
        private List<string> GenerateCleanCustomerContact(string tempKey)
        {
            List<string> sqls = new List<string>();
            sqls.Add( string.Format("UPDATE CUSTOMERS_CONTACT SET DIRTY = 0 WHERE DIRTY = 2 AND UUID='{0}'",tempKey));
            return sqls;
        }

        /// <summary>
        /// Resets the TEMP_ROUTE_CUSTOMERS row for this UUID once it has been uploaded.
        /// </summary>
        private List<string> GenerateCleanRouteCustomer(string tempKey)
        {
            List<string> sqls = new List<string>();
            sqls.Add( string.Format("UPDATE TEMP_ROUTE_CUSTOMERS SET DIRTY = 0 WHERE DIRTY = 2 AND UUID='{0}'",tempKey));
            return sqls;
        }

        /// <summary>
        /// Resets the CUSTOMER_GPS_TRACKING row for this UUID once it has been uploaded.
        /// </summary>
        private List<string> GenerateCleanCustomerGPSTracking(string tempKey)
        {
            List<string> sqls = new List<string>();
            sqls.Add( string.Format("UPDATE CUSTOMER_GPS_TRACKING SET DIRTY = 0 WHERE DIRTY = 2 AND UUID='{0}'",tempKey));
            return sqls;
        }

        /// <summary>
        /// Names the tables whose DIRTY flag the clean statements in this class reset, in the
        /// casing those statements use. Each call returns a new list. CONTACT_INFO is read by the
        /// ThreeCustomer select but never reset, and it does not appear here.
        /// </summary>
        public IList<string> GenerateDirtyTable()
        {
            List<string> tables = new List<string>();
            
            tables.Add("VISIT");
            tables.Add("ORDERHEADER");
            tables.Add("ORDERLINE");
            tables.Add("MEASURETRANSACTION");
            tables.Add("STORE_INVENTORY");
            tables.Add("CRASHLOG");
            tables.Add("Red_Transaction");
            tables.Add("Trans_MeasureTransactionSummary");
            tables.Add("Trans_MeasureTransactionDetail");
            tables.Add("CTS_Result");
            tables.Add("CUSTOMER_PHOTO");
            tables.Add("WF_TASKHEAD");
            tables.Add("WF_TASKFORM");
            tables.Add("WF_TASKDETAIL");
            tables.Add("SFA_CONTACT_MODIFY");
            tables.Add("IN_MESSAGE");
            tables.Add("CRASHLOG");
            
            tables.Add("CUSTOMERS");         //ThreeCustomerApp
            tables.Add("Inventory_list_item");//ThreeCustomerApp
            tables.Add("CUSTOMERS_CONTACT"); //客戶新開店  
            tables.Add("TEMP_ROUTE_CUSTOMERS"); //客戶傳送路線 
            tables.Add("CUSTOMER_GPS_TRACKING"); //客戶GPS       

            tables.Add("ATTENDANCE_RESULT");
            
            tables.Add("WF_TASKHEAD");
            tables.Add("WF_TASKFORM");
            tables.Add("WF_TASKDETAIL");
            return tables;                
        }

        #endregion
	}
}
