/*
 * Four string properties used to filter products by customer group, or by a search key and value.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class KeyProductListView
	{
		public string ProductID {
			get;
			set;
		}

		public string CustomerGroupID {
			get;
			set;
		}

		public string SearchKey {
			get;
			set;
		}

		public string SearchValue {
			get;
			set;
		}
	}
}
