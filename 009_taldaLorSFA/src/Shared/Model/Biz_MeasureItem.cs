/*
 * Serializable definition of one measure item: its title and content, an ItemType string, default,
 * max and min values, a DefaultScore, Valid and IsRequired flags and audit fields. ItemId in
 * Biz_MeasureGroupDetail and Biz_MeasureItemOption is an int like ID here, so those rows can point
 * at an item, though nothing in this class checks such links.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureItem", IsReference = true)]
    public class Biz_MeasureItem
    {
        private string _domaincode = "0";
        private int _id;
        private string _itemtitle;
        private string _itemcontent;
        private string _itemtype;
        private string _itemdefaultvalue;
        /// <summary>
        /// Bounds and default are strings with no parsing here, so numeric comparison needs a
        /// conversion by the reader: as strings, "10" sorts before "9".
        /// </summary>
        private string _itemmaxvalue;
        private string _itemminvalue;
        /// <summary>
        /// decimal keeps scores such as 0.1 exact, unlike double.
        /// </summary>
        private decimal _defaultscore;
        private int _valid;
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;
        private int _isrequired;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int ID { get { return _id; } set { _id = value; } }

        [DataMember]
        public string ItemTitle { get { return _itemtitle; } set { _itemtitle = value; } }

        [DataMember]
        public string ItemContent { get { return _itemcontent; } set { _itemcontent = value; } }

        [DataMember]
        public string ItemType { get { return _itemtype; } set { _itemtype = value; } }

        [DataMember]
        public string ItemDefaultValue { get { return _itemdefaultvalue; } set { _itemdefaultvalue = value; } }

        [DataMember]
        public string ItemMaxValue { get { return _itemmaxvalue; } set { _itemmaxvalue = value; } }

        [DataMember]
        public string ItemMinValue { get { return _itemminvalue; } set { _itemminvalue = value; } }

        [DataMember]
        public decimal DefaultScore { get { return _defaultscore; } set { _defaultscore = value; } }

        [DataMember]
        public int Valid { get { return _valid; } set { _valid = value; } }

        [DataMember]
        public DateTime? LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

        [DataMember]
        public int IsRequired { get { return _isrequired; } set { _isrequired = value; } }
    }
}
