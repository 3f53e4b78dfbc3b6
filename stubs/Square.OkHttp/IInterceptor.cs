// Stand-in for Square.OkHttp: com.squareup.okhttp.Interceptor and its Chain.
namespace Square.OkHttp
{
    public interface IInterceptor : Android.Runtime.IJavaObject
    {
        Response Intercept(IInterceptorChain chain);
    }

    public interface IInterceptorChain : Android.Runtime.IJavaObject
    {
        Request Request();

        Response Proceed(Request request);
    }
}
