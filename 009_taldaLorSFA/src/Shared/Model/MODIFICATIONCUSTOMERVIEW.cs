/*
 * Defines an editable customer-change record and two flat transfer shapes.
 * MODIFICATIONCUSTOMERVIEW follows the notifying pattern of its BaseModel base: each string
 * property keeps a private field and passes its own name and the instance to NotifyPropertyChanged
 * on every assignment. Its list and selection members are auto-properties that call nothing. A new
 * instance starts with ACTIONSTATUS and Dirty at "1", CREATEUSER copied from the current user
 * code, and every other string at "". MODIFICATIONSRCUSTOMERVIEW and MODIFICATIONDSRCUSTOMERVIEW
 * are plain classes with identical member lists. Their names differ in case from the editable
 * record, so values reach them only by explicit assignment.
 */
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;

namespace taldaLor.SFA.Shared.Model
{
    public class MODIFICATIONCUSTOMERVIEW: BaseModel<MODIFICATIONCUSTOMERVIEW>
    {
        /// <summary>
        /// Setters store whatever they get, including null or an unchanged value, and call
        /// NotifyPropertyChanged each time; the name literal must be edited along with any property
        /// rename.
        /// </summary>
        private string cUSTOMERNAME = string.Empty;
        public string CUSTOMERNAME
        {
            get { return cUSTOMERNAME; }
            set
            {
                cUSTOMERNAME = value;
                NotifyPropertyChanged("CUSTOMERNAME", this);
            }
        }

        private string aDDRESSSTREET = string.Empty;
        public string ADDRESSSTREET
        {
            get { return aDDRESSSTREET; }
            set
            {
                aDDRESSSTREET = value;
                NotifyPropertyChanged("ADDRESSSTREET", this);
            }
        }

        /// <summary>
        /// ADDRESSSTREET and ADDRESSSUP1 to ADDRESSSUP3 are four independent fields; nothing here
        /// joins or validates them.
        /// </summary>
        private string aDDRESSSUP1 = string.Empty;
        public string ADDRESSSUP1
        {
            get { return aDDRESSSUP1; }
            set
            {
                aDDRESSSUP1 = value;
                NotifyPropertyChanged("ADDRESSSUP1", this);
            }
        }

        private string aDDRESSSUP2 = string.Empty;
        public string ADDRESSSUP2
        {
            get { return aDDRESSSUP2; }
            set
            {
                aDDRESSSUP2 = value;
                NotifyPropertyChanged("ADDRESSSUP2", this);
            }
        }
        
        private string aDDRESSSUP3 = string.Empty;
        public string ADDRESSSUP3
        {
            get { return aDDRESSSUP3; }
            set
            {
                aDDRESSSUP3 = value;
                NotifyPropertyChanged("ADDRESSSUP3", this);
            }
        }


        private string aDDRESSCITY = string.Empty;
        public string ADDRESSCITY
        {
            get { return aDDRESSCITY; }
            set
            {
                aDDRESSCITY = value;
                NotifyPropertyChanged("ADDRESSCITY", this);
            }
        }

        private string aDDRESSPOSTALCODE = string.Empty;
        public string ADDRESSPOSTALCODE
        {
            get { return aDDRESSPOSTALCODE; }
            set
            {
                aDDRESSPOSTALCODE = value;
                NotifyPropertyChanged("ADDRESSPOSTALCODE", this);
            }
        }
       

        private string vATNUMBER = string.Empty;
        public string VATNUMBER
        {
            get { return vATNUMBER; }
            set
            {
                vATNUMBER = value;
                NotifyPropertyChanged("VATNUMBER", this);
            }
        }

        private string tRADECHANNEL = string.Empty;
        public string TRADECHANNEL
        {
            get { return tRADECHANNEL; }
            set
            {
                tRADECHANNEL = value;
                NotifyPropertyChanged("TRADECHANNEL", this);
            }
        }

