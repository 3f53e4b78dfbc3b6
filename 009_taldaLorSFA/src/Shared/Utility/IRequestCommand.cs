using System;

#if IOS
using NSUrlSessionData = System.Object;
using NSError = System.Object;
using NSHttpUrlResponse = System.Object;
using NSUrlSessionTask = System.Object;
#endif

namespace taldaLor.SFA.Shared.Utility
{
    public interface IRequestCommand
    {
        string Uri { get; set; }
        string CallBack(HResult result);
        object Result { get; set; }
        string Param { get; set; }
    }   
}
