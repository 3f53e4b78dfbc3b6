using Android.Runtime;

namespace Com.Umeng.Update
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengUpdateListener']"
	[Register ("com/umeng/update/UmengUpdateListener", "", "Com.Umeng.Update.IUmengUpdateListenerInvoker")]
	public interface IUmengUpdateListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengUpdateListener']/method[@name='onUpdateReturned' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("onUpdateReturned", "(ILcom/umeng/update/UpdateResponse;)V", "GetOnUpdateReturned_ILcom_umeng_update_UpdateResponse_Handler:Com.Umeng.Update.IUmengUpdateListenerInvoker, UmengUpdateBinding")]
		void OnUpdateReturned (int p0, UpdateResponse p1);
	}
}
