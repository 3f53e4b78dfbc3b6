/*
 * Callback passing the chosen date string and whether it was the start date.
 */
namespace taldaLor.SFA.Android.Src.Common.DateTimeWidget
{
    public interface OnDateChoiseListener
    {
        void OnDateChoiseClick(string dateTime, bool isStartDateSelected);
    }
}
