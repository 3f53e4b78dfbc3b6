/*
 * Plain holder for a user's ids, codes, names, password, role and organisation fields; it carries
 * no DataContract attributes, and every property reads and writes its field with no checks.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class UserInfo
    {
        private int userID;
        /// <summary>
        /// chainID, counterID, salesOrgID and roleName start with preset values in every new
        /// instance, so an object never updated still reports them rather than 0 or null; the other
        /// int fields start at 0 and strings at null.
        /// </summary>
        private int chainID = 2011;
        private string chainName;
        private string chainCode;
        private int counterID = 9;
        private int domainID;
        private int organization;
        private int groupID;
        private string counterCode;
        private int personID;
        private string userCode;
        private string password;
        private string personName;
        private string postion;
        /// <summary>
        /// SalesOrgID is a string while ChainID, CounterID and DomainID are ints.
        /// </summary>
        private string salesOrgID = "57";
        private string roleName = "SR";
        private string salesOfficeCode;

        /// <summary>
        /// No property validates or converts; assigning ChainID = 0, for example, replaces the 2011
        /// preset as is.
        /// </summary>
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        public int ChainID
        {
            get { return chainID; }
            set { chainID = value; }
        }
        public string ChainName
        {
            get { return chainName; }
            set { chainName = value; }
        }
        public string ChainCode
        {
            get { return chainCode; }
            set { chainCode = value; }
        }
        public int CounterID
        {
            get { return counterID; }
            set { counterID = value; }
        }

        public int DomainID
        {
            get { return domainID; }
            set { domainID = value; }
        }

        public int Organization
        {
            get { return organization; }
            set { organization = value; }
        }
        public int GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        public string CounterCode
        {
            get { return counterCode; }
            set { counterCode = value; }
        }

        public int PersonID
        {
            get { return personID; }
            set { personID = value; }
        }

        public string UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }

        /// <summary>
        /// The setter stores whatever string it is given, unchanged.
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string PersonName
        {
            get { return personName; }
            set { personName = value; }
        }

        public string Postion
        {
            get { return postion; }
            set { postion = value; }
        }

        public string SalesOrgID
        {
            get { return salesOrgID; }
            set { salesOrgID = value; }
        }

        public string RoleName
        {
            get { return roleName; }
            set { roleName = value; }
        }

        /// <summary>
        /// No preset, so SalesOfficeCode stays null until assigned.
        /// </summary>
        public string SalesOfficeCode
        {
            get { return salesOfficeCode; }
            set { salesOfficeCode = value; }
        }
    }

}
