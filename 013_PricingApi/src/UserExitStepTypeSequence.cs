/*
 * User exit for a step type sequence that exposes its INDEX and REQ entries as properties, which
 * read null when absent and add or replace when set.
 */
namespace PricingApi
{
    public class UserExitStepTypeSequence : UserExit
    {
        public const string INDEX_NUMBER = "INDEX";
        public const string REQUIREMENT = "REQ";

        public UserExitStepTypeSequence(string userExitNameString) : base(userExitNameString)
        {
            
        }

        public string IndexNumber
        {
            get { return get(INDEX_NUMBER); }
            set { set(INDEX_NUMBER, value); }
        }

        public string Requirement
        {
            get { return get(REQUIREMENT); }
            set { set(REQUIREMENT, value); }
        }

       
    }
}
