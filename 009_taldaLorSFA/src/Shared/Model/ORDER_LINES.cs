/*
 * One order line keyed by ORDER_NO and PRODUCT_ID, with quantities and prices held as strings.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class ORDER_LINES
	{
		public string ORDER_NO { get; set; }
		/// <summary>
		/// PRODUCT_ID is the only int here, so an unset line reads 0 instead of null.
		/// </summary>
		public int PRODUCT_ID { get; set; }
		public string UOM_CODE { get; set; }
		public string PRODUCT_CODE { get; set; }
		public string QUANTITY_ORDERED { get; set; }
		public string PROMOTION_ID { get; set; }
		public string ITEMNO { get; set; }
		public string REASONCODE { get; set; }
		public string FREE_PRODUCTS{ get; set; }
		public string PROMOTION_REASON{ get; set; }
		public string Unit_Price { get; set; }
		public string Total_Amount { get; set; }

	}
}
