/*
 * Callbacks for transfer progress as bytes read out of the total, plus timeout.
 */
namespace taldaLor.SFA.Android
{
    public interface ProgressResponseListener { 
        void OnResponseProgress(long bytesRead, long contentLength, bool done);
        void OnTimeout();
    }
}
