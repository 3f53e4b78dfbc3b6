/*
 * Builds a throwaway SQLite pricing database for each test and prices documents against it. The
 * constructor runs the schema scripts embedded in the test assembly, then seeds units, outputs,
 * key types, one process, and the customer, products and records through Insert. Tests change that
 * data with Set, Insert, Exec, StepType, Step and Record before calling Price, which loads a fresh
 * Model and ModelController every time so that earlier changes are read. Every statement opens its
 * own connection to File, and Dispose clears the connection pools before deleting the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using PricingApi;
using PricingApiData;
using PricingSqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PricingEngine.Tests
{
    /// <summary>
    /// A Pricing.db in a temp file, made from the shipped schema scripts the way SQLiteHelper.InitDb
    /// runs them, with one customer C001, products P001 (10.00 per CS, -5% discount) and P002
    /// (4.00 per CS), and one process: step 10 price, step 20 discount on step 10, step 30 free goods.
    /// </summary>
    public sealed class PricingDb : IDisposable
    {
        /// <summary>
        /// Lies inside the year that every seeded record and product inclusion covers; the time of
        /// day lets the date tests vary the hour within the same day.
        /// </summary>
        public static readonly DateTime PricingDate = new DateTime(2026, 6, 15, 10, 30, 0);
        /// <summary>
        /// Output ids: step 10 writes both, while steps 20 and 30 write only Net, so a discount
        /// lowers Net but never Gross.
        /// </summary>
        public const int Gross = 1, Net = 2;
        /// <summary>
        /// Record ids of the P001 price and discount, which tests alter with Set; P002's price is
        /// record 3.
        /// </summary>
        public const int PriceRecord = 1, DiscountRecord = 2;

        /// <summary>
        /// A new GUID name per instance, so each test gets an empty database of its own.
        /// </summary>
        public readonly string File = Path.Combine(Path.GetTempPath(), "Pricing-" + Guid.NewGuid().ToString("N") + ".db");
        public Model Model;
        public ModelController Controller;

        public PricingDb()
        {
            // same order as SQLiteScript.GetScripts, split on ';' as SQLiteHelper.InitDb does
            foreach (string script in new[] { "sync.sql", "create.sql", "productexclbycustomeridview.sql", "productinclbycustomeridview.sql", "customerkeyview.sql", "pricingrecordview.sql", "productKeyview.sql" })
            {
                // Scripts are read from resources embedded in this assembly; an unknown name makes
                // GetManifestResourceStream return null, and the StreamReader constructor then
                // throws.
                using (var reader = new StreamReader(typeof(PricingDb).Assembly.GetManifestResourceStream("taldaLor.Pricing.DataSync.Resource.Script." + script)))
                    foreach (string sql in reader.ReadToEnd().Split(';'))
                        Exec(sql);
            }

            Insert("RoundingRule", ("RoundingRule", "Default"));
            // CS and EA both calculate with 4 decimals and display 2, under the single Default
            // rounding rule.
            Insert("Uom", ("UOM", "CS"), ("CalcDecimal", 4), ("DispDecimal", 2), ("RoundingRule", "Default"));
            Insert("Uom", ("UOM", "EA"), ("CalcDecimal", 4), ("DispDecimal", 2), ("RoundingRule", "Default"));
            Insert("Output", ("OutputId", Gross), ("OutputName", "GrossValue"), ("Decimals", 2), ("RoundingRule", "Default"));
            Insert("Output", ("OutputId", Net), ("OutputName", "NetValue"), ("Decimals", 2), ("RoundingRule", "Default"));
            // Key type 1 on each side keys on a customer ref (CUST) or a product ref (PROD);
            // product key type 2 keys on MTART, which feeds the MTART extra field.
            Insert("CustomerKeyType", ("TypeId", 1), ("KeyFields", "CUST"), ("TypeDesc", "Customer"));
            Insert("ProductKeyType", ("TypeId", 1), ("KeyFields", "PROD"), ("TypeDesc", "Product"));
            Insert("ProductKeyType", ("TypeId", 2), ("KeyFields", "MTART"), ("TypeDesc", "Material type"));

            // Types 1 and 2 are item steps ("I") and type 3 is free goods ("F").
            StepType(1, "Price", "PR00", "I");
            StepType(2, "Discount", "K004", "I");
            StepType(3, "Free goods", "NA00", "F");
            // Process 1 is the only process, so Last() in Price picks it.
            Insert("Process", ("ProcessId", 1), ("ProcessRef", "STD"), ("ProcessDesc", "Standard"),
                   ("UserExitName", "REQ_CLASS=PricingApi.StepExitRequirementSap;FORM_CLASS=PricingApi.StepExitFormulaSap"));
            // Step 10 has base step -1, and steps 20 and 30 take step 10 as their base, so the 5%
            // discount is of 30, giving -1.5.
            Step(10, 1, -1, "", Gross, Net);
            Step(20, 2, 10, "VAR=DISC", Net);
            Step(30, 3, 10, "", Net);

            // Customer C001 is reached through customer key 100, the key that every record and
            // inclusion uses.
            Insert("Customer", ("CustomerId", 1), ("CustomerRef", "C001"), ("CustomerDesc", "Corner shop"));
            Insert("CustomerKeyValue", ("KeyId", 100), ("TypeId", 1), ("KeyValues", "C001"));
            Insert("CustomerKey", ("CustomerId", 1), ("KeyId", 100));
            // P001 and P002 get product keys 200 and 201; key 202 adds the FERT material type to
            // P001 only.
            Product(1, "P001", 200);
            Product(2, "P002", 201);
            Insert("ProductKeyValue", ("KeyId", 202), ("TypeId", 2), ("KeyValues", "FERT"));
            Insert("ProductKey", ("ProductId", 1), ("KeyId", 202));
            // One CS of P001 converts to 12 EA; the discount tests with an EA value unit rely on
            // this.
            Insert("ProductUom", ("ProductId", 1), ("SourceUOM", "CS"), ("TargetUOM", "EA"), ("Multiple", 12), ("Divide", 0));

            // P001 costs 10 per CS with -5%; P002 costs 4 per CS with no discount, so its net
            // stays 8.
            Record(PriceRecord, 1, 200, "AMNT", ("Value", 10));
            Record(DiscountRecord, 2, 200, "PERC", ("Percentage", -5));
            Record(3, 1, 201, "AMNT", ("Value", 4));
        }

        public void StepType(int id, string name, string reference, string usage)
        {
            Insert("StepType", ("StepTypeId", id), ("StepTypeName", name), ("StepTypeRef", reference), ("StepTypeDesc", name), ("StepUsage", usage));
            // Each step type gets one access sequence, number 10, matching records by customer key
            // type 1 and product key type 1; Record writes the same Sequence.
            Insert("StepTypeSequence", ("StepTypeId", id), ("Sequence", 10), ("CustomerKeyTypeId", 1), ("ProductKeyTypeId", 1), ("BreakFlag", "1"));
        }

        public void Step(int stepNo, int stepTypeId, int baseStep, string userExit, params int[] outputs)
        {
            // Every step joins process 1, and one ProcessStepOutput row per output id tells which
            // totals the step adds to.
            Insert("ProcessStep", ("ProcessId", 1), ("StepNo", stepNo), ("StepTypeId", stepTypeId), ("BaseStep", baseStep), ("UserExitName", userExit));
            foreach (int output in outputs)
                Insert("ProcessStepOutput", ("OutputId", output), ("ProcessId", 1), ("StepNo", stepNo));
        }

        private void Product(int id, string reference, int keyId)
        {
            Insert("Product", ("ProductId", id), ("ProductRef", reference), ("ProductDesc", reference), ("BaseUom", "CS"));
            Insert("ProductKeyValue", ("KeyId", keyId), ("TypeId", 1), ("KeyValues", reference));
            Insert("ProductKey", ("ProductId", id), ("KeyId", keyId));
            // An inclusion under customer key 100 for the seeded year puts the product on C001's
            // list, which Price reads through ProductsByRef.
            Insert("ProductIncl", ("CustomerKeyId", 100), ("ProductKeyId", keyId), ("DateFrom", "2026-01-01"), ("DateTo", "2026-12-31"));
        }

        /// <summary>A record of customer key 100, valid all of 2026, sequence 10, in CS.</summary>
        public void Record(int recordId, int stepTypeId, int productKeyId, string calcType, params (string, object)[] fields)
        {
            // RecordRef reuses the record id. Callers then pass CalcType and the fields of that
            // type, for example Value for AMNT or Percentage for PERC.
            var values = new List<(string, object)> { ("RecordId", recordId), ("RecordRef", recordId), ("StepTypeId", stepTypeId), ("Sequence", 10),
                ("CustomerKeyId", 100), ("ProductKeyId", productKeyId), ("DateFrom", "2026-01-01"), ("DateTo", "2026-12-31"),
                ("MinQtyUom", "CS"), ("ValueUom", "CS"), ("CalcType", calcType) };
            values.AddRange(fields);
            Insert("PricingRecord", values.ToArray());
        }

        public void Set(string table, string keyColumn, object key, string column, object value)
        {
            // The value binds to @p0 and the key to @p1, in the order of Exec's values; table and
            // column names go into the text as given.
            Exec("UPDATE " + table + " SET " + column + " = @p0 WHERE " + keyColumn + " = @p1", value, key);
        }

        public void Insert(string table, params (string Column, object Value)[] fields)
        {
            // Field i becomes column i bound to @pi, so columns and values stay paired by
            // position; two fields give "(A,B) VALUES (@p0,@p1)".
            Exec("INSERT INTO " + table + " (" + string.Join(",", fields.Select(f => f.Column)) + ") VALUES ("
                 + string.Join(",", fields.Select((f, i) => "@p" + i)) + ")", fields.Select(f => f.Value).ToArray());
        }

        public void Exec(string sql, params object[] values)
        {
            // Skips the blank pieces that splitting a script on ';' leaves, such as the text after
            // the last semicolon.
            if (string.IsNullOrWhiteSpace(sql))
                return;
            // A connection per statement, closed when the using ends, so nothing stays open
            // between calls.
            using (var connection = new SqliteConnection("Data Source=" + File))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                // A bad statement throws here, which fails the constructor or the test that called
                // it.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Loads the model and prices one document as PriceModel does: configuration, customer cache,
        /// customer and pricing index for a seven-day window from the pricing date, lines keyed 10, 20, ...,
        /// then ExecutePricingBefore and ExecutePricing of the last process.
        /// </summary>
        public PricingDoc Price(DateTime pricingDate, params (string ProductRef, decimal Quantity)[] lines)
        {
            // A new Model and controller per call, so data changed since the last Price is read
            // again.
            Model = new Model();
            Controller = new ModelController(new SqliteDbProvider("Data Source=" + File));
            Controller.LoadConfiguration(Model);
            // Extra field lists are set before customers and products load; the customer loading
            // test reads MTART back.
            Controller.CustomerExtraFields = "CCC_DISC_IND,CCC_ROUNDRLS,ALAND/TAXK1";
            Controller.ProductExtraFields = "MTART,SCL_RET";

            // Looks up the customer key by key fields CUST and value C001, which the seed maps to
            // key 100.
            int keyId = Controller.GetCustomerKeyId(Model, "CUST", "C001");
            // Every load covers the pricing date through seven days later.
            Controller.LoadCustomerCache(Model, keyId, pricingDate, pricingDate.AddDays(7));
            int customerId = Model.CustomerCache[keyId].CustomersByRef["C001"].CustomerId;
            Controller.LoadCustomer(Model, keyId, customerId, pricingDate, pricingDate.AddDays(7));
            Controller.LoadProductPricingIndex(Model, keyId, customerId, pricingDate, pricingDate.AddDays(7));

            PricingDoc doc = new PricingDoc { Customer = Model.CustomerCache[keyId].Customers[customerId], PricingDate = pricingDate };
            int key = 0;
            foreach (var line in lines)
            {
                // Line keys run 10, 20, 30, … in the order the lines are given.
                key += 10;
                // The product comes from the customer's own product list, so a product not on
                // C001's list throws KeyNotFoundException here.
                doc.PricingItems.Add(key, new PricingItem(doc, key)
                {
                    Product = doc.Customer.ProductsByRef[line.ProductRef],
                    Uom = Model.Configuration.UnitOfMeasure["CS"],
                    Quantity = line.Quantity,
                    ItemType = "NORM"
                });
            }

            PricingProcess process = Model.Configuration.PricingProcesses.Values.Last();
            // Both runs fill doc in place; the tests then read its items, outputs, results and
            // messages.
            process.ExecutePricingBefore(doc);
            process.ExecutePricing(doc, false);
            return doc;
        }

        public PricingDoc Price(params (string ProductRef, decimal Quantity)[] lines)
        {
            return Price(PricingDate, lines);
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the file open; clearing the pools first lets the
            // file be deleted.
            SqliteConnection.ClearAllPools();
            System.IO.File.Delete(File);
        }
    }
}