        private string sUBTRADECHANNEL = string.Empty;
        public string SUBTRADECHANNEL
        {
            get { return sUBTRADECHANNEL; }
            set
            {
                sUBTRADECHANNEL = value;
                NotifyPropertyChanged("SUBTRADECHANNEL", this);
            }
        }

        private string cONTACTFIRSTNAME = string.Empty;
        public string CONTACTFIRSTNAME
        {
            get { return cONTACTFIRSTNAME; }
            set
            {
                cONTACTFIRSTNAME = value;
                NotifyPropertyChanged("CONTACTFIRSTNAME", this);
            }
        }

        private string cONTACTLASTNAME = string.Empty;
        public string CONTACTLASTNAME
        {
            get { return cONTACTLASTNAME; }
            set
            {
                cONTACTLASTNAME = value;
                NotifyPropertyChanged("CONTACTLASTNAME", this);
            }
        }

        private string cONTACTTEL = string.Empty;
        public string CONTACTTEL
        {
            get { return cONTACTTEL; }
            set
            {
                cONTACTTEL = value;
                NotifyPropertyChanged("CONTACTTEL", this);
            }
        }

        private string cONTACTMOB = string.Empty;
        public string CONTACTMOB
        {
            get { return cONTACTMOB; }
            set
            {
                cONTACTMOB = value;
                NotifyPropertyChanged("CONTACTMOB", this);
            }
        }
       
        /// <summary>
        /// Longitude, latitude and precision are held as text rather than numbers, so the class
        /// accepts any string, "" on a new instance included; any parsing or range check happens
        /// outside this type.
        /// </summary>
        private string gEOLONGITUDE = string.Empty;
        public string GEOLONGITUDE
        {
            get { return gEOLONGITUDE; }
            set
            {
                gEOLONGITUDE = value;
                NotifyPropertyChanged("GEOLONGITUDE", this);
            }
        }

        private string gEOLATITUDE = string.Empty;
        public string GEOLATITUDE
        {
            get { return gEOLATITUDE; }
            set
            {
                gEOLATITUDE = value;
                NotifyPropertyChanged("GEOLATITUDE", this);
            }
        }

        private string gEOPRECISION = string.Empty;
        public string GEOPRECISION
        {
            get { return gEOPRECISION; }
            set
            {
                gEOPRECISION = value;
                NotifyPropertyChanged("GEOPRECISION", this);
            }
        }

        /// <summary>
        /// ACTIONSTATUS starts at "1", not string.Empty, so a freshly built record already carries
        /// that status before any caller sets it.
        /// </summary>
        private string aCTIONSTATUS = "1";
        public string ACTIONSTATUS
        {
            get { return aCTIONSTATUS; }
            set
            {
                aCTIONSTATUS = value;
                NotifyPropertyChanged("ACTIONSTATUS", this);
            }
        }

        private string cUSTOMERCODE = string.Empty;
        public string CUSTOMERCODE
        {
            get { return cUSTOMERCODE; }
            set
            {
                cUSTOMERCODE = value;
                NotifyPropertyChanged("CUSTOMERCODE", this);
            }
        }

        private string cOUNTRYCODE = string.Empty;
        public string COUNTRYCODE
        {
            get { return cOUNTRYCODE; }
            set
            {
                cOUNTRYCODE = value;
                NotifyPropertyChanged("COUNTRYCODE", this);
            }
        }

        private string sALESOFFICECODE = string.Empty;
        public string SALESOFFICECODE
        {
            get { return sALESOFFICECODE; }
            set
            {
                sALESOFFICECODE = value;
                NotifyPropertyChanged("SALESOFFICECODE", this);
            }
        }

        private string rEPID = string.Empty;
        public string REPID
        {
            get { return rEPID; }
            set
            {
                rEPID = value;
                NotifyPropertyChanged("REPID", this);
            }
        }

        private string dISTRIBUTORID = string.Empty;
        public string DISTRIBUTORID
        {
            get { return dISTRIBUTORID; }
            set
            {
                dISTRIBUTORID = value;
                NotifyPropertyChanged("DISTRIBUTORID", this);
            }
        }

