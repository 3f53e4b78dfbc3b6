using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - promotions: PROMOTION, the customers each is offered to (PROMOTION_CUSTOMER: reply state, used),
    /// the products it applies to (PROMOTION_PRODUCT, by APPLY: "1" product, "2" brand, "3" product group, "4" flavour)
    /// and those it leaves out (PROMOTION_EXCLUDE).
    /// </summary>
    public class DAL_PROMOTION
    {
        /// <summary>
        /// The promotions offered to the customer today: valid, begun and not ended, and for a single-use one
        /// (ISSINGLEUSE "1") not yet used by the customer; each with its products and exclusions.
        /// </summary>
        public ObservableCollection<PROMOTIONVIEW> LoadPromotionWithCustomerID(string customerId)
        {
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            var promotions = SQLiteAdapter.Instance.Query<PROMOTIONVIEW>(@"SELECT P.ID, P.TYPEID, P.CODE, P.NAME, P.START_TIME, P.END_TIME, P.ORG_ID, P.APPLY, P.EXCLUDE, P.VALID,
PC.CUSTOMER_ID, P.PROMOTION_FORM, PC.REPLYSTATE, PC.REASON AS Reason, P.USETYPE, P.ISSINGLEUSE
FROM PROMOTION P INNER JOIN PROMOTION_CUSTOMER PC ON PC.PROMOTION_ID = P.ID
WHERE PC.CUSTOMER_ID = ? AND P.VALID = '1' AND substr(P.START_TIME, 1, 10) <= ? AND substr(P.END_TIME, 1, 10) >= ?
AND NOT (IFNULL(P.ISSINGLEUSE, '') = '1' AND IFNULL(PC.USED, '') = '1') ORDER BY P.CODE", new object[] { customerId, today, today });
            foreach (var promotion in promotions)
            {
                promotion.PROMOTION_PRODUCTS = SQLiteAdapter.Instance.Query<PROMOTIONPRODUCT>(@"SELECT ID, PROMOTION_ID, BRAND_CODE, FLAVOR_CODE, PRODUCT_CODE, PRODUCT_GROUP_CODE,
OWN_UOM, OWN_QTY FROM PROMOTION_PRODUCT WHERE PROMOTION_ID = ?", new object[] { promotion.ID }).ToList();
                promotion.PROMOTION_EXCLUDES = SQLiteAdapter.Instance.Query<PROMOTIONPRODUCT>(@"SELECT ID, PROMOTION_ID, BRAND_CODE, FLAVOR_CODE, PRODUCT_CODE, PRODUCT_GROUP_CODE
FROM PROMOTION_EXCLUDE WHERE PROMOTION_ID = ?", new object[] { promotion.ID }).ToList();
            }
            return promotions;
        }

        /// <summary>
        /// Marks the promotion used (or free again) for the customer; false when it is not offered to it.
        /// </summary>
        public bool UpdateOrderPromotionCustomerUse(string promotionId, string customerId, bool used)
        {
            object[] keys = new object[] { promotionId, customerId };
            if (Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM PROMOTION_CUSTOMER WHERE PROMOTION_ID = ? AND CUSTOMER_ID = ?", keys)) == 0)
                return false;
            return SQLiteAdapter.Instance.Execute("UPDATE PROMOTION_CUSTOMER SET USED = ? WHERE PROMOTION_ID = ? AND CUSTOMER_ID = ?",
                new object[] { used ? "1" : "0", promotionId, customerId }) == SQLiteAdapter.Result.Ok;
        }

        private const string SelectViewSql = "SELECT ID AS PromotionID, NAME AS PromotionName, PROMOTION_FORM, USETYPE FROM PROMOTION ";

        public ObservableCollection<PromotionSelectView> GetPromotionList()
        {
            return SQLiteAdapter.Instance.Query<PromotionSelectView>(SelectViewSql + "ORDER BY CODE");
        }

        /// <summary>
        /// The promotion's name; an empty one when the id is unknown.
        /// </summary>
        public PromotionSelectView GetPromotionByID(string promotionId)
        {
            return SQLiteAdapter.Instance.Query<PromotionSelectView>(SelectViewSql + "WHERE ID = ?", new object[] { promotionId }).FirstOrDefault()
                ?? new PromotionSelectView() { PromotionID = promotionId, PromotionName = string.Empty };
        }

        /// <summary>
        /// True when the promotion product names the product under the promotion's APPLY.
        /// </summary>
        private static bool Matches(string apply, PROMOTIONPRODUCT item, PRODUCTVIEW product)
        {
            switch (apply)
            {
                case "1": return item.PRODUCT_CODE == product.CODE;
                case "2": return item.BRAND_CODE == product.BRAND_CODE;
                case "3": return item.PRODUCT_GROUP_CODE == product.ProductGroupId;
                case "4": return item.FLAVOR_CODE == product.Taste_ID;
            }
            return false;
        }

        /// <summary>
        /// True when the exclusion names the product by any of its fields.
        /// </summary>
        private static bool Excludes(PROMOTIONPRODUCT item, PRODUCTVIEW product)
        {
            return (!string.IsNullOrEmpty(item.PRODUCT_CODE) && item.PRODUCT_CODE == product.CODE)
                || (!string.IsNullOrEmpty(item.BRAND_CODE) && item.BRAND_CODE == product.BRAND_CODE)
                || (!string.IsNullOrEmpty(item.PRODUCT_GROUP_CODE) && item.PRODUCT_GROUP_CODE == product.ProductGroupId)
                || (!string.IsNullOrEmpty(item.FLAVOR_CODE) && item.FLAVOR_CODE == product.Taste_ID);
        }

        /// <summary>
        /// Fills each product's promotion view: the promotions of the list that apply to it and do not exclude it,
        /// and the one its order line chose, with the line's reason.
        /// </summary>
        public void GetProductPromotionViewWithProducts(List<PRODUCTVIEW> products, ObservableCollection<PROMOTIONVIEW> promotions, ObservableCollection<ORDERLINEVIEW> lines)
        {
            foreach (var product in products)
            {
                var view = product.PRODUCT_PROMOTION_VIEW;
                view.ProductID = product.PRODUCT_ID;
                view.ContainPromotions = new ObservableCollection<PromotionInProductView>((promotions ?? new ObservableCollection<PROMOTIONVIEW>())
                    .Where(p => p.PROMOTION_PRODUCTS != null && p.PROMOTION_PRODUCTS.Any(i => Matches(p.APPLY, i, product))
                        && (p.PROMOTION_EXCLUDES == null || !p.PROMOTION_EXCLUDES.Any(i => Excludes(i, product))))
                    .Select(p => new PromotionInProductView() { PromotionID = p.ID, PromotionName = p.NAME, PROMOTION_FORM = p.PROMOTION_FORM, REPLYSTATE = p.REPLYSTATE, Reason = p.Reason }));
                var line = lines == null ? null : lines.FirstOrDefault(l => l.Product_ID == product.PRODUCT_ID && !string.IsNullOrEmpty(l.Promotion_id));
                if (line != null)
                {
                    view.PromotionSelectionID = line.Promotion_id;
                    view.Reason = line.PROMOTION_REASON;
                }
            }
        }
    }
}
