/*
 * Builds the daily order summary report as one text command block and sends it piece by piece
 * through the Bluetooth service. GetPrinterComment drives the whole job: it reads layout settings
 * from App, then writes the header, the order info rows, the product table, the totals and the
 * closing commands, in that order. The field index is the shared vertical cursor. Every helper
 * prints at the current index and then pushes it down, so the layout is correct only in the call
 * order GetPrinterComment uses. Horizontal positions are fixed column numbers plus offset_x.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Printer
{
    /// <summary>
    /// Overrides the IPrinter print entry point for the data held in PD_DailySales; PrintComplete
    /// does nothing here.
    /// </summary>
    public class PB31PrinterDailySales:IPrinter
    {
        private string defaultFont = "";
        private string boldFont = "";

        #region 打印每行单据信息 设置
        const byte ESC = 0x1b;
        private const int LINE_HEIGHT = 20; //每行的高度

        private BluetoothService service;

        private int index;// 打印当前右边纵坐标
        private int offset_x;// 打印横坐标偏移量
        private int offset_y;// 打印纵坐标偏移量

        private int total_line_height;//total box next line height
        private int footer_height;//单据签名高度

        #endregion
        /// <summary>
        /// Carries one product row as display text; for CS, EA and UCS only an exact empty string
        /// is printed as "0".
        /// </summary>
        public class PrintProductData 
        {
            public string Art { get; set; }
            public string Decription { get; set; }
            public string SHORT_DESCRIPTION { get; set; }
            public string CS { get; set; }
            public string EA { get; set; }
            public string UCS { get; set; }
        }

        #region IPrinter 成员


        /// <summary>
        /// All per-job state (service, fonts, offsets, index) is reset at the start, so each call
        /// lays out a fresh page that starts at App.Header_Height.
        /// </summary>
        public override void GetPrinterComment(BluetoothService service)
        {
            this.service = service;

            // 获取偏移量
            offset_x = App.OffSet_X;
            defaultFont = App.Default_Font;
            boldFont = App.Bold_Font;
            offset_y = App.OffSet_Y;

            // 获取total box下移距离
            total_line_height = App.Total_NextLine_Height;
            // 获取单据签名下移距离
            footer_height = App.Footer_Height;

            // This escape sequence is written before the "{PRINT" block opens, so it is not one of
            // the placed layout items.
            service.write(new byte[] { ESC, (byte)'E', (byte)'Z' });//"\x1BEZ" 放大字体

            // 获取单据头部打印距离
            index = App.Header_Height;

            // 打印单据头部信息
            service.write(Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + PD_DailySales.NumberOfCopies + ":@" + index + ",95:PB107|ORDER SUMMARY REPORT|\n"));
            
            // The header sits at x 95. This move plus the extra 10 below leave a gap before the
            // first rule; for example, Header_Height 50 and offset_y 0 give 70, then 80 where the
            // rule is drawn.
            ToNextLine(LINE_HEIGHT);

            index += 10;


            // 画横线
            printLine(1);
       
            // Prints three label/value rows, which leaves index below the Sales Person row.
            printOrderInfo();

            ToNextLine(LINE_HEIGHT);

            //打印title
            service.write(printLineValue("Full Goods", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            
            printLine(1);
            //打印产品标题
            printProductTitle();

            //打印产品数量
            PrintProductData product;
            // Each view is copied and printed at once, so rows follow ProductList order; an empty
            // list prints the title and goes straight to the closing rule and totals.
            foreach (DAILYORDERSUMMARYVIEW view in PD_DailySales.ProductList)
            {
                product = new PrintProductData();
                product.Art = view.CODE;
                product.Decription = view.FORMATDESCRIPTION;
                product.SHORT_DESCRIPTION = view.SHORT_DESCRIPTION;
                product.CS = view.CS;
                product.EA = view.EA;
                product.UCS = view.UCS;

                printProduct(product);

            }
            // The totals come from PD_DailySales as given and are not summed from the rows printed
            // above.
            printLine(1);
            //打印汇总
            service.write(printLineValue("Total:", 0, index, defaultFont));
            service.write(printLineValue(string.Format("{0} CS / {1} EA", PD_DailySales.TotalCS, PD_DailySales.TotalEA), 100 + offset_x, index, boldFont));
            service.write(printLineValue(PD_DailySales.TotalUCS + " UCS", 350 + offset_x, index, boldFont));
            // The footer gap is footer_height plus offset_y; a single space is the last placed
            // item.
            ToNextLine(footer_height);
            //打印签名
            service.write(printLineValue(" ", 0, index, defaultFont));

            //打印完成
            service.write(Encoding.ASCII.GetBytes("}"));
            // The brace written just before this closes the block opened by "{PRINT,QUANTITY" in
            // the header; COMMIT and LP only follow after it.
            service.write(Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(Encoding.ASCII.GetBytes("{LP}"));

            service.write(new byte[] { 0x0A, 0x0A, 0x0A });
        }



        public override void PrintComplete()
        {

        }

        /// <summary>
        /// Writes only the opening of a PRINT block without a quantity; GetPrinterComment writes
        /// its own opening instead.
        /// </summary>
        public void startPrint()
        {
            service.write(Encoding.ASCII.GetBytes("{PRINT:"));
        }


        private byte[] printLineValue(string value, int x, int y, string font1)
        {
            return Encoding.ASCII.GetBytes("@" + y + "," + x + ":" + font1 + "\n\n,HMULT1,VMULT1|" + value + "|\n");
        }

        /// <summary>
        /// Draws an 800-long rule at x 0 and the current index, then moves down a fixed 10 without
        /// adding offset_y, unlike ToNextLine.
        /// </summary>
        private void printLine(int thick)
        {
            service.write(Encoding.ASCII.GetBytes("@" + index + ",0:HLINE,Length800,Thick" + thick + "|\n"));
            index += 10;
        }

        /// <summary>
        /// Labels sit at x 0 and values at 350 plus offset_x on the same row.
        /// </summary>
        private void printOrderInfo()
        {
            service.write(printLineValue("DateTime:", 0, index, defaultFont));
            service.write(printLineValue(PD_DailySales.DateTime, 350 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Sales Route:", 0, index, defaultFont));
            service.write(printLineValue(PD_DailySales.SalesRoute, 350 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Sales Person:", 0, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 350 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// Column starts 0, 100, 350, 410 and 470 must match printProduct; the quantities there are
        /// printed one unit further right.
        /// </summary>
        private void printProductTitle()
        {
            service.write(printLineValue("Art#", 0, index, defaultFont));
            service.write(printLineValue("Description", 100+offset_x, index, defaultFont));
            service.write(printLineValue("CS", 350 + offset_x, index, defaultFont));
            service.write(printLineValue("EA", 410 + offset_x, index, defaultFont));
            service.write(printLineValue("UCS", 470 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// One product takes a dashed separator row plus one row per 20-character chunk of
        /// SHORT_DESCRIPTION. Art, CS, EA and UCS share the first chunk's row because index only
        /// advances inside the description loop. For example, a 45-character description gives 3
        /// chunks, so the product uses 4 rows.
        /// </summary>
        private void printProduct(PrintProductData product)
        {
            service.write(printLineValue("------------------------------------------------------------------------------------------------------------------------------", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            // Leading zeros are dropped, so "000123" prints as "123" and an all-zero code prints
            // blank.
            service.write(printLineValue(product.Art.TrimStart(new char[]{'0'}), 0, index, defaultFont));

            List<string> targets = new List<string>();
            
        
            // A null quantity is not equal to string.Empty, so it is passed on unchanged instead
            // of becoming "0".
            service.write(printLineValue(product.CS == string.Empty ? "0" : product.CS, 351 + offset_x, index, defaultFont));
            service.write(printLineValue(product.EA == string.Empty ? "0" : product.EA, 411 + offset_x, index, defaultFont));
            service.write(printLineValue(product.UCS == string.Empty ? "0" : product.UCS, 471 + offset_x, index, defaultFont));

            // A null description is treated as empty, which still gives one empty chunk, so the
            // row advances once.
            splitStringWithLength(product.SHORT_DESCRIPTION ?? string.Empty, 20, targets);

            foreach (string str in targets)
            {
                service.write(printLineValue(str, 100 + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        #region 工具方法

        /// <summary>
        /// 按制定长度分割字符串
        /// </summary>
        /// <param name="src">需被分割的字符串</param>
        /// <param name="lenght">制定分割长度</param>
        /// <param name="target">分割成目标字符串组</param>
        private void splitStringWithLength(string src, int lenght, List<string> target)
        {
            // Recursively cuts src into consecutive pieces of at most lenght characters and
            // appends them to target in order; an empty src adds one empty piece. For example,
            // length 20 and 45 characters give pieces of 20, 20 and 5. Any exception, such as a
            // null src, is reported through Xamarin.Insights with src under "title" and leaves
            // target as it was at that point.
            try
            {
                if (src.Length <= lenght)
                {
                    target.Add(src);
                }
                else
                {
                    target.Add(src.Substring(0, lenght));
                    splitStringWithLength(src.Substring(lenght), lenght, target);
                }
            }
            catch(Exception ex)
            {
                Dictionary<string, string> info = new Dictionary<string, string>();
                info.Add("title",src);
                Xamarin.Insights.Report(ex, info, Xamarin.Insights.Severity.Error);
            }
        }


        /// <summary>
        /// 打印自动换行的字符串
        /// </summary>
        /// <param name="src">需被打印的字符串</param>
        /// <param name="lenght">指定长度</param>
        /// <param name="startPrint">指定开始打印的横坐标</param>
        private void printTextAutoNextLine(string src, int lenght, int startPrint)
        {
            // Prints each piece on its own row at startPrint plus offset_x, moving index down once
            // per piece.
            List<string> targets = new List<string>();
            splitStringWithLength(src, lenght, targets);
            foreach (string str in targets)
            {
                service.write(printLineValue(str, startPrint + offset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }


        /// <summary>
        /// 换行
        /// </summary>
        /// <param name="height">下移距离</param>
        private void ToNextLine(int height = LINE_HEIGHT)
        {
            // Each move adds offset_y to the requested height; for example, LINE_HEIGHT 20 with
            // offset_y 3 moves index by 23.
            height += offset_y;
            index += height;
        }

        #endregion

        #endregion
    }
}