        /// <summary>
        /// This initializer reads Utility.App.User.UserCode as each instance is constructed, so the
        /// value reflects the user at that moment and a later change of user leaves existing
        /// records unchanged; the App.User chain must be readable at construction, and a caller can
        /// still overwrite CREATEUSER.
        /// </summary>
        private string cREATEUSER = Utility.App.User.UserCode;
        public string CREATEUSER
        {
            get { return cREATEUSER; }
            set
            {
                cREATEUSER = value;
                NotifyPropertyChanged("CREATEUSER", this);
            }
        }


        private string cONTACTID = string.Empty;
        public string CONTACTID
        {
            get { return cONTACTID; }
            set
            {
                cONTACTID = value;
                NotifyPropertyChanged("CONTACTID", this);
            }
        }

        /// <summary>
        /// Dirty also defaults to "1", so a new record starts in that state, whereas
        /// CUSTOMERSVIEW's DIRTY starts as ""; here the member and its literal are the mixed-case
        /// "Dirty".
        /// </summary>
        private string dirty = "1";
        public string Dirty
        {
            get { return dirty; }
            set
            {
                dirty = value;
                NotifyPropertyChanged("Dirty", this);
            }
        }

        /// <summary>
        /// TradeChannelList and the three members below start null and call no notification;
        /// SelectedTradeChannel here, unlike its namesake in CUSTOMERSVIEW, does not notify when
        /// assigned.
        /// </summary>
        public ObservableCollection<PRODUCTCONFIGVIEW> TradeChannelList { get; set; }

        public PRODUCTCONFIGVIEW SelectedTradeChannel { get; set; }

        public ObservableCollection<PRODUCTCONFIGVIEW> SubTradeChannelList { get; set; }
        public PRODUCTCONFIGVIEW SelectedSubTradeChannel { get; set; }
				
    }

    /// <summary>
    /// This is a plain holder with no base class and no notifications. It includes COUNTRY_CODE,
    /// POSTAL_CODE, TELEPHONE, FAX, E_MAIL and ADDRESS_LINE, which MODIFICATIONCUSTOMERVIEW names
    /// differently or lacks, and it leaves out that class's geolocation, status and owner fields.
    /// </summary>
    public class MODIFICATIONSRCUSTOMERVIEW
    {
        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }
        
        /*contact*/
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string ContactTel { get; set; }
        public string ContactMob { get; set; }

        /// <summary>
        /// CONTACTID is the one contact member whose name matches MODIFICATIONCUSTOMERVIEW exactly;
        /// the other contact members differ in case or spelling and need mapping by hand.
        /// </summary>
        public string CONTACTID { get; set; }

        public string COUNTRY_CODE { get; set; }
        public string POSTAL_CODE { get; set; }
        public string CITY { get; set; }
        public string TELEPHONE { get; set; }
        public string FAX { get; set; }
        public string E_MAIL { get; set; }

        public string ADDRESS_LINE { get; set; }
        public string VATNUMBER { get; set; }
        public string SUBTRADECHANNEL { get; set; }
    }

    /// <summary>
    /// Its members match MODIFICATIONSRCUSTOMERVIEW one for one, yet the two types are unrelated,
    /// so neither can be assigned or cast to the other and values must be copied property by
    /// property.
    /// </summary>
    public class MODIFICATIONDSRCUSTOMERVIEW
    {
        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        /*contact*/
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string ContactTel { get; set; }
        public string ContactMob { get; set; }

        public string CONTACTID { get; set; }

        public string COUNTRY_CODE { get; set; }
        public string POSTAL_CODE { get; set; }
        public string CITY { get; set; }
        public string TELEPHONE { get; set; }
        public string FAX { get; set; }
        public string E_MAIL { get; set; }

        public string ADDRESS_LINE { get; set; }
        public string VATNUMBER { get; set; }
        public string SUBTRADECHANNEL { get; set; }
    }
}
