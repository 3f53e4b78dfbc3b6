using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - pilot promotions: the customer's reply to a promotion and the details shown when choosing one.
    /// </summary>
    public class DAL_PilotPromotion
    {
        /// <summary>
        /// The text of a reply state: "1" accepted, "2" declined, "3" no response, anything else not yet replied.
        /// </summary>
        public static string FormatReplyStatus(string replyState)
        {
            switch (replyState)
            {
                case "1": return "Accepted";
                case "2": return "Declined";
                case "3": return "No Response";
            }
            return "Pending";
        }

        /// <summary>
        /// Fills each promotion's details (PROMOTION) and the conditions of its products (PROMOTION_PRODUCT).
        /// </summary>
        public void GetPromotionDetails(List<PromotionSelectView> promotions)
        {
            foreach (var promotion in promotions)
            {
                var detail = SQLiteAdapter.Instance.Query<PromotionDetail>(@"SELECT ID AS PROMOTION_ID, NAME AS PROMOTION_NAME, DESCRIPTION AS Description, TYPEID AS TypeId,
APPLY AS ApplyId, REMARK AS PROMOTION_REMARK, FREE_PRODUCT_ID, (SELECT DESCRIPTION FROM PRODUCT WHERE PRODUCT.ID = PROMOTION.FREE_PRODUCT_ID) AS FREE_PRODUCT_NAME,
FREE_QTY, FREE_UOM, PERCENTAGE_DISCOUNT, VALUE_DISCOUNT FROM PROMOTION WHERE ID = ?", new object[] { promotion.PromotionID }).FirstOrDefault();
                if (detail != null)
                {
                    detail.Conditions = SQLiteAdapter.Instance.Query<PromotionCondition>(@"SELECT PROMOTION_ID, COALESCE(NULLIF(PRODUCT_CODE, ''), NULLIF(BRAND_CODE, ''),
NULLIF(PRODUCT_GROUP_CODE, ''), FLAVOR_CODE) AS Code, OWN_UOM, OWN_QTY FROM PROMOTION_PRODUCT WHERE PROMOTION_ID = ?", new object[] { promotion.PromotionID }).ToList();
                }
                promotion.PromotionDetail = detail;
            }
        }
    }
}
