/*
 * Lays out an order summary report as text commands sent to a BluetoothService, one write per
 * field. GetPrinterComment copies layout settings from App, then calls the helpers in page order.
 * Each helper places text at the current y held in index and moves index down, so the call order
 * fixes the layout. PD_DailySales must be set first, since its copy count, header values, product
 * list and precomputed totals are read here.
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
    public class PB21PrinterDailySales :IPrinter
    {
        const byte ESC = 0x1B;
        const int LINE_HEIGHT = 20;

        BluetoothService service;
        /// <summary>
        /// Vertical cursor: used as the y of every field, advanced by ToNextLine and printLine, and
        /// reset to App.Header_Height at the start of each job.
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
            // the "}" written near the end closes this block.
            service.write(Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + this.PD_DailySales.NumberOfCopies + ":@" + index + ",0:PB107|ORDER SUMMARY REPORT|\n"));
            ToNextLine(LINE_HEIGHT);
            // With Header_Height 50 and offset_y 0, the title sits at 50, ToNextLine moves to 70,
            // and this extra gap moves to 80, where the first rule is drawn.
            index += 10;
            
            printLine(1);
            printOrderInfo();
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Full Goods", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            printLine(1);
            printProductTitle();
            foreach (var p in PD_DailySales.ProductList)
            {
                var product = new PrintProductData
                {
                    Art = p.CODE,
                    Decription = p.FORMATDESCRIPTION,
                    SHORT_DESCRIPTION = p.SHORT_DESCRIPTION,
                    CS = p.CS,
                    EA = p.EA,
                    UCS = p.UCS
                };
                printProduct(product);
            }

            printLine(1);
            service.write(printLineValue("Total:", 0, index, defaultFont));
            // Totals are taken precomputed from PD_DailySales rather than summed from the rows,
            // and they use the literal font HBRWB.
            service.write(printLineValue(string.Format("{0}CS / {1}EA", PD_DailySales.TotalCS,  PD_DailySales.TotalEA), 80 + offset_x, index, "HBRWB"));
            service.write(printLineValue(PD_DailySales.TotalUCS + "UCS", 245 + offset_x, index, "HBRWB"));
            // Skips the footer gap and places a blank field at the resulting position before the
            // block is closed.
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
            return Encoding.ASCII.GetBytes("@" + y + "," + x + ":" + font + "\n\n" + ",HMULT1,VMULT1" + "|" + value + "|" + "\n");
        }
        private void printLine(int thick)
        {
            service.write(Encoding.ASCII.GetBytes("@" + index + ",0:HLINE,Length800,Thick" + thick + "|" + "\n"));
            index += 10 + offset_y;
        }
        private void printOrderInfo()
        {
            service.write(printLineValue("DateTime:", 0, index, defaultFont));
            service.write(printLineValue(PD_DailySales.DateTime, 180 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Route:", 0, index, defaultFont));
            service.write(printLineValue(PD_DailySales.SalesRoute, 180 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Person:", 0, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 180 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        private void printProductTitle()
        {
            service.write(printLineValue("Art#", 0, index, defaultFont));
            service.write(printLineValue("Description", 75 + offset_x, index, defaultFont));
            service.write(printLineValue("CS", 220 + offset_x, index, defaultFont));
            service.write(printLineValue("EA", 270 + offset_x, index, defaultFont));
            service.write(printLineValue("UCS", 320 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }
        public class PrintProductData
        {
            public string Art { get; set; }
            public string Decription { get; set; }
            public string SHORT_DESCRIPTION { get; set; }
            public string CS { get; set; }
            public string EA { get; set; }
            public string UCS { get; set; }
        }

        /// <summary>
        /// The separator takes one row. The code (leading zeros trimmed, so "000123" prints "123")
        /// and the quantities share the next row with the first 11-character description chunk, and
        /// each chunk advances one line.
        /// </summary>
        private void printProduct(PrintProductData product)
        {

            service.write(printLineValue("------------------------------------------------------------------------------------------------------------------------------", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue(product.Art.TrimStart(new char[]{'0'}), 0, index, defaultFont));
            List<string> target = new List<string>();
            // Only an empty string becomes "0"; any other value is printed as given.
            service.write(printLineValue(product.CS == string.Empty ? "0":product.CS, 221+offset_x, index, defaultFont));
            service.write(printLineValue(product.EA == string.Empty ? "0" : product.EA, 271 + offset_x, index, defaultFont));
            service.write(printLineValue(product.UCS == string.Empty ? "0" : product.UCS, 321 + offset_x, index, defaultFont));
            // Because null becomes an empty string, the split yields at least one chunk, so each
            // product advances at least one line.
            splitStringWithLength(product.SHORT_DESCRIPTION ?? string.Empty, 11, target);
            foreach (var item in target)
            {
                service.write(printLineValue(item, 75 + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }
        /// <summary>
        /// Recursively cuts src into pieces of lenght characters; for example, 15 characters at 11
        /// give pieces of 11 and 4. A string no longer than lenght, even an empty one, is added
        /// whole. An exception is reported to Insights with src as title, and pieces already added
        /// are kept.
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
                service.write(printLineValue(item, startPrint + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        /// <summary>
        /// Adds height plus offset_y to index; with offset_y 2, the default step moves 100 to 122.
        /// </summary>
        private void ToNextLine(int height = LINE_HEIGHT)
        {
            height = height + offset_y;
            index += height;
        }
    }
}
