/*
 * Plain holders for accounts-receivable data: AROpen carries one summary row per Bill_To and
 * AROpen_Detail carries one invoice or order row. Every amount, date and quantity is held as a
 * string. Callers must parse these values themselves before doing any arithmetic or sorting.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class AROpen
    {
        public string Bill_To
        {
            get;
            set;
        }
        /// <summary>
        /// Open_Balance, Credit_Limit and Available_Credit are independent strings, and nothing
        /// here derives one from the others.
        /// </summary>
        public string Open_Balance
        {
            get;
            set;
        }
        public string Credit_Limit
        {
            get;
            set;
        }
        public string Available_Credit
        {
            get;
            set;
        }
        public string Last_Payment
        {
            get;
            set;
        }
    }

     /// <summary>
     /// Bill_To is repeated in each detail row. Nothing in either class links a detail to a
     /// summary, so callers must group rows by matching the string values.
     /// </summary>
     public class AROpen_Detail
     {
         public string Bill_To
         {
             get;
             set;
         }
         public string Invoice_No
         {
             get;
             set;
         }
         public string Invoice_Date
         {
             get;
             set;
         }
         public string Invoice_Amount
         {
             get;
             set;
         }
         public string Open_Amount
         {
             get;
             set;
         }
         public string Due_By
         {
             get;
             set;
         }
         public string Invoice_QTY
         {
             get;
             set;
         }
         public string Order_No
         {
             get;
             set;
         }
         public string Order_CS
         {
             get;
             set;
         }
         public string Order_Amt
         {
             get;
             set;
         }
     }
}
