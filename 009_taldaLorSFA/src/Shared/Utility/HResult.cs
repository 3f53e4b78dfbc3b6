/*
 * A value type that carries one request outcome. Result marks success; Message holds the payload
 * (a response stream, a string or bytes on success, the exception text on failure); Param echoes
 * the caller's request tag. Because HResult is a struct, assigning Message changes only that copy.
 */
namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// 请求结果
    /// </summary>
    public struct HResult
    {
        private object _message;
        private bool _result;
        private string _param;

        public object Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public bool Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public string Param
        {
            get { return _param; }
            set { _param = value; }
        }

        public HResult(object m, bool r, string p)
        {
            this._message = m;
            this._result = r;
            this._param = p;
        }
    }
}
