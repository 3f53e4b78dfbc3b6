/*
 * Chooses an IPrinter implementation from a PrinterType, with a separate factory method for each
 * printout: order confirmation, daily sales and route summary. In every method, GENERAL and any
 * value outside the enum give GeneralPrinter. PrinterData groups the order header, products, order
 * prices, price summary and copy count.
 */
using taldaLor.SFA.Shared.Model;
using System.Collections.Generic;
using taldaLor.SFA.Android.Src.Printer;

namespace taldaLor.SFA.Android.Printer
{
	public class PrinterFactory
	{
		/// <summary>
		/// The first member is 0, and the following members take 1, 2 and 3 in order.
		/// </summary>
		public enum PrinterType
		{
			GENERAL = 0,
			PB21,
			PB31,
			PB42
		}

		/// <summary>
		/// The constructor is private, so the class cannot be created and is used only through its
		/// static methods.
		/// </summary>
		private PrinterFactory ()
		{
		}

		public static IPrinter getPrinterInstance(PrinterType type)
		{
			switch (type) {
             case PrinterType.GENERAL:
					return new GeneralPrinter ();
             case PrinterType.PB21:
					return new PB21Printer ();
             case PrinterType.PB31:
					return new PB31Printer ();
             case PrinterType.PB42:
					return new PB42Printer ();
				// Casting an integer outside 0..3 to PrinterType reaches this branch and gets a
				// GeneralPrinter.
				default:
					return new GeneralPrinter ();
			}
		}

		public static IPrinter getPrinterDailySalesInstance(PrinterType type)
		{
			switch (type) {
			case PrinterType.GENERAL:
				return new GeneralPrinter ();
			case PrinterType.PB21:
				return new PB21PrinterDailySales ();
			case PrinterType.PB31:
				return new PB31PrinterDailySales ();
			case PrinterType.PB42:
				return new PB42PrinterDailySales ();
			default:
				return new GeneralPrinter ();
			}
		}

        public static IPrinter getPrinterRouteSummaryInstance(PrinterType type)
        {
            switch (type)
            {
                case PrinterType.GENERAL:
                    return new GeneralPrinter();
                case PrinterType.PB21:
                    return new PB21PrinterRouteSummary();
                case PrinterType.PB31:
                    return new PB31PrinterRouteSummary();
                case PrinterType.PB42:
                    return new PB42PrinterRouteSummary();
                default:
                    return new GeneralPrinter();
            }
        }
	}

	public class PrinterData
	{
		public ORDERHEADERVIEW OrderHeaderView {
			get;
			set;
		}
		public List<PRODUCTVIEW> ProductList {
			get;
			set;
		}
        public System.Collections.ObjectModel.ObservableCollection<OrderPriceCalc> OrderPrices { get; set; }
        public OrderPriceSummary PriceSummary { get; set; }

        /// <summary>
        /// One copy unless the caller sets NumberOfCopies; any int is accepted.
        /// </summary>
        private int numberOfCopies = 1;
        public int NumberOfCopies
        {
            get { return numberOfCopies; }
            set { numberOfCopies = value; }
        }


	}
}
