/*
 * Maps a tab position to the resource id of its page icon.
 */
namespace com.telvirel {
	public interface IconTabProvider {

		int getPageIconResId (int position);
		
	}
}
