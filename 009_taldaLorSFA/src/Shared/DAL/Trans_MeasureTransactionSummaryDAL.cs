/*
 * Stores and reads answered surveys, with one summary row per transaction in
 * Trans_MeasureTransactionSummary and its answer rows in Trans_MeasureTransactionDetail. Save
 * writes the summary and all answers in one SQLiteAdapter transaction, and DeleteInfo removes both
 * tables' rows by the same transaction id. The readers filter the summaries by user, profile,
 * customer or visit. Number turns decimals into invariant text, and the detail DAL uses it too
 * when summing group scores.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - Trans_MeasureTransactionSummary (one answered survey: profile, customer, total score)
    /// </summary>
    public class Trans_MeasureTransactionSummaryDAL
    {
        /// <summary>
        /// Each column is aliased to its model property name because Query&lt;T&gt; matches column
        /// names to property names exactly and skips columns it cannot match.
        /// </summary>
        private const string Columns = @"SELECT DOMAINCODE AS DomainCode, TRANSACTIONID AS TransactionId, USERID AS UserID, TARGET AS Target, TARGETTYPE AS TargetType,
            MEASUREPROFILEID AS MeasureProfileId, SCORE AS Score, LASTUPDATE AS LastUpdate, LASTUPDATEBY AS LastUpdateBy, DIRTY AS Dirty, ISTATUS AS iStatus,
            CUSTOMERID AS CustomerID, VISIT_ID FROM Trans_MeasureTransactionSummary";

        /// <summary>
        /// Stores the survey and its answers (changed, DIRTY = 1) in one transaction.
        /// </summary>
        public bool Save(Trans_MeasureTransactionSummary summary, List<Trans_MeasureTransactionDetail> details)
        {
            // sqls and args are parallel lists, and entry i of args binds the "?" marks of
            // statement i, so the two must always grow together.
            var sqls = new List<string>();
            var args = new List<object[]>();
            // DIRTY is the literal 1, so this statement takes 12 parameters for its 13 columns.
            sqls.Add(@"INSERT INTO Trans_MeasureTransactionSummary (DOMAINCODE, TRANSACTIONID, USERID, TARGET, TARGETTYPE, MEASUREPROFILEID, SCORE, LASTUPDATE,
                LASTUPDATEBY, DIRTY, ISTATUS, CUSTOMERID, VISIT_ID) VALUES (?,?,?,?,?,?,?,?,?,1,?,?,?)");
            // A null Score is stored as "0".
            args.Add(new object[] { summary.DomainCode, summary.TransactionId, summary.UserID, summary.Target, summary.TargetType, summary.MeasureProfileId,
                Number(summary.Score ?? 0), summary.LastUpdate.ToString(App.VISITDATETIME), summary.LastUpdateBy, summary.iStatus, summary.CustomerID, summary.VISIT_ID });
            // With null details only the summary row is written.
            foreach (var detail in details ?? new List<Trans_MeasureTransactionDetail>())
            {
                sqls.Add(@"INSERT INTO Trans_MeasureTransactionDetail (ID, TRANSACTIONID, MEASUREGROUPID, ITEMID, ANSWERTYPE, ITEMVALUE, LASTUPDATE, LASTUPDATEBY,
                    REMARK, SCORE, DIRTY, ISREQUIRED, VISIT_ID) VALUES (?,?,?,?,?,?,?,?,?,?,1,?,?)");
                args.Add(new object[] { detail.ID, detail.TransactionId, detail.MeasureGroupId, detail.ItemId, detail.AnswerType, detail.ItemValue,
                    detail.LastUpdate.ToString(App.VISITDATETIME), detail.LastUpdateBy, detail.Remark, Number(detail.Score), detail.IsRequired, detail.VISIT_ID });
            }
            // A statement that fails rolls back every insert and returns false, and an exception
            // rolls back and propagates, so a summary is never left without its answers.
            return SQLiteAdapter.Instance.Execute(sqls.ToArray(), args) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// Removes the stored survey and all its answers (the transaction's rows), before it is stored again.
        /// </summary>
        public bool DeleteInfo(Trans_MeasureTransactionSummary summary, List<Trans_MeasureTransactionDetail> details)
        {
            // Both deletes bind the same TransactionId and share one transaction, so either both
            // tables lose the survey or neither does.
            return SQLiteAdapter.Instance.Execute(new[] { "DELETE FROM Trans_MeasureTransactionDetail WHERE TRANSACTIONID = ?", "DELETE FROM Trans_MeasureTransactionSummary WHERE TRANSACTIONID = ?" },
                new List<object[]> { new object[] { summary.TransactionId }, new object[] { summary.TransactionId } }) == SQLiteAdapter.Result.Ok;
        }

        public Trans_MeasureTransactionSummary GetModel(string transactionId)
        {
            return SQLiteAdapter.Instance.Query<Trans_MeasureTransactionSummary>(Columns + " WHERE TRANSACTIONID = ?", new object[] { transactionId }).FirstOrDefault();
        }

        /// <summary>
        /// The user's latest survey of the profile, at the customer when one is given; null when there is none.
        /// </summary>
        public Trans_MeasureTransactionSummary GetLastProfileModel(int repId, int profileId, int? customerId = null)
        {
            string sql = Columns + " WHERE USERID = ? AND MEASUREPROFILEID = ?";
            // Values are added in the same order as the "?" marks, so the optional customer filter
            // must extend sql and args together.
            var args = new List<object> { repId, profileId };
            if (customerId.HasValue)
            {
                sql += " AND CUSTOMERID = ?";
                args.Add(customerId.Value);
            }
            return SQLiteAdapter.Instance.Query<Trans_MeasureTransactionSummary>(sql + " ORDER BY LASTUPDATE DESC LIMIT 1", args.ToArray()).FirstOrDefault();
        }

        /// <summary>
        /// How many customers the user surveyed with the profile.
        /// </summary>
        public int GetCountCustomers(int repId, int profileId)
        {
            // COUNT(DISTINCT) counts a customer once however many surveys it had, and rows with a
            // NULL CUSTOMERID are not counted.
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(DISTINCT CUSTOMERID) FROM Trans_MeasureTransactionSummary WHERE USERID = ? AND MEASUREPROFILEID = ?", new object[] { repId, profileId }));
        }

        /// <summary>
        /// How many profiles the user answered at the customer.
        /// </summary>
        public int GetCustomerFinishProfileNum(int userId, int customerId)
        {
            // Several surveys of one profile at the customer count as one finished profile.
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(DISTINCT MEASUREPROFILEID) FROM Trans_MeasureTransactionSummary WHERE USERID = ? AND CUSTOMERID = ?", new object[] { userId, customerId }));
        }

        public List<Trans_MeasureTransactionSummary> GetListByVisitID(string visitId)
        {
            return SQLiteAdapter.Instance.Query<Trans_MeasureTransactionSummary>(Columns + " WHERE VISIT_ID = ?", new object[] { visitId }).ToList();
        }

        /// <summary>
        /// Invariant culture keeps "." as the separator, so 3.75m is stored as "3.75" even where
        /// the device culture writes "3,75".
        /// </summary>
        internal static string Number(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
