/*
 * Data shapes for request lists, request types, status chart entries and a two-level activity
 * menu. Four classes carry data contracts with reference tracking. RequestStatusChart has none and
 * is only an in-memory shape. In the group activity class, each group carries its child activities
 * in an observable collection. Apart from the ColumnShow flag, every value stays as assigned and
 * nothing is computed.
 */
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "MyRequestVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class MyRequestVIEW
    {
        [DataMember()]
        public string ID
        {
            get;
            set;
        }
        [DataMember()]
        public string Name
        {
            get;
            set;
        }
        [DataMember()]
        public string Date
        {
            get;
            set;
        }
        [DataMember()]
        public string Status
        {
            get;
            set;
        }
        [DataMember()]
        public string FormatStatus
        {
            get;
            set;
        }
        /// <summary>
        /// STATUSFOREGROUND is serialized. C# is case-sensitive, so StatusForeground below is a
        /// separate property, and a value set on one is not seen by the other.
        /// </summary>
        [DataMember()]
        public string STATUSFOREGROUND
        {
            get;
            set;
        }

        /// <summary>
        /// This property has no DataMember, so DataContractSerializer neither writes nor reads it,
        /// and it is empty after deserialization.
        /// </summary>
        public string StatusForeground
        {
            get;
            set;
        }


    }

    [DataContract(Name = "RequestType", Namespace = "http://www.contoso.com", IsReference = true)]
    public class MyRequestType
    {
        [DataMember()]
        public string ID
        {
            get;
            set;
        }
        [DataMember()]
        public string FORMATNAMECODE
        {
            get;
            set;
        }
        /// <summary>
        /// Selected is a string rather than a bool, so callers compare it as text.
        /// </summary>
        [DataMember()]
        public string Selected
        {
            get;
            set;
        }

    }

    public class RequestStatusChart
    {        
        public string Date
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
        public string RingColor {
            get;
            set;
        }
        public string ColumnColor {
            get;
            set;
        }

        /// <summary>
        /// The backing field starts true, so a new chart entry shows its column until ColumnShow is
        /// set to false.
        /// </summary>
        private bool _columnShow = true;

        public bool ColumnShow {
            get
            {
                return _columnShow;
            }
            set
            {
                _columnShow = value;
            }
        }

        public string StatusColor{ get;set;}
    }


    /// <summary>
    /// The group and child activity classes both declare this contract name in the same namespace.
    /// </summary>
    [DataContract(Name = "Cfg_MobileActivityVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class Cfg_MobileGroupActivityVIEW
    {
        [DataMember()]
        public string GroupID
        {
            get;
            set;
        }
        [DataMember()]
        public string GroupActivityName
        {
            get;
            set;
        }
        [DataMember()]
        public string GroupParameter
        {
            get;
            set;
        }
        [DataMember()]
        public string GroupValid
        {
            get;
            set;
        }
        [DataMember()]
        public string GroupFormatParameter
        {
            get;
            set;
        }
        [DataMember()]
        public string GroupImageURL
        {
            get;
            set;
        }
        [DataMember()]
        public string GroupActivityStatus
        {
            get;
            set;
        }
        /// <summary>
        /// ObservableCollection raises change events when items are added or removed. The property
        /// starts null until a list is assigned, so callers must create it before adding children.
        /// </summary>
        [DataMember()]
        public System.Collections.ObjectModel.ObservableCollection<Cfg_MobileChildActivityVIEW> ChildActivityList
        {
            get;
            set;
        }


        /// <summary>
        /// An unset bool is false, so a group is hidden until GroupIsDisplay is set to true.
        /// </summary>
        [DataMember()]
        public bool GroupIsDisplay
        {
            get;
            set;
        }
    }

    [DataContract(Name = "Cfg_MobileActivityVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class Cfg_MobileChildActivityVIEW
    {
        [DataMember()]
        public string ChildID
        {
            get;
            set;
        }
        [DataMember()]
        public string ChildActivityName
        {
            get;
            set;
        }
        [DataMember()]
        public string ChildParameter
        {
            get;
            set;
        }
        [DataMember()]
        public string ChildValid
        {
            get;
            set;
        }
        [DataMember()]
        public string ChildFormatParameter
        {
            get;
            set;
        }
        [DataMember()]
        public string ChildImageURL
        {
            get;
            set;
        }
        [DataMember()]
        public string ChildActivityStatus
        {
            get;
            set;
        }
        [DataMember()]
        public bool ChildIsDisplay
        {
            get;
            set;
        }
    }
}
