/*
 * Serializable record that ties a TaskHeadID and a StepID to a FormID and a FieldJosn string. It
 * also holds string audit fields and the extra UUID, DIRTY and VISIT_ID values. Only the public
 * properties are data members, so the backing fields stay out of the serialized form. IsReference
 * = true writes a shared instance once and references it after that.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    //WF_TaskForm 工作流任务步骤表单
    [DataContract(IsReference = true, Name = "WF_TaskForm", Namespace = "http://www.contoso.com")]
    public class WF_TaskForm
    {
        private string _taskheadid;
        /// <summary>
        /// Because _stepid defaults to 0, a record whose step was never set cannot be told apart
        /// from one at step 0.
        /// </summary>
        private int _stepid = 0;
        private string _formid;
        private string _fieldjosn;
        private String _createdate = null;
        private String _createuser = null;
        private String _updatedate = null;
        private String _updateuser = null;

        //额外的属性声明，非表的字段，不继承IEntity接口
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string UUID
        {
            get;
            set;
        }
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string DIRTY
        {
            get;
            set;
        }
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string VISIT_ID
        {
            get;
            set;
        }

        /// <summary>
        /// Instances created by the serializer skip this constructor and the field initializers, so
        /// absent members deserialize as 0 or null.
        /// </summary>
        public WF_TaskForm()
        {
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string TaskHeadID
        {
            get { return _taskheadid; }
            set { _taskheadid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int StepID
        {
            get { return _stepid; }
            set { _stepid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string FormID
        {
            get { return _formid; }
            set { _formid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string FieldJosn
        {
            // FieldJosn is kept as an unparsed string, and no JSON validation happens here.
            get { return _fieldjosn; }
            set { _fieldjosn = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CreateDate
        {
            // CreateDate and UpdateDate are strings, so their format is whatever the writer
            // supplied.
            get { return _createdate; }
            set { _createdate = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string UpdateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string UpdateUser
        {
            get { return _updateuser; }
            set { _updateuser = value; }
        }

    }
}
