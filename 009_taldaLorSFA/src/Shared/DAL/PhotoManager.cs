/*
 * Reads and writes visit photos in the local CUSTOMER_PHOTO table through the shared
 * SQLiteAdapter. GetPhotoList joins each photo to its customer and to the dictionary entry that
 * names the photo type. It then moves non-empty image bytes from PHOTO_CONTENT into PHOTO.
 * SaveVisitPhoto inserts one row per photo for a given customer and visit, with a fresh UUID, the
 * current user and DIRTY set to 1. It reports the outcome as a single bool.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Utility.Entity;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.DAL;

namespace taldaLor.SFA.Shared.DAL
{
    public class PhotoManager
    {
        public static List<PhotoVisitInfo> GetPhotoList(string visitID)
        {
            try
            {
                // The INNER JOIN drops photos whose CUSTOMER_ID has no row in CUSTOMERS. The LEFT
                // JOIN keeps photos whose type is missing from DICTIONARYITEMS and leaves
                // PHOTO_TYPE_NAME null for them.
                string strSql = @"SELECT
                    CP.ID, 
                    CP.PHOTO_TYPE_ID,
                    DI.NAME AS PHOTO_TYPE_NAME,
                    CP.PHOTO_MEMO, 
                    CP.PHOTO_CONTENT,
                    CP.PHOTO_DATE
                    FROM CUSTOMERS C
                    INNER JOIN CUSTOMER_PHOTO CP ON  C.ID = CP.CUSTOMER_ID
                    LEFT JOIN DICTIONARYITEMS DI ON DI.DICTIONARYITEMID=CP.PHOTO_TYPE_ID
                    WHERE CP.VISIT_ID = {0}";

                // The visit ID goes into the WHERE clause without quotes, so a visitID of 123
                // produces "WHERE CP.VISIT_ID = 123".
                strSql = string.Format(strSql, visitID);
                List<PhotoVisitInfo> result = new List<PhotoVisitInfo>();
                var photoList = SQLiteAdapter.Instance.Query<PhotoVisitInfo>(strSql, null, true);
                foreach (var p in photoList)
                {
                    // A null blob becomes an empty array so that the Length check below cannot
                    // throw.
                    p.PHOTO_CONTENT = (p.PHOTO_CONTENT == null) ? new byte[] { } : p.PHOTO_CONTENT;
                    // Non-empty bytes move to PHOTO and PHOTO_CONTENT is cleared. An empty photo
                    // leaves PHOTO unset and PHOTO_CONTENT as an empty array.
                    if (p.PHOTO_CONTENT.Length > 0)
                    {
                        p.PHOTO = p.PHOTO_CONTENT;
                        p.PHOTO_CONTENT = null;
                    }
                    result.Add(p);
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// args must hold the customer ID at index 0 and the visit ID at index 1. Fewer entries
        /// throw IndexOutOfRangeException before the try block, so the caller gets that exception
        /// rather than false. An empty photos list inserts nothing and returns true.
        /// </summary>
        public static bool SaveVisitPhoto(List<PhotoVisitInfo> photos, params object[] args)
        {
            bool result = true;
            int customerId = Utils.ObjectToInt(args[0]);
            string visitId = args[1].ToString();
            string sqlStmt = @"INSERT INTO CUSTOMER_PHOTO
                            (
                            UUID
                            ,USER_ID
                            ,CUSTOMER_ID
                            ,VISIT_ID
                            ,PHOTO_TYPE_ID
                            ,PHOTO_MEMO
                            ,PHOTO_CONTENT
                            ,PHOTO_DATE
                            ,DIRTY)
                            VALUES
                            (
                             @UUID
                            ,@USER_ID
                            ,@CUSTOMER_ID
                            ,@VISIT_ID
                            ,@PHOTO_TYPE_ID
                            ,@PHOTO_MEMO
                            ,@PHOTO_CONTENT
                            ,@PHOTO_DATE
                            ,@DIRTY
                            )";
            SQLiteAdapter.Result executeResult = SQLiteAdapter.Result.Ok;
            try
            {
                List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
                foreach (var photoVisit in photos)
                {
                    values = new List<KeyValuePair<string, object>>();
                    // Each row gets its own GUID, so saving the same photo twice creates two
                    // separate rows.
                    values.Add(new KeyValuePair<string, object>("@UUID", Guid.NewGuid().ToString()));
                    values.Add(new KeyValuePair<string, object>("@USER_ID", App.User.UserID));
                    values.Add(new KeyValuePair<string, object>("@CUSTOMER_ID", customerId));
                    values.Add(new KeyValuePair<string, object>("@VISIT_ID", visitId));
                    values.Add(new KeyValuePair<string, object>("@PHOTO_TYPE_ID", photoVisit.PHOTO_TYPE_ID));
                    values.Add(new KeyValuePair<string, object>("@PHOTO_MEMO", photoVisit.PHOTO_MEMO));
                    values.Add(new KeyValuePair<string, object>("@PHOTO_CONTENT", photoVisit.PHOTO_CONTENT));
                    values.Add(new KeyValuePair<string, object>("@PHOTO_DATE", photoVisit.PHOTO_DATE)); 
                    values.Add(new KeyValuePair<string, object>("@DIRTY", 1));
                    // The first Error result stops the loop and the method returns false. Rows
                    // already inserted for earlier photos are not removed here.
                    executeResult = SQLiteAdapter.Instance.ExecuteParams(sqlStmt, values, true);
                    if (executeResult == SQLiteAdapter.Result.Error)
                    {
                        result = false;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

    }
}
