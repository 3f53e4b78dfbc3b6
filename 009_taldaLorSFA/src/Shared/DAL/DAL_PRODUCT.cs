using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - products
    /// </summary>
    public class DAL_PRODUCT
    {
        /// <summary>
        /// 产品单位: the product's units of measure.
        /// </summary>
        public ObservableCollection<PRODUCTUOMSVIEW> SearchProductUOM(string productId)
        {
            return SQLiteAdapter.Instance.Query<PRODUCTUOMSVIEW>("SELECT ID,PRODUCT_ID,UOM_CODE,DENOMINATOR,UCS,VALID FROM PRODUCT_UOMS WHERE PRODUCT_ID = ?", new object[] { productId });
        }
    }
}
