// The resource ids of this Android library project; the app that uses it sets them (006's Resource.UpdateIdValues).
namespace PricingSqlite
{
	public partial class Resource
	{
		public partial class String
		{
			// aapt resource value: 0x7f040000
			public static int library_name = 2130968576;

			private String()
			{
			}
		}
	}
}
