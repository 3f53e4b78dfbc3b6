using System;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - the customer documents (PMO_DOCUMENT), downloaded with the sync.
    /// </summary>
    public class DAL_PMO
    {
        /// <summary>
        /// The valid documents for the user's group (or every group, '*'), by document type and newest first; the type is
        /// shown by its description of DocumentCategory in SFACODEDESC, else by its code.
        /// </summary>
        public ObservableCollection<DocumentPathVIEW> SelectCustomerDocuments()
        {
            string sql = @"SELECT d.DOCUMENT_ID AS DocumentID, d.CUSTOMER_GROUP_ID AS CustomerGroupID, d.USER_GROUP_ID AS UserGroupID,
                                  IFNULL((SELECT c.CODEDESC FROM SFACODEDESC c WHERE c.CODECATEGORY = ? AND c.CODEVALUE = d.DOC_TYPE AND c.DELETEFLAG = ?), d.DOC_TYPE) AS DocType,
                                  d.DOCUMENT_PATH AS DocumentPath, d.FILE_TYPE AS FileType, d.DOCUMENT_DESC AS DocumentDesc, d.FILE_SIZE AS FileSize,
                                  d.REC_TIME_STAMP AS Rec_Time_Stamp
                           FROM PMO_DOCUMENT d
                           WHERE (d.USER_GROUP_ID = ? OR d.USER_GROUP_ID = '*') AND d.VALID = ?
                           ORDER BY d.DOC_TYPE, d.REC_TIME_STAMP DESC";
            return SQLiteAdapter.Instance.Query<DocumentPathVIEW>(sql,
                new object[] { ConfigParameter.Doc_Type, "False", Convert.ToString(App.User.GroupID), "1" });
        }
    }
}
