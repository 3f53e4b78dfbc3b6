using Com.Intermec.Aidc;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{
		/// <summary>
		///  Defines settings for the Code 128 symbology.
		/// </summary>
		public partial class Code128 : global::Java.Lang.Object {
		}
	}
}
