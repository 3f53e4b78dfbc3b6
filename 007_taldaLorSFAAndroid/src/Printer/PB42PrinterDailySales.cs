/*
 * Streams an order summary report to a Bluetooth label printer as ASCII command text: a header,
 * route and user details, one row per product with a wrapped description, and a CS/EA/UCS total
 * line. GetPrinterComment drives the whole job in one pass and must run first, because it stores
 * the BluetoothService and copies the offsets and fonts from App that every helper reads. The
 * helpers share the index field as the running vertical position: each one writes at the current
 * index, and ToNextLine or printLine moves it down, so the order of calls decides the layout.
 */
using System;
using System.Collections.Generic;
using System.Text;

using taldaLor.SFA.Android.Printer;
using taldaLor.SFA.Shared.Utility;
using Xamarin;

namespace taldaLor.SFA.Android.Src.Printer
{
    public class PB42PrinterDailySales : IPrinter
    {
        const byte ESC = 0x1B;
        private String defaultFont = "";
        private String boldFont = "";
        /// <summary>
        /// Left margin added, together with App.OffSet_X, to each field's x position; the dashed
        /// separators and the horizontal rule use it without OffSet_X.
        /// </summary>
        private int customerOffset_x = 15;
        const int LINE_HEIGHT = 20;
        private BluetoothService service;
        /// <summary>
        /// Current vertical print position; it starts at App.Header_Height and only grows during a
        /// job.
        /// </summary>
        private int index;
        private int offset_x;
        private int offset_y;
        private int total_line_height = 0;
        private int footer_height = 0;
        
        /// <summary>
        /// Emits the full report in one pass: header, order info, "Full Goods" label, column
        /// titles, one row per entry of PD_DailySales.ProductList, totals, then closing commands.
        /// Layout example with Header_Height 50 and OffSet_Y 2: the title prints at y 50,
        /// ToNextLine moves to 72, the extra 10 gives 82 where the rule is drawn, and the order
        /// info starts at 94.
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
            // Opens the print block with the copy count from PD_DailySales.NumberOfCopies and
            // places the title at the current index, x 220. The opening brace here is closed by
            // the "}" written near the end.
            service.write(System.Text.Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + PD_DailySales.NumberOfCopies + ":@" + index + ",220:PB107|ORDER SUMMARY REPORT|\n"));
            ToNextLine(LINE_HEIGHT);
            index = index + 10;
            printLine(1);
            printOrderInfo();
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Full Goods",(offset_x + customerOffset_x), index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            printLine(1);
            printProductTitle();
            
            PrintProductData p;
            // Each product is copied into a PrintProductData, so printProduct receives only the
            // code, description and quantity strings it prints.
            foreach (var item in PD_DailySales.ProductList)
            {
                p = new PrintProductData();
                p.Art = item.CODE;
                p.Decription = item.FORMATDESCRIPTION;
                p.SHORT_DESCRIPTION = item.SHORT_DESCRIPTION;
                p.CS = item.CS;
                p.EA = item.EA;
                p.UCS = item.UCS;
                printProduct(p);
               
            }
            printLine(1);
            // The totals share one y: the CS/EA figure sits at the Description column (120) and
            // the UCS figure at the CS column (480).
            service.write(printLineValue("Total:", customerOffset_x+offset_x, index, defaultFont));
            service.write(printLineValue(string.Format("{0} CS / {1} EA", PD_DailySales.TotalCS, PD_DailySales.TotalEA), 120 + offset_x+customerOffset_x, index, boldFont));
            
            service.write(printLineValue(PD_DailySales.TotalUCS + " UCS", 480 + offset_x + customerOffset_x, index, boldFont));
            // Leaves footer_height plus OffSet_Y of space below the totals, then places a
            // one-space field there at x 0.
            ToNextLine(footer_height);
            service.write(printLineValue(" ", 0, index, defaultFont));
            
