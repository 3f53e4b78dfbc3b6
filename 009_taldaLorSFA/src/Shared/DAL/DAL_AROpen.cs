using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - open receivables of a bill-to account: AROPEN (its summary) and AROPEN_DETAIL (its open invoices).
    /// </summary>
    public class DAL_AROpen
    {
        private const string DetailSql = @"SELECT BILL_TO AS Bill_To, INVOICE_NO AS Invoice_No, INVOICE_DATE AS Invoice_Date, INVOICE_AMOUNT AS Invoice_Amount,
OPEN_AMOUNT AS Open_Amount, DUE_BY AS Due_By, INVOICE_QTY AS Invoice_QTY, ORDER_NO AS Order_No, ORDER_CS AS Order_CS, ORDER_AMT AS Order_Amt
FROM AROPEN_DETAIL WHERE BILL_TO = ? ORDER BY INVOICE_DATE, INVOICE_NO";

        public IList<AROpen> GetAROpen(string billTo)
        {
            return SQLiteAdapter.Instance.Query<AROpen>(@"SELECT BILL_TO AS Bill_To, OPEN_BALANCE AS Open_Balance, CREDIT_LIMIT AS Credit_Limit,
AVAILABLE_CREDIT AS Available_Credit, LAST_PAYMENT AS Last_Payment FROM AROPEN WHERE BILL_TO = ?", new object[] { billTo ?? string.Empty }).ToList();
        }

        /// <summary>
        /// The open invoices, oldest first.
        /// </summary>
        public IList<AROpen_Detail> GetAROpenDetail(string billTo)
        {
            return SQLiteAdapter.Instance.Query<AROpen_Detail>(DetailSql, new object[] { billTo ?? string.Empty }).ToList();
        }

        /// <summary>
        /// One page of the open invoices: count rows from the start-th (0 the first).
        /// </summary>
        public IList<AROpen_Detail> GetAROpenDetailWithIndex(string billTo, int start, int count)
        {
            return SQLiteAdapter.Instance.Query<AROpen_Detail>(DetailSql + " LIMIT ? OFFSET ?", new object[] { billTo ?? string.Empty, count, start }).ToList();
        }
    }
}
