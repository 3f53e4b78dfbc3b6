/*
 * Order template kinds, numbered from zero in declared order.
 */
namespace taldaLor.SFA.Android.Src.Visit
{
    public enum OrderTemplate
    {
        SR = 0, DSRNoPromotion, DSRHasPromotion, Sampling
    }
}
