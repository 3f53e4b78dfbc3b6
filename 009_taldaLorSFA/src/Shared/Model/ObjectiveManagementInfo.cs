namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Sales target and rate figures; every value is a string, so it must be parsed before any
    /// arithmetic.
    /// </summary>
    public class ObjectiveManagementInfo
    {       
        public int ID { get; set; }
        /// <summary>
        /// ActiveRate
        /// </summary>
        public string MTD_HITRATE { get; set; }
        /// <summary>
        /// 销售额
        /// </summary>
        public string MTD_SALES { get; set; }

        /// <summary>
        /// strikerRate
        /// </summary>
        public string MTD_STRIKERATE { get; set; }

        //# Daily:

        /// <summary>
        /// 每日销售额
        /// </summary>
        public string  DAILYSALES { get; set; }
        /// <summary>
        /// 每日訂單成功率
        /// </summary>
        public string DAILYSTRIKERATE { get; set; }
        /// <summary>
        /// 每日拜訪成功率
        /// </summary>
        public string DAILYHITRATE { get; set; }
        /// <summary>
        /// 每天销售目标
        /// </summary>
        public string DAILYTARGET { get; set; }
        /// <summary>
        /// 路线訂單總數
        /// </summary>
        public string ONROUTEORDERS { get; set; }
        /// <summary>
        /// 轉換訂單總數
        /// </summary>
        public string OFFROUTEORDERS { get; set; }
        /// <summary>
        /// 確認的訂單
        /// </summary>
        public string TOTALCONFIRMEDORDER { get; set; }
        /// <summary>
        /// 每個單據上的SKU數
        /// </summary>
        public string SKUPERORDER { get; set; }
        /// <summary>
        /// Month-to-date active accounts, next to MTD_ActiveAccount below, which uses different
        /// casing.
        /// </summary>
        public string MTDACTIVEACCOUNT { get; set; }

        //#Coolers:
        public string PlannedCalls { get; set; }
        public string OnRouteMTDActive { get; set; }
        public string TotalOnRouteCoolerCustomer { get; set; }
        public string OnRouteMTDCoolerPurchased { get; set; }

        //#RED:

        /// <summary>
        /// 总共客户
        /// </summary>
        public string TotalOnRouteREDCustomer { get; set; }
        public string OnRouteMTDREDCustomerPurchased { get; set; }

        //#Sales:
        /// <summary>
        /// 销售目标
        /// </summary>
        public string SalesTarget { get; set; }
        /// <summary>
        /// 销售额
        /// </summary>
        public string TotalAmount { get; set; }


        //#Week to Date

        /// <summary>
        /// 订单数量
        /// </summary>
        public string WTD_TotalOrderQty { get; set; }
        /// <summary>
        /// 退货数量
        /// </summary>
        public string WTD_TotalReturnOrderQty { get; set; }
        
        /// <summary>
        /// //销售目标
        /// </summary>
        public string WTD_Target { get; set; }
        /// <summary>
        /// 总量
        /// </summary>
        public string WTD_TotalOrder { get; set; }
        public string WTD_UnscheduledOrders { get; set; }
        public string WTD_TotalReturnOrder { get; set; }
        /// <summary>
        /// 每单SKU
        /// </summary>
        public string WTD_SkuPer { get; set; }

        /// <summary>
        /// 已确认订单
        /// </summary>
        public string confirmed_amount { get; set; }
        public string MTD_CasesReturn { get; set; }
        /// <summary>
        /// 订单合计
        /// </summary>
        public string order_amount { get; set; }


        //# Month to Date

        public string MTD_TotalOrders     {get;set;}
        /// <summary>
        ///  规定之外的订单
        /// </summary>
        public string MTD_UnscheduledOrders {get;set;}
        /// <summary>
        /// 退货数量
        /// </summary>
        public string MTD_ReturnNum       {get;set;}
        /// <summary>
        /// 单个订单商品数量
        /// </summary>
        public string MTD_SkuPer     {get;set;}
        public string MTD_VisitCustomer   {get;set;}
        public string MTD_ActiveAccount {get;set;}
        public string CoolerCustomer {      get; set; }
        public string MTD_CoolerCustomer {get;set;}
        public string RedCustomer {get;set;}
        public string MTD_RedCustomer {get;set;}
    }
}
