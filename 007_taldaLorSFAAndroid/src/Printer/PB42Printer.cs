/*
 * Builds an order confirmation for the order held in PD and streams it through the Bluetooth
 * service as one text command block. GetPrinterComment writes the header, the customer block on
 * the left, the order block on the right over the same rows, a two-row product title, two or more
 * rows per product with prices merged in from PD.OrderPrices, the totals and the closing commands.
 * The field index is the vertical cursor every helper prints at and advances. The customer field
 * is filled by printCustomerInfo and read by printOrderInfo, so that order of calls matters. Most
 * columns sit at a fixed x plus offset_x plus customerOffset_x.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;
using taldaLor.SFA.Android.Printer;

namespace taldaLor.SFA.Android.Src.Printer
{
    /// <summary>
    /// Overrides the IPrinter print entry point for the order in PD; PrintComplete does nothing.
    /// </summary>
    public class PB42Printer : taldaLor.SFA.Android.Printer.IPrinter
    {
        private string defaultFont = "";
        private string boldFont = "";
        /// <summary>
        /// A fixed 15-unit shift added to the x of almost every item, including rules and
        /// separators that do not add offset_x.
        /// </summary>
        private int customerOffset_x = 15;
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
        /// Values are display text; the price-related fields stay null for a product with no
        /// matching PD.OrderPrices entry.
        /// </summary>
        public class PrintProductData {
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
        /// Set by printCustomerInfo to the first lookup result, or null when there is none;
        /// printOrderInfo reads it for the sales route.
        /// </summary>
        private CUSTOMERSVIEW customer;

        #region IPrinter 成员


        /// <summary>
        /// Per-job state is reset on every call, so the page starts at App.Header_Height; the
        /// header title is placed at x 220.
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
            service.write(Encoding.ASCII.GetBytes("{PRINT,QUANTITY" + PD.NumberOfCopies + ":@" + index + ",220:PB107|ORDER CONFIRMATION|\n"));
            ToNextLine(LINE_HEIGHT);

            // Together with the ToNextLine above, this leaves a gap of LINE_HEIGHT plus offset_y
            // plus 10 between the header and the first rule.
            index += 10;


            // 打印客户信息、时间等信息
            // 画横线
            printLine(1);
            // 打印订单客户信息
            int y1 = index;
            // The customer block and the order block both start from y1 and each leaves index at
            // its own bottom. With offset_y 0, four single-chunk customer rows give y1+80 and the
            // six order rows give y1+120, so index continues from y1+120.
            printCustomerInfo();
            int y2 = index;
            // 打印订单当前时间
            index = y1;
            // Must run after printCustomerInfo, because it reads the customer field that call
            // sets.
            printOrderInfo();
            // 获取 orderinfo \ customerinfo 生成较大者 对应下拉高度
            int y3 = index;
            if (y2 > y3)
                index = y2;

            // The contact line written last by printCustomerInfo does not advance index, so this
            // step moves below it when the customer block is the taller one.
            ToNextLine(LINE_HEIGHT);

            //打印title
            service.write(printLineValue("Full Goods", offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            
            printLine(1);
            //打印产品标题
            printProductTitle();

            //打印产品数量
            int totalQty = 0;
            double totalPrice = 0;
            double discount = 0;
            double netAmount = 0;
           
            // Each product keeps running totals across the loop: units, line price, discount and
            // net amount.
            foreach (PRODUCTVIEW view in PD.ProductList)
            {
                PrintProductData product = new PrintProductData();
                product.Art = view.CODE;
                product.Decription = view.SHORT_DESCRIPTION;
                product.Units = view.CS;
                int val = 0;
                // A non-integer CS such as "2.5" fails TryParse and counts as 0.
                int.TryParse(string.IsNullOrEmpty(view.CS) ? "0" : view.CS, out val);
                totalQty += val;

                // A price entry matches when PRODUCTID equals CODE with leading zeros trimmed, so
                // "000456" matches "456". Every matching entry adds to the totals, while the
                // product fields keep the last match's values.
                foreach (OrderPriceCalc calc in PD.OrderPrices)
                {
                    if (calc.PRODUCTID == view.CODE.TrimStart(new char[]{'0'}))
                    {
                        double price = 0;
                        try
                        {
                            // The line price is BASE plus Adjustment; for example, "10.50" and
                            // "-0.50" give 10, stored as "10.00". A conversion error gives 0.
                            price = Convert.ToDouble(calc.BASE) + Convert.ToDouble(calc.Adjustment);
                        }
                        catch
                        {
                            price = 0;
                        }
                        product.Price = price == 0 ? "0" : price.ToString("f2");
                        // totalPrice sums line prices, not unit prices.
                        totalPrice += price;

                        try
                        {
                            // Unit price is line price divided by CS; for example, 10 over "4"
                            // gives "2.50". A conversion error prints "0".
                            product.UnitPrice = (price / Convert.ToDouble(view.CS)).ToString("f2");
                        }
                        catch
                        {
                            product.UnitPrice = "0";
                        }

                        product.NetPrice = calc.NETPRICE;

                        try
                        {
                            // Net amount is NETPRICE minus DEPOSIT; for example, "12.00" minus
                            // "2.00" gives "10.00". The running total only grows when both
                            // convert.
                            product.NetAmount = (Convert.ToDouble(calc.NETPRICE) - Convert.ToDouble(calc.DEPOSIT)).ToString("f2");
                            netAmount += (Convert.ToDouble(calc.NETPRICE) - Convert.ToDouble(calc.DEPOSIT));
                        }
                        catch
                        {
                            product.NetAmount = "0";
                        }

                        try
                        {
                            // A discount that does not convert is left out of the total, but its
                            // raw text is still stored below.
                            discount += Convert.ToDouble(calc.DISCOUNT);
                        }
                        catch { }

                        // These values are stored as received and only formatted in printProduct.
                        product.Discount = calc.DISCOUNT;
                        product.FreeQty = calc.FREEQTY;
                        product.Retail = calc.RETAIL;
                        product.Profit = calc.PROFIT;
                    }
                }
                
                // Printed whether or not any price entry matched.
                printProduct(product);
            }
            printLine(1);
            //打印汇总
            service.write(printLineValue("Total Products:", offset_x + customerOffset_x, index, defaultFont));
            // Total Products is the sum of CS units, not the number of products.
            service.write(printLineValue(totalQty.ToString(), 160 + offset_x + customerOffset_x, index, boldFont));

            service.write(printLineValue("Total FreeQty:", 500 + offset_x + customerOffset_x, index, defaultFont));
            // Free quantity and profit come from PD.PriceSummary rather than from the rows;
            // without a summary both print blank.
            service.write(printLineValue(PD.PriceSummary != null ? PD.PriceSummary.FREEGOODSQTY.ToString() : "", 650 + offset_x + customerOffset_x, index, boldFont));

            // Each totals row moves by total_line_height plus offset_y.
            ToNextLine(total_line_height);

            service.write(printLineValue("Total Price:", 30 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(Utils.FormatPrice(totalPrice), 160 + offset_x + customerOffset_x, index, boldFont));

            service.write(printLineValue("Total Profit Price:", 450 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(PD.PriceSummary != null ? Utils.FormatPrice(PD.PriceSummary.PROFIT) : "", 650 + offset_x + customerOffset_x, index, boldFont));
            ToNextLine(total_line_height);

            service.write(printLineValue("Total Disc:", 40 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(Utils.FormatPrice(discount), 160 + offset_x + customerOffset_x, index, boldFont));

            service.write(printLineValue("Total Amount:", 510 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(Utils.FormatPrice(netAmount), 650 + offset_x + customerOffset_x, index, boldFont));
            ToNextLine(total_line_height);

            //打印签名
            ToNextLine(footer_height);
            // The signature gap follows a second move of footer_height plus offset_y after the
            // last totals row.
            service.write(printLineValue(" ", 0, index, defaultFont));

            //打印完成
            service.write(Encoding.ASCII.GetBytes("}"));
            // The preceding brace closes the block opened in the header string, before COMMIT and
            // LP.
            service.write(Encoding.ASCII.GetBytes("{COMMIT}"));
            service.write(Encoding.ASCII.GetBytes("{LP}"));

            service.write(new byte[] { 0x0A, 0x0A, 0x0A });
        }

        public override void PrintComplete()
        {
        }


        /// <summary>
        /// Writes a PRINT opening without a quantity; GetPrinterComment writes its own opening.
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
        /// The rule starts at x customerOffset_x without offset_x, and index then advances 10 plus
        /// offset_y.
        /// </summary>
        private void printLine(int thick)
        {
            service.write(Encoding.ASCII.GetBytes("@" + index + "," + customerOffset_x + ":HLINE,Length800,Thick" + thick + "|\n"));
            index += 10+offset_y;
        }

        private void printCustomerInfo()
        {
            // Looks up the order's customer by CustomerID; only the first result is used.
            ObservableCollection<CUSTOMERSVIEW> customers = new DAL_CUSTOMER().SearchCustomerInfo(PD.OrderHeaderView.CustomerID);
            customer = customers != null && customers.Count > 0 ? customers[0] : null;

            // Name, code and city wrap at 65 characters and the address at 35, each chunk on its
            // own row; the address comes from App.VisitCustomerInfo, not from the lookup.
            printTextAutoNextLine(PD.OrderHeaderView.CustomerName, 65, 0);
            printTextAutoNextLine(PD.OrderHeaderView.CustomerCode, 65, 0);
            printTextAutoNextLine(App.VisitCustomerInfo.ADDRESS_LINE, 35, 0);
            printTextAutoNextLine(customer != null ? customer.CITY : "", 65, 0);

            string conactInfo = "";
            if (customer != null)
            {
                // With no customer the contact name stays empty, and a blank item is still
                // written.
                conactInfo = customer.CONTACTFIRSTNAME + " " + customer.CONTACTLASTNAME;
            }
            // Written at the current index without advancing it; GetPrinterComment's later
            // ToNextLine moves past it.
            service.write(printLineValue(conactInfo, offset_x + customerOffset_x, index, defaultFont));
        }

        /// <summary>
        /// Six label/value rows; the labels start at different x values so that they end near the
        /// value column at 600. Order Date is parsed and printed with its time, while Del Date is
        /// printed as a date only.
        /// </summary>
        private void printOrderInfo()
        {
            service.write(printLineValue("Order#:", 510 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(PD.OrderHeaderView.Order_NO, 600 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Order Date:", 470 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(DateTime.Parse(PD.OrderHeaderView.Order_Date).ToString("yyyy-MM-dd HH:mm:ss"), 600 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            string salesRoute = "";
            // Without a customer record the sales route prints blank.
            if (customer != null)
            {
                salesRoute = customer.SALES_ROUTE;
            }

            service.write(printLineValue("Sales Route:", 460 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(salesRoute, 600 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Del Date:", 490 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(DateTime.Parse(PD.OrderHeaderView.ReQ_delivery_Date).ToString("yyyy-MM-dd"), 600 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Sales Person:", 450 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(App.User.UserCode, 600 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Payment Term:", 450 + offset_x + customerOffset_x, index, defaultFont));
            // The payment term is always the literal "Cash".
            service.write(printLineValue("Cash", 600 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// The two title rows line up with printProduct's two value rows at x 0, 170, 340, 510 and
        /// 670 plus the offsets; the Sub Amount column holds the line price.
        /// </summary>
        private void printProductTitle()
        {
            service.write(printLineValue("Art#", customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue("Description", 170 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Unit", 340 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Unit Price", 510 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Sub Amount", 670 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            
            
            service.write(printLineValue("FreeQty", customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue("Disc", 170 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("NetAmount", 340 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Retail Price", 510 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Profit Price", 670 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
        }

        /// <summary>
        /// One product is a dashed row, one row per 15-character chunk of the description, then a
        /// second value row. The first chunk's row also carries Art, Units, UnitPrice and Price.
        /// For example, a 32-character description gives 3 chunks, so the product uses 5 rows.
        /// </summary>
        private void printProduct(PrintProductData product)
        {
            // The separator is placed at customerOffset_x without offset_x.
            service.write(printLineValue("--------------------------------------------------------------------------------", customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            // Leading zeros are trimmed, so "000456" prints as "456".
            service.write(printLineValue(product.Art.TrimStart(new char[] { '0' }), customerOffset_x + offset_x, index, defaultFont));

            List<string> targets = new List<string>();

            service.write(printLineValue(product.Units, 340 + offset_x + customerOffset_x, index, defaultFont));
            // Only an exact empty string prints as "0"; other values go through Utils.FormatPrice.
            service.write(printLineValue(product.UnitPrice == string.Empty ? "0" : Utils.FormatPrice(product.UnitPrice), 510 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(product.Price == string.Empty ? "0" : Utils.FormatPrice(product.Price), 670 + offset_x + customerOffset_x, index, defaultFont));

            splitStringWithLength(product.Decription, 15, targets);

            foreach (string str in targets)
            {
                service.write(printLineValue(str, 170 + offset_x + customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }

            // The second value row is written at the index left after the last description chunk
            // and shares that chunk's y.
            service.write(printLineValue(product.FreeQty == string.Empty ? "0" : product.FreeQty, customerOffset_x + offset_x, index, defaultFont));
            service.write(printLineValue(product.Discount == string.Empty ? "0" : Utils.FormatPrice(product.Discount), 170 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(product.NetAmount == string.Empty ? "0" : Utils.FormatPrice(product.NetAmount), 340 + offset_x + customerOffset_x, index, defaultFont));

            service.write(printLineValue(product.Retail == string.Empty ? "0" : Utils.FormatPrice(product.Retail), 510 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue(product.Profit == string.Empty ? "0" : Utils.FormatPrice(product.Profit), 670 + offset_x + customerOffset_x, index, defaultFont));
            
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
            // Recursively appends pieces of at most lenght characters to target in order; for
            // example, 32 characters at length 15 give 15, 15 and 2, and an empty src gives one
            // empty piece. Any exception, such as a null src, is reported to Xamarin.Insights with
            // src under "title", and the pieces already added are kept.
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
                Xamarin.Insights.Report(ex, info , Xamarin.Insights.Severity.Error);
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
            List<string> targets = new List<string>();
            splitStringWithLength(src, lenght, targets);
            foreach (string str in targets)
            {
                // Unlike the other printers, this also adds customerOffset_x, so startPrint 0
                // lands at offset_x plus 15.
                service.write(printLineValue(str, startPrint + offset_x + customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }
        }

        /// <summary>
        /// 打印Profit Summary导致的数据
        /// </summary>
        private void printProfit()
        {
            // Lays out a retail price block that prints each product's DESCRIPTION followed by
            // literal "0" values, then a Total Retail row and a Profit label.
            service.write(printLineValue("Retail", 200 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Retail", 300 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            service.write(printLineValue("Description", customerOffset_x, index, defaultFont));
            service.write(printLineValue("Price", 200 + offset_x + customerOffset_x, index, defaultFont));
            service.write(printLineValue("Price", 300 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);

            foreach (PRODUCTVIEW view in PD.ProductList)
            {
                service.write(printLineValue(view.DESCRIPTION, customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
                service.write(printLineValue("0", 200 + offset_x + customerOffset_x, index, defaultFont));
                service.write(printLineValue("0", 300 + offset_x + customerOffset_x, index, defaultFont));
                ToNextLine(LINE_HEIGHT);
            }


            service.write(printLineValue("Total Retail", customerOffset_x, index, defaultFont));
            service.write(printLineValue("0", 250 + offset_x + customerOffset_x, index, defaultFont));
            ToNextLine(LINE_HEIGHT);
            service.write(printLineValue("Profit:", 85 + offset_x + customerOffset_x, index, defaultFont));

            // Ends with a fixed 40-unit move that does not add offset_y.
            index += 40;
        }


        /// <summary>
        /// 换行
        /// </summary>
        /// <param name="height">下移距离</param>
        private void ToNextLine(int height = LINE_HEIGHT)
        {
            // Each move is height plus offset_y; for example, total_line_height 25 with offset_y 2
            // gives 27.
            height += offset_y;
            index += height;
        }

        #endregion

        #endregion
    }
}
