/*
 * Streams a route summary report to a Bluetooth label printer as ASCII command text, with one
 * block per customer order giving name, code, order and delivery dates, cases and amount.
 * GetPrinterComment runs the entire job and must be called first, since it stores the
 * BluetoothService and copies the offsets, fonts and heights from App into the fields the helpers
 * use. All helpers write at the shared index field, the running y position, and ToNextLine or
 * printLine push it down, so call order fixes the layout. There is no totals line, and the
 * horizontal rule starts at x 0.
 */
using System;
using System.Collections.Generic;
using System.Text;

using taldaLor.SFA.Android.Printer;
using taldaLor.SFA.Shared.Utility;
using Xamarin;

namespace taldaLor.SFA.Android.Src.Printer
{
    public class PB42PrinterRouteSummary : IPrinter
    {
        const byte ESC = 0x1B;
        private String defaultFont = "";
        private String boldFont = "";
        /// <summary>
        /// Left margin added, with App.OffSet_X, to the x position of each field; the dashed
        /// separators use it alone.
        /// </summary>
        private int customerOffset_x = 15;
        const int LINE_HEIGHT = 20;
        private BluetoothService service;
        /// <summary>
        /// Running y position for the next field; it is set from App.Header_Height at the start of
        /// each job.
        /// </summary>
        private int index;
        private int offset_x;
        private int offset_y;
        private int total_line_height = 0;
        private int footer_height = 0;
        
        /// <summary>
        /// Writes the whole report in order: header, route details, "Detail Info" label, column
        /// titles, one block per entry of PD_RouteSummary.DataList, then footer space and closing
        /// commands. With Header_Height 50 and OffSet_Y 0, the title lands at y 50, the first rule
        /// at 80 and the order info at 90.
        /// </summary>
        public override void GetPrinterComment(BluetoothService service)
        {
            this.service = service;
            offset_x = App.OffSet_X;
            defaultFont = App.Default_Font;
            boldFont = App.Bold_Font;
            offset_y = App.OffSet_Y;
            total_line_height = App.Total_NextLine_Height;
            footer_height = App.Footer_Height;
            service.write(new Byte[] { ESC, (byte)0x45, (byte)0x5a });
            index = App.Header_Height;
            // The copy count from PD_RouteSummary.NumberOfCopies goes into the opening command.
            // Its brace stays open until the "}" written after the last row.
            service.write(System.Text.Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + PD_RouteSummary.NumberOfCopies + ":@" + index + ",220:PB107|ROUTE SUMMARY REPORT|\n"));
            ToNextLine(LINE_HEIGHT);
            index = index + 10;
            printLine(1);
            printOrderInfo();
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Detail Info", (offset_x + customerOffset_x), index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            printLine(1);
            printProductTitle();
            
            PrintRouteSummaryData p;
            // Each view row is copied into a PrintRouteSummaryData, so printProduct sees only
            // string fields.
            foreach (var item in PD_RouteSummary.DataList)
            {
                p = new PrintRouteSummaryData();
                p.CustomerName= item.NAME;
                p.CustomerCode = item.CODE;
                p.OrderDate = item.ORDER_DATE;
                p.DeliveryDate = item.REQ_DELIVERY_DATE;
                p.Cases = item.CS;
                p.Amount = item.AMOUNT;
               
                printProduct(p);
               
            }
            // Footer spacing is footer_height plus OffSet_Y below the last customer block, and a
            // one-space field at x 0 is placed there.
            ToNextLine(footer_height);
            service.write(printLineValue(" ", 0, index, defaultFont));
            
            // The closing brace, the commit and remaining commands, and three ASCII line feeds
            // must follow every field write of the job.
            service.write(System.Text.Encoding.ASCII.GetBytes("}"));
            service.write(System.Text.Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(System.Text.Encoding.ASCII.GetBytes("{LP}"));
           
            service.write(new Byte[] { (byte)10, (byte)10, (byte)10 });
        }

        public override void PrintComplete()
        {
        }

        /// <summary>
        /// Sends a bare "{PRINT:" opener. service is set only once GetPrinterComment has run.
        /// </summary>
        public void startPrint()
        {
            service.write(System.Text.Encoding.ASCII.GetBytes("{PRINT:"));
        }
        private byte[] printLineValue(String value, int x, int y, string font)
        {
            return System.Text.Encoding.ASCII.GetBytes("@" + y + "," + x + ":" + font + "\n\n,HMULT1,VMULT1|" + value + "|\n");
        }
        /// <summary>
        /// The rule spans 800 from x 0, then index drops by 10 + OffSet_Y rather than a full text
        /// line.
        /// </summary>
        private void printLine(int thick)
        {
            service.write(System.Text.Encoding.ASCII.GetBytes("@" + index + ","+0+":HLINE,Length800,Thick"+thick+"|\n"));
            index = index + 10 + offset_y;
        }