            // Closes the block opened by the header, then sends the remaining commands and three
            // ASCII line feeds; all of these must come after every field write.
            service.write(System.Text.Encoding.ASCII.GetBytes("}"));
            service.write(System.Text.Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(System.Text.Encoding.ASCII.GetBytes("{LP}"));
           
            service.write(new Byte[] { (byte)10, (byte)10, (byte)10 });
        }

        public override void PrintComplete()
        {
        }

        /// <summary>
        /// Writes an opening "{PRINT:" on its own. It relies on service, which is set only by
        /// GetPrinterComment.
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
        /// Draws a rule of length 800 at the current index, starting at customerOffset_x without
        /// OffSet_X. It then moves down 10 + OffSet_Y, which is less than a text line.
        /// </summary>
        private void printLine(int thick)
        {
            service.write(System.Text.Encoding.ASCII.GetBytes("@" + index + "," + customerOffset_x + ":HLINE,Length800,Thick"+thick+"|\n"));
            index = index + 10 + offset_y;
        }

        /// <summary>
        /// Writes three label/value rows, with labels at the left margin and values 335 further
        /// right; each row advances one LINE_HEIGHT.
        /// </summary>
        private void printOrderInfo()
        {
            service.write(printLineValue("DateTime:", customerOffset_x+offset_x, index, defaultFont));
            service.write(printLineValue(PD_DailySales.DateTime, 335 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Route:", customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue(PD_DailySales.SalesRoute, 335 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Sales Person:", customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 335 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// Column titles sit at x bases 0, 120, 480, 580 and 680 plus both offsets. printProduct
        /// uses the same bases so that the values line up under them.
        /// </summary>
        private void printProductTitle()
        {
            service.write(printLineValue("Art#", customerOffset_x+offset_x, index, defaultFont));
            service.write(printLineValue("Description", 120 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("CS", 480 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("EA", 580 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("UCS", 680 + offset_x + customerOffset_x, index, defaultFont));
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
        /// Prints one product block: a dashed separator on its own line, then the code and
        /// quantities on the same y as the first description chunk. Only description lines advance
        /// index, so a 65-character description takes three lines (30, 30, 5) while the quantities
        /// stay on the first.
        /// </summary>
        private void printProduct(PrintProductData product)
        {
            service.write(printLineValue("--------------------------------------------------------------------------------", customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            // Leading zeros are dropped from the code, so "000123" prints as "123" and an all-zero
            // code prints empty.
            service.write(printLineValue(product.Art.TrimStart('0'), customerOffset_x + offset_x, index, defaultFont));
            var list = new List<String>();
            
            // Empty quantity strings print as "0"; the extra 1 shifts each value one unit right of
            // its title.
            service.write(printLineValue(product.CS==string.Empty?"0":product.CS, 480 + offset_x + customerOffset_x + 1, index, defaultFont));
            service.write(printLineValue(product.EA == string.Empty ? "0" : product.EA, 580 + offset_x + customerOffset_x + 1, index, defaultFont));
            service.write(printLineValue(product.UCS == string.Empty ? "0" : product.UCS, 680 + offset_x + customerOffset_x + 1, index, defaultFont));
            // A null description becomes an empty string, which still yields one empty chunk, so
            // each product advances at least one line.
            splitStringWithLength(product.SHORT_DESCRIPTION ?? string.Empty, 30, list);
            foreach(var p in list)
            {
                service.write(printLineValue(p, 120 + offset_x + customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        

        /// <summary>
        /// Cuts src into pieces of at most lenght characters by recursing on the remainder: 65
        /// characters at 30 give 30, 30 and 5, and exactly 30 gives one piece. Any exception is
        /// caught and reported to Insights with src under "title"; pieces already added are kept.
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
        /// Wraps src at lenght characters and writes each piece at startPrint plus both offsets,
        /// advancing one LINE_HEIGHT per piece.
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
        /// Every line advance also adds App.OffSet_Y, so with OffSet_Y 2 a default step moves index
        /// by 22.
        /// </summary>
        private void ToNextLine(int height = 20)
        {
            height = height + offset_y;
            index = index + height;
        }
        
        
    }
}
