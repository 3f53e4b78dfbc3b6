using Android.Runtime;

namespace Com.Intermec.Aidc {
	public partial class Symbology {
	}
}
