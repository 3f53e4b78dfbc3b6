/*
 * Lays out a route summary report, one block per customer order, as text commands sent to a
 * BluetoothService. GetPrinterComment reads layout settings from App, then calls helpers in page
 * order; each writes fields at the y held in index and moves index down. PD_RouteSummary must be
 * set beforehand. No totals are printed, and printLine here advances by a flat 10 without
 * offset_y.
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

namespace taldaLor.SFA.Android.Src.Printer
{
    public class PB21PrinterRouteSummary : taldaLor.SFA.Android.Printer.IPrinter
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
        int footer_height;
        string defaultFont = "";
        string boldFont = "";

        public override void GetPrinterComment(BluetoothService service)
        {
            this.service = service;
            offset_x = App.OffSet_X;
            defaultFont = App.Default_Font;
            boldFont = App.Bold_Font;
            offset_y = App.OffSet_Y;
            footer_height = App.Footer_Height;
            service.write(new byte[] { ESC, 0x45, 0x5A });
            index = App.Header_Height;
            // Opens the print block with the copy count and places the title at y = index, x = 0;
            // the "}" near the end closes it.
            service.write(Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + this.PD_RouteSummary.NumberOfCopies + ":@" + index + ",0:PB107|ROUTE SUMMARY REPORT|\n"));
            ToNextLine(LINE_HEIGHT);
            index += 10;
            
            printLine(1);
            printOrderInfo();
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Detail Info", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            printLine(1);
            printProductTitle();
            // Each record takes a separator row, one row per 25-character chunk of the customer
            // name, and one row of dates, cases and amount.
            foreach (var p in PD_RouteSummary.DataList)
            {
                var data = new PrintRouteSummaryData
                {
                    CustomerName = p.NAME,
                    CustomerCode = p.CODE,
                    OrderDate = p.ORDER_DATE,
                    DeliveryDate = p.REQ_DELIVERY_DATE,
                    Cases = p.CS,
                    Amount = p.AMOUNT
                };
                printProduct(data);
            }

            // After the last record, skips the footer gap and places a blank field there before
            // closing the block and sending {COMMIT}, {LP} and three line feeds.
            ToNextLine(footer_height);
            service.write(printLineValue(" ", 0, index, defaultFont));
            service.write(Encoding.ASCII.GetBytes("}"));
            service.write(Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(Encoding.ASCII.GetBytes("{LP}"));
            service.write(new byte[] { 10, 10, 10 });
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
            // Formats one field with y before x. For example, "Amount" at x 320, y 200 in font F
            // gives "@200,320:F", two newlines, ",HMULT1,VMULT1|Amount|" and a newline. It does
            // not write or move index.
            return Encoding.ASCII.GetBytes("@" + y + "," + x + ":" + font + "\n\n"+ ",HMULT1,VMULT1" + "|" + value + "|" + "\n");
        }
        private void printLine(int thick)
        {
            service.write(Encoding.ASCII.GetBytes("@" + index + ",0:HLINE,Length800,Thick" + thick + "|" + "\n"));
            // No offset_y is added here: with offset_y 3, a rule moves index by 10, while a
            // ToNextLine step moves it by 23.
            index += 10;
        }
        private void printOrderInfo()
        {
            service.write(printLineValue("DateTime:", 0, index, defaultFont));
            service.write(printLineValue(PD_RouteSummary.DateTime, 180 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Route:", 0, index, defaultFont));
            service.write(printLineValue(PD_RouteSummary.SalesRoute, 180 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Person:", 0, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 180 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        private void printProductTitle()
        {
            // The two header rows mirror the two rows printProduct writes for each record, at the
            // same x positions.
            service.write(printLineValue("CustomerName", 0, index, defaultFont));
            service.write(printLineValue("CustomerCode", 255 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("OrderDate", 0, index, defaultFont));
            service.write(printLineValue("DeliveryDate", 110 + offset_x, index, defaultFont));
            service.write(printLineValue("Cases", 250 + offset_x, index, defaultFont));
            service.write(printLineValue("Amount", 320 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }
        public class PrintRouteSummaryData
        {
            public string CustomerName{ get; set; }
            public string CustomerCode { get; set; }
            public string OrderDate { get; set; }
            public string DeliveryDate { get; set; }
            public string Cases { get; set; }
            public string Amount { get; set; }
        }

        private void printProduct(PrintRouteSummaryData product)
        {

            service.write(printLineValue("------------------------------------------------------------------------------------------------------------------------------", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            List<string> target = new List<string>();
            // The code is written at the current y before the name is split, so it shares a row
            // with the first name chunk.
            service.write(printLineValue(product.CustomerCode, 255 + offset_x, index, defaultFont));
            // A null name makes the split fail and report inside splitStringWithLength, leaving
            // target empty. No name row is then written, and the dates share the code's row.
            splitStringWithLength(product.CustomerName, 25, target);
            foreach (var item in target)
            {
                service.write(printLineValue(item, 0, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
            // Dates go through DateTime.Parse and print as yyyy-MM-dd. An empty string prints
            // blank, while null or unreadable text throws out of GetPrinterComment after earlier
            // fields have already been sent.
            service.write(printLineValue(product.OrderDate == string.Empty ? "" : DateTime.Parse(product.OrderDate).ToString("yyyy-MM-dd"), 0, index, defaultFont));
            service.write(printLineValue(product.DeliveryDate == string.Empty ? "" : DateTime.Parse(product.DeliveryDate).ToString("yyyy-MM-dd"), 110 + offset_x, index, defaultFont));
            service.write(printLineValue(product.Cases == string.Empty ? "0" : product.Cases, 250 + offset_x, index, defaultFont));
            // Amount is formatted by Utils.FormatPrice unless it is empty, in which case it prints
            // "0".
            service.write(printLineValue(product.Amount == string.Empty ? "0" : Utils.FormatPrice(product.Amount), 320 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }
        /// <summary>
        /// Recursively cuts src into lenght-character pieces; for example, 30 characters at 25 give
        /// 25 and 5. Anything no longer than lenght, even an empty string, is added whole. An
        /// exception is reported to Insights with src as title.
        /// </summary>
        private void splitStringWithLength(string src, int lenght, List<string> target)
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
                var obj = new Dictionary<string, string>();
                obj.Add("title", src);
                Insights.Report(ex, obj);
            }
        }
        private void printTextAutoNextLine(string src, int lenght, int startPrint)
        {
            List<string> target = new List<string>();
            splitStringWithLength(src, lenght, target);
            foreach (var item in target)
            {
                service.write(printLineValue(item, startPrint, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        /// <summary>
        /// Adds height plus offset_y to index; with offset_y 3, the default step moves 100 to 123.
        /// </summary>
        private void ToNextLine(int height = LINE_HEIGHT)
        {
            height = height + offset_y;
            index += height;
        }
    }
}
