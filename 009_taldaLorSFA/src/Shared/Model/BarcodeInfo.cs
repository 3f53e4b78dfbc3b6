/*
 * Serializable record of in-store and out-of-store scans, each pairing a scan time and barcode
 * with reasons for a missed scan or a mismatch. All fields are strings, so scan times are not
 * checked as times.
 */
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
     /// <summary>
     /// IsReference makes DataContractSerializer write object ids, so a shared instance is written
     /// once and restored as one. Each DataMember takes its wire name from its property, so
     /// renaming a property changes the contract.
     /// </summary>
     [DataContract(Name = "BarcodeInfo", Namespace = "http://www.contoso.com", IsReference = true)]
    public class BarcodeInfo
    {
        [DataMember()]
        public string INSTORE_SCAN_TIME
        {
            get;
            set;
        }
        [DataMember()]
        public string INSTORE_SCAN_BARCODE
        {
            get;
            set;
        }
        [DataMember()]
        public string OUTSTORE_SCAN_TIME
        {
            get;
            set;
        }
        [DataMember()]
        public string OUTSTORE_SCAN_BARCODE
        {
            get;
            set;
        }
        [DataMember()]
        public string INBARCODE_NOMATCH_REASON
        {
            get;
            set;
        }
        [DataMember()]
        public string INBARCODE_NOSCAN_REASON
        {
            get;
            set;
        }
        [DataMember()]
        public string OUTBARCODE_NOMATCH_REASON
        {
            get;
            set;
        }
        [DataMember()]
        public string OUTBARCODE_NOSCAN_REASON
        {
            get;
            set;
        }
    }
}
