/*
 * Keeps the device's own record of visits, one parameterised statement per method through the
 * shared SQLiteAdapter instance, with values bound to the "?" placeholders in order. A visit is
 * written once as a full row and read back by its id. Its VISIT, SYNC_STATUS and
 * MEASURETRANSACTION rows share the VISIT_ID but are removed by separate calls, one per table. Two
 * read queries give the customer screens its route days and past visit notes.
 */
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - visits (VISIT; VISITTYPE as two digits, "06"/"16" a cancelled visit) and their sync status (SYNC_STATUS).
    /// </summary>
    public class DAL_VISIT
    {
        /// <summary>
        /// Stores the visit, to be uploaded.
        /// </summary>
        public void InsertVisit(VISITVIEW visit)
        {
            // Null values become empty strings before binding, so no column gets NULL, while VALID
            // and DIRTY are literals. VISITTYPE is stored as its enum number padded to two digits,
            // e.g. 6 becomes "06". Each value binds to the placeholder in the same position as its
            // column.
            SQLiteAdapter.Instance.Execute(@"INSERT INTO VISIT (VISIT_ID, CUSTOMER_ID, START_TIME, END_TIME, VISITTYPE, LON, LAT, PERSON_ID, MOBILE_PLATFORM, NOTE,
NO_ORDER_REASON, NO_COOLER_REASON, INSTORE_SCAN_TIME, INSTORE_SCAN_BARCODE, OUTSTORE_SCAN_TIME, OUTSTORE_SCAN_BARCODE, INBARCODE_NOMATCH_REASON,
INBARCODE_NOSCAN_REASON, OUTBARCODE_NOMATCH_REASON, OUTBARCODE_NOSCAN_REASON, UUID, VALID, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'1',1)",
                new object[] { visit.VISIT_ID, visit.CUSTOMER_ID, visit.START_TIME, visit.END_TIME, ((int)visit.VISITTYPE).ToString("00"), visit.LON, visit.LAT,
                    visit.PERSON_ID, visit.MOBILE_PLATFORM, visit.NOTE, visit.NO_ORDER_REASON, visit.NO_COOLER_REASON, visit.INSTORE_SCAN_TIME, visit.INSTORE_SCAN_BARCODE,
                    visit.OUTSTORE_SCAN_TIME, visit.OUTSTORE_SCAN_BARCODE, visit.INBARCODE_NOMATCH_REASON, visit.INBARCODE_NOSCAN_REASON, visit.OUTBARCODE_NOMATCH_REASON,
                    visit.OUTBARCODE_NOSCAN_REASON, visit.UUID }.Select(v => v ?? string.Empty).ToArray());
        }

        /// <summary>
        /// Deletes by the visit's id only.
        /// </summary>
        public void DeleteVisitById(VISITVIEW visit)
        {
            // Only the VISIT row goes; the sync status and measure rows need their own delete
            // methods.
            SQLiteAdapter.Instance.Execute("DELETE FROM VISIT WHERE VISIT_ID = ?", new object[] { visit.VISIT_ID });
        }

        /// <summary>
        /// The stored visit; null when none has this id.
        /// </summary>
        public VISITVIEW GetVisit(string visitId)
        {
            // Reads back the columns InsertVisit writes, except VALID and DIRTY.
            return SQLiteAdapter.Instance.Query<VISITVIEW>(@"SELECT VISIT_ID, CUSTOMER_ID, START_TIME, END_TIME, VISITTYPE, LON, LAT, PERSON_ID, MOBILE_PLATFORM, NOTE,
NO_ORDER_REASON, NO_COOLER_REASON, INSTORE_SCAN_TIME, INSTORE_SCAN_BARCODE, OUTSTORE_SCAN_TIME, OUTSTORE_SCAN_BARCODE, INBARCODE_NOMATCH_REASON,
INBARCODE_NOSCAN_REASON, OUTBARCODE_NOMATCH_REASON, OUTBARCODE_NOSCAN_REASON, UUID FROM VISIT WHERE VISIT_ID = ?", new object[] { visitId }).FirstOrDefault();
        }

        public void DeleteSyncStatusById(VISITVIEW visit)
        {
            // Removes every status row with this VISIT_ID.
            SQLiteAdapter.Instance.Execute("DELETE FROM SYNC_STATUS WHERE VISIT_ID = ?", new object[] { visit.VISIT_ID });
        }

        /// <summary>
        /// STATUS "0" done, "3" held.
        /// </summary>
        public void InsertSyncStatus(SYNCSTATUSVIEW status)
        {
            // Only CUSTOMERNAME is defaulted to empty; the other values bind as given.
            SQLiteAdapter.Instance.Execute("INSERT INTO SYNC_STATUS (VISIT_ID, CUSTOMERNAME, STATUS, UPLOADTIME) VALUES (?,?,?,?)",
                new object[] { status.VISIT_ID, status.CUSTOMERNAME ?? string.Empty, status.STATUS, status.UPLOADTIME });
        }

        public void DeleteMEASURETRANSACTIONById(VISITVIEW visit)
        {
            // Clears all measure transactions recorded for the visit.
            SQLiteAdapter.Instance.Execute("DELETE FROM MEASURETRANSACTION WHERE VISIT_ID = ?", new object[] { visit.VISIT_ID });
        }

        /// <summary>
        /// The customer's route days (1-7).
        /// </summary>
        public ObservableCollection<VisitDateVIEW> GetVisitDateByCustomerID(string customerId)
        {
            // Rows with route number '0' or not valid are left out.
            return SQLiteAdapter.Instance.Query<VisitDateVIEW>("SELECT ROUTE_NUMBER AS RouteNumber FROM ROUTE_CUSTOMERS WHERE CUSTOMER_ID = ? AND ROUTE_NUMBER <> '0' AND VALID = '1' ORDER BY ROUTE_NUMBER",
                new object[] { customerId });
        }

        /// <summary>
        /// The notes of the customer's visits, newest first.
        /// </summary>
        public ObservableCollection<VisitNoteVIEW> GetVisitNoteByCustomerID(string customerId)
        {
            // IFNULL skips visits whose note is null or empty; START_TIME is returned as the
            // note's REC_TIME_STAMP.
            return SQLiteAdapter.Instance.Query<VisitNoteVIEW>(@"SELECT VISIT_ID AS visitID, PERSON_ID AS user_ID, CUSTOMER_ID, NOTE AS notes, START_TIME AS REC_TIME_STAMP
FROM VISIT WHERE CUSTOMER_ID = ? AND IFNULL(NOTE, '') <> '' ORDER BY START_TIME DESC", new object[] { customerId });
        }
    }
}
