/*
 * Declares the pricing entry points: set up and start a data sync, compute a quote from a request,
 * preload or clear customer data under a data path, reset the system, and upload the price
 * database with a string callback.
 */
using System;
namespace taldaLor.Pricing.DataSync
{
    interface IPricingCalc
    {
        /// <summary>
        /// 设置同步数据及模式
        /// </summary>
        void SetSyncData(CalcInit init);
        /// <summary>
        /// 计算报价
        /// </summary>
        CalcResponse OnPricingCalc(CalcRequest request);
        /// <summary>
        /// cloud 使用，预加料数据
        /// </summary>
        void OnLoadCustomer(string KeyFields, string KeyValues, string CustomerRef, string dataPath);

        void clearAllCustomerCache(string dataPath);
        /// <summary>
        /// 重置系统，初始为状态
        /// </summary>
        void SystemReset();

        void UploadPriceDatabase(string url,string usercode, Action<string> callback);
    }
}
