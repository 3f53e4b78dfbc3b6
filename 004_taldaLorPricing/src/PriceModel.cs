/*
 * Runs a customer pricing calculation on Android against a SQLite pricing database and returns the
 * result as a JSON string. GetInstance keeps one shared PriceModel per database path, and the
 * constructor builds the model and controller that every other method reads. Callers go through
 * the numbered steps: load the customer cache, then load the customer with its products, then
 * build a pricing document, then execute pricing. ExecutePricing(PriceRequest) runs all four
 * steps. In that path, GetAssortmentInfo2 adds free-goods items for product groups before the
 * items are priced and serialised. Failures are appended to a daily log file by SaveLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using taldaLor.Pricing.DataSync.Utility;
using Log = Android.Util.Log;

namespace taldaLor.Pricing
{
    #region Class PriceModel
    /// <summary>
    /// Holds the shared model and controller. Every public step returns NOTREADY while the
    /// controller is null. The numbered methods expect the customer cache for a key to exist before
    /// the customer is looked up by reference, because those lookups index the cache directly.
    /// </summary>
    public class PriceModel
    {
        /// <summary>
        /// Sentinel string returned instead of a timing or JSON result when the controller or a
        /// pricing process is missing.
        /// </summary>
        public const string NOTREADY = "not ready";
        /// <summary>
        /// Static so the private constructor can read the path that GetInstance stored just before
        /// calling it.
        /// </summary>
        private static string data_Path = null;
        private PricingSqlite.SqliteDbProvider dbProvider;
        private PricingApiData.ModelController modelController;
        private PricingApi.Model model;
        /// <summary>
        /// Shared instance returned by GetInstance. It is replaced whenever a different database
        /// path is requested.
        /// </summary>
        private static PriceModel pm = null;
        /// <summary>
        /// Folder for the daily pricing log files written by SaveLog. It is created on first write
        /// if it is not already a directory.
        /// </summary>
        private const string EXCEPTION_FILE_PATH = "/mnt/sdcard/sfa";

        /// <summary>
        /// Opens the SQLite provider on the path GetInstance set, then builds the model. It must
        /// only run after data_Path is assigned.
        /// </summary>
        private PriceModel()
        {
            dbProvider = new PricingSqlite.SqliteDbProvider("Data Source=" + data_Path);
            initModel();
        }

        /// <summary>
        /// Replaces both the model and the controller, so any customer caches loaded earlier are
        /// dropped. The configuration is then loaded from the database into the fresh model. The
        /// extra-field lists are set after that load.
        /// </summary>
        private void initModel()
        {
            model = new PricingApi.Model();
            modelController = new PricingApiData.ModelController(dbProvider);
            modelController.LoadConfiguration(model);

            // the Columns of APP_PRI_CUST_MAS to be added for filtering Discount Schema
            modelController.CustomerExtraFields = "CCC_DISC_IND,CCC_ROUNDRLS,ALAND/TAXK1";
            // the Columns of APP_PRI_PROD_MAS to be added for filtering Discount Schema
            modelController.ProductExtraFields = "MTART,SCL_RET";
        }

        /// <summary>
        /// A null path returns null and leaves the current instance untouched. A first call, or a
        /// call after the stored path became null, builds a new instance. The same path returns the
        /// existing one. A different path rebuilds the instance, so all loaded caches are lost.
        /// </summary>
        public static PriceModel GetInstance(String dataPath)
        {
            if (dataPath == null)
            {
                return null;
            }

            if (pm == null)
            {
                data_Path = dataPath;
                pm = new PriceModel();

                return pm;
            }
            else if (data_Path == null)
            {
                data_Path = dataPath;
                pm = new PriceModel();

                return pm;
            }
            else if (data_Path == dataPath)
            {
                return pm;
            }
            else
            {
                data_Path = dataPath;
                pm = new PriceModel();
            }

            return pm;
        }

        /// <summary>
        /// Rebuilds the model first, so the customer is always loaded into empty caches. Step 1 is
        /// then run, followed by step 2.
        /// </summary>
        public void prepareCustomer(string KeyFields, string KeyValues, string CustomerRef)
        {
            initModel();
            LoadCustomerCache(KeyFields, KeyValues);
            LoadCustomer(KeyFields, KeyValues, CustomerRef);
        }

        /// <summary>
        /// Empties the customer caches and every configuration collection while keeping the same
        /// model object. After this call, ExecutePricing finds no pricing process and returns
        /// NOTREADY until initModel runs again, for example through prepareCustomer.
        /// </summary>
        public void clearAllCustomerCache()
        {
            if(model != null)
            {
                model.CustomerCache.Clear();
                if (model.Configuration != null)
                {
                    model.Configuration.CustomerKeyTypes.Clear();
                    model.Configuration.Outputs.Clear();
                    model.Configuration.PricingProcesses.Clear();
                    model.Configuration.ProductKeyTypes.Clear();
                    model.Configuration.RoundingRules.Clear();
                    model.Configuration.StepTypes.Clear();
                    model.Configuration.UnitOfMeasure.Clear();
                }
            }
        }

        // LoadCustomerCache  Step 1  Prepare cusotmer cache which does not include Product items. 
        public string LoadCustomerCache(String keyFields, string keyValues)
        {
            if (modelController == null)
            {
                return NOTREADY;
            }

            int customerCacheKeyId = modelController.GetCustomerKeyId(model, keyFields, keyValues);

            if (model.CustomerCache.ContainsKey(customerCacheKeyId))
            {
                return "Exist";
            }
            else
            {
                return LoadCustomerCache(customerCacheKeyId);
            }
        }

        // Load Customer cache with customerKeyId
        public string LoadCustomerCache(int customerCacheKeyId)
        {
            Log.Debug("PricingService", DateTime.Now.ToString() + ":LoadCustomerCache");
            if (modelController == null)
            {
                return NOTREADY;
            }

            DateTime start = DateTime.Now;

            modelController.LoadCustomerCache(model, customerCacheKeyId, DateTime.Now, DateTime.Now.AddDays(7));

            return DateTime.Now.Subtract(start).TotalMilliseconds.ToString();
        }

        // Clear Customer Cache with KeyFields and KeyValues
        public string ClearCustomerCache(String keyFields, string keyValues)
        {
            if (modelController == null)
            {
                return NOTREADY;
            }

            int customerCacheKeyId = modelController.GetCustomerKeyId(model, keyFields, keyValues);

            return ClearCustomerCache(customerCacheKeyId);
        }
        //Clear cache for customer
        public string ClearCustomerCache(int customerCacheKeyId)
        {
            Log.Debug("PricingService", DateTime.Now.ToString() + ":ClearCustomerCache");

            if (modelController == null)
            {
                return NOTREADY;
            }

            DateTime start = DateTime.Now;

            model.CustomerCache.Remove(customerCacheKeyId);

            return DateTime.Now.Subtract(start).TotalMilliseconds.ToString();
        }

        // LoadCustomer   Step 2  Prepare customer with id which include all customer's info and products
        public string LoadCustomer(string keyFields, string keyValues, String customerRef)
        {
            if (modelController == null)
            {
                return NOTREADY;
            }

            int customerCacheKeyId = modelController.GetCustomerKeyId(model, keyFields, keyValues);
            PricingApi.Customer customer = model.CustomerCache[customerCacheKeyId].CustomersByRef[customerRef];

            return LoadCustomer(customerCacheKeyId, customer.CustomerId);
        }

        // Load Customer with customerKeyId and customerId
        public string LoadCustomer(int customerCacheKeyId, int customerId)
        {
            Log.Debug("PricingService", DateTime.Now.ToString() + ":LoadCustomer");

            if (modelController == null)
            {
                return NOTREADY;
            }

            DateTime start = DateTime.Now;

            // skip loading when the customer's products are already cached
            if (model.CustomerCache.ContainsKey(customerCacheKeyId))
            {
                PricingApi.CustomerCache customerCache = model.CustomerCache[customerCacheKeyId];
                if (customerCache.Customers.ContainsKey(customerId))
                {
                    PricingApi.Customer customer = customerCache.Customers[customerId];
                    if (customer.Products.Count != 0)
                    {
                        return "";
                    }
                }
            }

            modelController.LoadCustomer(model, customerCacheKeyId, customerId, DateTime.Now, DateTime.Now.AddDays(7));
            modelController.LoadProductPricingIndex(model, customerCacheKeyId, customerId, DateTime.Now, DateTime.Now.AddDays(7));

            return DateTime.Now.Subtract(start).TotalMilliseconds.ToString();
        }

        // GeneratePricingDoc  Step 3 Generate Pricing Doc
        public PricingApi.PricingDoc GetPricingDoc(string keyFields, string keyValues, String customerRef, DateTime pricingDate)
        {
            int customerCacheKeyId = modelController.GetCustomerKeyId(model, keyFields, keyValues);
            PricingApi.Customer customer = model.CustomerCache[customerCacheKeyId].CustomersByRef[customerRef];

            return GetPricingDoc(customerCacheKeyId, customer.CustomerId, pricingDate);
        }
        // Generate Pricing Doc with customerKeyId and customerId 
        public PricingApi.PricingDoc GetPricingDoc(int customerCacheKeyId, int customerId, DateTime pricingDate)
        {
            Log.Debug("PricingService", DateTime.Now.ToString() + ":GetPricingDoc");

            return new PricingApi.PricingDoc
            {
                Customer = model.CustomerCache[customerCacheKeyId].Customers[customerId],
                PricingDate = pricingDate
            };
        }

        // 执行费用计算
        public String ExecutePricing(PricingApi.PricingDoc pricingDoc, Boolean isAssort)
        {

            Log.Debug("PricingService", DateTime.Now.ToString() + ":ExecutePricing" +" start");

            if (modelController == null)
            {
                return NOTREADY;
            }

            DateTime start = DateTime.Now;

            // The loop keeps overwriting process, so it ends holding the last process enumerated.
            // An empty collection leaves it null, and the method then returns NOTREADY.
            PricingApi.PricingProcess process = null;
            foreach (KeyValuePair<int, PricingApi.PricingProcess> item in model.Configuration.PricingProcesses)
            {
                process = item.Value;
            }

            if (process == null)
            {
                return NOTREADY;
            }

            process.ExecutePricing(pricingDoc, isAssort);

            // get Summary info of pricing doc
            Org.Json.JSONObject jsonPricingHeader = new Org.Json.JSONObject();
            foreach (KeyValuePair<int, PricingApi.PricingDocOutput> kvp in pricingDoc.Outputs)
            {
                // Non-zero amounts use the output's decimal count. For example, 12.5 with 2
                // decimals becomes "12.50". A zero amount uses the default formatting here, while
                // item outputs below write a literal "0".
                jsonPricingHeader.Put(kvp.Value.PricingOutput.OutputName, kvp.Value.Amount != 0 ? kvp.Value.Amount.ToString("f" + kvp.Value.PricingOutput.Decimals) : kvp.Value.Amount.ToString());
            }

            // get all product item results
            Decimal freeGoodsQty = 0.0M;
            Org.Json.JSONArray jsonPricingItems = new Org.Json.JSONArray();
            foreach (KeyValuePair<int, PricingApi.PricingItem> piKey in pricingDoc.PricingItems)
            {
                // Create a json class
                Org.Json.JSONObject jsonItem = new Org.Json.JSONObject();

                // Puts item info
                PricingApi.PricingItem item = piKey.Value;
                jsonItem.Put("Key", piKey.Key);
                jsonItem.Put("ProductRef", item.Product.ProductRef);
                jsonItem.Put("ProductId", item.Product.ProductId);
                jsonItem.Put("ProductName", item.Product.ProductDesc);
                jsonItem.Put("Uom", item.Uom.Uom);
                jsonItem.Put("Quantity", item.Quantity.ToString());
                jsonItem.Put("TotalQuantity", item.TotalQuantity.ToString());
                // An item type of "FREE" is the only value that sets the flag to true.
                if (item.ItemType == "FREE")
                    jsonItem.Put("IsFreeGoods", true);
                else
                    jsonItem.Put("IsFreeGoods", false);

                // These hold the first record reference seen for each scope code, one set for
                // normal items and one for free items. An item of any other type fills neither, so
                // its scope fields stay empty.
                Dictionary<string, string> normalItemRecords = new Dictionary<string, string>();
                Dictionary<string, string> freeItemRecords = new Dictionary<string, string>();

                // Puts item actived outputs
                string af_Plno = string.Empty; string af_Sckz = string.Empty;
                // When more than one output has scope code "21", the last one enumerated sets the
                // price list number.
                foreach (KeyValuePair<int, PricingApi.PricingItemOutput> outKey in item.Outputs)
                {
                    jsonItem.Put(outKey.Value.PricingOutput.OutputName, outKey.Value.Amount != 0 ? outKey.Value.Amount.ToString("f" + outKey.Value.PricingOutput.Decimals) : "0");
                    if (!string.IsNullOrEmpty(outKey.Value.MarketScopeCode) && outKey.Value.MarketScopeCode.Equals("21"))
                    {
                        af_Plno = outKey.Value.RecordRef.ToString();
                    }
                }

                // Puts item actived results
                foreach (PricingApi.PricingItemResult result in item.Results)
                {
                    if (item.ItemType == "NORM" && !string.IsNullOrEmpty(result.MarketScopeCode) && !normalItemRecords.ContainsKey(result.MarketScopeCode))
                        normalItemRecords.Add(result.MarketScopeCode, result.RecordRef.ToString());
                    if (item.ItemType == "FREE" && !string.IsNullOrEmpty(result.MarketScopeCode) && !freeItemRecords.ContainsKey(result.MarketScopeCode))
                        freeItemRecords.Add(result.MarketScopeCode, result.RecordRef.ToString());
                }

                string marketScope = string.Empty;
                // With keys {"4","1"}, a NORM item fails the first test because "1" is present,
                // skips the FREE-only test, finds no "5", and takes "1". A FREE item with
                // {"4","5"} takes "4" through the second test. An item with only "4" takes "4"
                // under either type.
                Dictionary<string, string> productRecords = (item.ItemType == "NORM" ? normalItemRecords : freeItemRecords);
                // MSC:5 > MSC:1 > MSC:2 > MSC:3 > MSC:4   when (Normal Item) -or- MSC:4 > MSC:5 > MSC:1 > MSC:2 > MSC:3  when (FreeGoods Item)
                if (productRecords.Keys.Contains("4") && !productRecords.Keys.Contains("5") && !productRecords.Keys.Contains("1") && !productRecords.Keys.Contains("2") && !productRecords.Keys.Contains("3"))
                {
                    marketScope = "4";
                    af_Sckz = productRecords["4"];
                }
                else if (productRecords.Keys.Contains("4") && item.ItemType == "FREE")
                {
                    marketScope = "4";
                    af_Sckz = productRecords["4"];
                }
                else if (productRecords.Keys.Contains("5"))
                {
                    marketScope = "5";
                    af_Sckz = productRecords["5"];
                }
                else if (productRecords.Keys.Contains("1"))
                {
                    marketScope = "1";
                    af_Sckz = productRecords["1"];
                }
                else if (productRecords.Keys.Contains("2"))
                {
                    marketScope = "2";
                    af_Sckz = productRecords["2"];
                }
                else if (productRecords.Keys.Contains("3"))
                {
                    marketScope = "3";
                    af_Sckz = productRecords["3"];
                }
                else if (productRecords.Count > 0)
                {
                    marketScope = string.Empty;
                    af_Sckz = string.Empty;
                }
                jsonItem.Put("MarketScopeCode", marketScope);
                jsonItem.Put("PriceListNo", af_Plno);
                jsonItem.Put("SchemaNo", af_Sckz);
                jsonItem.Put("DiscountSchemeLineID", string.IsNullOrEmpty(item.DiscountSchemeLineID) ? string.Empty : item.DiscountSchemeLineID);
                // The per-item free quantity adds the excluded and included parts. Their total
                // across all items becomes SummaryFreeGoodsQty in the header.
                Decimal product_freeGoodsQty = item.ExclFreeGoodQuantity + item.InclFreeGoodQuantity;
                jsonItem.Put("FreeGoodsQty", product_freeGoodsQty.ToString());
                jsonItem.Put("IsInclFreeGoods", item.InclFreeGoodQuantity != 0);
                freeGoodsQty += product_freeGoodsQty;

                jsonPricingItems.Put(jsonItem);
            }

            // Puts summary freeGoodsQty Attribute of Pricing doc
            jsonPricingHeader.Put("SummaryFreeGoodsQty", freeGoodsQty.ToString());

            // combine pricing header and all items to a single json which will be returned.
            Org.Json.JSONObject jsonPricing = new Org.Json.JSONObject();
            jsonPricing.Put("Summary", jsonPricingHeader);
            jsonPricing.Put("Products", jsonPricingItems);

             Log.Debug("PricingService", DateTime.Now.ToString() + ":" + jsonPricing.ToString());
            return jsonPricing.ToString();
        }

        /// <summary>
        /// Runs the full path for one request: load the customer data, build the document, add the
        /// requested products as NORM items, let GetAssortmentInfo2 add free goods, reorder the
        /// items by key, then price and serialise them. Any exception is logged and reported with
        /// the request text, and the method returns null.
        /// </summary>
        public String ExecutePricing(PriceRequest request)
        {
            try
            {
                // Loading happens here only when PrepareCustomer is false. When it is true, the
                // customer is expected to be loaded already, for example through prepareCustomer.
                if (!request.PrepareCustomer)
                {
                     LoadCustomerCache(request.KeyFields, request.KeyValues);
                     LoadCustomer(request.KeyFields, request.KeyValues, request.CustomerRef);
                }

                PricingApi.PricingDoc pricingDoc = GetPricingDoc(request.KeyFields, request.KeyValues, request.CustomerRef, request.CalcDate);

                PricingApi.PricingProcess process = null;
                foreach (KeyValuePair<int, PricingApi.PricingProcess> item in model.Configuration.PricingProcesses)
                {
                    process = item.Value;
                }
                if (process == null)
                {
                    return NOTREADY;
                }

                int productIntKey = 0;

                // A product the customer does not carry is logged and skipped. The check and the
                // later lookup both use the request's ProductId as the reference key.
                foreach (Product product in request.Products)
                {
                    if (!pricingDoc.Customer.ProductsByRef.ContainsKey(product.ProductId))
                    {
                        SaveLog("Customer \"" + pricingDoc.Customer.CustomerRef + "\" doesn't contains product \"" + product.ProductId + "\"");
                        continue;
                    }

                    // Item keys step by ten, giving 10, 20, 30. Skipped products do not advance
                    // the counter, so the keys stay contiguous. The gaps leave room for free
                    // items, which GetAssortmentInfo2 adds at the next unused number, such as 31.
                    int key = (productIntKey + 1) * 10;

                    PricingApi.PricingItem item = new PricingApi.PricingItem(pricingDoc, key)
                    {
                        Product = pricingDoc.Customer.ProductsByRef[product.ProductId],
                        Uom = model.Configuration.UnitOfMeasure[product.Uom],
                        Quantity = product.Quantity,
                        ItemType = "NORM"
                    };

                    pricingDoc.PricingItems.Add(key, item);

                    productIntKey++;
                }

                Boolean isAssort = this.GetAssortmentInfo2(process, pricingDoc);

                // Rebuilds the item dictionary in key order, so a free item added as 31 is
                // serialised between the items keyed 30 and 40.
                pricingDoc.PricingItems = pricingDoc.PricingItems.OrderBy(d => d.Key).ToDictionary(k => k.Key, p => p.Value);

                return ExecutePricing(pricingDoc, isAssort);

            }
            catch (Exception ex)
            {
                SaveLog(ex.ToString());

                Dictionary<String, String> d = new Dictionary<string, string>();

                d.Add("RequestInfo", request.toString());

                Xamarin.Insights.Report(ex, d);
            }

            return null;
        }


        /// <summary>
        /// Wraps the text in a block headed by a timestamp. The block is appended to a file named
        /// by the current date plus "-pricing.log", so each day gets its own file. Java IO errors
        /// are written to the utility error log instead of being thrown.
        /// </summary>
        public static void SaveLog(string info)
        {
            info = "\r\n=============" + new Java.Text.SimpleDateFormat("yy-MM-dd hh:mm:ss").Format(new Java.Util.Date()) + "=================\r\n" + info + "\r\n===========================================";
            Java.IO.File exceptionFileFolder = new Java.IO.File(EXCEPTION_FILE_PATH);
            if (!exceptionFileFolder.IsDirectory)
            {
                exceptionFileFolder.Mkdirs();
            }
            String newExceptionFileName = EXCEPTION_FILE_PATH + "/" + new Java.Text.SimpleDateFormat("yy-MM-dd").Format(new Java.Util.Date()) + "-pricing.log";
            Java.IO.FileOutputStream outputStream = null;
            try
            {
                Java.IO.File writeFile = new Java.IO.File(newExceptionFileName);
                if (writeFile.IsFile)
                {
                    writeFile.Mkdir();
                }
                // The second argument opens the file in append mode, so earlier entries for the
                // day are kept.
                outputStream = new Java.IO.FileOutputStream(newExceptionFileName, true);
                outputStream.Write(Encoding.UTF8.GetBytes(info));
                outputStream.Flush();
            }
            catch (Java.Lang.Exception e)
            {
                DataSync.Utility.Log.Error(e.Message + "\n" + info);
            }
            finally
            {
                if (outputStream != null)
                {
                    try
                    {
                        outputStream.Close();
                    }
                    catch (Java.Lang.Exception e)
                    {
                        e.PrintStackTrace();
                    }
                }
            }
        }

        // assortment keys are written into the SQL text, so only plain numbers are accepted
        private static bool IsSqlNumber(string value)
        {
            decimal number;
            return decimal.TryParse(value, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// Runs the pre-pricing pass and then looks at the first assortment key only. It returns
        /// null when there is no key or the key is not a plain number. Otherwise it returns the
        /// active records for that key, ordered by condition logic descending.
        /// </summary>
        public System.Data.DataSet GetAssortmentInfo(PricingApi.PricingProcess process, PricingApi.PricingDoc pricingDoc)
        {
            process.ExecutePricingBefore(pricingDoc);
            string assortKey = string.Empty;

            foreach (KeyValuePair<string, PricingApi.Assortment> assortment in pricingDoc.Assortments)
            {
                assortKey = assortment.Key; break;
            }
            if (assortKey == string.Empty || !IsSqlNumber(assortKey))
                return null;

            System.Data.DataSet pricingRecordDs = new System.Data.DataSet();

            string strSql = @"select userExitName,conditionlogic,FgCalcType from PricingRecord pr
                              where pr.recordref = " + assortKey + " and pr.ActiveFlag = 1 order by conditionlogic desc";

            modelController.LoadData(pricingRecordDs, "PricingRecord", strSql);

            return pricingRecordDs;
        }

        /// <summary>
        /// For each usable assortment with a numeric key, it loads the group's active records. A
        /// group whose item count differs from its NONE record count is dropped. For the remaining
        /// groups, it appends FREE items to the document computed from the NONE and LINK rows. It
        /// returns true when at least one group was kept.
        /// </summary>
        public bool GetAssortmentInfo2(PricingApi.PricingProcess process, PricingApi.PricingDoc pricingDoc)
        {
            bool isAssort = false;
            process.ExecutePricingBefore(pricingDoc);
            string removeAssortmentKey = string.Empty;
            string assortKey = string.Empty;

            foreach (KeyValuePair<string, PricingApi.Assortment> pg in pricingDoc.Assortments)
            {
                // A group with a usable quantity of zero is skipped, is not counted towards the
                // return value, and is not removed.
                if (pg.Value.Usable == 0)
                    continue;

                assortKey = pg.Key; 
                if (assortKey == string.Empty || !IsSqlNumber(assortKey))
                    continue;

                System.Data.DataSet pricingRecordDs = new System.Data.DataSet();

                // Rows are sorted by condition logic in descending order, so NONE rows come before
                // LINK rows. The LINK branch depends on af_Fgkz and af_Post having been set by the
                // NONE rows first. Columns used are 0 exit string, 1 logic, 2 free-goods calc type,
                // 3 max free quantity and 4 step type.
                string strSql = @"select pr.userExitName,conditionlogic,FgCalcType,FgMaxFreeQty,s.StepTypeRef from PricingRecord pr
                                  left join StepType s on pr.steptypeid = s.steptypeid
                                  where pr.GroupRef = " + assortKey + " and pr.ActiveFlag = 1 order by conditionlogic desc";

                modelController.LoadData(pricingRecordDs, "PricingRecord", strSql);

                System.Data.DataSet noAssortmentRecordDs = new System.Data.DataSet();

                string noAssortmentSql = @"select * from PricingRecord 
                                  where GroupRef = " + assortKey + " and conditionlogic = 'NONE' and ActiveFlag = 1";

                modelController.LoadData(noAssortmentRecordDs, "PricingRecord", noAssortmentSql);

                // Each assortment item must have a matching NONE record. On a mismatch the key is
                // queued and removed after the loop, so the collection is not changed while it is
                // being enumerated.
                if (pg.Value.AssortmentItems.Count != noAssortmentRecordDs.Tables[0].Rows.Count)
                {
                    removeAssortmentKey += pg.Key + ",";
                    continue;
                }

                // af_Fgkz counts the NONE rows seen. af_Post records whether a NONE row set its
                // own free quantity, and LINK rows with an ASRG base then add nothing of their
                // own. af_Base holds the first row's step type.
                int af_Fgkz = 0; bool af_Post = false; string af_Base = string.Empty;
                // New free items are numbered after the group's last activated item, for example
                // 31 after item 30.
                int lastPricingItemNumber = pg.Value.ActivatedPricingItems[pg.Value.ActivatedPricingItems.Count - 1].ItemNumber;
                // Free goods are worked out only when the group has at least two active records.
                // The step type and free-goods calc type of the first row set the base and type for all rows.
                if (pricingRecordDs != null && pricingRecordDs.Tables[0].Rows.Count >= 2)
                {
                    Decimal af_Ratio = 0; string af_TypeCond = string.Empty;
                    foreach (System.Data.DataRow dr in pricingRecordDs.Tables[0].Rows)
                    {
                        if (af_Base == string.Empty) af_Base = dr[4].ToString();
                        if (af_TypeCond == string.Empty) af_TypeCond = dr[2].ToString();
                        // A row's exit string is a list of key=value fields separated by
                        // semicolons. It is scanned three times: first to find AS_DESC, then to
                        // stamp scheme line IDs on the group's items, then to build the free item.
                        if (dr[1] + "" == "NONE")
                        {
                            af_Fgkz++;
                            PricingApi.PricingItem item = new PricingApi.PricingItem(pricingDoc, lastPricingItemNumber + 1);

                            string[] assortFields = (dr[0] + "").Split(';'); string AS_DESC = string.Empty;

                            foreach (string field in assortFields)
                            {
                                string[] keyvalue = field.Split('='); if (keyvalue[0] == "AS_DESC") { AS_DESC = keyvalue[1]; break; }
                            }
                            foreach (string field in assortFields)
                            {
                                string[] keyvalue = field.Split('=');
                                if (keyvalue[0] == "SC_DATA")
                                {
                                    // SC_DATA holds comma-separated chains of the form
                                    // "min-max:…". For example, SC_DATA=1-2:…,3-5:… with Usable 4
                                    // matches the second chain, so every activated item receives
                                    // the second comma-separated AS_DESC entry.
                                    string SC_DATA_INFO = keyvalue[1]; string[] SC_DATA_ARRAY = SC_DATA_INFO.Split(',');
                                    int f = 0;
                                    foreach (string chain in SC_DATA_ARRAY)
                                    {
                                        string[] chainMinMaxQty = chain.Split(':');
                                        if (pg.Value.Usable >= Convert.ToDecimal(chainMinMaxQty[0].Split('-')[0])
                                            && pg.Value.Usable <= Convert.ToDecimal(chainMinMaxQty[0].Split('-')[1]))
                                        {
                                            foreach (PricingApi.PricingItem l in pg.Value.ActivatedPricingItems)
                                                pricingDoc.PricingItems[l.ItemNumber].DiscountSchemeLineID = AS_DESC.Split(',')[f];
                                            break;
                                        }
                                        f++;
                                    }
                                }
                            }

                            foreach (string field in assortFields)
                            {
                                string[] keyvalue = field.Split('=');
                                if (keyvalue[0] == "AS_RATIO")
                                {
                                    // The last AS_RATIO across the NONE rows becomes the divisor
                                    // that LINK rows use for the PROR, NORM, MULT and default
                                    // calculations.
                                    af_Ratio = Convert.ToDecimal(keyvalue[1]);
                                    continue;
                                }
                                if (keyvalue[0] == "SC_BASE") af_Post = true;
                                // FG_PRODUCT and FG_UOM take effect only when they come before
                                // SC_DATA in the string, because the SC_DATA branch reads
                                // item.Product as soon as it is reached.
                                if (keyvalue[0] == "FG_PRODUCT")
                                    item.Product = pricingDoc.Customer.ProductsByRef[keyvalue[1]];
                                else if (keyvalue[0] == "AS_DESC")
                                    AS_DESC = keyvalue[1];
                                else if (keyvalue[0] == "FG_UOM")
                                    item.Uom = model.Configuration.UnitOfMeasure[keyvalue[1]];
                                else if (keyvalue[0] == "SC_DATA")
                                {
                                    if (af_Base == "ASRG" || af_Base == "ASRG_F")
                                    {
                                        if (dr[0].ToString().Contains("FG_PRODUCT"))
                                        {
                                            af_Post = true; string SC_DATA_INFO = keyvalue[1];
                                            string[] SC_DATA_ARRAY = SC_DATA_INFO.Split(',');
                                            int af_SCKZ = 0, kk = 0;
                                            // Every chain is tested, so a later match overwrites
                                            // an earlier one. With open "min:" chains, the last
                                            // threshold that Usable reaches sets the quantity and
                                            // af_SCKZ.
                                            foreach (string chain in SC_DATA_ARRAY)
                                            {
                                                string[] chainMinMaxQty = chain.Split(':');
                                                if (chainMinMaxQty[0].Contains("-"))
                                                {
                                                    if (pg.Value.Usable >= Convert.ToDecimal(chainMinMaxQty[0].Split('-')[0])
                                                    && pg.Value.Usable <= Convert.ToDecimal(chainMinMaxQty[0].Split('-')[1]))
                                                    {
                                                        // The quantity is Usable times the number after '/'.
                                                        // It rounds down unless the fraction is above 0.96.
                                                        // For example, 3 × 0.33 = 0.99 gives 1, while 5 ×
                                                        // 0.5 = 2.5 gives 2.
                                                        Decimal t_Qty = 1m; Decimal t_Qty_Floor = Math.Floor(pg.Value.Usable * Convert.ToDecimal(chainMinMaxQty[1].Split('/')[1]));
                                                        Decimal t_Qty_Ceiling = pg.Value.Usable * Convert.ToDecimal(chainMinMaxQty[1].Split('/')[1]);
                                                        if (t_Qty_Ceiling > t_Qty_Floor + 0.96m) t_Qty = Math.Ceiling(t_Qty_Ceiling); else t_Qty = Math.Floor(t_Qty_Ceiling);
                                                        item.Quantity = t_Qty; af_SCKZ = kk;
                                                    }
                                                }
                                                else
                                                {
                                                    if (pg.Value.Usable >= Convert.ToDecimal(chainMinMaxQty[0]))
                                                    {
                                                        Decimal t_Qty = 1m; Decimal t_Qty_Floor = Math.Floor(pg.Value.Usable * Convert.ToDecimal(chainMinMaxQty[1].Split('/')[1]));
                                                        Decimal t_Qty_Ceiling = pg.Value.Usable * Convert.ToDecimal(chainMinMaxQty[1].Split('/')[1]);
                                                        if (t_Qty_Ceiling > t_Qty_Floor + 0.96m) t_Qty = Math.Ceiling(t_Qty_Ceiling); else t_Qty = Math.Floor(t_Qty_Ceiling);
                                                        item.Quantity = t_Qty; af_SCKZ = kk;
                                                        item.DiscountSchemeLineID = AS_DESC.IndexOf(',') > 0 ? AS_DESC.Split(',')[af_SCKZ] : AS_DESC;
                                                    }
                                                }
                                                kk++;
                                            }
                                            // A non-zero maximum free quantity in column 3 caps
                                            // the computed quantity.
                                            if (Convert.ToDecimal(dr[3]) != 0 && item.Quantity > Convert.ToDecimal(dr[3]))
                                                item.Quantity = Convert.ToDecimal(dr[3]);
                                            if (item.Product != null && item.Quantity != 0)
                                            {
                                                if (AS_DESC.IndexOf(',') > 0) item.DiscountSchemeLineID = AS_DESC.Split(',')[af_SCKZ]; else item.DiscountSchemeLineID = AS_DESC;
                                                item.ItemType = "FREE";
                                                // The key is bumped once when it is already taken.
                                                // That covers a free item added by an earlier NONE
                                                // row.
                                                if (pricingDoc.PricingItems.ContainsKey(lastPricingItemNumber + 1))
                                                    lastPricingItemNumber++;
                                                pricingDoc.PricingItems.Add(lastPricingItemNumber + 1, item);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (dr[1] + "" == "LINK")
                        {
                            // Moves past every key already used by earlier free items, so the LINK
                            // item always gets a new key.
                            while (pricingDoc.PricingItems.ContainsKey(lastPricingItemNumber + 1))
                                lastPricingItemNumber++;
                            PricingApi.PricingItem item = new PricingApi.PricingItem(pricingDoc, lastPricingItemNumber + 1);

                            string[] assortFields = (dr[0] + "").Split(';');
                            foreach (string field in assortFields)
                            {
                                string[] keyvalue = field.Split('=');

                                if (keyvalue[0] == "FG_PRODUCT")
                                    item.Product = pricingDoc.Customer.ProductsByRef[keyvalue[1]];
                                else if (keyvalue[0] == "FG_UOM")
                                    item.Uom = model.Configuration.UnitOfMeasure[keyvalue[1]];
                                else if (keyvalue[0] == "AS_RATIO")
                                {
                                    if (af_Base == "ASRG" || af_Base == "ASRG_F")
                                    {
                                        // With an ASRG base, a LINK row sets a quantity only when
                                        // no NONE row has already computed one. That quantity is
                                        // Usable times the ratio, using the same 0.96 rounding
                                        // rule.
                                        if (af_Post == false)
                                        {
                                            Decimal t_Qty = Math.Floor(pg.Value.Usable * Convert.ToDecimal(keyvalue[1]));
                                            Decimal t_Qty_Ceiling = pg.Value.Usable * Convert.ToDecimal(keyvalue[1]);
                                            
                                            if (t_Qty_Ceiling > t_Qty + 0.96m)
                                                item.Quantity = Math.Ceiling(pg.Value.Usable * Convert.ToDecimal(keyvalue[1]));
                                            else
                                                item.Quantity = Math.Floor(pg.Value.Usable * Convert.ToDecimal(keyvalue[1]));
                                        }
                                    }
                                    else if (af_TypeCond == "PROR")
                                        item.Quantity = Math.Round(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]), MidpointRounding.AwayFromZero);
                                    else if (af_TypeCond == "NORM")
                                    {
                                        Decimal t_Qty = Math.Floor(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]));
                                        Decimal t_Qty_Ceiling = pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]);

                                        // NORM rounds down unless the fraction is above 0.96. For
                                        // example, 3.5 gives 3 and 3.97 gives 4.
                                        if (t_Qty_Ceiling > t_Qty + 0.96m)
                                            item.Quantity = Math.Ceiling(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]));
                                        else
                                            item.Quantity = Math.Floor(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]));
                                    }
                                    else if (af_TypeCond == "MULT")
                                    {
                                        // MULT keeps only whole results. For example, 8 / 2 × 1 =
                                        // 4 gives 4, while 7 / 2 × 1 = 3.5 gives 0, which the
                                        // check below then rejects.
                                        if (Math.Floor(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1])) ==
                                            pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]))
                                            item.Quantity = (Decimal)Convert.ToInt16(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]));
                                        else
                                            item.Quantity = 0;
                                    }
                                    else
                                        item.Quantity = Math.Floor(pg.Value.ActivatedPricingItems[0].Quantity / af_Ratio * Convert.ToDecimal(keyvalue[1]));
                                    if (Convert.ToDecimal(dr[3]) != 0 && item.Quantity > Convert.ToDecimal(dr[3]))
                                        item.Quantity = Convert.ToDecimal(dr[3]);
                                }
                            }
                            // This break leaves the row loop for the whole group, so no later LINK
                            // row is processed. It happens when there is no product, when the
                            // quantity is below a set minimum, when the quantity is zero, or when
                            // the NONE rows seen do not match the group's item count.
                            if (item.Product == null || pg.Value.MinQuantity != 0 && item.Quantity < (decimal)pg.Value.MinQuantity || item.Quantity == 0 || af_Fgkz != pg.Value.AssortmentItems.Count())
                                break;
                            item.ItemType = "FREE";
                            pricingDoc.PricingItems.Add(lastPricingItemNumber + 1, item);
                        }
                    }
                }

                // Reached for every group that passes the usable, key and count checks, even when
                // no free item was added.
                isAssort = true;
            }
            if (removeAssortmentKey != string.Empty)
            {
                removeAssortmentKey = removeAssortmentKey.TrimEnd(',');
                string[] keys = removeAssortmentKey.Split(',');

                foreach (string str in keys)
                {
                    pricingDoc.Assortments.Remove(str);
                }
            }
            return isAssort;
        }
    }
    #endregion
}
