/*
 * Builds the route summary report, one block per customer order, and streams it through the
 * Bluetooth service. GetPrinterComment sets layout state from App, then writes the header, the
 * order info rows, a two-row column title and a block for each entry of PD_RouteSummary.DataList,
 * and ends with the footer and closing commands. No totals section is printed. Placement runs
 * through the shared vertical cursor index, which each helper uses as the y coordinate and then
 * advances, so the order of calls fixes the layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Printer
{
    /// <summary>
    /// Overrides the IPrinter print entry point for PD_RouteSummary data; PrintComplete is empty.
    /// </summary>
    public class PB31PrinterRouteSummary : taldaLor.SFA.Android.Printer.IPrinter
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
        /// Holds one customer order as display text; the date fields must be empty or text that
        /// DateTime.Parse accepts, because printProduct parses them.
        /// </summary>
        public class PrintRouteSummaryData
        {
            public string CustomerName { get; set; }
            public string CustomerCode { get; set; }
            public string OrderDate { get; set; }
            public string DeliveryDate { get; set; }
            public string Cases { get; set; }
            public string Amount { get; set; }
            
        }

        #region IPrinter 成员


        /// <summary>
        /// State is reset from App and the argument on every call, so the page always starts at
        /// App.Header_Height.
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

            service.write(new byte[] { ESC, (byte)'E', (byte)'Z' });//"\x1BEZ" 放大字体

            // 获取单据头部打印距离
            index = App.Header_Height;

            // 打印单据头部信息
            service.write(Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + PD_RouteSummary.NumberOfCopies + ":@" + index + ",120:PB107|ROUTE SUMMARY REPORT|\n"));
           
            // The header sits at x 120. This move and the extra 10 below open a gap before the
            // first rule; for example, Header_Height 50 and offset_y 0 give 70, then 80.
            ToNextLine(LINE_HEIGHT);

            index += 10;


            // 画横线
            printLine(1);
          
            // Writes the DateTime, Sales Route and Sales Person rows with values at 350 plus
            // offset_x.
            printOrderInfo();

            ToNextLine(LINE_HEIGHT);

            //打印title
            service.write(printLineValue("Detail Info", 0 , index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            printLine(1);
            //打印产品标题
            printProductTitle();

            //打印产品数量
            PrintRouteSummaryData product;
            // Each entry is printed at once in list order; an empty list goes straight from the
            // column title to the footer.
            foreach (ROUTESUMMARYVIEW view in PD_RouteSummary.DataList)
            {
                product = new PrintRouteSummaryData();
                product.CustomerName = view.NAME;
                product.CustomerCode = view.CODE;
                product.OrderDate = view.ORDER_DATE;
                product.DeliveryDate = view.REQ_DELIVERY_DATE;
                product.Cases = view.CS;
                product.Amount = view.AMOUNT;

                printProduct(product);

            }
            //无汇总
            //打印签名
            ToNextLine(footer_height);
            service.write(printLineValue(" ", 0, index, defaultFont));

            //打印完成
            service.write(Encoding.ASCII.GetBytes("}"));
            // The preceding brace closes the block opened in the header string; COMMIT and LP come
            // after it.
            service.write(Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(Encoding.ASCII.GetBytes("{LP}"));

            service.write(new byte[] { 0x0A, 0x0A, 0x0A });
        }



        public override void PrintComplete()
        {

        }

        /// <summary>
        /// Writes only a PRINT opening without a quantity; GetPrinterComment opens its own block.
        /// </summary>
        public void startPrint()
        {
            service.write(Encoding.ASCII.GetBytes("{PRINT:"));
        }


        private byte[] printLineValue(string value, int x, int y, string font1)
        {
            return Encoding.ASCII.GetBytes("@" + y + "," + x + ":" + font1+"\n\n,HMULT1,VMULT1|" + value +"|\n");
        }

        /// <summary>
        /// Draws an 800-long rule at x 0, then advances 10 plus offset_y.
        /// </summary>
        private void printLine(int thick)
        {
            service.write(Encoding.ASCII.GetBytes("@" + index + ",0:HLINE,Length800,Thick" + thick + "|\n"));
            index += 10+offset_y;
        }

        /// <summary>
        /// Three label/value rows; each row ends with ToNextLine, so index ends below the Sales
        /// Person row.
        /// </summary>
        private void printOrderInfo()
        {
            service.write(printLineValue("DateTime:", 0, index, defaultFont));
            service.write(printLineValue(PD_RouteSummary.DateTime,350 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Sales Route:", 0, index, defaultFont));
            service.write(printLineValue(PD_RouteSummary.SalesRoute, 350 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Sales Person:", 0, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 350 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// The two title rows mirror printProduct: name and code on the first row, then order date,
        /// delivery date, cases and amount at x 0, 150, 330 and 440 on the second.
        /// </summary>
        private void printProductTitle()
        {
            service.write(printLineValue("CustomerName", 0, index, defaultFont));
            service.write(printLineValue("CustomerCode", 440 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Order Date", 0, index, defaultFont));
            service.write(printLineValue("Delivery Date", 150+offset_x, index, defaultFont));
            service.write(printLineValue("Cases", 330 + offset_x, index, defaultFont));
            service.write(printLineValue("Amount", 440 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// Each block is a dashed row, one row per 40-character chunk of CustomerName, then one row
        /// with the dates, cases and amount. For example, a 90-character name gives 3 chunks, so
        /// the block uses 5 rows.
        /// </summary>
        private void printProduct(PrintRouteSummaryData product)
        {
            service.write(printLineValue("------------------------------------------------------------------------------------------------------------------------------", 0, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            

            List<string> targets = new List<string>();

            // The code is written before the name loop, so it shares its y with the first name
            // chunk.
            service.write(printLineValue(product.CustomerCode, 440 + offset_x, index, defaultFont));

            // If CustomerName is null, the split reports the exception and adds no chunk, so the
            // code lands on the same row as the dates.
            splitStringWithLength(product.CustomerName, 40, targets);

            foreach (string str in targets)
            {
                service.write(printLineValue(str, 0, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }

            // Parsed dates print as year-month-day only, and an exact empty string prints blank;
            // the delivery date follows the same rule.
            service.write(printLineValue(product.OrderDate == string.Empty ? "" : DateTime.Parse(product.OrderDate).ToString("yyyy-MM-dd"), 0, index, defaultFont));
            service.write(printLineValue(product.DeliveryDate == string.Empty ? "" : DateTime.Parse(product.DeliveryDate).ToString("yyyy-MM-dd"), 150 + offset_x, index, defaultFont));
            service.write(printLineValue(product.Cases == string.Empty ? "0" : product.Cases, 330 + offset_x, index, defaultFont));
            // A non-empty amount goes through Utils.FormatPrice; an empty one prints as a plain
            // "0".
            service.write(printLineValue(product.Amount == string.Empty ? "0" : Utils.FormatPrice(product.Amount), 440 + offset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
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
            // Recursively appends pieces of at most lenght characters to target, so 45 characters
            // at length 20 give 20, 20 and 5; an empty src adds one empty piece. On any exception,
            // such as a null src, it reports src under "title" to Xamarin.Insights and keeps the
            // pieces already added.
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
            // Prints each piece on its own row at startPrint plus offset_x and advances index once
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
            // The move is height plus offset_y; for example, 20 with offset_y 2 gives 22.
            height += offset_y;
            index += height;
        }

        #endregion

        #endregion
    }
}
