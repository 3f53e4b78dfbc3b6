using Android.App;
using Android.Content.PM;
using Android.Widget;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Red
{
    /// <summary>
    /// The new red survey: the same action items as GenerateRedRep, with the score worked out as they are ticked; once
    /// saved, the task list shows the new red task done (App.IsVisitNewRedOperation).
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class GenerateRedCalculate : GenerateRedRep
    {
        protected override void ItemsChanged()
        {
            FindViewById<TextView>(Resource.Id.red_score).Text = string.Format(GetString(Resource.String.Red_Score), Percentage());
        }

        protected override void Saved()
        {
            App.IsVisitNewRedOperation = true;
        }
    }
}
