/*
 * A plain data holder for one mobile module record, with every field, including Valid, kept as a
 * string.
 */
namespace taldaLor.SFA.Android.Src.Common.Model
{
    public class MobileModuleView
    {
        public string ID { get; set; }
        public string ModuleName { get; set; }
        public string SFAParameter { get; set; }
        public string FormatParameter { get; set; }
        public string Valid { get; set; }
        public MobileModuleView()
        {
        }
    }
}
