using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - workflow: request types (WF_MASTER, TYPE the WorkFlowType), their designs (WF_DESIGN: the steps, each with its form and the
    /// user group acting on it; WF_FORMDETAIL: the form's fields) and the requests (WF_TASKHEAD, WF_TASKFORM, WF_TASKDETAIL:
    /// one detail per step, STATUS 0 waiting, 1 approved, 2 rejected).
    /// </summary>
    public class DAL_WORKFLOW
    {
        private const string HeadColumns = @"SELECT ID, WORKFLOWID AS WorkFlowID, CURRENTSTEPID AS CurrentStepID, CURRENTSENDERUSERID AS CurrentSenderUserID,
            CURRENTSENDERUSERNAME AS CurrentSenderUserName, CURRENTRECEIVEUSERID AS CurrentReceiveUserID, CURRENTRECEIVEUSERNAME AS CurrentReceiveUserName,
            CURRENTRECEIVETIME AS CurrentReceiveTime, FIRSTSENDERUSERID AS FirstSenderUserID, STARTTIME AS StartTime, ENDTIME AS EndTime, STATUS AS Status,
            COMMENT AS Comment, CREATEDATE AS CreateDate, CREATEUSER AS CreateUser, UPDATEDATE AS UpdateDate, UPDATEUSER AS UpdateUser, UUID, DIRTY,
            PARAMETERTYPE AS ParameterType, PARAMETERVALUE AS ParameterValue, VISIT_ID FROM WF_TASKHEAD";

        private const string DetailColumns = @"SELECT TASKHEADID AS TaskHeadID, DETAILNO AS DetailNo, PREVSTEPID AS PrevStepID, STEPID AS StepID, NEXTSTEPID AS NextStepID,
            STEPNAME AS StepName, CONTENTJSON AS ContentJson, SENDERUSERID AS SenderUserID, SENDERUSERNAME AS SenderUserName, SENDERTIME AS SenderTime,
            RECEIVEUSERID AS ReceiveUserID, RECEIVEUSERNAME AS ReceiveUserName, RECEIVETIME AS ReceiveTime, FORMID AS FormID, COMMENT AS Comment, STATUS AS Status,
            REJECTREASON AS RejectReason, SCRIPTSQLLOG AS ScriptSqlLog, CREATEDATE AS CreateDate, CREATEUSER AS CreateUser, UPDATEDATE AS UpdateDate,
            UPDATEUSER AS UpdateUser, UUID, DIRTY, VISIT_ID FROM WF_TASKDETAIL";

        private const string FormColumns = @"SELECT TASKHEADID AS TaskHeadID, STEPID AS StepID, FORMID AS FormID, FIELDJOSN AS FieldJosn, CREATEDATE AS CreateDate,
            CREATEUSER AS CreateUser, UPDATEDATE AS UpdateDate, UPDATEUSER AS UpdateUser, UUID, DIRTY, VISIT_ID FROM WF_TASKFORM";

        private const string DesignColumns = @"SELECT WORKFLOWID AS WorkFlowID, STEPID AS StepID, STEPNAME AS StepName, REJECTSTEPID AS RejectStepID, PREVSTEPID AS PrevStepID,
            NEXTSTEPID AS NextStepID, ACTIONUSERGROUP AS ActionUserGroup, ISLASTSTEP AS IsLastStep, SCRIPT AS Script, STATUS AS Status, FORMID AS FormID FROM WF_DESIGN";

        /// <summary>
        /// A request waits for the user (H the head) when its waiting step is handed to the user or to a user group of the step's
        /// design (ACTIONUSERGROUP, groups separated by ';') that holds the user.
        /// </summary>
        private const string WaitsForUser = @"EXISTS (SELECT 1 FROM WF_TASKDETAIL D INNER JOIN WF_DESIGN S ON S.WORKFLOWID = H.WORKFLOWID AND S.STEPID = D.STEPID
            WHERE D.TASKHEADID = H.ID AND D.STATUS = '0' AND (D.RECEIVEUSERID = ? OR ';' || S.ACTIONUSERGROUP || ';' LIKE '%;' || ? || ';%'))";

        #region request types and designs

        /// <summary>
        /// 申请类型: the valid request types, of the WorkFlowType given (1: requests about the visited customer) or all.
        /// </summary>
        public ObservableCollection<MyRequestType> SelectRequestType(string type = null)
        {
            string sql = "SELECT ID, NAME AS FORMATNAMECODE, '0' AS Selected FROM WF_MASTER WHERE STATUS = '1'";
            return type == null ? SQLiteAdapter.Instance.Query<MyRequestType>(sql + " ORDER BY CAST(ID AS INTEGER)")
                : SQLiteAdapter.Instance.Query<MyRequestType>(sql + " AND TYPE = ? ORDER BY CAST(ID AS INTEGER)", new object[] { type });
        }

        /// <summary>
        /// True when the request type's design cannot be followed: it has steps but no step 1, or a step that is not the last
        /// one goes on to a step the design does not hold.
        /// </summary>
        public bool IsBadWorkFlow(string workFlowId)
        {
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar(@"SELECT COUNT(*) FROM WF_DESIGN S WHERE S.WORKFLOWID = ? AND (
                NOT EXISTS (SELECT 1 FROM WF_DESIGN F WHERE F.WORKFLOWID = S.WORKFLOWID AND F.STEPID = '1')
                OR (IFNULL(S.ISLASTSTEP, '') <> '1' AND NOT EXISTS (SELECT 1 FROM WF_DESIGN N WHERE N.WORKFLOWID = S.WORKFLOWID AND N.STEPID = S.NEXTSTEPID)))",
                new object[] { workFlowId })) > 0;
        }

        /// <summary>
        /// The step of the request type's design; null when there is none.
        /// </summary>
        public WF_Design GetDesignModel(string workFlowId, int stepId)
        {
            return SQLiteAdapter.Instance.Query<WF_Design>(DesignColumns + " WHERE WORKFLOWID = ? AND STEPID = ?", new object[] { workFlowId, stepId }).FirstOrDefault();
        }

        /// <summary>
        /// The steps of the request type's design that have a form, in step order.
        /// </summary>
        public ObservableCollection<WF_Design> GetAllForm(string workFlowId)
        {
            return SQLiteAdapter.Instance.Query<WF_Design>(DesignColumns + " WHERE WORKFLOWID = ? AND IFNULL(FORMID, '') <> '' ORDER BY CAST(STEPID AS INTEGER)", new object[] { workFlowId });
        }

        /// <summary>
        /// The fields of the form in their order (FIELDTYPE 1 text, 2 read-only text, 3 check boxes, 4 radio buttons, 5 list,
        /// 6 photos, 7 long text, 8 date, 9 signature; SCRIPT the SQL giving a list's choices or a text's value).
        /// </summary>
        public ObservableCollection<WF_FormDetail> GetFormDetailList(string formId)
        {
            return SQLiteAdapter.Instance.Query<WF_FormDetail>(@"SELECT FORMHEADID AS FormHeadID, DETAILNO AS DetailNo, FIELDNAME AS FieldName, FIELDTYPE AS FieldType,
                SCRIPT AS Script, EDITBALEFLAG AS EditbaleFlag, MANDETORYFLAG AS MandetoryFlag, SEQUENCE AS Sequence, STATUS AS Status
                FROM WF_FORMDETAIL WHERE FORMHEADID = ? ORDER BY CAST(SEQUENCE AS INTEGER)", new object[] { formId });
        }

        /// <summary>
        /// The form's fields as the request keeps them (WF_TASKFORM.FIELDJOSN): a list's choices are run from its SQL now,
        /// keys and labels each joined with ';'.
        /// </summary>
        public List<WF_ControlModel> GetJsonList(string formId)
        {
            var list = new List<WF_ControlModel>();
            foreach (var field in GetFormDetailList(formId))
            {
                int type = Utils.ObjectToInt(field.FieldType);
                var choices = type == 3 || type == 4 || type == 5 ? GetKeyValueBySQL(field.Script) : new Dictionary<string, string>();
                list.Add(new WF_ControlModel
                {
                    ID = field.DetailNo,
                    Name = field.FieldName,
                    Type = type,
                    ControlName = field.FieldName,
                    ControlItem = string.Join(";", choices.Keys),
                    ControlItemValue = string.Join(";", choices.Values),
                    EditbaleFlag = field.EditbaleFlag,
                    MandetoryFlag = field.MandetoryFlag
                });
            }
            return list;
        }

        /// <summary>
        /// Runs a form's SQL on SFA.db: each row a choice, the first column its key and the second its label (the key when
        /// there is one column). No SQL, no choices.
        /// </summary>
        public Dictionary<string, string> GetKeyValueBySQL(string sql)
        {
            var choices = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(sql))
            {
                return choices;
            }
            foreach (var row in SQLiteAdapter.Instance.Query(sql))
            {
                choices[row[0].ToString()] = row[row.Length > 1 ? 1 : 0].ToString();
            }
            return choices;
        }

        /// <summary>
        /// Runs a form's SQL on SFA.db: the first column of its first row ("" when there is none).
        /// </summary>
        public string GetValueBySQL(string sql)
        {
            return string.IsNullOrEmpty(sql) ? string.Empty : SQLiteAdapter.Instance.ExecuteScalar(sql);
        }

        #endregion

        #region requests

        public bool AddTaskHead(WF_TaskHead head)
        {
            return SQLiteAdapter.Instance.Execute(@"INSERT INTO WF_TASKHEAD (ID, WORKFLOWID, CURRENTSTEPID, CURRENTSENDERUSERID, CURRENTSENDERUSERNAME, CURRENTRECEIVEUSERID,
                CURRENTRECEIVEUSERNAME, CURRENTRECEIVETIME, FIRSTSENDERUSERID, STARTTIME, ENDTIME, STATUS, COMMENT, CREATEDATE, CREATEUSER, UPDATEDATE, UPDATEUSER,
                UUID, DIRTY, PARAMETERTYPE, PARAMETERVALUE, VISIT_ID) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                new object[] { head.ID, head.WorkFlowID, head.CurrentStepID, head.CurrentSenderUserID, head.CurrentSenderUserName, head.CurrentReceiveUserID,
                    head.CurrentReceiveUserName, head.CurrentReceiveTime, head.FirstSenderUserID, head.StartTime, head.EndTime, head.Status, head.Comment,
                    head.CreateDate, head.CreateUser, head.UpdateDate, head.UpdateUser, head.UUID, Utils.ObjectToInt(head.DIRTY), head.ParameterType,
                    head.ParameterValue, head.VISIT_ID }) == SQLiteAdapter.Result.Ok;
        }

        public bool AddTaskForm(WF_TaskForm form)
        {
            return SQLiteAdapter.Instance.Execute(@"INSERT INTO WF_TASKFORM (TASKHEADID, STEPID, FORMID, FIELDJOSN, CREATEDATE, CREATEUSER, UPDATEDATE, UPDATEUSER, UUID,
                DIRTY, VISIT_ID) VALUES (?,?,?,?,?,?,?,?,?,?,?)",
                new object[] { form.TaskHeadID, form.StepID, form.FormID, form.FieldJosn, form.CreateDate, form.CreateUser, form.UpdateDate, form.UpdateUser,
                    form.UUID, Utils.ObjectToInt(form.DIRTY), form.VISIT_ID }) == SQLiteAdapter.Result.Ok;
        }

        public bool AddTaskDetail(WF_TaskDetail detail)
        {
            return SQLiteAdapter.Instance.Execute(@"INSERT INTO WF_TASKDETAIL (TASKHEADID, DETAILNO, PREVSTEPID, STEPID, NEXTSTEPID, STEPNAME, CONTENTJSON, SENDERUSERID,
                SENDERUSERNAME, SENDERTIME, RECEIVEUSERID, RECEIVEUSERNAME, RECEIVETIME, FORMID, COMMENT, STATUS, REJECTREASON, SCRIPTSQLLOG, CREATEDATE, CREATEUSER,
                UPDATEDATE, UPDATEUSER, UUID, DIRTY, VISIT_ID) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                new object[] { detail.TaskHeadID, detail.DetailNo, detail.PrevStepID, detail.StepID, detail.NextStepID, detail.StepName, detail.ContentJson,
                    detail.SenderUserID, detail.SenderUserName, detail.SenderTime, detail.ReceiveUserID, detail.ReceiveUserName, detail.ReceiveTime, detail.FormID,
                    detail.Comment, detail.Status, detail.RejectReason, detail.ScriptSqlLog, detail.CreateDate, detail.CreateUser, detail.UpdateDate,
                    detail.UpdateUser, detail.UUID, Utils.ObjectToInt(detail.DIRTY), detail.VISIT_ID }) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// A step processed: the head moves on to the step and sender given (its status and end time change only when given).
        /// </summary>
        public bool UpdateTaskHead(WF_TaskHead head)
        {
            return SQLiteAdapter.Instance.Execute(@"UPDATE WF_TASKHEAD SET CURRENTSTEPID = ?, CURRENTSENDERUSERID = ?, CURRENTSENDERUSERNAME = ?, CURRENTRECEIVEUSERID = ?,
                CURRENTRECEIVEUSERNAME = ?, CURRENTRECEIVETIME = ?, STARTTIME = ?, STATUS = IFNULL(?, STATUS), ENDTIME = IFNULL(?, ENDTIME), UPDATEDATE = ?,
                UPDATEUSER = ?, DIRTY = ? WHERE ID = ?",
                new object[] { head.CurrentStepID, head.CurrentSenderUserID, head.CurrentSenderUserName, head.CurrentReceiveUserID, head.CurrentReceiveUserName,
                    head.CurrentReceiveTime, head.StartTime, head.Status, head.EndTime, head.UpdateDate, head.UpdateUser, Utils.ObjectToInt(head.DIRTY), head.ID }) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// The step's detail (the request's DETAILNO) as processed: status, values, comment, receiver.
        /// </summary>
        public bool UpdateTaskDetail(WF_TaskDetail detail)
        {
            return SQLiteAdapter.Instance.Execute(@"UPDATE WF_TASKDETAIL SET STATUS = ?, CONTENTJSON = ?, COMMENT = ?, REJECTREASON = ?, RECEIVEUSERID = ?, RECEIVEUSERNAME = ?,
                RECEIVETIME = ?, UPDATEDATE = ?, UPDATEUSER = ?, DIRTY = ? WHERE TASKHEADID = ? AND DETAILNO = ?",
                new object[] { detail.Status, detail.ContentJson, detail.Comment, detail.RejectReason, detail.ReceiveUserID, detail.ReceiveUserName,
                    detail.ReceiveTime, detail.UpdateDate, detail.UpdateUser, Utils.ObjectToInt(detail.DIRTY), detail.TaskHeadID, detail.DetailNo }) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// The requests made during the visit go before the visit stores them again.
        /// </summary>
        public bool DelTaskHead(string visitId)
        {
            return SQLiteAdapter.Instance.Execute("DELETE FROM WF_TASKHEAD WHERE VISIT_ID = ?", new object[] { visitId }) == SQLiteAdapter.Result.Ok;
        }

        public bool DelTaskForm(string visitId)
        {
            return SQLiteAdapter.Instance.Execute("DELETE FROM WF_TASKFORM WHERE VISIT_ID = ?", new object[] { visitId }) == SQLiteAdapter.Result.Ok;
        }

        public bool DelTaskDetail(string visitId)
        {
            return SQLiteAdapter.Instance.Execute("DELETE FROM WF_TASKDETAIL WHERE VISIT_ID = ?", new object[] { visitId }) == SQLiteAdapter.Result.Ok;
        }

        /// <summary>
        /// The requests made during the visit.
        /// </summary>
        public List<WF_TaskHead> GetTaskHead(string visitId)
        {
            return SQLiteAdapter.Instance.Query<WF_TaskHead>(HeadColumns + " WHERE VISIT_ID = ?", new object[] { visitId }).ToList();
        }

        /// <summary>
        /// The request of the id; null when there is none.
        /// </summary>
        public WF_TaskHead GetEntityByPK(string id)
        {
            return SQLiteAdapter.Instance.Query<WF_TaskHead>(HeadColumns + " WHERE ID = ?", new object[] { id }).FirstOrDefault();
        }

        /// <summary>
        /// The request's step detail of the status (0: the step waiting to be processed); null when there is none.
        /// </summary>
        public WF_TaskDetail GetProcessingTask(string taskId, int status)
        {
            return SQLiteAdapter.Instance.Query<WF_TaskDetail>(DetailColumns + " WHERE TASKHEADID = ? AND STATUS = ? ORDER BY CAST(DETAILNO AS INTEGER) DESC LIMIT 1",
                new object[] { taskId, status }).FirstOrDefault();
        }

        /// <summary>
        /// The request's latest step detail; null when there is none.
        /// </summary>
        public WF_TaskDetail GetLastTaskDetail(string taskId)
        {
            return SQLiteAdapter.Instance.Query<WF_TaskDetail>(DetailColumns + " WHERE TASKHEADID = ? ORDER BY CAST(DETAILNO AS INTEGER) DESC LIMIT 1",
                new object[] { taskId }).FirstOrDefault();
        }

        /// <summary>
        /// The request's form of the step; null when there is none.
        /// </summary>
        public WF_TaskForm GetTaskForm(string taskId, int stepId)
        {
            return SQLiteAdapter.Instance.Query<WF_TaskForm>(FormColumns + " WHERE TASKHEADID = ? AND STEPID = ?", new object[] { taskId, stepId }).FirstOrDefault();
        }

        /// <summary>
        /// 请求状态: the request's steps in order, who acted (the sender of the first, the receiver of the others), when, the
        /// step's status and comment, and the request's status.
        /// </summary>
        public ObservableCollection<WF_Step> GetTaskDetail(string taskId)
        {
            return SQLiteAdapter.Instance.Query<WF_Step>(@"SELECT D.DETAILNO AS DetailNo,
                CASE WHEN D.DETAILNO = '1' THEN D.SENDERUSERID ELSE D.RECEIVEUSERID END AS iUserID,
                CASE WHEN D.DETAILNO = '1' THEN D.SENDERUSERNAME ELSE D.RECEIVEUSERNAME END AS sUserName,
                IFNULL(D.UPDATEDATE, D.CREATEDATE) AS dCreateTime, D.COMMENT AS Comment, H.STATUS AS OverallStatus, D.STATUS AS CurrStatus
                FROM WF_TASKDETAIL D LEFT JOIN WF_TASKHEAD H ON H.ID = D.TASKHEADID WHERE D.TASKHEADID = ? ORDER BY CAST(D.DETAILNO AS INTEGER)",
                new object[] { taskId });
        }

        /// <summary>
        /// 待办: true when the request waits for the current user's step.
        /// </summary>
        public bool IsTodo(string taskId)
        {
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM WF_TASKHEAD H WHERE H.ID = ? AND " + WaitsForUser,
                new object[] { taskId, App.User.UserID, App.User.GroupID })) > 0;
        }

        /// <summary>
        /// 我的申请: the current user's requests and those waiting for the user's step, newest first; Status 2 when a step
        /// was rejected, else 0 while a step waits, else 1 (done).
        /// </summary>
        public ObservableCollection<MyRequestVIEW> SelectMyRequest()
        {
            return SQLiteAdapter.Instance.Query<MyRequestVIEW>(@"SELECT H.ID AS ID, IFNULL(M.NAME, '') AS Name, H.CREATEDATE AS Date,
                CASE WHEN EXISTS (SELECT 1 FROM WF_TASKDETAIL D WHERE D.TASKHEADID = H.ID AND D.STATUS = '2') THEN '2'
                     WHEN EXISTS (SELECT 1 FROM WF_TASKDETAIL D WHERE D.TASKHEADID = H.ID AND D.STATUS = '0') THEN '0' ELSE '1' END AS Status
                FROM WF_TASKHEAD H LEFT JOIN WF_MASTER M ON M.ID = H.WORKFLOWID
                WHERE H.FIRSTSENDERUSERID = ? OR " + WaitsForUser + " ORDER BY H.rowid DESC",
                new object[] { App.User.UserID, App.User.UserID, App.User.GroupID });
        }

        #endregion
    }
}
