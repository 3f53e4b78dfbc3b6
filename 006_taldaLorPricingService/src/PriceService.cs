/*
 * A bound Android service that answers pricing requests from clients through a Messenger. OnBind
 * wraps a Handler running on a dedicated HandlerThread, so every client message lands in
 * HandleMessage. HandleMessage reads an "Action" code, dispatches on it, and replies to
 * msg.ReplyTo with a Bundle carrying a "Code" and results. All cases share the static PricingCalc
 * in pricing and create it on demand. Cache loading rebuilds it, starts its sync on a pool task
 * and blocks the handler thread on _autoReset until the sync ends. Customer loads run on the Java
 * timer thread through LoadCustomerTask and reply from its completion callback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using taldaLor.Pricing.DataSync;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Telephony;
using System.IO;
using Org.Json;
using taldaLor.Pricing.DataSync.Sync;
using taldaLor.Pricing.DataSync.Platform;
using Java.IO;

using Android.Content.PM;

using System.Threading;

namespace taldaLor.Pricing.Service
{
    [IntentFilter(new string[]{"taldaLor.Pricing.Service"})]
    [ServiceAttribute(Label = "PricingService", Exported = true, Enabled = true,Icon="@drawable/logo", Permission = "taldaLor.Pricing.Service.permission.BIND")]
    public partial class PriceService : Android.App.Service, Handler.ICallback
    {
        public const String serviceHost = "pricing-sync.example";
        public const String servicePort = "9600";
        // Connection and mode settings: HandleMessage reads them from a LoadCacheCode message, and
        // initPricieCalc copies them into CalcInit.
        public class SyncParam{
               public String Host { get; set; }
               public String Port { get; set; }
               public string User { get; set; }
               public string Password { get; set; }
               public bool Reset { get; set; }

               public SyncMode syncMode { get; set; }
        }
        // Created in OnBind around handler and dropped in OnUnbind; its Binder is what binding
        // clients receive.
        Messenger sendMessenger;
        
        // Path of the local Pricing.db, set in OnCreate. It is passed to cache clearing, customer
        // loads and price requests.
        public String dataPath;

         // Releases the handler thread waiting on a long operation. It is set by SyncCompleted, by
         // a failed sync start, or by the upload callback. It starts unset and resets itself after
         // releasing one wait.
         AutoResetEvent _autoReset = new AutoResetEvent(false);

         // Posts work to the main thread; used for the failure reply from the sync task's catch
         // block.
         Handler mhandler = new Handler(Looper.MainLooper);
       
        // Bound to handMsgThread's looper with this service as callback, so messages are handled
        // one at a time on that thread. A case blocked in WaitOne holds up every later message.
        Handler handler;
        // Static and shared with LoadCustomerTask. Null means it has not been created yet or the
        // sync failed; most actions create a fresh PricingCalc when they find it null.
        public static PricingCalc pricing;
        HandlerThread handMsgThread;
        // A single background thread that runs scheduled LoadCustomerTask instances one after
        // another.
        Java.Util.Timer timer;
        
        public override void OnCreate()
        {
            base.OnCreate();
            // The thread is started before its Looper is read, because an unstarted HandlerThread
            // has no looper to hand over.
            handMsgThread = new HandlerThread("handleMessage");
            handMsgThread.Start();
            handler = new Handler(handMsgThread.Looper, this);
            dataPath = SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("Pricing.db");
            timer = new Java.Util.Timer();
              //导入Xamarin Insights
            Xamarin.Insights.Initialize(XamarinInsights.ApiKey, ApplicationContext, false);

              //友盟update不限于wifi更新
              Com.Umeng.Update.UmengUpdateAgent.SetUpdateOnlyWifi(false);
             Com.Umeng.Update.UmengUpdateAgent.Update(this.ApplicationContext);
              
        }


        public override Android.OS.IBinder OnBind(Intent intent)
        {
            // A new Messenger is made on each bind, but all of them wrap the same handler, so
            // every client shares one message queue.
            sendMessenger = new Messenger(handler);
            return sendMessenger.Binder;
        }

        // Runs when the clients have unbound. It clears the per-customer cache at dataPath but
        // keeps pricing itself for a later bind.
        public override bool OnUnbind(Intent intent)
        {
            if (pricing != null)
            {
                pricing.clearAllCustomerCache(dataPath);
            }
            sendMessenger = null;
            return base.OnUnbind(intent);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        // These numbers serve both directions: a client sends one as "Action" and replies carry
        // one as "Code". HandleMessage only answers actions that have a case. The service sends
        // SyncProgress and Error codes on its own, without a matching request.
        public enum ResponseCode
        {
            TestCode = 1001,
            LoadCacheCode = 1002,
            ClearCacheCode = 1003,
            LoadCustomerCode = 1004,
            PricingCode = 1005,
            NotReady = 1006,
            Error = 1007,
            NotInit = 1008,
            CheckVersion = 1009,
            SyncProgress = 1010,
            ClearCustomerCache = 1011,
            CancelLoadCustomer = 1012,

            UploadPriceDataBase = 2001,
            CopyPricingDataBase = 2002,
        }

        // Customer reference of the latest LoadCustomerCode request, written on the handler thread
        // before scheduling. Completion callbacks compare their customer against it.
        String loadingCustomer;

        // Builds a LoadCustomerTask and schedules it to run at once on timer. The reply is sent
        // later from the timer thread, not from this method.
        public void OnLoadCustomer(string KeyFields,string KeyValues,string CustomerRef,String dataPath,Messenger messenger)
         {

             LoadCustomerTask lct = new LoadCustomerTask(this);
             lct.onLoadCustomerComplete = (result, customer) =>
             {
                 // Only the newest request gets a reply. If customer A's load finishes after B was
                 // requested, loadingCustomer is B and A's result is dropped. Both sides hold the
                 // trimmed, zero-stripped reference.
                 if (customer != loadingCustomer)
                 {
                     return;
                 }
                 // A send failure, such as a client that has gone away, is only reported and
                 // logged.
                 try
                 {
                     Bundle responseBundle = new Bundle();
                     if (result)
                     {
                         responseBundle.PutInt("Result", 1);
                     }
                     else
                     {
                         responseBundle.PutInt("Result", 0);
                     }
                     responseBundle.PutInt("Code", (Int32)ResponseCode.LoadCustomerCode); // Code = 1004 means "Load Customer Complete",result = 1 means success,result = 0 means failure
                     Message resp = Message.Obtain();
                     resp.Data = responseBundle;
                     messenger.Send(resp);
                 }
                 catch (Exception e)
                 {
                     Xamarin.Insights.Report(e);
                     Log.Debug("PriceService", e.Message);
                 }

             };



             LoadCustomerTask.LoadParams param = new LoadCustomerTask.LoadParams();
             param.KeyFields = KeyFields;
             param.KeyValues = KeyValues;
             param.CustomerRef = CustomerRef;
             param.dataPath = dataPath;
             lct.Params = param;

             // With delay 0 the task runs as soon as the timer thread is free; loads scheduled
             // earlier finish first.
             timer.Schedule(lct, 0);
        }

        // Replaces pricing with a new PricingCalc and resets it if asked. It then wires the
        // progress and completion callbacks, starts the sync asynchronously and returns at once.
        // The caller learns the outcome by waiting on _autoReset.
        public void initPricieCalc(SyncParam param,Messenger messenger)
        {
            pricing = new PricingCalc();

            // A reset first sends a "Reset Data" progress message and then calls SystemReset. If
            // that fails, a LoadCacheCode failure reply goes out, but setup still continues with
            // the sync.
            if (param.Reset)
            {
                try
                {
                    Bundle responseBundle = new Bundle();
                    responseBundle.PutInt("Code", (Int32)ResponseCode.SyncProgress);
                    responseBundle.PutString("Progress", "Reset Data");
                    Message resp = Message.Obtain();
                    resp.Data = responseBundle;
                    messenger.Send(resp);
                    pricing.SystemReset();
                }
                catch (Exception e)
                {
                    Xamarin.Insights.Report(e);
                    Log.Debug("PriceService", e.Message);
                    Bundle responseBundle = new Bundle();
                    responseBundle.PutInt("Code", (Int32)ResponseCode.LoadCacheCode);
                    responseBundle.PutInt("Result", 0);
                    responseBundle.PutString("Msg", e.Message);
                    Message resp = Message.Obtain();
                    resp.Data = responseBundle;
                    messenger.Send(resp);
                }
            }
            // The callbacks are attached before Task.Run starts SetSyncData, so updates raised
            // during the sync reach the client.
            pricing.SyncProgress = result =>
            {
                try
                {
                    Bundle responseBundle = new Bundle();
                    responseBundle.PutInt("Code", (Int32)ResponseCode.SyncProgress);
                    // Parses text of the form name:index/count. For "abc:3/12" this gives progress
                    // "abc", TableIndex 3, TableCount 12 and a percentage of 300/12 = 25. Text
                    // that lacks either ':' or '/' is sent whole, with zeros.
                    int colonIndex = result.IndexOf(':');
                    int slashIndex = result.IndexOf('/');
                    string progress = result;
                    int tableIndex = 0;
                    int tableCount = 0;
                    int percentage = 0;
                    if (colonIndex != -1 && slashIndex != -1)
                    {
                        progress = result.Substring(0, colonIndex);
                        
                        // A non-numeric part or a count of 0 throws here, and the exception is
                        // ignored. The reply keeps whatever was parsed before the throw, with a
                        // percentage of 0.
                        try
                        {
                            tableIndex = Convert.ToInt32(result.Substring(colonIndex + 1, slashIndex - (colonIndex + 1)));
                            tableCount = Convert.ToInt32(result.Substring(slashIndex + 1, result.Length - (slashIndex + 1)));
                            percentage = ((tableIndex * 100)) / tableCount;
                        }
                        catch
                        {

                        }
                    }
                    responseBundle.PutString("Progress",progress);
                    responseBundle.PutInt("TableIndex", tableIndex);
                    responseBundle.PutInt("TableCount", tableCount);
                    responseBundle.PutInt("DownloadPercentage", percentage);
                    Message resp = Message.Obtain();
                    resp.Data = responseBundle;
                    messenger.Send(resp);
                }
                catch (Exception e)
                {
                    // If building or sending the progress message fails, a LoadCacheCode failure
                    // reply with the exception text is sent to the same messenger instead.
                    Xamarin.Insights.Report(e);
                    Log.Debug("PriceService", e.Message);
                    Bundle responseBundle = new Bundle();
                    responseBundle.PutInt("Code", (Int32)ResponseCode.LoadCacheCode);
                    responseBundle.PutInt("Result", 0);
                    responseBundle.PutString("Msg", e.Message);
                    Message resp = Message.Obtain();
                    resp.Data = responseBundle;
                    messenger.Send(resp);
                }
            };

            // On failure pricing is set to null, so HandleMessage reports Result 0; on success the
            // customer caches at dataPath are cleared. Either way the waiting handler thread is
            // released.
            pricing.SyncCompleted = result =>
            {
                if (!result)
                {
                    pricing = null;//初始化后没有连接上的清理pricing
                }
                else
                {
                    pricing.clearAllCustomerCache(dataPath);
                }

                _autoReset.Set();
            };
            // SetSyncData runs on a pool thread so that the handler thread can block on _autoReset
            // meanwhile.
            Task.Run(() =>
            {
                try
                {
                    CalcInit init = new CalcInit();
                    init.Ip = param.Host;
                    init.Port = param.Port;
                    init.User = param.User;
                    init.Password = param.Password;
                    init.SYNC_MODE = param.syncMode;
                    pricing.SetSyncData(init);
                }
                catch (Exception e)
                {
                    // If SetSyncData throws, pricing is cleared and the waiter released before the
                    // failure reply is posted to the main thread. The client may therefore also
                    // get the handler thread's own Result 0 reply.
                    Xamarin.Insights.Report(e);
                    Log.Debug("PriceService", e.Message);
                    pricing = null;
                    _autoReset.Set();
                    mhandler.Post(() =>
                    {
                        Bundle responseBundle = new Bundle();
                        responseBundle.PutInt("Code", (Int32)ResponseCode.LoadCacheCode);
                        responseBundle.PutInt("Result", 0);
                        responseBundle.PutString("Msg", e.Message);
                        Message resp = Message.Obtain();
                        resp.Data = responseBundle;
                        messenger.Send(resp);
                    });
                }
            });

        }

        // Resets all pricing data through SystemReset; does nothing before pricing exists.
        public void clearCache()
        {
            if (pricing == null) return;
            pricing.SystemReset();
        }     

        

        // Runs on handMsgThread for each client message. Each case fills responseBundle and resp
        // and sends them to msg.ReplyTo. ClearCustomerCache, 1013 and unknown actions send
        // nothing. It always returns true, so the message counts as handled.
        public bool HandleMessage(Message msg)
        {
            int action = msg.Data.GetInt("Action");

            Bundle responseBundle = new Bundle();

            Message resp = Message.Obtain();

            switch (action)
            {
                case (int)ResponseCode.LoadCacheCode:
                    try
                    {
                        SyncParam param = new SyncParam();
                        // SyncMode 1 gives Normal only when Reset is false. A reset, 0, a missing
                        // value or any other number gives None.
                        int syncMode = msg.Data.GetInt("SyncMode",0);
                        param.Host = msg.Data.GetString("Host");
                        param.Port = msg.Data.GetString("Port");
                        param.User = msg.Data.GetString("User");
                        param.Password = msg.Data.GetString("Password");
                        param.Reset = msg.Data.GetBoolean("Reset",false);
                        if (syncMode == 1 && !param.Reset)
                        {
                            param.syncMode = SyncMode.Normal;
                        }
                        else
                        {
                            param.syncMode = SyncMode.None;
                        }
                       // Tags later Insights reports with the user code and the sync server's host
                       // and port.
                       Dictionary<string, string> dictionary = new Dictionary<string, string>(); 
                        dictionary.Add("usercode", param.User);//标示用户名
                        dictionary.Add("Host", param.Host);
                        dictionary.Add("Port", param.Port);
                        Xamarin.Insights.Identify(param.User, dictionary);
                        // Blocks with no timeout until SyncCompleted or the sync task's catch sets
                        // _autoReset.
                        initPricieCalc(param,msg.ReplyTo);
                        _autoReset.WaitOne();
                        responseBundle.PutInt("Code", action);
                        
                        // A non-null pricing after the wait is the success test, because each
                        // failure path sets it to null.
                        if (pricing != null)
                        {
                            responseBundle.PutInt("Result", 1);
                        }
                        else
                        {
                            responseBundle.PutInt("Result", 0);
                            responseBundle.PutString("Msg", "price sync failed!");
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception thrown before the wait finishes leaves Code out of the
                        // reply; only Result 0 and Msg are sent.
                        Log.Debug("PriceService", e.Message);
                        responseBundle.PutInt("Result", 0);
                        responseBundle.PutString("Msg", e.Message);
                    }
                    resp.Data = responseBundle;
                    
                    
                    try
                    {
                        msg.ReplyTo.Send(resp);
                    }
                    catch (Exception e)
                    {
                        Log.Debug("PriceService", e.Message);
                        Xamarin.Insights.Report(e);
                    }
                    break;
                // A Java exception from clearCache adds its message as Msg; the reply Code is 1003
                // either way.
                case (int)ResponseCode.ClearCacheCode:
                    try
                    {
                        clearCache();
                    }
                    catch (Java.Lang.Exception e)
                    {
                        e.PrintStackTrace();
                        responseBundle.PutString("Msg", e.Message);
                    }
                    try
                    {
                        responseBundle.PutInt("Code", action);
                        resp.Data = responseBundle;
                        msg.ReplyTo.Send(resp);
                    }
                    catch (Exception e)
                    {
                        Log.Debug("PriceService", e.Message);
                        Xamarin.Insights.Report(e);
                    }
                    break;
                // Leading zeros are stripped, so "00123" becomes "123". This form is stored in
                // loadingCustomer and also passed on, so the completion check compares like with
                // like.
                case (int)ResponseCode.LoadCustomerCode:
                     string KeyFields = msg.Data.GetString("KeyFields").Trim();
                     string KeyValues = msg.Data.GetString("KeyValues").Trim();
                     string CustomerRef = msg.Data.GetString("CustomerRef").Trim().TrimStart('0');

                     // The loaded customer data goes into pricing, so one is created if sync never
                     // ran.
                     if (pricing == null)
                     {
                         pricing = new PricingCalc();
                     }
                     // Set before scheduling, so the completion of any earlier pending load is
                     // ignored.
                     loadingCustomer = CustomerRef;
                    OnLoadCustomer(KeyFields, KeyValues, CustomerRef, dataPath, msg.ReplyTo);
                     

                    break;
                // "index" is optional and echoed back, letting the client match replies to
                // concurrent requests.
                case (int)ResponseCode.PricingCode:
                    try
                    {
                        int index = 0;
                        if (msg.Data.ContainsKey("index"))
                        {
                            index = msg.Data.GetInt("index");
                        }
                        PriceRequest request = new PriceRequest();
                        request.DbPath = this.dataPath;

                        if (msg.Data.ContainsKey("KeyFields"))
                        {
                            request.KeyFields = msg.Data.GetString("KeyFields").Trim();
                        }
                        if (msg.Data.ContainsKey("KeyValues"))
                        {
                            request.KeyValues = msg.Data.GetString("KeyValues").Trim();
                        }
                        if (msg.Data.ContainsKey("PrepareCustomer"))
                        {
                            request.PrepareCustomer = msg.Data.GetBoolean("PrepareCustomer");
                        }
                        else
                        {
                            request.PrepareCustomer = false;
                        }
                        // A missing or unparsable CalcDate falls back to the current time.
                        if (msg.Data.ContainsKey("CalcDate"))
                        {
                            try
                            {
                                request.CalcDate = Convert.ToDateTime(msg.Data.GetString("CalcDate"));
                            }
                            catch
                            {
                                request.CalcDate = DateTime.Now;
                            }
                        }
                        else
                        {
                            request.CalcDate = DateTime.Now;
                        }
                        // Zero-stripped in the same way as in LoadCustomerCode, so it matches the
                        // loaded customer's reference.
                        request.CustomerRef = msg.Data.GetString("CustomerRef").Trim().TrimStart('0');
                        String productsArray = msg.Data.GetString("Products").Trim();

                        Android.Util.Log.Debug("PriceService",productsArray);

                        // Products is a JSON array of objects with ProductId, Quantity and
                        // UnitOfMeasure; an empty Quantity becomes 0.
                        JSONArray products = new JSONArray(productsArray);

                        IList<Product> iproducts = new List<Product>();
                        for (int i = 0; i < products.Length(); i++)
                        {
                            JSONObject p = products.GetJSONObject(i);
                            Product product = new Product();
                            product.ProductId = p.GetString("ProductId").Trim();
                            String quantity = p.GetString("Quantity").Trim();
                            product.Quantity = String.IsNullOrEmpty(quantity) ? 0 : Convert.ToDecimal(quantity);
                            product.Uom = p.GetString("UnitOfMeasure").Trim();
                                
                            iproducts.Add(product);
                        }

                        request.Products = iproducts;

                        
                        if (pricing == null)
                        {
                            pricing = new PricingCalc();
                        }
                        CalcResponse ret = pricing.OnPricingCalc(request);
                        // A null result gives an Error reply with neither index nor Data.
                        if (ret.Result == null)
                        {
                            responseBundle.PutInt("Code", (Int32)ResponseCode.Error);
                        }
                        else
                        {
                            responseBundle.PutInt("Code", action);
                            responseBundle.PutInt("index", index);
                            responseBundle.PutString("Data", ret.Result);
                        }
                    }
                    catch (Java.Lang.Exception e)
                    {
                        // A Java exception adds Msg. Any other exception gives only Code 1007,
                        // with no message.
                        Xamarin.Insights.Report(e);
                        e.PrintStackTrace();
                        responseBundle.PutInt("Code", (Int32)ResponseCode.Error);
                        responseBundle.PutString("Msg", e.Message);
                    }
                    catch (Exception)
                    {
                        responseBundle.PutInt("Code", (Int32)ResponseCode.Error);
                    }
                    try
                    {
                        resp.Data = responseBundle;
                        if(msg.ReplyTo != null)
                            msg.ReplyTo.Send(resp);
                    }
                     catch (Java.Lang.Exception e)
                     {
                         Xamarin.Insights.Report(e);
                         Log.Debug("PriceService", e.Message);
                     }
                    break;
                // Replies with this service package's version code and version name.
                case (int)ResponseCode.CheckVersion:
                    try
                    {
                        responseBundle.PutInt("Code", (Int32)ResponseCode.CheckVersion);
                        PackageInfo pInfo = this.PackageManager.GetPackageInfo(this.PackageName, 0);
                        responseBundle.PutInt("VersionCode", pInfo.VersionCode);
                        responseBundle.PutString("VersionName", pInfo.VersionName);
                        resp.Data = responseBundle;
                        msg.ReplyTo.Send(resp);
                    }
                    catch (Exception e)
                    {                        
                        Xamarin.Insights.Report(e);
                        Log.Debug("PriceService", e.Message);
                        
                    }
                    break;
                // Clears customer caches and sends no reply.
                case (int)ResponseCode.ClearCustomerCache:
                     if (pricing == null)
                       {
                           pricing = new PricingCalc();
                       }
                     pricing.clearAllCustomerCache(dataPath);
                    break;
                // Only makes sure pricing exists; no reply is sent.
                case 1013:
                    if (pricing == null)
                    {
                        pricing = new PricingCalc();
                    }
                    break;

                // UploadPriceDatabase reports through del, which fills the reply, sends it and
                // releases _autoReset. The handler thread waits at most 180000 ms (three minutes)
                // and then moves on to the next message.
                case (int)ResponseCode.UploadPriceDataBase:
                    try
                    {
                        string Url = msg.Data.GetString("Url").Trim();
                        string UserCode = msg.Data.GetString("UserCode").Trim();
                       
                        if (pricing == null)
                        {
                            pricing = new PricingCalc();
                        }
                        Action<string> del = result =>
                        {
                            // A null or empty upload result is reported as failure text.
                            if (string.IsNullOrEmpty(result))
                            {
                                responseBundle.PutString("UploadResult", "Upload File failure!");
                            }
                            else
                            {
                                responseBundle.PutString("UploadResult", result);
                            }
                            responseBundle.PutInt("Code", action);
                            resp.Data = responseBundle;
                            if (msg.ReplyTo != null)
                            {
                                msg.ReplyTo.Send(resp);
                            }
                            
                            
                            _autoReset.Set();
                        };
                        pricing.UploadPriceDatabase(Url, UserCode,del);
                        _autoReset.WaitOne(180000);
                    }
                    catch (Java.Lang.Exception e)
                    {
                        Xamarin.Insights.Report(e);
                        responseBundle.PutInt("Code", (Int32)ResponseCode.Error);
                        responseBundle.PutString("UploadResult", "Upload File failure!");
                        responseBundle.PutString("Msg", e.Message);
                        resp.Data = responseBundle;
                        if(msg.ReplyTo != null)
                            msg.ReplyTo.Send(resp);
                    }
                    break;
                // Copies the local Pricing.db to /mnt/sdcard/Pricing.db in 1024-byte chunks,
                // overwriting any earlier copy. It then replies with 2002 and CopyResult.
                case (int)ResponseCode.CopyPricingDataBase:
                    try
                    {
                        FileInputStream fis = new FileInputStream(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("Pricing.db"));
                        Java.IO.File sdcardFile = new Java.IO.File("/mnt/sdcard/Pricing.db");
                        if (!sdcardFile.Exists())
                        {
                            sdcardFile.CreateNewFile();
                        }
                        FileOutputStream fos = new FileOutputStream(sdcardFile);
                        byte[] buffer = new byte[1024];
                        int count = -1;
                        while ((count = fis.Read(buffer)) != -1)
                        {
                            fos.Write(buffer, 0, count);
                            fos.Flush();
                        }
                        if (fis != null)
                            fis.Close();
                        if (fos != null)
                            fos.Close();
                        responseBundle.PutInt("Code", action);
                        responseBundle.PutString("CopyResult", "Copy File success!");
                        resp.Data = responseBundle;
                        if (msg.ReplyTo != null)
                            msg.ReplyTo.Send(resp);
                    }
                    catch (Java.Lang.Exception e)
                    {
                        // A Java exception during the copy sends the Error code with failure text
                        // and the exception message.
                        Xamarin.Insights.Report(e);
                        responseBundle.PutInt("Code", (Int32)ResponseCode.Error);
                        responseBundle.PutString("CopyResult", "Copy File failure!");
                        responseBundle.PutString("Msg", e.Message);
                        resp.Data = responseBundle;
                        if(msg.ReplyTo != null)
                            msg.ReplyTo.Send(resp);
                    }
                    break;
            }
            return true;
        }



 

    }
}
