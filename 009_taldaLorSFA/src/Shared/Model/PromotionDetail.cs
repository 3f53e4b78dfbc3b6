/*
 * A promotion with its conditions and its free-product or discount terms, all in strings.
 * Conditions refer back to the promotion by PROMOTION_ID.
 */
using System.Collections.Generic;

namespace taldaLor.SFA.Shared.Model
{
	public class PromotionDetail
	{
		public string PROMOTION_ID {  get; set; }
		public string PROMOTION_NAME { get; set; }
		public string Description { get; set; }
		public string TypeId { get; set; }
		public string ApplyId { get; set; }
		public string PROMOTION_REMARK { get; set; }

		/// <summary>
		/// Null until assigned, so callers must check it before iterating.
		/// </summary>
		public IList<PromotionCondition> Conditions { get; set; }

		public string FREE_PRODUCT_ID { get; set; }
		public string FREE_PRODUCT_NAME { get; set; }
		public string FREE_QTY { get; set; }
		public string FREE_UOM { get; set; }
		public string PERCENTAGE_DISCOUNT { get; set; }
		public string VALUE_DISCOUNT { get; set; }
	}

	public class PromotionCondition
	{
		/// <summary>
		/// This value is separate from the parent's PROMOTION_ID and is not kept equal to it.
		/// </summary>
		public string PROMOTION_ID {  get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public string OWN_UOM { get; set; }
		public string OWN_QTY { get; set; }
	}
}
