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

    /// <summary>
    /// 数据库访问层 - Biz_MeasureItem (the questions of a group)
    /// </summary>
    public class Biz_MeasureItemDAL
    {
        /// <summary>
        /// The valid items of the group in their ITEMSEQUENCE order; an item is required when the item or its link says so.
        /// </summary>
        public ObservableCollection<Biz_MeasureItem> GetListByGroupID(int groupId)
        {
            return SQLiteAdapter.Instance.Query<Biz_MeasureItem>(@"SELECT I.ID AS ID, I.ITEMTITLE AS ItemTitle, I.ITEMCONTENT AS ItemContent, I.ITEMTYPE AS ItemType,
                I.ITEMDEFAULTVALUE AS ItemDefaultValue, I.ITEMMAXVALUE AS ItemMaxValue, I.ITEMMINVALUE AS ItemMinValue, I.DEFAULTSCORE AS DefaultScore,
                I.VALID AS Valid, I.DOMAINCODE AS DomainCode, CASE WHEN GD.REQUIRED = '1' OR I.ISREQUIRED = '1' THEN 1 ELSE 0 END AS IsRequired
                FROM Biz_MeasureGroupDetail GD INNER JOIN Biz_MeasureItem I ON I.ID = GD.ITEMID
                WHERE GD.MEASUREGROUPID = ? AND GD.VALID = '1' AND I.VALID = '1' ORDER BY CAST(GD.ITEMSEQUENCE AS INTEGER)", new object[] { groupId });
        }
    }

    /// <summary>
    /// 数据库访问层 - Biz_MeasureItemOption (the answers of a radio or check item)
    /// </summary>
    public class Biz_MeasureItemOptionDAL
    {
        /// <summary>
        /// The valid options, of the filter's item when it names one, in their SEQUENCE order.
        /// </summary>
        public ObservableCollection<Biz_MeasureItemOption> GetList(Biz_MeasureItemOption filter)
        {
            string sql = @"SELECT ID AS ID, ITEMID AS ItemId, OPTIONVALUE AS OptionValue, SEQUENCE AS Sequence, SCORE AS Score, VALID AS Valid, DOMAINCODE AS DomainCode
                FROM Biz_MeasureItemOption WHERE VALID = '1'";
            var args = new List<object>();
            if (filter != null && filter.ItemId.HasValue)
            {
                sql += " AND ITEMID = ?";
                args.Add(filter.ItemId.Value);
            }
            return SQLiteAdapter.Instance.Query<Biz_MeasureItemOption>(sql + " ORDER BY CAST(ITEMID AS INTEGER), CAST(SEQUENCE AS INTEGER)", args.ToArray());
        }
    }
}
