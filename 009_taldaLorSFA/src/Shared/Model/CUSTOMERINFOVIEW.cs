/*
 * Defines two flat customer records made of settable properties that start null. CUSTOMERINFOVIEW
 * is a data contract, so DataContractSerializer writes only the members marked DataMember. That
 * includes a nested RouteRedInfoView. The five members at its end lack the marker and stay out of
 * serialized output. CONTACTINFOVIEW repeats a subset of the same names with no attributes. It
 * shares no base type and has no conversion from the first class, so values move between the two
 * only by assigning each property.
 */
namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once with an id and emit a
    /// reference for later occurrences, so shared or circular object graphs survive a round trip.
    /// Name fixes the contract name apart from the CLR class name, so renaming the class leaves the
    /// serialized form unchanged.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "CUSTOMERINFOVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class CUSTOMERINFOVIEW
    {

        /// <summary>
        /// No DataMember here sets Order or IsRequired, so the serializer emits these members in
        /// alphabetical order and accepts input where any of them is missing, leaving that property
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CUSTOMER_ID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ADDRESS_LINE
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CODE
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VISITED
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MDCVISITED
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FAX
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDENTITY1
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDENTITY2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DELIVERYTYPE
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEASURE_PROFILE_ID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FORMATNAMECODE
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VISIT_START_TIME
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VISITEDFOREGROUND
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MDCVISITEDFOREGROUND
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAINS_ID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAINS_DESCRIPTION
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SEQUENCE
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeleteMessage
        {
            get;
            set;
        }

        /// <summary>
        /// RedInfo nests another type inside this contract, so RouteRedInfoView must itself be
        /// serializable by the same serializer for this member to round-trip; it is null until
        /// assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RouteRedInfoView RedInfo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BARCODE
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VISITTYPE
        {
            get;
            set;
        }
        

        /// <summary>
        /// From BILL_TO onward there is no DataMember attribute, so these five values exist only in
        /// memory and are neither written nor read by the data-contract serializer; adding the
        /// attribute would change the serialized shape.
        /// </summary>
        public string BILL_TO
        {
            get;
            set;
        }
 
        public string TERMS_OF_PAYMENT_KEY
        {
            get;
            set;
        }

        public string IsCashCustomer
        {
            get;
            set;
        }

        public string ORDR_BLK_G
        {
            get;
            set;
        }

        public string FSCM_BLOCK
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Its eleven properties reuse names from CUSTOMERINFOVIEW but leave out MDCVISITED, the
    /// visit-time, foreground, chain, sequence, barcode and block members, DeleteMessage and
    /// RedInfo.
    /// </summary>
    public class CONTACTINFOVIEW
    {
        public string CUSTOMER_ID
        {
            get;
            set;
        }

        public string NAME
        {
            get;
            set;
        }

        public string ADDRESS_LINE
        {
            get;
            set;
        }

        public string CODE
        {
            get;
            set;
        }

        public string VISITED
        {
            get;
            set;
        }

        public string FAX
        {
            get;
            set;
        }

        public string IDENTITY1
        {
            get;
            set;
        }

        public string IDENTITY2
        {
            get;
            set;
        }

        public string DELIVERYTYPE
        {
            get;
            set;
        }

        public string MEASURE_PROFILE_ID
        {
            get;
            set;
        }

        public string FORMATNAMECODE
        {
            get;
            set;
        }
    }
}
