/*
 * Wraps a Biz_MeasureItem model and its group number in a Java.Lang.Object.
 */
using taldaLor.SFA.Shared.Model;
namespace taldaLor.SFA.Android.Src.Survey
{
    internal class Biz_MeasureItem_Java : Java.Lang.Object
    {
        public Biz_MeasureItem model { get; set; }
        public int groupID { get; set; }
    }
}
