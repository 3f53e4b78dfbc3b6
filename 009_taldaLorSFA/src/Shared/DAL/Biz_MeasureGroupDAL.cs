using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - Biz_MeasureGroup (the question groups of a profile, one page each)
    /// </summary>
    public class Biz_MeasureGroupDAL
    {
        /// <summary>
        /// The valid groups of the profile in their Biz_MeasureProfileRole order; targetScores holds each group's target score.
        /// </summary>
        public ObservableCollection<Biz_MeasureGroup> GetListByProfileID(int profileId, out Dictionary<int, string> targetScores)
        {
            var groups = SQLiteAdapter.Instance.Query<Biz_MeasureGroup>(@"SELECT G.ID AS Id, G.CODE AS Code, G.TITLE AS Title, G.DESCRIPTION AS Description,
                G.VALID AS Valid, G.DOMAINCODE AS DomainCode
                FROM Biz_MeasureProfileRole R INNER JOIN Biz_MeasureGroup G ON G.ID = R.GROUPID
                WHERE R.PROFILEID = ? AND R.VALID = '1' AND G.VALID = '1' ORDER BY CAST(R.SEQUENCE AS INTEGER)", new object[] { profileId });
            targetScores = new Dictionary<int, string>();
            foreach (var row in SQLiteAdapter.Instance.Query("SELECT GROUPID, TARGETSCORE FROM Biz_MeasureProfileRole WHERE PROFILEID = ? AND VALID = '1'", new object[] { profileId }))
            {
                targetScores[Utils.ObjectToInt(row[0])] = Utils.ObjectToInt(row[1]).ToString();
            }
            return groups;
        }

        /// <summary>
        /// 分组满分: the most the group can score, the best option of each radio item (type 0) and every option of each
        /// check item (type 1); text and number items score nothing.
        /// </summary>
        public decimal GetTotalSocreByID(int groupId)
        {
            decimal total = 0;
            foreach (var item in new Biz_MeasureItemDAL().GetListByGroupID(groupId))
            {
                var scores = new Biz_MeasureItemOptionDAL().GetList(new Biz_MeasureItemOption { ItemId = item.ID }).Select(o => o.Score ?? 0);
                if (item.ItemType == "0") total += scores.DefaultIfEmpty(0).Max();
                else if (item.ItemType == "1") total += scores.Sum();
            }
            return total;
        }
    }
}
