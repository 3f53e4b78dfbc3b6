/*
 * Plain data shapes for documents, visit notes, route customers, red score surveys, cooler
 * tracking, weather, attendance and visit photos. Most classes are bags of auto-properties with no
 * logic. The classes deriving from BaseModel instead route setters through NotifyPropertyChanged,
 * passing the property name as a string literal and the instance itself. Classes marked with
 * DataContract expose only their DataMember-tagged members to a data contract serializer, and
 * those members include several private backing fields. No class here validates or converts its
 * values, so numbers, dates and flags held as strings stay as whatever text the caller assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;


namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Sixty untyped string slots, PARAMETER1 through PARAMETER60, all null until assigned. Nothing
    /// in this class ties a slot number to a meaning, so the code that fills it and the code that
    /// reads it must agree on the positions.
    /// </summary>
    public class DYNAMICPARAMETERVIEW
    {
       public string PARAMETER1 {get; set;} 
       public string PARAMETER2 {get; set;} 
       public string PARAMETER3 {get; set;} 
       public string PARAMETER4 {get; set;} 
       public string PARAMETER5 {get; set;} 
       public string PARAMETER6 {get; set;} 
       public string PARAMETER7 {get; set;} 
       public string PARAMETER8 {get; set;} 
       public string PARAMETER9 {get; set;} 
       public string PARAMETER10 {get; set;} 
       public string PARAMETER11 {get; set;} 
       public string PARAMETER12 {get; set;} 
       public string PARAMETER13 {get; set;} 
       public string PARAMETER14 {get; set;} 
       public string PARAMETER15 {get; set;} 
       public string PARAMETER16 {get; set;} 
       public string PARAMETER17 {get; set;} 
       public string PARAMETER18 {get; set;} 
       public string PARAMETER19 {get; set;} 
       public string PARAMETER20 {get; set;} 
       public string PARAMETER21 {get; set;} 
       public string PARAMETER22 {get; set;} 
       public string PARAMETER23 {get; set;} 
       public string PARAMETER24 {get; set;} 
       public string PARAMETER25 {get; set;} 
       public string PARAMETER26 {get; set;} 
       public string PARAMETER27 {get; set;} 
       public string PARAMETER28 {get; set;} 
       public string PARAMETER29 {get; set;} 
       public string PARAMETER30 {get; set;} 
       public string PARAMETER31 {get; set;} 
       public string PARAMETER32 {get; set;} 
       public string PARAMETER33 {get; set;} 
       public string PARAMETER34 {get; set;} 
       public string PARAMETER35 {get; set;} 
       public string PARAMETER36 {get; set;} 
       public string PARAMETER37 {get; set;} 
       public string PARAMETER38 {get; set;} 
       public string PARAMETER39 {get; set;} 
       public string PARAMETER40 {get; set;} 
       public string PARAMETER41 {get; set;} 
       public string PARAMETER42 {get; set;} 
       public string PARAMETER43 {get; set;} 
       public string PARAMETER44 {get; set;} 
       public string PARAMETER45 {get; set;} 
       public string PARAMETER46 {get; set;} 
       public string PARAMETER47 {get; set;} 
       public string PARAMETER48 {get; set;} 
       public string PARAMETER49 {get; set;} 
       public string PARAMETER50 {get; set;} 
       public string PARAMETER51 {get; set;} 
       public string PARAMETER52 {get; set;} 
       public string PARAMETER53 {get; set;} 
       public string PARAMETER54 {get; set;} 
       public string PARAMETER55 {get; set;} 
       public string PARAMETER56 {get; set;} 
       public string PARAMETER57 {get; set;} 
       public string PARAMETER58 {get; set;} 
       public string PARAMETER59 {get; set;} 
       public string PARAMETER60 {get; set;} 
       
    }

  /// <summary>
  /// Holds two coupon attributes as raw strings with no validation; both start null.
  /// </summary>
  public class COUPONVIEW
    {
       public string PROMOTION_FORM {get; set;} 
       public string USETYPE {get; set;} 
       
    }

    #region document

    /// <summary>
    /// Describes one document entry and can also act as a container, because DocumentDataList holds
    /// further instances of the same type, so nested or flat lists of entries can be built from
    /// this one class. The list is null until assigned, and file size and time stamp are kept as
    /// text, not numbers or dates.
    /// </summary>
    public class DocumentPathVIEW
    {
        public string CustomerGroupID { get; set; }
        public string UserGroupID { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        public string DocumentID { get; set; }

        public string DocType { get; set; }

        public string DocumentPath { get; set; }

        public string FileType { get; set; }

        public string Rec_Time_Stamp { get; set; }

        public string ImageURL { get; set; }

        public string DocumentDesc { get; set; }

        public string FileSize { get; set; }

        public List<DocumentPathVIEW> DocumentDataList { get; set; }

        /// <summary>
        /// Starts true, so a freshly created instance reports the no-data state until a caller sets
        /// it false. The setter only stores the value and raises no notification, as this class
        /// does not derive from BaseModel.
        /// </summary>
        private bool _noDataVisibility = true;
        public bool NoDataVisibility
        {
            get { return _noDataVisibility; }
            set
            {
                _noDataVisibility = value;
            }
        }

    }

    #endregion

    #region VisitNote
    /// <summary>
    /// The time stamp is a DateTime and reads DateTime.MinValue until assigned, while all the
    /// identifiers and the note text stay null.
    /// </summary>
    public class VisitNoteVIEW
    {
        public string visitID { get; set; }
        public string user_ID { get; set; }
        public string CUSTOMER_ID { get; set; }
        public string notes { get; set; }
        public DateTime REC_TIME_STAMP { get; set; }
        public string REC_USER_CODE { get; set; }
        public string REC_USER_NAME { get; set; }
    }
    #endregion

    #region  TempRouteCustomer
    /// <summary>
    /// Mixes types: route number, frequency, VISITED, MDCVISITED and VALID are ints defaulting to
    /// 0, while SEQUENCE and DIRTY are strings. A sequence therefore compares as text if sorted
    /// ordinally, so "10" comes before "9".
    /// </summary>
    public class TempRouteCustomersVIEW
    {
        public string UUID { get; set; }
        public string USER_ID { get; set; }
        public string CUSTOMER_ID { get; set; }
        public int ROUTE_NUMBER { get; set; }
        public int FREQUENCE { get; set; }
        public string SEQUENCE { get; set; }
        public int VISITED { get; set; }
        public int MDCVISITED { get; set; }
        /// <summary>
        /// Both times default to DateTime.MinValue, so an unset time cannot be told apart from one
        /// that was really set to that value.
        /// </summary>
        public DateTime START_TIME { get; set; }

        public DateTime VISIT_START_TIME { get; set; }

        public int VALID { get; set; }

        public string DIRTY { get; set; }
    }
    /// <summary>
    /// Carries only a route number, an int that is 0 when not set.
    /// </summary>
    public class VisitDateVIEW
    {
        public int RouteNumber { get; set; }
    }
    #endregion

    #region RedScore
    /// <summary>
    /// Every member is a DataMember, so the whole header, including the nested Items list, takes
    /// part in data contract serialization. Scores and percentages are strings, so any arithmetic
    /// on them needs parsing first.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class RedInfoView
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string OutletNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string SurveyID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string SurveyDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Surveyor { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TotalPOSScore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TotalPOSScoreWeighted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TotalPercentageWeighted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TotalPercentage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TotalRealScore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string POS_TYPE { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string POS_NAME { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Title { get; set; }

        /// <summary>
        /// Null until assigned; each entry is a RedItemView holding one named boolean item.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<RedItemView> Items { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Key { get; set; }
    }

    /// <summary>
    /// An observable collection of RedInfoView entries that adds a Key and a description. It does
    /// not derive from KeyedList, so the key is a plain settable string rather than a value fixed
    /// at construction.
    /// </summary>
    public class RedInfoViewGroup : ObservableCollection<RedInfoView>
    {
        public string Key { get; set; }

        public string GroupDescription { get; set; }
    }
    
    
    /// <summary>
    /// Value and LastValue are separate booleans; nothing in this class copies one into the other
    /// or compares them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class RedItemView
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Value { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool LastValue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Defaults to true for objects built with new. A data contract serializer creates objects
        /// without running field initializers, so an instance read from data that lacks this member
        /// starts false instead.
        /// </summary>
        private bool _isVisibility = true;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsVisibility
        {
            get { return _isVisibility; }
            set
            {
                _isVisibility = value; }
        }
    }
    /// <summary>
    /// Ten numbered action item values are kept as strings alongside user, visit and record stamps.
    /// REC_TIME_STAMP is text here, whereas in VisitNoteVIEW it is a DateTime.
    /// </summary>
    public class RedTransactionView
    {
        public string ID { get; set; }
        public string OutletNumber { get; set; }
        public string SurveyID { get; set; }
        public string SurveyDate { get; set; }


        public string USER_ID { get; set; }
        public string VISIT_ID { get; set; }

        public string ActionItem1_Value { get; set; }

        public string ActionItem2_Value { get; set; }

        public string ActionItem3_Value { get; set; }

        public string ActionItem4_Value { get; set; }

        public string ActionItem5_Value { get; set; }

        public string ActionItem6_Value { get; set; }

        public string ActionItem7_Value { get; set; }

        public string ActionItem8_Value { get; set; }

        public string ActionItem9_Value { get; set; }

        public string ActionItem10_Value { get; set; }
        public string REC_USER_CODE { get; set; }
        public string REC_TIME_STAMP { get; set; }

        public string DIRTY { get; set; }
    }

    /// <summary>
    /// Has a fixed contract name and namespace. IsReference makes a data contract serializer keep
    /// object identity, writing an id for each instance and a reference for any repeat, so shared
    /// instances are not duplicated in the output.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "RouteRedInfoView", Namespace = "http://www.contoso.com", IsReference = true)]
    public class RouteRedInfoView
    {
        /// <summary>
        /// True for instances built with new; instances created by deserialization skip this
        /// initializer and start false when the member is absent.
        /// </summary>
        private bool _isVisibility = true;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsVisibility
        {
            get { return _isVisibility; }
            set { _isVisibility = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ShowMsg { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Background { get; set; }
        
        /// <summary>
        /// Width and height are doubles defaulting to 0, and RedMargin is a CustomerThickness that
        /// stays null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public double RedWidth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public double RedHeight { get; set; }

        #region Margin
        [System.Runtime.Serialization.DataMemberAttribute]
        public CustomerThickness RedMargin { get; set; }
        
        #endregion

    }
    #endregion

    #region CoolerTrackingSystem
    //CTS_COOLER_VIEW
    [System.Runtime.Serialization.DataContractAttribute]
    public class CtsCoolerView : BaseModel<CtsCoolerView>
    {
        #region private backfields
        /// <summary>
        /// In this class, summary, scan, status and most of the boolean flags notify through
        /// BaseModel. This private field carries DataMember as well as the CoolerSummary property,
        /// so a data contract holds the same text under both names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        private string _coolerSummary = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Title { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
        public string CustomerName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CustomerCode { get; set; }

        /// <summary>
        /// The setter passes the literal "CoolerSummary" and this instance to NotifyPropertyChanged
        /// on every assignment, even when the value is unchanged. The compiler does not check the
        /// literal against the property name, so renaming the property does not update it; the same
        /// pattern holds for every notifying setter in this file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CoolerSummary
        {
            get {return _coolerSummary ; }
            set{
                _coolerSummary = value;
                NotifyPropertyChanged("CoolerSummary" , this);
            }
        }

        /// <summary>
        /// Scan date and notes are plain strings set without notification.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string LastScanDafe { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string LastScanNotes { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string RFID { get; set; }

        /// <summary>
        /// RFID and FORMATRFID are separate strings; nothing here derives one from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string FORMATRFID { get; set; }

        /// <summary>
        /// EquipmentNo and TypeDesc keep backing fields initialised to empty, but their setters
        /// only store the value and raise no notification.
        /// </summary>
        private string _equipmentNo = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentNo
           {
               get { return _equipmentNo; }
               set
               {
                   _equipmentNo = value;
               }
           }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentPhoto { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentCapacity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TypeNo { get; set; }

        private string _typeDesc=string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TypeDesc
          {
              get {return _typeDesc ;}
              set{
                  _typeDesc = value ;
              } 
          }

        /// <summary>
        /// Field and property both carry DataMember, as with _coolerSummary, so the scan text
        /// appears under two names in a data contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        private string _coolerScan = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CoolerScan
        {
          get{return _coolerScan;}
            set
            {
                _coolerScan = value;
                NotifyPropertyChanged("CoolerScan", this);
            }
        }

         [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsImageLoad { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        private string _coolerStatus = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CoolerStatus
        {
           get{return _coolerStatus;}
            set
            {
                _coolerStatus = value;
                NotifyPropertyChanged("CoolerStatus", this);
            }
        }

        /// <summary>
        /// Status has the CoolerStatus type, which is distinct from the CoolerStatus string
        /// property above. In a type position the name resolves to the type, so both can coexist in
        /// this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public CoolerStatus Status { get; set; }

        /// <summary>
        /// IsSummary and IsCooler start true for objects built with new. Both the backing fields
        /// and the properties are DataMembers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        private bool _isSummary = true;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsSummary
        {
            get{return _isSummary;}
            set
            {
                _isSummary = value;
                NotifyPropertyChanged("IsSummary" , this);
            }
        }

         [System.Runtime.Serialization.DataMemberAttribute]
        private bool _isCooler = true;  
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsCooler
        {
            get{return _isCooler;}
            set
            {
                _isCooler = value ;
                NotifyPropertyChanged("IsCooler" , this);
            }
        }


        /// <summary>
        /// The error and remark flags start false and notify on every assignment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        private bool _isErrorDevice;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsErrorDevice
        {
            get{return _isErrorDevice ; }
            set{ 
                _isErrorDevice = value;
                NotifyPropertyChanged("IsErrorDevice" , this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        private bool _isRemark;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsRemark
        {
            get{return _isRemark ;}
            set{
                _isRemark = value ;
                NotifyPropertyChanged("IsRemark" , this);
            }
        }

        /// <summary>
        /// Unlike the neighbouring flags, _isScan has no DataMember, so only IsScan carries this
        /// value into a data contract.
        /// </summary>
        private bool _isScan;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsScan
        {
            get{return _isScan ; }
            set
            {
                _isScan = value; 
                NotifyPropertyChanged("IsScan" , this);
            }
        }

        /// <summary>
        /// Result and Summary are nested objects left null until assigned. Summary has the
        /// CoolerSummary class type, not the type of the CoolerSummary string property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public CtsResultView Result { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public CoolerSummary Summary { get; set; }

        #endregion
    }

    /// <summary>
    /// Counts held as ints starting at 0. Nothing here enforces that Scanned, Matched or HasIssues
    /// stay within All.
    /// </summary>
    [DataContract]
    public class CoolerSummary
    {

        [DataMember]
        public int All { get; set; }

        [DataMember]
        public int Scanned { get; set; }

        [DataMember]
        public int Matched { get; set; }

        [DataMember]
        public int HasIssues { get; set; }
    }
    //SQLITE-COOLER_VIEW
    public class CtsCustomerCoolerView : BaseModel<CtsCustomerCoolerView>
    {
        /// <summary>
        /// This class has no data contract attributes, and CoolerPhoto is the only member that
        /// notifies through BaseModel. Here CoolerSummary is a plain string.
        /// </summary>
        public string CustomerId { get; set; }
        public string Equipment_No { get; set; }
        public string RFID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }
        public string CoolerSummary { get; set; }
        public string LastScanDafe { get; set; }
        public string CoolerType { get; set; }
        /// <summary>
        /// CoolerPhotoPath and CoolerPhoto are separate values, so setting the path does not update
        /// the photo.
        /// </summary>
        public string CoolerPhotoPath { get; set; }

        private string _coolerPhoto = string.Empty;
        public string CoolerPhoto
        {
            get { return _coolerPhoto; }
            set
            {
                _coolerPhoto = value;
                NotifyPropertyChanged("CoolerPhoto" , this);
            }
        }

        /// <summary>
        /// Status text and its colour are separate strings; nothing here keeps them in step.
        /// </summary>
        public string CoolerStatus { get; set; }
        public string CoolerStatusColor { get; set; }
    }

    //CTS_EXREASON_VIEW
    [System.Runtime.Serialization.DataContractAttribute]
    public class CtsExReasonView
    {

        /// <summary>
        /// Pairs an exception level with a reason code, each with its description, all as strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ExceptionLvl { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
         public string ExceptionDesc { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
        public string ReasonCode { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
         public string ReasonDesc { get; set; }
    }

    //CTS_RESULT_VIEW
    [System.Runtime.Serialization.DataContractAttribute]
    public class CtsResultView : BaseModel<CtsResultView>
     {
         /// <summary>
         /// The customer and equipment texts start empty and notify on change. The visit, scan time
         /// and date fields are plain strings that start null.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute]
         public string Guid { get; set; }



         private string _customerName = string.Empty;
         [System.Runtime.Serialization.DataMemberAttribute]
         public string CustomerName
         {
             get { return _customerName; }
             set
             {
                 _customerName = value;
                 NotifyPropertyChanged("CustomerName" , this);
             }
         }

         private string _customerCode = string.Empty;
         [System.Runtime.Serialization.DataMemberAttribute]
         public string CustomerCode
         {
             get { return _customerCode; }
             set
             {
                 _customerCode = value ;
                 NotifyPropertyChanged("CustomerCode" , this);
             }
         }

         private string _customerAddress = string.Empty;
         [System.Runtime.Serialization.DataMemberAttribute]
         public string CustomerAddress
         {
             get { return _customerAddress; }
             set
             {
                 _customerAddress = value ;
                 NotifyPropertyChanged("CustomerAddress" , this);
             }
         }

        private string _RFID = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string RFID
        {
            get { return _RFID; }
            set
            {
                _RFID = value;
                NotifyPropertyChanged("RFID" , this);
            }
        }

        private string _equipmentNo = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentNo
        {
            get { return _equipmentNo; }
            set
            {
                _equipmentNo = value;
                NotifyPropertyChanged("EquipmentNo" , this);
            }
        }


        private string _equipmentModel = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentModel
        {
            get { return _equipmentModel; }
            set
            {
                _equipmentModel = value;
                NotifyPropertyChanged("EquipmentModel" , this);
            }
        }

        private string _equipmentType = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentType
        {
            get { return _equipmentType; }
            set
            {
                _equipmentType = value;
                NotifyPropertyChanged("EquipmentType" , this);
            }
        }

         [System.Runtime.Serialization.DataMemberAttribute]
        public string VisitId { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
        public string ScanTime { get; set; }

         /// <summary>
         /// IsNormal is a string, not a bool, so any test on it compares text.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute]
        public string IsNormal { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
        public string LastScanDate { get; set; }


        private string _remark = string.Empty;
         [System.Runtime.Serialization.DataMemberAttribute]
        public string Remark
        {
            get { return _remark; }

            set
            {
                _remark = value;
                NotifyPropertyChanged("Remark" , this);
            }
            
        }

         [System.Runtime.Serialization.DataMemberAttribute]
        public string LastScanNotes { get; set; }

         /// <summary>
         /// Null until assigned. The index properties below are independent ints, so nothing checks
         /// them against this list's length.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute]
        public IList<CtsExReasonView> ExReasons { get; set; }

         /// <summary>
         /// ExceptionLvlIndex, ReasonCodeIndex and ReasonTypeIndex start at 0 and notify on change.
         /// Setting one does not update the ExceptionLvl or ReasonCode strings, which have to be
         /// set separately.
         /// </summary>
         private int _exceptionLvlIndex;
         [System.Runtime.Serialization.DataMemberAttribute]
        public int ExceptionLvlIndex
        {
            get { return _exceptionLvlIndex; }
            set
            {
                _exceptionLvlIndex = value ;
                NotifyPropertyChanged("ExceptionLvlIndex" , this);
            }
        }

        private int _reasonCodeIndex;
         [System.Runtime.Serialization.DataMemberAttribute]
        public int ReasonCodeIndex
        {
            get { return _reasonCodeIndex; }
            set
            {
                _reasonCodeIndex = value;
                NotifyPropertyChanged("ReasonCodeIndex" , this);
            }
        }

        private int  _reasonTypeIndex;
         [System.Runtime.Serialization.DataMemberAttribute]
        public int ReasonTypeIndex
        {
            get { return _reasonTypeIndex; }
            set
            {
                _reasonTypeIndex = value;
                NotifyPropertyChanged("ReasonTypeIndex" , this);
            }
        }

         [System.Runtime.Serialization.DataMemberAttribute]
         public string ExceptionLvl { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
         public string ReasonCode { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
         public string UserId { get; set; }

         [System.Runtime.Serialization.DataMemberAttribute]
         public string CustomerId { get; set; }

         /// <summary>
         /// IsAdd is a plain flag, false by default, with no notification.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsAdd { get; set; }
     }

    //CoolerPhotoPhoto
    [System.Runtime.Serialization.DataContractAttribute]
    public class CtsCoolerPhotoView : BaseModel<CtsCoolerPhotoView>
    {
        /// <summary>
        /// Every equipment and record field starts empty and notifies on change; the time stamp and
        /// user code are strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ID { get; set; }

        private string _equipmentModel = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentModel
        {
            get { return _equipmentModel; }
            set
            {
                _equipmentModel = value;
                NotifyPropertyChanged("EquipmentModel" , this);
            } 
        }


        private string _equipmentDesc = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentDesc
        {
            get { return _equipmentDesc; }
            set
            {
                _equipmentDesc = value;
                NotifyPropertyChanged("EquipmentDesc" , this);
            }
        }


        private string _equipmentPhoto = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentPhoto
        {
            get { return _equipmentPhoto; }
            set
            {
                _equipmentPhoto = value;
                NotifyPropertyChanged("EquipmentPhoto" , this);
            }
        }


        private string _equipmentCapacity = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentCapacity
        {
            get { return _equipmentCapacity; }
            set
            {
                _equipmentCapacity = value;
                NotifyPropertyChanged("EquipmentCapacity" , this);
            }
        }


        private string _equipmentType = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EquipmentType
        {
            get { return _equipmentType; }
            set
            {
                _equipmentType = value;
                NotifyPropertyChanged("EquipmentType" , this);
            }
        }


        private string _rEC_TIME_STAMP = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string REC_TIME_STAMP
        {
            get { return _rEC_TIME_STAMP; }
            set
            {
                _rEC_TIME_STAMP = value;
                NotifyPropertyChanged("REC_TIME_STAMP" , this);
            }
        }


        private string _rEC_USER_CODE = string.Empty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string REC_USER_CODE
        {
            get { return _rEC_USER_CODE; }
            set
            {
                _rEC_USER_CODE = value;
                NotifyPropertyChanged("REC_USER_CODE" , this);
            }
        }


         /// <summary>
         /// _valid is an auto-property, not a field. It carries the DataMember while Valid does
         /// not, so a data contract writes the value under the name _valid. Unlike the other
         /// members here, it starts null.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute]
         private string _valid { get; set; }
         public string Valid
        {
            get { return _valid; }
            set
            {
                _valid = value;
                NotifyPropertyChanged("Valid" , this);
            }
        }
     }
    //CUSTOMER_GPS_TRACKING_VIEW
    public class CUSTOMERGPSTRACKINGVIEW
    {
        /// <summary>
        /// Two identity strings and a dirty marker, all null until set.
        /// </summary>
        public string UUID  { get; set; }
        public string CUSTOMER_ID  { get; set; }
        public string IDENTITY1  { get; set; }
        public string IDENTITY2  { get; set; }
        public string DIRTY  { get; set; }
    }

    //WheaterView      
    public class WeatherView : BaseModel<WeatherView>
    {
    

        /// <summary>
        /// Date is a DateTime defaulting to DateTime.MinValue. WeekDay is stored separately and is
        /// not derived from it, so setting Date leaves WeekDay unchanged.
        /// </summary>
        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set
            {  _date = value;
                NotifyPropertyChanged("Date" , this);
            }
        }

        /// <summary>
        /// _weekDay starts null, while the other text fields in this class start empty.
        /// </summary>
        private string _weekDay;
        public string WeekDay
        {
            get { return _weekDay; }
            set
            {
                _weekDay = value;
                NotifyPropertyChanged("WeekDay" , this);
            }
        }

        private string _weatherIcon = string.Empty;
        public string WeatherIcon
        {
            get { return _weatherIcon; }
            set
            {
                _weatherIcon = value;
                NotifyPropertyChanged("WeatherIcon" , this);
            }
        }

        /// <summary>
        /// Temp and TempDay are strings, so any unit or formatting is whatever the caller wrote.
        /// </summary>
        private string _temp = string.Empty;
        public string Temp
        {
            get { return _temp; }
            set
            {
                _temp = value;
                NotifyPropertyChanged("Temp" , this);
            }
        }

        private string _tempDay = string.Empty;
        public string TempDay
        {
            get { return _tempDay; }
            set
            {
                _tempDay = value;
                NotifyPropertyChanged("TempDay" , this);
            }
        }



    }
    #endregion

    #region Attendance
    /// <summary>
    /// Date, type and value are all strings, null until set.
    /// </summary>
    public class AttendanceView
    {
         public string USER_ID {get; set;} 
         public string ATTENDANCE_DATE {get; set;} 
         public string ATTENDANCE_TYPE {get; set;} 
         public string ATTENDANCE_VALUE {get; set;} 
         public string DIRTY {get; set;} 
    }
    #endregion

    #region VisitPhoto
    /// <summary>
    /// Name, type, remark, title, the selection indexes and MarketSurveyVisibility notify through
    /// BaseModel. The ids, dates and upload markers are plain strings.
    /// </summary>
    public class VisitPhotoView : BaseModel<VisitPhotoView>
    {
        public string ID { get; set; }
        public string USER_ID { get; set; }
        public string CUSTOMER_ID { get; set; }
        public string VISIT_ID { get; set; }

        /// <summary>
        /// _photo_name and _Title start null, while the type and remark fields start empty.
        /// </summary>
        private string _photo_name;
        public string PHOTO_NAME {
            get { return _photo_name; }
            set
            {
                _photo_name = value;
                NotifyPropertyChanged("PHOTO_NAME" , this);
            }
        }

        private string _PHOTO_TYPE = string.Empty;
        public string PHOTO_TYPE {
            get { return _PHOTO_TYPE; }
            set
            {
                _PHOTO_TYPE = value;
                NotifyPropertyChanged("PHOTO_TYPE" , this);
            }
        }

        private string _PHOTO_REMARK = string.Empty;
        public string PHOTO_REMARK {
            get { return _PHOTO_REMARK; }
            set
            {
                _PHOTO_REMARK = value;
                NotifyPropertyChanged("PHOTO_REMARK" , this);
            }
        }

        public string PHOTO_DATE { get; set; }
        public string VALID { get; set; }
        public string REC_USER_CODE { get; set; }
        public string REC_TIME_STAMP { get; set; }
        public string NEEDTOUPLOAD { get; set; }
        public string DIRTY { get; set; }

        private string _Title;
        public string Title
        {
            get { return _Title; }
            set
            {
                _Title= value;
                NotifyPropertyChanged("Title" , this);
            }
        }

        public string ImageUrl { get; set; }
        /// <summary>
        /// PhotoTypes is null until assigned, and PhotoTypeIndex is a separate int. Nothing here
        /// checks the index against the collection or maps it to PHOTO_TYPE.
        /// </summary>
        public ObservableCollection<PRODUCTCONFIGVIEW> PhotoTypes { get; set; }

        private int _photoTypeIndex;
        public int PhotoTypeIndex {
            get { return _photoTypeIndex; }
            set
            {
                _photoTypeIndex = value;
                NotifyPropertyChanged("PhotoTypeIndex" , this);
            }
        }

        public string Survey { get; set; }

        public bool Exist { get; set; }

        /// <summary>
        /// The profile and group IDs are strings kept apart from the PhotoMeasureProfile and
        /// PhotoMeasureProfileGroup collections and their indexes, so assigning an index does not
        /// change the matching ID.
        /// </summary>
        public string PhotoMeasureProfileID { get; set; }
        public string PhotoMeasureProfileGroupID { get; set; }

        public string PhotoMeasureItemID { get; set; }
        public ObservableCollection<Biz_MeasureProfile> PhotoMeasureProfile { get; set; }
        public ObservableCollection<Biz_MeasureGroup> PhotoMeasureProfileGroup { get; set; }

        private int _photoMeasureProfileIndex;

        public int PhotoMeasureProfileIndex { 
            get { return _photoMeasureProfileIndex; } 
            set
            {
                _photoMeasureProfileIndex = value;
                NotifyPropertyChanged("PhotoMeasureProfileIndex" , this);
            } 
        }

        private int _photoMeasureProfileGroupIndex;
        public int PhotoMeasureProfileGroupIndex { 
            get { return _photoMeasureProfileGroupIndex; } 
            set
            {
                _photoMeasureProfileGroupIndex = value;
                NotifyPropertyChanged("PhotoMeasureProfileGroupIndex" , this);
            } 
        }

        /// <summary>
        /// Starts false and notifies on every assignment.
        /// </summary>
        private bool _marketSurveyVisibility;
        public bool MarketSurveyVisibility
        {
            get
            {
                return _marketSurveyVisibility;
            }
            set
            {
                _marketSurveyVisibility = value;
                NotifyPropertyChanged("MarketSurveyVisibility" , this);
            }
        }
    }

    #endregion
}
