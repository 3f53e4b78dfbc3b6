/*
 * Lays out an order confirmation for one order as text commands sent to a BluetoothService: a
 * customer block, order details, two rows per product line and a totals block. GetPrinterComment
 * reads layout settings from App, then calls helpers in page order; each helper writes fields at
 * the y held in index and moves it down. printCustomerInfo must run before printOrderInfo, because
 * it looks up the customer record and stores it in the customer field that printOrderInfo reads
 * for the sales route. Per-product prices come from PD.OrderPrices matched by product code, and
 * the loop sums quantity, price, discount and net amount totals while printing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using taldaLor.SFA.Shared.Model;
using Android.Graphics;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using Xamarin;
using Android.Bluetooth;
using Android.Text;
using Android.Content.Res;
using Android.Util;
using Android.OS;
using Android.Content;
using Android.Widget;
namespace taldaLor.SFA.Android.Printer
{
    public class PB31Printer : IPrinter
    {
        const byte ESC = 0x1B;
        const int LINE_HEIGHT = 20;

        BluetoothService service;
        /// <summary>
        /// Vertical cursor: the y of every field, reset to App.Header_Height for each job and moved
        /// by ToNextLine and printLine.
        /// </summary>
        int index;
        int offset_x;
        int offset_y;
        /// <summary>
        /// Line step used only in the totals block, taken from App.Total_NextLine_Height; offset_y
        /// is still added on each step.
        /// </summary>
        int total_line_height;
        int footer_height;
        string defaultFont = "";
        string boldFont = "";
        /// <summary>
        /// Set by printCustomerInfo from a database lookup, and null when nothing is found;
        /// printOrderInfo reads it afterwards.
        /// </summary>
        CUSTOMERSVIEW customer;
        public override void GetPrinterComment(BluetoothService service)
        {
            this.service = service;
            offset_x = App.OffSet_X;
            defaultFont = App.Default_Font;
            boldFont = App.Bold_Font;
            offset_y = App.OffSet_Y;
            total_line_height = App.Total_NextLine_Height;
            footer_height = App.Footer_Height;
            service.write(new byte[] { ESC, 0x45, 0x5A });
            index = App.Header_Height;
            // Opens the print block with PD.NumberOfCopies and places the title at x 120; the "}"
            // near the end closes it.
            service.write(Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + this.PD.NumberOfCopies + ":@" + index + ",120:PB107|ORDER CONFIRMATION|\n"));
            ToNextLine(LINE_HEIGHT);
            index += 10;
            printLine(1);
            printCustomerInfo();
            printLine(1);
            printOrderInfo();
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Full Goods", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            printLine(1);
            printProductTitle();
            // Running totals over all product lines. The FreeQty and profit totals are not summed
            // here but are taken from PD.PriceSummary.
            int TotalNum = 0;
            double TotalPrice = 0; double TotalDiscount = 0; double TotalNetAmount = 0;
            foreach (var p in PD.ProductList)
            {
                var product = new PrintProductData
                {
                    Art = p.CODE,
                    Decription = p.SHORT_DESCRIPTION,
                    Units = p.CS,

                };
                int quantity = 0;
                // A null or empty CS counts as 0, and TryParse leaves 0 for non-numeric text; for
                // example, "12" adds 12 and "1.5" adds 0.
                Int32.TryParse(string.IsNullOrEmpty(p.CS) ? "0" : p.CS, out quantity);
                TotalNum += quantity;
                // Every price row is scanned; if several rows match one product, each overwrites
                // the printed fields and adds to the totals again.
                foreach (OrderPriceCalc op in PD.OrderPrices)
                {
                    // Codes are compared with leading zeros removed from the product side, so CODE
                    // "000456" matches PRODUCTID "456".
                    if (op.PRODUCTID == p.CODE.TrimStart(new char[] { '0' }))
                    {
                        double productPrice = 0;
                        try
                        {
                            // The price is BASE plus Adjustment; for example, "10.50" and "-0.50"
                            // give 10, printed as "10.00". Text that Convert cannot read makes the
                            // price 0.
                            productPrice = Convert.ToDouble(op.BASE) + Convert.ToDouble(op.Adjustment);
                        }
                        catch
                        {
                            productPrice = 0;
                        }
                        // A price of 0 prints as "0" rather than "0.00".
                        product.Price = productPrice == 0 ? "0" : productPrice.ToString("f2");
                        TotalPrice += productPrice;
                        try
                        {
                            // For example, a price of 10 over CS "4" gives "2.50". An unreadable
                            // CS falls back to "0", but CS "0" divides by zero in double
                            // arithmetic, which gives infinity instead of throwing.
                            product.UnitPrice = (productPrice / Convert.ToDouble(p.CS)).ToString("f2");
                        }
                        catch
                        {
                            product.UnitPrice = "0";
                        }
                        product.NetPrice = op.NETPRICE;
                        try
                        {
                            // Net amount is NETPRICE minus DEPOSIT. If either cannot be converted,
                            // this line throws before the total is added, so the row shows "0" and
                            // TotalNetAmount is unchanged.
                            product.NetAmount = (Convert.ToDouble(op.NETPRICE) - Convert.ToDouble(op.DEPOSIT)).ToString("f2");
                            TotalNetAmount += Convert.ToDouble(op.NETPRICE) - Convert.ToDouble(op.DEPOSIT);
                        }
                        catch
                        {
                            product.NetAmount = "0";
                        }
                        try
                        {
                            // An unreadable DISCOUNT is left out of the total, though it is still
                            // printed as given.
                            TotalDiscount += Convert.ToDouble(op.DISCOUNT);
                        }
                        catch
                        {
                        }
                        // These values are copied as raw strings and formatted only in
                        // printProduct.
                        product.Discount = op.DISCOUNT;
                        product.FreeQty = op.FREEQTY;
                        product.Retail = op.RETAIL;
                        product.Profit = op.PROFIT;
                    }
                }
                printProduct(product);
            }
            printLine(1);
            // Labels start at varying x positions while every value sits at 415 + offset_x in
            // boldFont; each total row advances by total_line_height plus offset_y.
            service.write(printLineValue("Total Products:", 260 + offset_x, index, defaultFont));
            service.write(printLineValue(TotalNum.ToString(), 415 + offset_x, index, boldFont));
            ToNextLine(total_line_height);
            service.write(printLineValue("Total Price:", 290 + offset_x, index, defaultFont));
            service.write(printLineValue(Utils.FormatPrice(TotalPrice), 415 + offset_x, index, boldFont));
            ToNextLine(total_line_height);
            service.write(printLineValue("Total Disc:", 300 + offset_x, index, defaultFont));
            service.write(printLineValue(Utils.FormatPrice(TotalDiscount), 415 + offset_x, index, boldFont));
            ToNextLine(total_line_height);
            service.write(printLineValue("Total FreeQty:", 270 + offset_x, index, defaultFont));
            // A null PriceSummary makes the FreeQty and profit totals print blank.
            service.write(printLineValue(this.PD.PriceSummary == null ? "" : this.PD.PriceSummary.FREEGOODSQTY.ToString(), 415 + offset_x, index, boldFont));
            ToNextLine(total_line_height);
            service.write(printLineValue("Total Profit Price:", 220 + offset_x, index, defaultFont));
            service.write(printLineValue(this.PD.PriceSummary == null ? "" : Utils.FormatPrice(this.PD.PriceSummary.PROFIT), 415 + offset_x, index, boldFont));
            ToNextLine(total_line_height);
            service.write(printLineValue("Total Amount:", 280 + offset_x, index, defaultFont));
            service.write(printLineValue(Utils.FormatPrice(TotalNetAmount), 415 + offset_x, index, boldFont));

            // After Total Amount, skips the footer gap and places a blank field there before
            // closing the block and sending {COMMIT}, {LP} and three line feeds.
            ToNextLine(footer_height);
            service.write(printLineValue(" ", 0, index, defaultFont));
            service.write(Encoding.ASCII.GetBytes("}"));
            service.write(Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(Encoding.ASCII.GetBytes("{LP}"));
            service.write(new byte[] { 10,10,10});
        }

        public override void PrintComplete()
        {
           
        }

        public void startPrint()
        {
            service.write(Encoding.ASCII.GetBytes("{PRINT:"));
        }


        private byte[] printLineValue(string value, int x, int y, string font)
        {
            // Formats one field with y before x. For example, "Cash" at x 460, y 240 in font F
            // gives "@240,460:F", two newlines, ",HMULT1,VMULT1|Cash|" and a newline. It does not
            // write or move index.
            return Encoding.ASCII.GetBytes("@" + y + "," + x + ":" + font + "\n\n" + ",HMULT1,VMULT1" + "|" + value + "|" + "\n");
        }
        private void printLine(int thick)
        {
            service.write(Encoding.ASCII.GetBytes("@" + index + ",0:HLINE,Length800,Thick" + thick + "|" + "\n"));
            index += 10 + offset_y;
        }
        /// <summary>
        /// Name, code, address and city are each wrapped at 65 characters, one row per piece, and a
        /// null or empty value takes no row. The contact line is always written, and it is blank
        /// when no customer is found.
        /// </summary>
        private void printCustomerInfo()
        {
            // The first match of the lookup by CustomerID is kept; an empty or null result leaves
            // customer null.
            var source = new DAL_CUSTOMER().SearchCustomerInfo(this.PD.OrderHeaderView.CustomerID);
            customer = source == null || source.Count == 0 ? null : source[0];
            // Passing -offset_x cancels the offset_x that printTextAutoNextLine adds, so these
            // lines start at x 0.
            printTextAutoNextLine(this.PD.OrderHeaderView.CustomerName, 65, -offset_x);
            printTextAutoNextLine(this.PD.OrderHeaderView.CustomerCode, 65, -offset_x);
            // The address comes from App.VisitCustomerInfo, not from the looked-up customer
            // record.
            printTextAutoNextLine(App.VisitCustomerInfo .ADDRESS_LINE, 65, -offset_x);
            printTextAutoNextLine(customer == null ? "" : customer.CITY, 65, -offset_x);
            string customerContact = "";
            if (customer != null)
            {
                customerContact = customer.CONTACTFIRSTNAME + " " + customer.CONTACTLASTNAME;
            }
            service.write(printLineValue(customerContact, 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }
        /// <summary>
        /// Writes three rows of two label/value pairs, with values at 120 and 460 plus offset_x.
        /// Both dates go through DateTime.Parse; null or unreadable text throws out of
        /// GetPrinterComment after earlier fields have been sent.
        /// </summary>
        private void printOrderInfo()
        {
            service.write(printLineValue("Order#:", 0, index, defaultFont));
            service.write(printLineValue(PD.OrderHeaderView.Order_NO, 120 + offset_x, index, defaultFont));
            service.write(printLineValue("Del Date:", 330 + offset_x, index, defaultFont));
            service.write(printLineValue(DateTime.Parse(PD.OrderHeaderView.ReQ_delivery_Date).ToString("yyyy-MM-dd"), 460 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Order Date:", 0, index, defaultFont));
            service.write(printLineValue(DateTime.Parse(PD.OrderHeaderView.Order_Date).ToString("yyyy-MM-dd HH:mm:ss"), 120 + offset_x, index, defaultFont));
            service.write(printLineValue("Sales Person:", 330 + offset_x, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 460 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            string salesRoute = "";
            if (customer != null)
            {
                // This stays blank unless printCustomerInfo found a customer, so the value depends
                // on printCustomerInfo having run first in the same job.
                salesRoute = customer.SALES_ROUTE;
            }
            service.write(printLineValue("Sales Route:", 0, index, defaultFont));
            service.write(printLineValue(salesRoute, 120 + offset_x, index, defaultFont));
            service.write(printLineValue("Payment Term:", 330 + offset_x, index, defaultFont));
            service.write(printLineValue("Cash", 460 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// The two header rows match the two rows printProduct writes per line; "Sub Amount" heads
        /// the Price value.
        /// </summary>
        private void printProductTitle()
        {
            service.write(printLineValue("Art#", 0, index, defaultFont));
            service.write(printLineValue("Description", 80 + offset_x, index, defaultFont));
            service.write(printLineValue("Unit", 220 + offset_x, index, defaultFont));
            service.write(printLineValue("Unit Price", 315 + offset_x, index, defaultFont));
            service.write(printLineValue("Sub Amount", 450 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("FreeQty", 0, index, defaultFont));
            service.write(printLineValue("Disc", 80 + offset_x, index, defaultFont));
            service.write(printLineValue("NetAmount", 220 + offset_x, index, defaultFont));
            service.write(printLineValue("Retail Price", 315 + offset_x, index, defaultFont));
            service.write(printLineValue("Profit Price", 450 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }
        public class PrintProductData
        {
            public string Art { get; set; }
            public string Decription { get; set; }
            public string Units { get; set; }
            public string Price { get; set; }
            public string NetPrice { get; set; }
            public string NetAmount { get; set; }
            public string Discount { get; set; }
            public string UnitPrice { get; set; }
            public string FreeQty { get; set; }
            public string Retail { get; set; }
            public string Profit { get; set; }
        }

        /// <summary>
        /// Row one holds the trimmed code, units, unit price and price alongside the first
        /// 11-character description chunk. Each chunk advances a line, and row two (free qty,
        /// discount, net amount, retail, profit) goes at the y after the last chunk.
        /// </summary>
        private void printProduct(PrintProductData product)
        {

            service.write(printLineValue("------------------------------------------------------------------------------------------------------------------------------", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue(product.Art.TrimStart(new char[]{'0'}), 0, index, defaultFont));
            List<string> target = new List<string>();
            service.write(printLineValue(product.Units, 220 + offset_x, index, defaultFont));
            // Only an empty string becomes "0"; a field left null because no price row matched is
            // passed on to Utils.FormatPrice.
            service.write(printLineValue(product.UnitPrice == string.Empty ? "0" : Utils.FormatPrice(product.UnitPrice), 315 + offset_x, index, defaultFont));
            service.write(printLineValue(product.Price == string.Empty ? "0" : Utils.FormatPrice(product.Price), 450 + offset_x, index, defaultFont));
            // A null or empty description adds no chunk, so index does not move and row two is
            // written at the same y as row one.
            splitStringWithLength(product.Decription, 11, target);
            foreach (var item in target)
            {
                service.write(printLineValue(item, 80 + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
                service.write(printLineValue(product.FreeQty == string.Empty ? "0" : product.FreeQty, 0, index, defaultFont));
                service.write(printLineValue(product.Discount == string.Empty ? "0" : Utils.FormatPrice(product.Discount), 80+offset_x, index, defaultFont));
                service.write(printLineValue(product.NetAmount == string.Empty ? "0" : Utils.FormatPrice(product.NetAmount), 220 + offset_x, index, defaultFont));
                service.write(printLineValue(product.Retail == string.Empty ? "0" : Utils.FormatPrice(product.Retail), 315 + offset_x, index, defaultFont));
                service.write(printLineValue(product.Profit == string.Empty ? "0" : Utils.FormatPrice(product.Profit), 450 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }
        /// <summary>
        /// Recursively cuts src into lenght-character pieces; for example, 70 characters at 65 give
        /// 65 and 5. Null or empty input adds nothing, and any exception is reported to Insights
        /// with src as title, keeping pieces already added.
        /// </summary>
        private void splitStringWithLength(string src, int lenght, List<string> target)
        {
            try
            {
                if (src == null)
                    return;
                if (src.Length <= 0)
                    return;
                if (src.Length <= lenght)
                {
                    target.Add(src);
                    return;
                }
                target.Add(src.Substring(0, lenght));
                splitStringWithLength(src.Substring(lenght), lenght, target);
            }
            catch (Exception ex)
            {
                var obj = new Dictionary<string, string>();
                obj.Add("title", src);
                Insights.Report(ex, obj);
            }
        }
        /// <summary>
        /// Writes each piece on its own line at startPrint + offset_x and advances index once per
        /// piece, so an empty or null src writes and advances nothing.
        /// </summary>
        private void printTextAutoNextLine(string src, int lenght, int startPrint)
        {
            List<string> target = new List<string>();
            splitStringWithLength(src, lenght, target);
            foreach (var item in target)
            {
                service.write(printLineValue(item, startPrint + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }
        private void printProfit()
        {
            service.write(printLineValue("Retail", 200 + offset_x, index, defaultFont));
            service.write(printLineValue("Retail", 300 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Description", 0, index, defaultFont));
            service.write(printLineValue("Price", 200 + offset_x, index, defaultFont));
            service.write(printLineValue("Price", 300 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            foreach (var item in this.PD.ProductList)
            {
                service.write(printLineValue(item.DESCRIPTION, 0, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
                service.write(printLineValue("0", 200 + offset_x, index, defaultFont));
                service.write(printLineValue("0", 300 + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
            service.write(printLineValue("Total Retail", 0, index, defaultFont));
            service.write(printLineValue("0", 250 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Profit:", 85 + offset_x, index, defaultFont));
            index += 40;
        }
        /// <summary>
        /// Adds height plus offset_y to index; with offset_y 2, a totals step of 30 moves 400 to
        /// 432.
        /// </summary>
        private void ToNextLine(int height = LINE_HEIGHT)
        {
            height = height + offset_y;
            index += height;
        }
    }
}
