using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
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
}
