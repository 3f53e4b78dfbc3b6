/*
 * Holds a request's Uri, a caller tag in Param, and a result callback; ClrHttpClient reads these
 * values and calls back through CallBack. ClrHttpClient's constructor reads Param, so Param has to
 * be set before that client is created.
 */
using System;

namespace taldaLor.SFA.Shared.Utility
{
    public class RequestCommand : IRequestCommand
    {
        private delegate void _callback(Utility.HResult message);
        private string uri;
        private _callback callFunc;
        private object result;

        private string _param;

        public RequestCommand(string _uri, Action<HResult> func = null)
        {
            this.Uri = _uri;
            if (func != null)
            {
                // The Action is wrapped in the private delegate type through its Invoke method;
                // with no func, CallBack does nothing.
                this.callFunc = func.Invoke;
            }
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        public string Uri
        {
            get
            {
                return uri;
            }
            set
            {
                uri = value;
            }
        }

        /// <summary>
        /// 请求回调
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public string CallBack(Utility.HResult result)
        {
            var s = string.Empty;
            try
            {
                if (callFunc != null)
                {
                    callFunc.Invoke(result);
                }
            }
            catch (System.Exception ex)
            {
                // An exception from the callback is caught and its message returned. An empty
                // string means the callback ran without throwing, or there was no callback.
                s = ex.Message;
            }
            return s;
        }

        public object Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        /// <summary>
        /// s自定义参数用来区分请求
        /// </summary>
        public string Param
        {
            get { return _param; }
            set { _param = value; }
        }
    }


}
