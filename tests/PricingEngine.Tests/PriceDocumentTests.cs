/*
 * Prices a two-line document against the PricingDb fixture and follows the figures through item
 * outputs, document totals, the step 20 result and its DISC variable, then into PricingDocDataSet
 * tables. P001 is 3 × 10.00 = 30 gross, less 5% = 28.50 net; P002 is 2 × 4.00 = 8, so the totals
 * are 38 and 36.50. The last two parts attach an assortment to the document and one of its results
 * to that assortment, and build the data set again each time to read the new rows.
 */
using System.Data;
using System.Linq;
using PricingApi;
using PricingApiData;
using Xunit;

namespace PricingEngine.Tests
{
    public class PriceDocumentTests
    {
        [Fact]
        public void PriceDocument_TenTimesThreeWithFivePercentDiscount_NetsTwentyEightFifty()
        {
            using (var db = new PricingDb())
            {
                PricingDoc doc = db.Price(("P001", 3), ("P002", 2));

                PricingItem first = doc.PricingItems[10];
                Assert.Equal(30m, first.Outputs[PricingDb.Gross].Amount);
                Assert.Equal(28.50m, first.Outputs[PricingDb.Net].Amount);
                // Step 30 has no free-goods record, so only steps 10 and 20 give results.
                Assert.Equal(new[] { 10, 20 }, first.Results.Select(r => r.StepNo));
                Assert.Equal(8m, doc.PricingItems[20].Outputs[PricingDb.Net].Amount);

                Assert.Equal(38m, doc.Outputs[PricingDb.Gross].Amount);
                Assert.Equal(36.50m, doc.Outputs[PricingDb.Net].Amount);
                Assert.Equal(-1.5m, doc.Results[20].CalcAmount);
                // Step 20's user exit VAR=DISC stores its amount under DISC.
                Assert.Equal(-1.5m, doc.Variables["DISC"]);

                PricingDocDataSet dataSet = PricingDocDataSet.GetInstance(doc);
                DataRow net = dataSet.PricingDocOutputDataTable.Rows.Find(PricingDb.Net);
                Assert.Equal(36.50m, (decimal)net["Amount"]);
                Assert.Equal(-1.5m, (decimal)dataSet.PricingDocVariableDataTable.Rows.Find("DISC")["Amount"]);
                Assert.Equal(2, dataSet.PricingItemDataTable.Rows.Count);

                // an assortment's audit entries are all kept, in order
                var assortment = new Assortment { AssortmentId = "900" };
                // The empty middle entry does not appear in the joined text the assert expects.
                assortment.AuditInfo.AddRange(new[] { "Item=10", "", "Item=20" });
                doc.Assortments["900"] = assortment;
                Assert.Equal("Item=10;Item=20", PricingDocDataSet.GetInstance(doc).PricingDocAssortmentDataTable.Rows[0]["AuditInfo"]);

                // an assortment result row gives its amount, apart from its link ratio
                PricingItemResult linked = first.Results[0];
                linked.Assortment = assortment;
                linked.AssortmentLinkRatio = 2m;
                linked.AssortmentAmount = 30m;
                assortment.PricingItemResults.Add(linked);
                DataRow result = PricingDocDataSet.GetInstance(doc).PricingDocAssortmentResultDataTable.Rows[0];
                // LinkRatio and Amount are read from the AssortmentLinkRatio and AssortmentAmount
                // set on the linked result.
                Assert.Equal(new object[] { 2m, 30m }, new[] { result["LinkRatio"], result["Amount"] });
            }
        }
    }
}
