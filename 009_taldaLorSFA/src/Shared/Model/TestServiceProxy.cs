/*
 * Plain request and response holders: a url to send, and a state with a result string back.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class TestServieRequestInfo
    {
        public string url { get; set; }
    }
    public class TestServiceResponseInfo
    {
        public TestServiceResultState state { get; set; }
        public string result { get; set; }
    }
}
