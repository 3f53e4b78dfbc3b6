/*
 * Text starts as a platform resource string looked up when the object is created, and it can be
 * replaced freely.
 */
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.Model
{
    public class ExpanderViewModel
    {
        private string text = SFAPlatform.Instance.PlatformResource.GetString("PG001078");

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }
    }
}
