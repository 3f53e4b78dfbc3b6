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

        /// <summary>
        /// The product columns of PRODUCTVIEW (alias T2, as the callers' conditions name it; DENOMINATOR: eaches in a case).
        /// </summary>
        private const string ProductSql = @"SELECT T2.ID, T2.ID AS PRODUCT_ID, T2.CODE, T2.DESCRIPTION, T2.SHORT_DESCRIPTION,
T2.DESCRIPTION || ' (' || T2.CODE || ')' AS FORMATDESCRIPTION, T2.BRAND_CODE, T2.PRODUCTGROUPID AS ProductGroupId, T2.TASTE_ID AS Taste_ID,
T2.EAN_CODE AS ean_code, T2.SEQUENCE AS Sequence,
(SELECT U.DENOMINATOR FROM PRODUCT_UOMS U WHERE U.PRODUCT_ID = T2.ID AND U.UOM_CODE = 'CS') AS DENOMINATOR
FROM PRODUCT T2 ";

        private const string ProductOrder = " ORDER BY CAST(T2.SEQUENCE AS INTEGER), T2.CODE";

        /// <summary>
        /// "?,?,?" for a comma-joined list of ids, and the ids.
        /// </summary>
        private static string InList(string ids, out object[] values)
        {
            values = (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => (object)id.Trim()).ToArray();
            return values.Length == 0 ? "NULL" : string.Join(",", values.Select(v => "?"));
        }

        private ObservableCollection<PRODUCTVIEW> SearchProducts(string filter, string flagColumn, string flag, string key, string strCondition)
        {
            string sql = ProductSql + "WHERE T2.VALID = '1' AND " + filter + " AND T2." + flagColumn + " = ? " + (App.Exclusion_product_sql ?? string.Empty) + " " + strCondition + ProductOrder;
            return SQLiteAdapter.Instance.Query<PRODUCTVIEW>(sql, new object[] { key, flag });
        }

        private const string SalesOrgFilter = "T2.SALES_ORG_ID = ?";

        private const string ChainFilter = "T2.ID IN (SELECT PRODUCT_ID FROM CHAIN_PRODUCT WHERE CHAIN_ID = ?)";

        /// <summary>
        /// The products an SR (of a sales organisation) may order (type true: ORDERFLAG) or take back (RETURNFLAG)
        /// with the flag's value, less the visit customer's exclusions, narrowed by the caller's condition.
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> SearchProductForSR(string strMobileSaleFlag, string salesOrgId, string strCondition, bool type)
        {
            return SearchProducts(SalesOrgFilter, type ? "ORDERFLAG" : "RETURNFLAG", strMobileSaleFlag, salesOrgId, strCondition);
        }

        /// <summary>
        /// The same for a DSR, whose products are those of its chain (CHAIN_PRODUCT).
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> SearchProductForDSR(string strMobileSaleFlag, string chainId, string strCondition, bool type)
        {
            return SearchProducts(ChainFilter, type ? "ORDERFLAG" : "RETURNFLAG", strMobileSaleFlag, chainId, strCondition);
        }

        /// <summary>
        /// The products an SR counts in the store (STOCKCOUNTFLAG).
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> SearchStockCountProductForSR(string strMobileSaleFlag, string salesOrgId, string strCondition, bool type)
        {
            return MustHave(SearchProducts(SalesOrgFilter, "STOCKCOUNTFLAG", strMobileSaleFlag, salesOrgId, strCondition));
        }

        public ObservableCollection<PRODUCTVIEW> SearchStockCountProductForDSR(string strMobileSaleFlag, string chainId, string strCondition, bool type)
        {
            return MustHave(SearchProducts(ChainFilter, "STOCKCOUNTFLAG", strMobileSaleFlag, chainId, strCondition));
        }

        /// <summary>
        /// Marks the visit customer's must-have products (MUST_PRODUCT), which the stock count lists first and asks for.
        /// </summary>
        private ObservableCollection<PRODUCTVIEW> MustHave(ObservableCollection<PRODUCTVIEW> products)
        {
            IList<string> must = GetNeedPruductCustomer();
            foreach (PRODUCTVIEW product in products)
                product.MUSTVISIBILITY = must.Contains(product.PRODUCT_ID);
            return products;
        }

        /// <summary>
        /// The condition that leaves out the products excluded for the visit's customer (PRODUCT_EXCLUSION), read
        /// by the product searches; "" when it has none.
        /// </summary>
        public string getExclusionProducts()
        {
            var ids = SQLiteAdapter.Instance.QueryStringList("SELECT PRODUCT_ID FROM PRODUCT_EXCLUSION WHERE CUSTOMER_ID = ?", new object[] { App.VisitCustomerInfo.CUSTOMER_ID });
            if (ids.Count == 0) return string.Empty;
            return " AND T2.ID NOT IN (" + string.Join(",", ids.Select(r => "'" + r[0].Replace("'", "''") + "'")) + ") ";
        }

        /// <summary>
        /// The ids of the products the visit's customer must have (MUST_PRODUCT).
        /// </summary>
        public IList<string> GetNeedPruductCustomer()
        {
            return SQLiteAdapter.Instance.QueryStringList("SELECT PRODUCT_ID FROM MUST_PRODUCT WHERE CUSTOMER_ID = ?", new object[] { App.VisitCustomerInfo.CUSTOMER_ID })
                .Select(r => r[0]).ToList();
        }

        /// <summary>
        /// The customer's last stored visit; "" when none.
        /// </summary>
        public string SearchLastVisitId(string customerId)
        {
            return SQLiteAdapter.Instance.ExecuteScalar("SELECT VISIT_ID FROM VISIT WHERE CUSTOMER_ID = ? ORDER BY START_TIME DESC LIMIT 1", new object[] { customerId });
        }

        /// <summary>
        /// How many products were counted at the visit.
        /// </summary>
        public int SearchLastProductCount(string visitId)
        {
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(DISTINCT PRODUCT_ID) FROM STORE_INVENTORY WHERE VISIT_ID = ?", new object[] { visitId }));
        }

        public PRODUCTVIEW GetProductInfoWithCODE(string code)
        {
            return SQLiteAdapter.Instance.Query<PRODUCTVIEW>(ProductSql + "WHERE T2.CODE = ?", new object[] { code }).FirstOrDefault();
        }

        public PRODUCTVIEW GetProductPromotionFilterInfoWithID(string productId)
        {
            return SQLiteAdapter.Instance.Query<PRODUCTVIEW>(ProductSql + "WHERE T2.ID = ?", new object[] { productId }).FirstOrDefault() ?? new PRODUCTVIEW() { PRODUCT_ID = productId };
        }

        /// <summary>
        /// What the visit's customer ordered of these products (comma-joined ids) today at its other visits: cases
        /// and eaches of each.
        /// </summary>
        public ObservableCollection<DAILYORDERSUMMARYVIEW> QueryDailyProductsSalesByProductID(string productIds)
        {
            object[] ids;
            string inList = InList(productIds, out ids);
            var values = new List<object> { App.VisitCustomerInfo.CUSTOMER_ID, DateTime.Now.ToString("yyyy-MM-dd"), App.VisitInfo == null ? string.Empty : App.VisitInfo.VISIT_ID };
            values.AddRange(ids);
            return SQLiteAdapter.Instance.Query<DAILYORDERSUMMARYVIEW>(@"SELECT L.PRODUCT_ID,
SUM(CASE WHEN L.UOM_CODE = 'CS' THEN CAST(L.QUANTITY_ORDERED AS INTEGER) ELSE 0 END) AS CS,
SUM(CASE WHEN L.UOM_CODE = 'CS' THEN 0 ELSE CAST(L.QUANTITY_ORDERED AS INTEGER) END) AS EA
FROM ORDERHEADER H INNER JOIN ORDERLINE L ON L.ORDER_NO = H.ORDER_NO
WHERE H.CUSTOMER_ID = ? AND substr(H.ORDER_DATE, 1, 10) = ? AND H.VISIT_ID <> ? AND IFNULL(L.PE_LINE_TYPE, '') <> 'F' AND L.PRODUCT_ID IN (" + inList + @")
GROUP BY L.PRODUCT_ID", values.ToArray());
        }

        /// <summary>
        /// [product id, the most cases a customer may order a day] of these products that have a maximum.
        /// </summary>
        public IList<string[]> QueryOrderProductMax(string productIds)
        {
            object[] ids;
            string inList = InList(productIds, out ids);
            return SQLiteAdapter.Instance.QueryStringList("SELECT ID, MAX_ORDER_QTY FROM PRODUCT WHERE IFNULL(MAX_ORDER_QTY, '') <> '' AND ID IN (" + inList + ")", ids);
        }

        /// <summary>
        /// [product id, MRP, retail price of a case] of these products.
        /// </summary>
        public IList<string[]> QueryProductRetailPriceByProductId(string productIds)
        {
            object[] ids;
            string inList = InList(productIds, out ids);
            return SQLiteAdapter.Instance.QueryStringList("SELECT ID, MRP_PRICE, RETAIL_PRICE_CS FROM PRODUCT WHERE ID IN (" + inList + ")", ids);
        }

        private ObservableCollection<PRODUCTCONFIGVIEW> Codes(string category)
        {
            return new DAL_CFGMOBILE().GetConfigParameterByCategory(category);
        }

        /// <summary>
        /// A level of the product hierarchy, first "All" ("-1", the dropdowns' no filter).
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> Hierarchy(string category)
        {
            return Codes(category, "-1", "All");
        }

        /// <summary>
        /// The codes of a category after a first entry of its own (the callers' "All" or "no reason").
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> Codes(string category, string firstValue, string firstDesc)
        {
            var list = Codes(category);
            list.Insert(0, new PRODUCTCONFIGVIEW() { CodeValue = firstValue, CodeDesc = firstDesc });
            return list;
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchBrandList()
        {
            return Hierarchy(ConfigParameter.PRODUCT_BRAND);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchPackList()
        {
            return Hierarchy(ConfigParameter.PRODUCT_PACK);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchFlavorList()
        {
            return Hierarchy(ConfigParameter.PRODUCT_FLAVOR);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchReasonCodeList()
        {
            return Codes(ConfigParameter.REASONCODE, string.Empty, string.Empty);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchSampleReasonCodeList()
        {
            return Codes(ConfigParameter.SAMPLE_ORDER_REASON, string.Empty, string.Empty);
        }
    }
}
