using System.Collections.Generic;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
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
