/*
 * Serializable visit record holding IDs, start and end times, longitude and latitude, call result,
 * no-order reasons and in-store and out-store barcode scan details. It does not derive from
 * BaseModel, so no property reports changes. Times, dates and coordinates are all strings, and
 * DataContractSerializer writes only the DataMember properties, not their backing fields.
 */
using System;
using System.Runtime.Serialization;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "VISITVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class VISITVIEW
    {
        [DataMember]
        public string VISIT_ID { get; set; }

        [DataMember]
        public string CUSTOMER_ID { get; set; }

        [DataMember]
        public string START_TIME { get; set; }

        [DataMember]
        public string NOTE { get; set; }

        [DataMember]
        public string PERSON_ID { get; set; }

        [DataMember]
        public string MOBILE_PLATFORM { get; set; }

        /// <summary>
        /// ORDERQTY is the only int member and starts at 0.
        /// </summary>
        [DataMember]
        public int ORDERQTY { get; set; }

        /// <summary>
        /// DIRTY is a string with no default, unlike STOREINVENTORYVIEW.Dirty, which starts as "1".
        /// </summary>
        [DataMember]
        public string DIRTY { get; set; }

        [DataMember]
        public string END_TIME { get; set; }

        /// <summary>
        /// Lon
        /// </summary>
        [DataMember]
        public string LON { get; set; }

        /// <summary>
        /// Lat
        /// </summary>
        [DataMember]
        public string LAT { get; set; }

        /// <summary>
        /// Visit Type
        /// </summary>
        private VisitTypeEnum vISITTYPE = VisitTypeEnum.OnRouteInStoreVisit;

        /// <summary>
        /// VISITTYPE defaults to VisitTypeEnum.OnRouteInStoreVisit through its backing field, so a
        /// new visit carries that type unless set.
        /// </summary>
        [DataMember]
        public VisitTypeEnum VISITTYPE { get { return vISITTYPE; } set { vISITTYPE = value; } }

        [DataMember]
        public string CALLRESULT { get; set; }

        [DataMember]
        public string UUID { get; set; }

        /// <summary>
        /// CallDate
        /// </summary>
        [DataMember]
        public string CALLDATE { get; set; }

        [DataMember]
        public string NO_ORDER_REASON { get; set; }

        [DataMember]
        public string NO_ORDER_REASON_DETAIL { get; set; }

        [DataMember]
        public string NO_COOLER_REASON { get; set; }

        private bool isHold;

        /// <summary>
        /// IsHold is backed by a plain field and starts false; its setter does nothing beyond
        /// storing.
        /// </summary>
        [DataMember]
        public bool IsHold { get { return isHold; } set { isHold = value; } }

        [DataMember]
        public string TimeInOutlet { get; set; }

        [DataMember]
        public string NextCallDate { get; set; }

        [DataMember]
        public string INSTORE_SCAN_TIME { get; set; }

        [DataMember]
        public string INSTORE_SCAN_BARCODE { get; set; }

        [DataMember]
        public string OUTSTORE_SCAN_TIME { get; set; }

        [DataMember]
        public string OUTSTORE_SCAN_BARCODE { get; set; }

        /// <summary>
        /// Separate reason strings for a barcode that did not match and for one not scanned, kept
        /// for both the in-store and out-store scans.
        /// </summary>
        [DataMember]
        public string INBARCODE_NOMATCH_REASON { get; set; }

        [DataMember]
        public string INBARCODE_NOSCAN_REASON { get; set; }

        [DataMember]
        public string OUTBARCODE_NOMATCH_REASON { get; set; }

        [DataMember]
        public string OUTBARCODE_NOSCAN_REASON { get; set; }
    }
}
