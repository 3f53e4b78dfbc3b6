/*
 * Exposes the shared Synchronization.Sync instance as a static field.
 */
namespace taldaLor.SFA.Shared.Sync
{
    public static class Common
    {
        public static Synchronization SFASync = Synchronization.Sync;
    }
}
