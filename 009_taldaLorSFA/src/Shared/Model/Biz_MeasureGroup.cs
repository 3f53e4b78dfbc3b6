/*
 * Serializable record for a measure group, identified by Id and Code, with a title, description,
 * Valid flag and audit fields; its properties pass straight through to private fields and are the
 * members DataContractSerializer writes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureGroup", IsReference = true)]
    public class Biz_MeasureGroup
    {
        /// <summary>
        /// Starts as "0" only for instances made with new; deserialization does not run this
        /// initializer, so a payload without DomainCode leaves it null.
        /// </summary>
        private string _domaincode = "0";
        private int _id;
        private string _code;
        private string _title;
        private string _description;
        private int _valid;
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int Id { get { return _id; } set { _id = value; } }

        [DataMember]
        public string Code { get { return _code; } set { _code = value; } }

        [DataMember]
        public string Title { get { return _title; } set { _title = value; } }

        [DataMember]
        public string Description { get { return _description; } set { _description = value; } }

        [DataMember]
        public int Valid { get { return _valid; } set { _valid = value; } }

        [DataMember]
        public DateTime? LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

    }
}