        /// <summary>
        /// Header details, with labels at the margin and values 280 to the right, one LINE_HEIGHT
        /// per row.
        /// </summary>
        private void printOrderInfo()
        {
            service.write(printLineValue("DateTime:", customerOffset_x+offset_x, index, defaultFont));
            service.write(printLineValue(PD_RouteSummary.DateTime, 280 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Route:", customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue(PD_RouteSummary.SalesRoute, 280 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Person:", customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 280 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// The title x bases 0, 280, 420, 530, 670 and 730 (plus offsets) are reused by
        /// printProduct for the values.
        /// </summary>
        private void printProductTitle()
        {
            service.write(printLineValue("CustomerName", customerOffset_x+offset_x, index, defaultFont));
            service.write(printLineValue("CustomerCode", 280 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("OrderDate", 420 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("DeliveryDate", 530 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Cases", 670 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Amount", 730+offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        public class PrintRouteSummaryData
        {
            public string CustomerName { get; set; }
            public string CustomerCode { get; set; }
            public string OrderDate { get; set; }
            public string DeliveryDate { get; set; }
            public string Cases { get; set; }
            public string Amount { get; set; }
        }
        /// <summary>
        /// Prints a dashed separator line, then the code, dates, cases and amount on the y of the
        /// first name chunk. Only the name chunks move index, so a 60-character name uses three
        /// lines (25, 25, 10).
        /// </summary>
        private void printProduct(PrintRouteSummaryData product)
        {
            service.write(printLineValue("--------------------------------------------------------------------------------", customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            var list = new List<String>();
            service.write(printLineValue(product.CustomerCode, 280 + offset_x + customerOffset_x, index, defaultFont));
            // Non-empty dates go through DateTime.Parse with the current culture and print as
            // yyyy-MM-dd. A string that Parse rejects throws out of the whole job, since nothing
            // here catches it.
            service.write(printLineValue(product.OrderDate==string.Empty? "":DateTime.Parse(product.OrderDate).ToString("yyyy-MM-dd"), 420 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(product.DeliveryDate == string.Empty ? "" : DateTime.Parse(product.DeliveryDate).ToString("yyyy-MM-dd"), 530 + offset_x + customerOffset_x, index, defaultFont));
            // Empty cases or amount print "0"; a non-empty amount is passed through
            // Utils.FormatPrice.
            service.write(printLineValue(product.Cases == string.Empty ? "0" : product.Cases, 670 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(product.Amount == string.Empty ? "0" : Utils.FormatPrice(product.Amount), 730 + offset_x + customerOffset_x, index, defaultFont));
            // CustomerName is passed as is. If it is null, splitStringWithLength catches and
            // reports the error and adds no pieces, so index does not advance for this block.
            splitStringWithLength(product.CustomerName, 25, list);
            foreach(var p in list)
            {
                service.write(printLineValue(p, offset_x + customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        

        /// <summary>
        /// Takes the first lenght characters, recurses on the rest, and stops when the remainder
        /// fits: 60 characters at 25 give 25, 25 and 10. Exceptions are caught and sent to Insights
        /// with src under "title", and pieces added before the failure are kept.
        /// </summary>
        private void splitStringWithLength(String src, int lenght, List<String> target)
        {
            try
            {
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
                Dictionary<string, string> temp = new Dictionary<string, string>();
                temp.Add("title", src);
                Insights.Report(ex, temp, Insights.Severity.Error);
            }
        }

        /// <summary>
        /// Writes src in lenght-character pieces at startPrint plus both offsets, advancing one
        /// line per piece.
        /// </summary>
        private void printTextAutoNextLine(string src, int lenght, int startPrint)
        {
            var list = new List<String>();
            splitStringWithLength(src, lenght, list);
            
            foreach (var p in list)
            {
                service.write(printLineValue(p, startPrint + offset_x + customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        /// <summary>
        /// Adds OffSet_Y to every step, so LINE_HEIGHT 20 with OffSet_Y 3 moves index by 23.
        /// </summary>
        private void ToNextLine(int height =20)
        {
            height = height + offset_y;
            index = index + height;
        }
        
        
    }
}
