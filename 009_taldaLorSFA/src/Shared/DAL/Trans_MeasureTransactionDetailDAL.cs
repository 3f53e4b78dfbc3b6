using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - Trans_MeasureTransactionDetail (the answer to one item of a survey, with its score)
    /// </summary>
    public class Trans_MeasureTransactionDetailDAL
    {
        public List<Trans_MeasureTransactionDetail> GetList(string transactionId)
        {
            return SQLiteAdapter.Instance.Query<Trans_MeasureTransactionDetail>(@"SELECT ID, TRANSACTIONID AS TransactionId, MEASUREGROUPID AS MeasureGroupId,
                ITEMID AS ItemId, ANSWERTYPE AS AnswerType, ITEMVALUE AS ItemValue, LASTUPDATE AS LastUpdate, LASTUPDATEBY AS LastUpdateBy, REMARK AS Remark,
                SCORE AS Score, DIRTY AS Dirty, ISREQUIRED AS IsRequired, VISIT_ID FROM Trans_MeasureTransactionDetail WHERE TRANSACTIONID = ?",
                new object[] { transactionId }).ToList();
        }

        /// <summary>
        /// 分组总分: what the group scored in all the user's surveys of the profile; empty when there are none.
        /// </summary>
        public string GetTotalScore(int repId, int profileId, int groupId)
        {
            var scores = SQLiteAdapter.Instance.Query(@"SELECT D.SCORE FROM Trans_MeasureTransactionDetail D
                INNER JOIN Trans_MeasureTransactionSummary S ON S.TRANSACTIONID = D.TRANSACTIONID
                WHERE S.USERID = ? AND S.MEASUREPROFILEID = ? AND D.MEASUREGROUPID = ?", new object[] { repId, profileId, groupId });
            return scores.Count == 0 ? string.Empty : Trans_MeasureTransactionSummaryDAL.Number(scores.Sum(row => Utils.ObjectToDecimal(row[0])));
        }
    }
}
