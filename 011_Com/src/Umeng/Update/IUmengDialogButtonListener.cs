using Android.Runtime;

namespace Com.Umeng.Update
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengDialogButtonListener']"
	[Register ("com/umeng/update/UmengDialogButtonListener", "", "Com.Umeng.Update.IUmengDialogButtonListenerInvoker")]
	public interface IUmengDialogButtonListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengDialogButtonListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onClick", "(I)V", "GetOnClick_IHandler:Com.Umeng.Update.IUmengDialogButtonListenerInvoker, UmengUpdateBinding")]
		void OnClick (int p0);
	}
}
