/*
 * Drives single pricing rules through PricingDb. Each test alters one seeded record, step or
 * table, prices P001, and asserts the outputs, step results, messages or upsell records.
 * StepCalculationTests cover scales, discount forms, free goods and unit rounding;
 * RecordSelectionTests cover quantity, value and date limits, step exits and subtotals;
 * CustomerLoadingTests cover product lists and the date format of a plain DbProvider. Each test
 * uses its own database file, so no change carries over to another test.
 */
using System;
using System.Linq;
using PricingApi;
using PricingApiData;
using PricingSqlite;
using Xunit;

namespace PricingEngine.Tests
{
    public class StepCalculationTests
    {
        /// <summary>
        /// Scale entries are the range 1-4 and the open entry 5, meaning 5 and up. Quantity 3 takes
        /// 10 per CS: 30, less 5% = 28.5. Quantity 6 takes 8: 48, less 5% = 45.6. On the discount
        /// record, quantity 6 takes -10%: 60, less 6 = 54.
        /// </summary>
        [Theory]
        [InlineData(PricingDb.PriceRecord, "SC_DATA=1-4:10,5:8", 3, 30, 28.5)]
        [InlineData(PricingDb.PriceRecord, "SC_DATA=1-4:10,5:8", 6, 48, 45.6)]
        [InlineData(PricingDb.DiscountRecord, "SC_DATA=1-4:-5,5:-10", 6, 60, 54)]
        public void Scales_PickTheRangeOrOpenEndedEntryForTheQuantity(int recordId, string scales, int quantity, double gross, double net)
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", recordId, "UserExitName", scales);
                PricingItem item = db.Price(("P001", quantity)).PricingItems[10];
                Assert.Equal((decimal)gross, item.Outputs[PricingDb.Gross].Amount);
                Assert.Equal((decimal)net, item.Outputs[PricingDb.Net].Amount);
            }
        }

        /// <summary>
        /// Quantity 1 is below the only range 2-4, so the price is zero and an E message of class
        /// Scale is added.
        /// </summary>
        [Fact]
        public void Scales_QuantityMatchingNoEntry_GivesZeroAndAnError()
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", PricingDb.PriceRecord, "UserExitName", "SC_DATA=2-4:10");
                PricingItem item = db.Price(("P001", 1)).PricingItems[10];
                Assert.Equal(0m, item.Outputs[PricingDb.Gross].Amount);
                Assert.Contains(item.Messages, m => m.MessageType == "E" && m.MessageClass == "Scale");
            }
        }

        /// <summary>
        /// All cases price 3 CS worth 30. AMNT -0.4 per 1 CS gives -1.2 and 28.8. AMNT -2 with
        /// ValuePerQty 0 comes off once, giving 28. AMNT -6 per 6 CS is -3, giving 27. AMNT -0.1
        /// per EA, on 36 EA at 12 per CS, is -3.6, giving 26.4. The PINC row sets Percentage 25 and
        /// expects 36.
        /// </summary>
        [Theory]
        [InlineData("PINC", 0, 25, 0, "CS", 36)]
        [InlineData("AMNT", -0.4, 0, 1, "CS", 28.8)]
        [InlineData("AMNT", -2, 0, 0, "CS", 28)]
        [InlineData("AMNT", -6, 0, 6, "CS", 27)]
        [InlineData("AMNT", -0.1, 0, 1, "EA", 26.4)]
        public void DiscountStep_PercentageAndAmountForms(string calcType, double value, double percentage, double perQuantity, string valueUom, double net)
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "CalcType", calcType);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "Value", value);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "Percentage", percentage);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "ValuePerQty", perQuantity);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "ValueUom", valueUom);
                Assert.Equal((decimal)net, db.Price(("P001", 3)).Outputs[PricingDb.Net].Amount);
            }
        }

        /// <summary>
        /// Without ProductUom rows the EA value unit cannot be converted. Step 20 adds nothing, so
        /// Net stays 30, and an E message of class Conversion is added.
        /// </summary>
        [Fact]
        public void DiscountStep_ValueUnitWithoutConversion_IsSkippedWithAnError()
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "ValueUom", "EA");
                db.Exec("DELETE FROM ProductUom");
                PricingItem item = db.Price(("P001", 3)).PricingItems[10];
                Assert.Equal(30m, item.Outputs[PricingDb.Net].Amount);
                Assert.Contains(item.Messages, m => m.MessageType == "E" && m.MessageClass == "Conversion");
            }
        }

        /// <summary>
        /// All rows buy 10 to get 1 free. At 25 CS, NORM gives 2, and a maximum of 1 caps it at 1.
        /// MULT gives 0 for 25 and 3 for 30. PROR gives 2 and ONCE gives 1. A maximum of 0 sets no
        /// cap in these rows.
        /// </summary>
        [Theory]
        [InlineData("NORM", 25, 0, 2)]
        [InlineData("NORM", 25, 1, 1)]
        [InlineData("MULT", 25, 0, 0)]
        [InlineData("MULT", 30, 0, 3)]
        [InlineData("PROR", 25, 0, 2)]
        [InlineData("ONCE", 25, 0, 1)]
        public void FreeGoods_InclusiveQuantityAndItsValueComeOffTheNet(string freeCalcType, int quantity, int maxFree, int free)
        {
            using (var db = new PricingDb())
            {
                // Record 10 is a free-goods record of step type 3 for P001, with inclusive free
                // goods.
                db.Record(10, 3, 200, "FREE", ("FgType", "INCL"), ("FgCalcType", freeCalcType), ("FgCalcQty", 10), ("FgFreeQty", 1), ("FgMaxFreeQty", maxFree));
                PricingItem item = db.Price(("P001", quantity)).PricingItems[10];

                // Each CS nets 9.5 after the 5% discount, and the free quantity at that rate comes
                // off the net: 25 CS with 2 free gives 237.5 - 19 = 218.5.
                decimal discounted = quantity * 9.5m;
                Assert.Equal(free, item.InclFreeGoodQuantity);
                Assert.Equal(discounted - free * 9.5m, item.Outputs[PricingDb.Net].Amount);
            }
        }

        [Fact]
        public void Rounding_UnitRuleRoundsHalfUpAndNegativesTowardZero()
        {
            using (var db = new PricingDb())
            {
                Model model = new Model();
                new ModelController(new SqliteDbProvider("Data Source=" + db.File)).LoadConfiguration(model);
                UnitOfMeasure cs = model.Configuration.UnitOfMeasure["CS"];

                // Display rounds to 2 decimals half up, so 2.345 becomes 2.35; a negative rounds
                // toward zero, so -2.345 becomes -2.34. Calculation keeps 4 decimals.
                Assert.Equal(2.35m, cs.DispOutput(2.345m));
                Assert.Equal(2.34m, cs.DispOutput(2.344m));
                Assert.Equal(-2.34m, cs.DispOutput(-2.345m));
                Assert.Equal(1.2346m, cs.CalcOutput(1.23456m));
            }
        }
    }

    public class RecordSelectionTests
    {
        /// <summary>
        /// A limit of 0 means no limit. MinQty 5 with 3 CS drops step 20 and offers one
        /// UpsellMinQty; MaxQty 2 drops it and offers UpsellMaxQty. A limit equal to the quantity
        /// still applies.
        /// </summary>
        [Theory]
        [InlineData(5, 0, 3, false, typeof(UpsellMinQty))]
        [InlineData(3, 0, 3, true, null)]
        [InlineData(0, 2, 3, false, typeof(UpsellMaxQty))]
        [InlineData(0, 3, 3, true, null)]
        public void QuantityLimits_SkipTheRecordAndOfferAnUpsell(int minQty, int maxQty, int quantity, bool applied, Type upsell)
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "MinQty", minQty);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "MaxQty", maxQty);
                PricingItem item = db.Price(("P001", quantity)).PricingItems[10];

                Assert.Equal(applied, item.Results.Any(r => r.StepNo == 20));
                Assert.Equal(upsell, item.UpsellPricingRecords.Select(u => u.GetType()).SingleOrDefault());
            }
        }

        /// <summary>
        /// -5% of 30 is -1.5. MaxValue -1 caps the discount at -1, while -2 leaves -1.5. MinValue
        /// -1 leaves -1.5, while -2 pushes it to -2. At +5%, MinValue 2 raises 1.5 to 2 and
        /// MaxValue 1 lowers it to 1. Only a changed amount adds an upsell record.
        /// </summary>
        [Theory]
        [InlineData(-5, 0, -1, -1, true)]
        [InlineData(-5, 0, -2, -1.5, false)]
        [InlineData(-5, -1, 0, -1.5, false)]
        [InlineData(-5, -2, 0, -2, true)]
        [InlineData(5, 2, 0, 2, true)]
        [InlineData(5, 0, 1, 1, true)]
        public void ValueLimits_ClampTheAmount(int percentage, int minValue, int maxValue, double discount, bool clamped)
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "Percentage", percentage);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "MinValue", minValue);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "MaxValue", maxValue);
                PricingItem item = db.Price(("P001", 3)).PricingItems[10];

                Assert.Equal((decimal)discount, item.Results.Single(r => r.StepNo == 20).CalcAmount);
                Assert.Equal(clamped, item.UpsellPricingRecords.Any());
            }
        }

        /// <summary>
        /// The pricing day counts as a first day even at hour 0 and as a last day even at hour 18.
        /// A record starting the next day or ending the day before is skipped, which leaves Net at
        /// 30.
        /// </summary>
        [Theory]
        [InlineData("2026-06-15", "2026-12-31", 0, true)]
        [InlineData("2026-01-01", "2026-06-15", 0, true)]
        [InlineData("2026-01-01", "2026-06-15", 18, true)]
        [InlineData("2026-06-16", "2026-12-31", 18, false)]
        [InlineData("2026-01-01", "2026-06-14", 0, false)]
        public void DateValidity_IncludesFirstAndLastValidDay(string dateFrom, string dateTo, int hour, bool applied)
        {
            using (var db = new PricingDb())
            {
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "DateFrom", dateFrom);
                db.Set("PricingRecord", "RecordId", PricingDb.DiscountRecord, "DateTo", dateTo);
                // Takes the date part of the fixture date plus the given hour, so every row prices
                // on the same day at a chosen hour.
                PricingDoc doc = db.Price(PricingDb.PricingDate.Date.AddHours(hour), ("P001", 3));
                Assert.Equal(applied ? 28.5m : 30m, doc.Outputs[PricingDb.Net].Amount);
            }
        }

        /// <summary>
        /// Step 20's exit keeps VAR=DISC and adds a numbered requirement or formula. The expected
        /// net is 28.5 when the step applies as usual, 30 when the requirement holds it back, and
        /// 31.5 or 60 when the formula changes its amount.
        /// </summary>
        [Theory]
        [InlineData("VAR=DISC;REQ=002", 28.5)]
        [InlineData("VAR=DISC;REQ=004", 30)]
        [InlineData("VAR=DISC;FORM=080", 31.5)]
        [InlineData("VAR=DISC;FORM=004", 60)]
        public void StepExits_RequirementGatesAndFormulaRewritesTheStep(string userExit, double net)
        {
            using (var db = new PricingDb())
            {
                db.Exec("UPDATE ProcessStep SET UserExitName = @p0 WHERE StepNo = 20", userExit);
                Assert.Equal((decimal)net, db.Price(("P001", 3)).Outputs[PricingDb.Net].Amount);
            }
        }

        [Fact]
        public void StepExits_UnknownRequirementNumber_Throws()
        {
            // A requirement number that no exit class knows makes pricing throw instead of
            // skipping the step.
            using (var db = new PricingDb())
            {
                db.Exec("UPDATE ProcessStep SET UserExitName = 'REQ=999' WHERE StepNo = 20");
                Assert.ThrowsAny<Exception>(() => db.Price(("P001", 3)));
            }
        }

        /// <summary>
        /// Step 40, of the new type 4, sums earlier step results as its exit names them. LIST=10,20
        /// and RANGE=10-20 both give 30 + -1.5 = 28.5. LIST=20,40 gives -1.5, with step 40 adding
        /// nothing to itself.
        /// </summary>
        [Theory]
        [InlineData("LIST=10,20", 28.5)]
        [InlineData("RANGE=10-20", 28.5)]
        [InlineData("LIST=20,40", -1.5)]
        public void SubTotal_AddsTheListedOrRangedEarlierSteps(string userExit, double subtotal)
        {
            using (var db = new PricingDb())
            {
                db.StepType(4, "Subtotal", "NETT", "S");
                db.Step(40, 4, 0, userExit);
                // Record 11, of calc type STOT, gives step 40 a record for P001.
                db.Record(11, 4, 200, "STOT");
                PricingItem item = db.Price(("P001", 3)).PricingItems[10];
                Assert.Equal((decimal)subtotal, item.Results.Single(r => r.StepNo == 40).CalcAmount);
            }
        }
    }

    public class CustomerLoadingTests
    {
        [Fact]
        public void LoadCustomer_ListsIncludedProductsLessExcludedOnes_WithTheirExtraFields()
        {
            using (var db = new PricingDb())
            {
                // Excludes P002 (key 201) for customer key 100 over a span that contains the
                // pricing date, so only P001 stays on the list.
                db.Insert("ProductExcl", ("CustomerKeyId", 100), ("ProductKeyId", 201), ("DateFrom", "2026-06-01"), ("DateTo", "2026-06-30"));
                Customer customer = db.Price(("P001", 1)).Customer;

                Assert.Equal(new[] { "P001" }, customer.ProductsByRef.Keys);
                // MTART comes from P001's product key 202, of type 2, which ProductExtraFields
                // names.
                Assert.Equal("FERT", customer.ProductsByRef["P001"].ExtraFields["MTART"]);
            }
        }

        /// <summary>A provider that keeps DbProvider's default date format.</summary>
        private class DefaultFormatProvider : DbProvider
        {
            /// <summary>
            /// Does the SQLite work: the overrides pass connections, commands and adapters through
            /// it, while date formatting stays with DbProvider.
            /// </summary>
            private readonly SqliteDbProvider sqlite;
            public DefaultFormatProvider(string connectionString) : base(connectionString) { sqlite = new SqliteDbProvider(connectionString); }
            public override System.Data.IDbConnection CreateConnection() { return sqlite.CreateConnection(); }
            public override System.Data.IDbCommand CreateCommand() { return sqlite.CreateCommand(); }
            public override System.Data.IDbCommand CreateCommand(System.Data.IDbConnection connection) { return sqlite.CreateCommand(connection); }
            public override System.Data.IDbDataAdapter CreateDataAdapter() { return sqlite.CreateDataAdapter(); }
        }

        [Fact]
        public void LoadCustomerCache_WithTheDefaultDateFormat_FindsTheDatedRecords()
        {
            using (var db = new PricingDb())
            {
                Model model = new Model();
                ModelController controller = new ModelController(new DefaultFormatProvider("Data Source=" + db.File));
                controller.LoadConfiguration(model);
                // This overload takes key fields and a value instead of a key id. Records 1, 2 and
                // 3 all use customer key 100 and are dated, so finding all three shows that the
                // dates matched.
                controller.LoadCustomerCache(model, "CUST", "C001", PricingDb.PricingDate, PricingDb.PricingDate.AddDays(7));

                Assert.Equal(new[] { 1, 2, 3 }, model.CustomerCache[100].PricingRecords.Keys.OrderBy(k => k));
            }
        }
    }
}
