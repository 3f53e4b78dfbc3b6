/*
 * Holds one customer record for data binding. Almost every string property passes its own name and
 * the instance to NotifyPropertyChanged of the BaseModel<CUSTOMERSVIEW> base each time it is
 * assigned. Each of those properties stores its value in a private field that starts as
 * string.Empty, so reads return "" rather than null until a caller assigns null. SALES_ROUTE and
 * the members after it are auto-properties that start null and call nothing, as are the list
 * properties and most selections. SelectedTradeChannel is the only object-typed member that
 * notifies.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// The type argument names this class itself, so any base member typed by that parameter works
    /// with CUSTOMERSVIEW directly.
    /// </summary>
    public class CUSTOMERSVIEW : BaseModel<CUSTOMERSVIEW>
    {
        /// <summary>
        /// Every backing field in this pattern starts as string.Empty, so a new instance reads ""
        /// for ID, never null, until a caller assigns null explicitly.
        /// </summary>
        private string iD = string.Empty;
        public string ID
        {
            get { return iD; }
            set
            {
                // There is no equality check: assigning the same value again still stores it and
                // calls NotifyPropertyChanged a second time, and a null value is stored as given.
                iD = value;
                // The name is a string literal, not nameof, so renaming the property without
                // editing this text leaves the call reporting the old name; each setter below
                // repeats this pairing and each literal currently matches its property.
                NotifyPropertyChanged("ID", this);
            }
        }

        /// <summary>
        /// CODE, ID and CUSTOMER_ID are three separate fields; setting one leaves the others alone,
        /// e.g. ID = "7" on a fresh instance keeps CUSTOMER_ID at "".
        /// </summary>
        private string cODE = string.Empty;
        public string CODE
        {
            get { return cODE; }
            set
            {
                cODE = value;
                NotifyPropertyChanged("CODE", this);
            }
        }

        /// <summary>
        /// NAME2 is independent of NAME declared further down; neither setter touches the other.
        /// </summary>
        private string nAME2 = string.Empty;
        public string NAME2
        {
            get { return nAME2; }
            set
            {
                nAME2 = value;
                NotifyPropertyChanged("NAME2", this);
            }
        }

        private string iDENTITY1 = string.Empty;
        public string IDENTITY1
        {
            get { return iDENTITY1; }
            set
            {
                iDENTITY1 = value;
                NotifyPropertyChanged("IDENTITY1", this);
            }
        }

        private string iDENTITY2 = string.Empty;
        public string IDENTITY2
        {
            get { return iDENTITY2; }
            set
            {
                iDENTITY2 = value;
                NotifyPropertyChanged("IDENTITY2", this);
            }
        }
        /// <summary>
        /// VALID, STATUS and flag-like strings such as BLACKLISTED and DIRTY accept any text;
        /// nothing here restricts them to a set of values or converts them to bool.
        /// </summary>
        private string vALID = string.Empty;
        public string VALID
        {
            get { return vALID; }
            set
            {
                vALID = value;
                NotifyPropertyChanged("VALID", this);
            }
        }

        private string sTATUS = string.Empty;
        public string STATUS
        {
            get { return sTATUS; }
            set
            {
                sTATUS = value;
                NotifyPropertyChanged("STATUS", this);
            }
        }

        private string cUST_CLASS_CODE = string.Empty;
        public string CUST_CLASS_CODE
        {
            get { return cUST_CLASS_CODE; }
            set
            {
                cUST_CLASS_CODE = value;
                NotifyPropertyChanged("CUST_CLASS_CODE", this);
            }
        }

        private string gEO_LEVEL_CODE = string.Empty;
        public string GEO_LEVEL_CODE
        {
            get { return gEO_LEVEL_CODE; }
            set
            {
                gEO_LEVEL_CODE = value;
                NotifyPropertyChanged("GEO_LEVEL_CODE", this);
            }
        }

        private string lOCAL_LEVEL1_CODE = string.Empty;
        public string LOCAL_LEVEL1_CODE
        {
            get { return lOCAL_LEVEL1_CODE; }
            set
            {
                lOCAL_LEVEL1_CODE = value;
                NotifyPropertyChanged("LOCAL_LEVEL1_CODE", this);
            }
        }

        private string lOCAL_LEVEL2_CODE = string.Empty;
        public string LOCAL_LEVEL2_CODE
        {
            get { return lOCAL_LEVEL2_CODE; }
            set
            {
                lOCAL_LEVEL2_CODE = value;
                NotifyPropertyChanged("LOCAL_LEVEL2_CODE", this);
            }
        }

        private string cONTACT_TIME_ID = string.Empty;
        public string CONTACT_TIME_ID
        {
            get { return cONTACT_TIME_ID; }
            set
            {
                cONTACT_TIME_ID = value;
                NotifyPropertyChanged("CONTACT_TIME_ID", this);
            }
        }

        private string dEFAULT_UOM_CODE = string.Empty;
        public string DEFAULT_UOM_CODE
        {
            get { return dEFAULT_UOM_CODE; }
            set
            {
                dEFAULT_UOM_CODE = value;
                NotifyPropertyChanged("DEFAULT_UOM_CODE", this);
            }
        }

        private string dOC_FOOTER = string.Empty;
        public string DOC_FOOTER
        {
            get { return dOC_FOOTER; }
            set
            {
                dOC_FOOTER = value;
                NotifyPropertyChanged("DOC_FOOTER", this);
            }
        }

        private string cUSTOMER_PRODUCT_LIST_ID = string.Empty;
        public string CUSTOMER_PRODUCT_LIST_ID
        {
            get { return cUSTOMER_PRODUCT_LIST_ID; }
            set
            {
                cUSTOMER_PRODUCT_LIST_ID = value;
                NotifyPropertyChanged("CUSTOMER_PRODUCT_LIST_ID", this);
            }
        }

        private string mEASURE_PROFILE_ID = string.Empty;
        public string MEASURE_PROFILE_ID
        {
            get { return mEASURE_PROFILE_ID; }
            set
            {
                mEASURE_PROFILE_ID = value;
                NotifyPropertyChanged("MEASURE_PROFILE_ID", this);
            }
        }

        private string bLACKLISTED = string.Empty;
        public string BLACKLISTED
        {
            get { return bLACKLISTED; }
            set
            {
                bLACKLISTED = value;
                NotifyPropertyChanged("BLACKLISTED", this);
            }
        }

        private string iNITIATIVE_PROFILE_ID = string.Empty;
        public string INITIATIVE_PROFILE_ID
        {
            get { return iNITIATIVE_PROFILE_ID; }
            set
            {
                iNITIATIVE_PROFILE_ID = value;
                NotifyPropertyChanged("INITIATIVE_PROFILE_ID", this);
            }
        }

        /// <summary>
        /// This field omits the private keyword, but class members default to private in C#, so its
        /// access matches the other backing fields.
        /// </summary>
        string nAME = string.Empty;
        public string NAME
        {
            get { return nAME; }
            set
            {
                nAME = value;
                NotifyPropertyChanged("NAME", this);
            }
        }

        private string bANNER_CODE = string.Empty;
        public string BANNER_CODE
        {
            get { return bANNER_CODE; }
            set
            {
                bANNER_CODE = value;
                NotifyPropertyChanged("BANNER_CODE", this);
            }
        }

        private string cHAIN_CODE = string.Empty;
        public string CHAIN_CODE
        {
            get { return cHAIN_CODE; }
            set
            {
                cHAIN_CODE = value;
                NotifyPropertyChanged("CHAIN_CODE", this);
            }
        }

        private string dEFAULT_SHIP_TO_CODE = string.Empty;
        public string DEFAULT_SHIP_TO_CODE
        {
            get { return dEFAULT_SHIP_TO_CODE; }
            set
            {
                dEFAULT_SHIP_TO_CODE = value;
                NotifyPropertyChanged("DEFAULT_SHIP_TO_CODE", this);
            }
        }

        private string oRG_ID = string.Empty;
        public string ORG_ID
        {
            get { return oRG_ID; }
            set
            {
                oRG_ID = value;
                NotifyPropertyChanged("ORG_ID", this);
            }
        }

        private string aDDITIONAL_INFO = string.Empty;
        public string ADDITIONAL_INFO
        {
            get { return aDDITIONAL_INFO; }
            set
            {
                aDDITIONAL_INFO = value;
                NotifyPropertyChanged("ADDITIONAL_INFO", this);
            }
        }

        private string dESTINY_DISTRIBUTION_AREA = string.Empty;
        public string DESTINY_DISTRIBUTION_AREA
        {
            get { return dESTINY_DISTRIBUTION_AREA; }
            set
            {
                dESTINY_DISTRIBUTION_AREA = value;
                NotifyPropertyChanged("DESTINY_DISTRIBUTION_AREA", this);
            }
        }

        private string sHIPFROMLOCATIONCODE = string.Empty;
        public string SHIPFROMLOCATIONCODE
        {
            get { return sHIPFROMLOCATIONCODE; }
            set
            {
                sHIPFROMLOCATIONCODE = value;
                NotifyPropertyChanged("SHIPFROMLOCATIONCODE", this);
            }
        }

        private string bRACKET_ID = string.Empty;
        public string BRACKET_ID
        {
            get { return bRACKET_ID; }
            set
            {
                bRACKET_ID = value;
                NotifyPropertyChanged("BRACKET_ID", this);
            }
        }

        private string iCO_PROFILE_ID = string.Empty;
        public string ICO_PROFILE_ID
        {
            get { return iCO_PROFILE_ID; }
            set
            {
                iCO_PROFILE_ID = value;
                NotifyPropertyChanged("ICO_PROFILE_ID", this);
            }
        }

        /// <summary>
        /// DIRTY starts as "" like the rest, and no setter in this class changes it when other
        /// properties change, so any caller tracking edits has to assign it explicitly.
        /// </summary>
        private string dIRTY = string.Empty;
        public string DIRTY
        {
            get { return dIRTY; }
            set
            {
                dIRTY = value;
                NotifyPropertyChanged("DIRTY", this);
            }
        }

        private string rEGION_ID = string.Empty;
        public string REGION_ID
        {
            get { return rEGION_ID; }
            set
            {
                rEGION_ID = value;
                NotifyPropertyChanged("REGION_ID", this);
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

        private string cUSTOMERCATEGORY = string.Empty;
        public string CUSTOMERCATEGORY
        {
            get { return cUSTOMERCATEGORY; }
            set
            {
                cUSTOMERCATEGORY = value;
                NotifyPropertyChanged("CUSTOMERCATEGORY", this);
            }
        }

        private string dELIVERYTYPE = string.Empty;
        public string DELIVERYTYPE
        {
            get { return dELIVERYTYPE; }
            set
            {
                dELIVERYTYPE = value;
                NotifyPropertyChanged("DELIVERYTYPE", this);
            }
        }

        /// <summary>
        /// COUNTRYID here and COUNTRY_CODE further down are distinct fields with no link between
        /// them.
        /// </summary>
        private string cOUNTRYID = string.Empty;
        public string COUNTRYID
        {
            get { return cOUNTRYID; }
            set
            {
                cOUNTRYID = value;
                NotifyPropertyChanged("COUNTRYID", this);
            }
        }


        private string cUSTOMER_TYPE = string.Empty;
        public string CUSTOMER_TYPE
        {
            get { return cUSTOMER_TYPE; }
            set
            {
                cUSTOMER_TYPE = value;
                NotifyPropertyChanged("CUSTOMER_TYPE", this);
            }
        }

        private string cOOLER_CUSTOMER = string.Empty;
        public string COOLER_CUSTOMER
        {
            get { return cOOLER_CUSTOMER; }
            set
            {
                cOOLER_CUSTOMER = value;
                NotifyPropertyChanged("COOLER_CUSTOMER", this);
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


        private string pHOTO = string.Empty;
        public string PHOTO
        {
            get { return pHOTO; }
            set
            {
                pHOTO = value;
                NotifyPropertyChanged("PHOTO", this);
            }
        }


        private string cUSTOMER_ID = string.Empty;
        public string CUSTOMER_ID
        {
            get { return cUSTOMER_ID; }
            set
            {
                cUSTOMER_ID = value;
                NotifyPropertyChanged("CUSTOMER_ID", this);
            }
        }

        /// <summary>
        /// ADDRESS_LINE and ADDRESS_LINE2 are stored separately and nothing joins them; the
        /// HouseNo, Street and Barangay auto-properties near the end are a further independent set
        /// of address parts.
        /// </summary>
        private string aDDRESS_LINE = string.Empty;
        public string ADDRESS_LINE
        {
            get { return aDDRESS_LINE; }
            set
            {
                aDDRESS_LINE = value;
                NotifyPropertyChanged("ADDRESS_LINE", this);
            }
        }

        private string aDDRESS_LINE2 = string.Empty;
        public string ADDRESS_LINE2
        {
            get { return aDDRESS_LINE2; }
            set
            {
                aDDRESS_LINE2 = value;
                NotifyPropertyChanged("ADDRESS_LINE2", this);
            }
        }

        /// <summary>
        /// POSTAL_CODE notifies and starts as "", while the PostalCode auto-property near the end
        /// differs only by case, is a separate member, starts null and calls nothing.
        /// </summary>
        private string pOSTAL_CODE = string.Empty;
        public string POSTAL_CODE
        {
            get { return pOSTAL_CODE; }
            set
            {
                pOSTAL_CODE = value;
                NotifyPropertyChanged("POSTAL_CODE", this);
            }
        }

        /// <summary>
        /// CITY and the later City auto-property are two members because C# names are
        /// case-sensitive; writing one never updates the other.
        /// </summary>
        private string cITY = string.Empty;
        public string CITY
        {
            get { return cITY; }
            set
            {
                cITY = value;
                NotifyPropertyChanged("CITY", this);
            }
        }

        private string dISTRICT = string.Empty;
        public string DISTRICT
        {
            get { return dISTRICT; }
            set
            {
                dISTRICT = value;
                NotifyPropertyChanged("DISTRICT", this);
            }
        }

        private string sTATE = string.Empty;
        public string STATE
        {
            get { return sTATE; }
            set
            {
                sTATE = value;
                NotifyPropertyChanged("STATE", this);
            }
        }

        private string cOUNTRY_CODE = string.Empty;
        public string COUNTRY_CODE
        {
            get { return cOUNTRY_CODE; }
            set
            {
                cOUNTRY_CODE = value;
                NotifyPropertyChanged("COUNTRY_CODE", this);
            }
        }

        private string tELEPHONE = string.Empty;
        public string TELEPHONE
        {
            get { return tELEPHONE; }
            set
            {
                tELEPHONE = value;
                NotifyPropertyChanged("TELEPHONE", this);
            }
        }

        private string fAX = string.Empty;
        public string FAX
        {
            get { return fAX; }
            set
            {
                fAX = value;
                NotifyPropertyChanged("FAX", this);
            }
        }

        private string e_MAIL = string.Empty;
        public string E_MAIL
        {
            get { return e_MAIL; }
            set
            {
                e_MAIL = value;
                NotifyPropertyChanged("E_MAIL", this);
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

        private string cONTACTMOBILE = string.Empty;
        public string CONTACTMOBILE
        {
            get { return cONTACTMOBILE; }
            set
            {
                cONTACTMOBILE = value;
                NotifyPropertyChanged("CONTACTMOBILE", this);
            }
        }

        /// <summary>
        /// VISITDATE holds a single string, separate from VisitDateList and SelectedVisitDateList;
        /// choosing items in those lists does not update it.
        /// </summary>
        private string vISITDATE = string.Empty;
        public string VISITDATE
        {
            get { return vISITDATE; }
            set
            {
                vISITDATE = value;
                NotifyPropertyChanged("VISITDATE", this);
            }
        }

        /// <summary>
        /// TradeChannelList starts null and has a public setter; replacing the whole collection
        /// calls no notification, while adding to or removing from an existing ObservableCollection
        /// raises its own CollectionChanged.
        /// </summary>
        public ObservableCollection<PRODUCTCONFIGVIEW> TradeChannelList { get; set; }

        /// <summary>
        /// This is the one selection with a backing field and a notifying setter; it is not checked
        /// against TradeChannelList, so any PRODUCTCONFIGVIEW or null can be assigned.
        /// </summary>
        private PRODUCTCONFIGVIEW selectedTradeChannel;        
        public PRODUCTCONFIGVIEW SelectedTradeChannel
        {
            get
            {
                return selectedTradeChannel;
            }
            set
            {
                selectedTradeChannel = value;
                // Assigning a trade channel does not filter SubTradeChannelList or clear
                // SelectedSubTradeChannel; nothing in this class links the two levels.
                NotifyPropertyChanged("SelectedTradeChannel", this);
               
            }
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SubTradeChannelList { get; set; }
        /// <summary>
        /// Unlike SelectedTradeChannel, this is an auto-property, so setting it calls no
        /// notification.
        /// </summary>
        public PRODUCTCONFIGVIEW SelectedSubTradeChannel { get; set; }

        /// <summary>
        /// VisitDateList is observable while SelectedVisitDateList is only an IList that can hold
        /// several APPCONF items; neither is allocated by this class.
        /// </summary>
        public ObservableCollection<APPCONF> VisitDateList { get; set; }
        public IList<APPCONF> SelectedVisitDateList { get; set; }
        /// <summary>
        /// SALES_ROUTE and every member after it start null instead of "", so code that treats ""
        /// as not set must also handle null for these.
        /// </summary>
        public string SALES_ROUTE { get; set; }


        #region R12.0 Extract

        /// <summary>
        /// These four strings sit outside the notifying pattern; ORDR_BLK_G, FSCM_BLOCK and BILL_TO
        /// share names with CUSTOMERINFOVIEW members, but nothing copies values between the two
        /// types.
        /// </summary>
        public string SHIP_CONDITIONS { get; set; }
       
        public string ORDR_BLK_G { get; set; }
       
        public string FSCM_BLOCK { get; set; }
        
        public string BILL_TO { get; set; }

        #endregion

        /// <summary>
        /// HouseNo, Street and Barangay have no counterparts above and are not combined into
        /// ADDRESS_LINE by this class.
        /// </summary>
        public string HouseNo { get; set; }

        public string Street { get; set; }

        public string Barangay { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        /// <summary>
        /// TIN and VATNUMBER are separate members; setting one leaves the other as it was.
        /// </summary>
        public string TIN { get; set; }

        /// <summary>
        /// These are plain List&lt;T&gt;, so unlike the ObservableCollection lists above they raise
        /// no collection-change events when items are added or removed.
        /// </summary>
        public List<PRODUCTCONFIGVIEW> MarketSegmentList { get; set; }
        public List<PRODUCTCONFIGVIEW> ServicePackageList { get; set; }
        /// <summary>
        /// MarketSegment and ServicePackage are strings, not PRODUCTCONFIGVIEW selections, so the
        /// caller must reduce a choice from the lists above to a string; nothing checks that it
        /// matches an item.
        /// </summary>
        public string MarketSegment { get; set; }
        public string ServicePackage { get; set; }
        
    }
}
