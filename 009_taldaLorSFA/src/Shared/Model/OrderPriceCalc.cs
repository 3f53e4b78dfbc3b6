/*
 * Per-product pricing row for an order, with quantities, prices, taxes, deposits and discounts
 * kept as strings. Several pairs overlap, such as Qty and Quantity, Unit and UOM, and Name and
 * PRODUCTNAME. These are separate properties, and nothing keeps them in step.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class OrderPriceCalc
	{
		public string ID{ get;set;}

		public string Name{ get;set;}

		public string Unit{ get;set;}

		public string Qty{ get;set;}

		public string UnitPrice{ get;set;}

		public string Total{ get;set;}

		public string Adjustment{ get;set;}

		public string TAX{ get;set;}

		public string TAX2{ get;set;}

		public string BASE{ get;set;}

		public string EA_BASE{ get;set;}

		/// <summary>
		/// KEY is an int and IsFreeGoods a bool, so unset rows read 0 and false.
		/// </summary>
		public int KEY{ get;set;}

		public string DEPOSIT{ get;set;}

		public string DISCOUNT{ get;set;}

		public string TOTALINCL{ get;set;}

		public string TOTALEXCL{ get;set;}

		public string PRODUCTID{ get;set;}

		public string FREEGOODS{ get;set;}

		public string FREEQTY{ get;set;}

		public string NETPRICE{ get;set;}

		public string PRODUCTNAME{ get;set;}

		public string UOM{ get;set;}

		public string Quantity{ get;set;}

		public string EA_Quantity{ get;set;}

		public string TotalQuantity{ get;set;}

		public bool IsFreeGoods{ get;set;}

		public string RETAIL{ get;set;}

		public string PROFIT{ get;set;}

		public string MarketScopeCode{ get; set;}

		public string PriceListNo{ get; set;}		

		public string SchemaNo{ get; set;}

		public string DiscountSchemeLineID{ get; set;}

		/// <summary>
		/// The Format* strings are stored apart from the raw values and are not recomputed when
		/// UnitPrice, Total or the other raw values change.
		/// </summary>
		public string FormatUnitPrice{ get; set;}

		public string FormatTotalPrice{ get; set;}

		public string FormatMRP{ get; set;}
	}
}
