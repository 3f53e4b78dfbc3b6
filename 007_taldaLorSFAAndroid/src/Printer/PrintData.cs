/*
 * Holds the inputs of two reports: the daily-sales product list with CS, EA and UCS totals, and
 * the route-summary row list. Each also carries date-time and sales-route strings and a copy
 * count.
 */
using System;
using System.Collections.Generic;

using taldaLor.SFA.Shared.Model;

namespace taldaLor.SFA.Android.Src.Printer
{
    public class PrinterDataDailySales
    {
        public List<DAILYORDERSUMMARYVIEW> ProductList { get; set; }
        public string TotalCS { get; set; }
        public string TotalEA { get; set; }
        public string TotalUCS { get; set; }
        public string DateTime { get; set; }
        public string SalesRoute { get; set; }
        /// <summary>
        /// The copy count starts at 1, and the setter accepts any value, including zero or
        /// negative.
        /// </summary>
        private int numberOfCopies = 1;
        public int NumberOfCopies
        {
            get { return numberOfCopies; }
            set { numberOfCopies = value; }
        }
    }

    public class PrintDataRouteSummary
    {
        
        public List<ROUTESUMMARYVIEW> DataList { get; set; }
        public string DateTime { get; set; }
        public string SalesRoute { get; set; }
        private int numberOfCopies = 1;
        public int NumberOfCopies
        {
            get { return numberOfCopies; }
            set { numberOfCopies = value; }
        }
    }
}
