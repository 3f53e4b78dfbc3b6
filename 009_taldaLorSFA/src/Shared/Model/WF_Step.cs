/*
 * Serializable record of a detail number, a user id and name, a time, a comment and two status
 * strings. IsReference = true keeps object identity, so a shared instance is written once.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(IsReference = true, Name = "WF_Step", Namespace = "http://www.contoso.com")]
    public class WF_Step
    {
        [DataMemberAttribute]
        public int DetailNo { get; set; }
        [DataMemberAttribute]
        public int iUserID { get; set; }
        [DataMemberAttribute]
        public string sUserName { get; set; }
        /// <summary>
        /// This is a DateTime, unlike the string times kept in WF_TaskDetail.
        /// </summary>
        [DataMemberAttribute]
        public DateTime dCreateTime { get; set; }
        [DataMemberAttribute]
        public string Comment { get; set; }
        [DataMemberAttribute]
        public string OverallStatus { get; set; }
        [DataMemberAttribute]
        public string CurrStatus { get; set; }
    }
}
