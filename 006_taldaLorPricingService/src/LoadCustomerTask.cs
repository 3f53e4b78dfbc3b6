/*
 * Runs one customer load off the caller's thread. PriceService fills Params and
 * onLoadCustomerComplete, then schedules the task on its Java timer. Run passes Params to
 * loadCustomer, which clears the customer cache at dataPath on the outer service's static pricing
 * object and then loads the customer. Success or failure is reported through the callback,
 * together with the customer reference.
 */
using System;
using Java.Util;

namespace taldaLor.Pricing.Service
{
   public partial class PriceService
    {

        private class LoadCustomerTask : TimerTask
        {
            /// <summary>
            /// Holds the arguments that Run hands to loadCustomer.
            /// </summary>
            public class LoadParams
            {
                /// <summary>
                /// 主键字段列表,以','分隔
                /// </summary>
                public string KeyFields { get; set; }


                /// <summary>
                /// 主键字段值列表(客户代码)，以','分隔
                /// </summary>
                public string KeyValues { get; set; }

                public string CustomerRef { get; set; }
                public string dataPath { get; set; }
            }

            public LoadParams Params { get; set; }
            private PriceService service;
           public Action<bool, string> onLoadCustomerComplete;
            public LoadCustomerTask(PriceService service)
            {
                this.service = service;
            }

            public override void Run()
            {
                loadCustomer();
            }

            public override bool Cancel()
            {
                return base.Cancel();
            }

            /// <summary>
            /// Any exception from clearing or loading is swallowed and turned into false. The
            /// callback runs once either way, after the try block.
            /// </summary>
            public void loadCustomer(LoadParams loadParam)
            {
                bool result = false;
                try
                {
                    pricing.clearAllCustomerCache(loadParam.dataPath);
                    pricing.OnLoadCustomer(loadParam.KeyFields, loadParam.KeyValues, loadParam.CustomerRef, loadParam.dataPath);
                    result = true;
                }
                catch
                {
                    result = false;                  
                }
                onLoadCustomerComplete(result, loadParam.CustomerRef);
               


            }

            public void loadCustomer()
            {
                if (Params != null)
                {
                    loadCustomer(Params);
                }
                else
                {
                    // With no Params set, the callback still fires, with false and a null customer
                    // reference.
                    onLoadCustomerComplete(false, null);
                }
            }

           
            

        }
    }
}
