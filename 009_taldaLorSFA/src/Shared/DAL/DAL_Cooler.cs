/*
 * Reads and writes a visit's cooler data in the local SQLite store through SQLiteAdapter.Instance.
 * GetCustomerCoolers lists a customer's coolers together with that customer's name and code.
 * GetCtsResult reads back the checks stored for the visit in App.VisitInfo. SaveCtsResult first
 * clears the stored rows of every visit id in its list, then inserts each result marked DIRTY = 1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - coolers: a customer's coolers (CTS_CUSTOMER_COOLER) and the visit's cooler checks (CTS_Result).
    /// </summary>
    public class DAL_Cooler
    {
        /// <summary>
        /// The LEFT JOIN keeps a cooler even when no CUSTOMERS row matches, in which case
        /// CustomerName and CustomerCode come back null; rows are ordered by equipment number.
        /// </summary>
        public ObservableCollection<CtsCustomerCoolerView> GetCustomerCoolers(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CtsCustomerCoolerView>(@"SELECT K.CUSTOMER_ID AS CustomerId, K.EQUIPMENT_NO AS Equipment_No, K.RFID, C.NAME AS CustomerName,
C.CODE AS CustomerCode, K.EQUIPMENT_MODEL AS CoolerSummary, K.LAST_SCAN_DATE AS LastScanDafe, K.COOLER_TYPE AS CoolerType, K.COOLER_STATUS AS CoolerStatus
FROM CTS_CUSTOMER_COOLER K LEFT JOIN CUSTOMERS C ON C.ID = K.CUSTOMER_ID WHERE K.CUSTOMER_ID = ? ORDER BY K.EQUIPMENT_NO", new object[] { customerId });
        }

        /// <summary>
        /// The cooler checks stored for the current visit (App.VisitInfo), as a held visit is taken up again.
        /// </summary>
        public IList<CtsResultView> GetCtsResult()
        {
            // App.VisitInfo must already hold the visit being resumed, since its VISIT_ID is read
            // here.
            return SQLiteAdapter.Instance.Query<CtsResultView>(@"SELECT GUID AS Guid, CUSTOMER_ID AS CustomerId, USER_ID AS UserId, VISIT_ID AS VisitId, RFID,
EQUIPMENT_NO AS EquipmentNo, EQUIPMENT_MODEL AS EquipmentModel, SCAN_TIME AS ScanTime, IS_NORMAL AS IsNormal, EXCEPTION_LVL AS ExceptionLvl,
REASON_CODE AS ReasonCode, REMARK AS Remark FROM CTS_Result WHERE VISIT_ID = ?", new object[] { App.VisitInfo.VISIT_ID }).ToList();
        }

        /// <summary>
        /// Replaces the visit's cooler checks by these, to be uploaded with the visit.
        /// </summary>
        public void SaveCtsResult(IList<CtsResultView> results)
        {
            if (results == null) return;
            // Deleting each distinct visit id before inserting makes a repeated save replace rows
            // rather than duplicate them; a visit absent from the list keeps its rows, and an
            // empty list changes nothing.
            foreach (var visitId in results.Select(r => r.VisitId).Distinct())
            {
                SQLiteAdapter.Instance.Execute("DELETE FROM CTS_Result WHERE VISIT_ID = ?", new object[] { visitId });
            }
            foreach (var r in results)
            {
                // A result with no Guid gets a fresh one, and every null value is written as an
                // empty string, so no column of the new row is NULL.
                SQLiteAdapter.Instance.Execute(@"INSERT INTO CTS_Result (GUID, CUSTOMER_ID, USER_ID, VISIT_ID, RFID, EQUIPMENT_NO, EQUIPMENT_MODEL, SCAN_TIME, IS_NORMAL,
EXCEPTION_LVL, REASON_CODE, REMARK, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,1)",
                    new object[] { string.IsNullOrEmpty(r.Guid) ? Guid.NewGuid().ToString() : r.Guid, r.CustomerId, r.UserId, r.VisitId, r.RFID, r.EquipmentNo, r.EquipmentModel,
                        r.ScanTime, r.IsNormal, r.ExceptionLvl, r.ReasonCode, r.Remark }.Select(v => v ?? string.Empty).ToArray());
            }
        }
    }
}
