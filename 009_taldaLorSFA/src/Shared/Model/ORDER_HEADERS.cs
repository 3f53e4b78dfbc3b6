/*
 * Order header whose quantities, amounts, rates and ids are all strings, with a list of
 * ORDER_LINES attached. Nothing here computes totals from the lines or checks that the line and
 * header order numbers agree.
 */
using System.Collections.Generic;

namespace taldaLor.SFA.Shared.Model
{
	public class ORDER_HEADERS
	{
		public string ORDER_NO {  get; set; }
		public string ORDER_DATE { get; set; }
		public string REQ_DELIVERY_DATE { get; set; }
		public string CUSTOMER_ID { get; set; }
		public string EXTENDED_AMOUNT { get; set; }
		public string TOTAL_AMOUNT { get; set; }
		public string TOTAL_QUANTITY { get; set; }
		public string DISC_RATE { get; set; }
		public string DISC_AMOUNT { get; set; }
		public string STATUS { get; set; }
		public string VISIT_ID { get; set; }
		public string PURCHASE_ORDER { get; set; }
		public string ADDITIONAL_INFO { get; set; }
		public string ORDERTYPE { get; set; }
		public string CHAIN_ID { get; set; }
		public string SAPCUSTOMERID { get; set; }
		public string SAPPRODUCTID { get; set; }
		public string ORDERTARGET { get; set; }
		public string SUBTRADECHANNEL { get; set; }
		public string TRUCK_CODE { get; set; }
		public string SalesOrgID { get; set; }

		public string TOTAL_CS_Qty  { get; set; }

		public string TOTAL_EA_Qty  { get; set; }

		public string TOTAL_CS_Amount  { get; set; }

		public string TOTAL_EA_Amount  { get; set; }
		public string Discount  { get; set; }
		public string VAT  { get; set; }
		public string NET  { get; set; }

		/// <summary>
		/// Null until assigned. Each line carries its own ORDER_NO string, and the header does not
		/// keep it equal to its own ORDER_NO.
		/// </summary>
		public List<ORDER_LINES> orderLinesList { get; set; }

	}
}
