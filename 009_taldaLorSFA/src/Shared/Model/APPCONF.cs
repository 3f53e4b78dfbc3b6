/*
 * One key/value setting row; SettingsDAL fills only KEY and VALUE.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class APPCONF
    {
        public int ROUTE_NUMBER { get; set; }
        public string KEY { get; set; }
        public string VALUE { get; set; }
    }
}
