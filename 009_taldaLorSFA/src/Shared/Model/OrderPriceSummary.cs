/*
 * Order-level price totals as strings. Nothing here sums them from OrderPriceCalc rows, so callers
 * fill in each value.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class OrderPriceSummary
	{
		public string OrderPrice{ get;set;}

		public string TAX{ get;set;}

		public string TAX2{ get;set;}

		public string DISCOUNT{ get;set;}

		public string FREEGOODS{ get;set;}

		public string FREEGOODSQTY{ get;set;}

		public string NETPrice{ get;set;}

		public string DEPOSIT{ get;set;}

		public string RETAIL{ get;set;}

		public string PROFIT{ get;set;}

		public string MARGIN{ get;set;}
	}
}
