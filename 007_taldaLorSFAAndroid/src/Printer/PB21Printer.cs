/*
 * Writes an order confirmation to a printer through a BluetoothService as ASCII command text, in
 * one top-to-bottom pass inside GetPrinterComment: header, customer block, order details, product
 * table, totals, then the closing commands. Every item is placed at an explicit y,x position; the
 * shared index field holds the current y and only grows, moved by ToNextLine and printLine, so the
 * order of calls fixes the layout. Fonts and offsets are copied from App settings at the start of
 * GetPrinterComment, and the helpers depend on that having happened. printCustomerInfo stores the
 * looked-up customer in a field that printOrderInfo later reads.
 */
using taldaLor.SFA.Shared;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System;

using System.Collections.Generic;


namespace taldaLor.SFA.Android.Printer
{
    public class PB21Printer : IPrinter
	{	        
		/// <summary>
		/// Font names that go into every printLineValue call; they are empty until
		/// GetPrinterComment copies them from App settings.
		/// </summary>
		private string defaultFont = "";
		private string boldFont = "";

		private const byte ESC = 0x1B;
		/// <summary>
		/// Default step for ToNextLine; offset_y is added on top of it at every step.
		/// </summary>
		private const int LINE_HEIGHT = 20;

		private BluetoothService service;
		int index = 0; //first print location, Y axis location
		/// <summary>
		/// Layout values copied from App settings at the start of GetPrinterComment: offset_x
		/// shifts the value columns, offset_y is added to every line step, and the other two size
		/// the totals rows and the gap before the footer.
		/// </summary>
		int offset_x;
		int offset_y;
		int total_line_height;
		int footer_height;

		/// <summary>
		/// Set by printCustomerInfo and read by printOrderInfo for the sales route, so the customer
		/// block must be printed first; null when no customer is found.
		/// </summary>
		CUSTOMERSVIEW customer=null;
        
		public override void GetPrinterComment (BluetoothService service)
		{
			this.service = service;
			offset_x = taldaLor.SFA.Shared.Utility.App.OffSet_X;
			defaultFont = taldaLor.SFA.Shared.Utility.App.Default_Font;
			boldFont = taldaLor.SFA.Shared.Utility.App.Bold_Font;
			offset_y = taldaLor.SFA.Shared.Utility.App.OffSet_Y;
			total_line_height = taldaLor.SFA.Shared.Utility.App.Total_NextLine_Height;
			footer_height = taldaLor.SFA.Shared.Utility.App.Footer_Height;

			// Sends a fixed three-byte escape sequence before any of the text commands.
			service.write (new byte[]{ ESC, 69, 90 });

			// The y position starts below the configured header height. The next write opens a "{"
			// block carrying NumberOfCopies and the title at this y; that block is closed by the
			// "}" written near the end.
			index = taldaLor.SFA.Shared.Utility.App.Header_Height;
			//Setting Quantity
			service.write (System.Text.Encoding.ASCII.GetBytes ("{PRINT,QUANTITY" + PD.NumberOfCopies + ":@" + index + ",10:PB107|ORDER CONFIRMATION|\n"));

			ToNextLine (LINE_HEIGHT);

			// An extra 10 is added before the first rule, on top of the line step just taken.
			index +=10;
			printLine (1);//Print Horizontal line

			printCustomerInfo ();
			printLine (1);//Print Horizontal line

			printOrderInfo ();
			ToNextLine (LINE_HEIGHT);

			service.write (printLineValue ("Full Goods", 0, index, defaultFont));
                         
			ToNextLine (LINE_HEIGHT);
			printLine (1);//Print Horizontal line

			printProductTitle ();


			// Running totals for the summary section, built up while the product rows are printed.
			int totalQty = 0;
			double totalPrice = 0.0;
			double totalDiscount = 0.0;
            double totalAmount = 0.0;

            // One product row is printed per product, even when no order price matches, in which
            // case the price fields of the row stay null.
            foreach (var productItem in PD.ProductList)
            {
                PrintProductData product = new PrintProductData();
                product.Art = productItem.CODE;
                product.Decription = productItem.SHORT_DESCRIPTION;
                product.Units = productItem.CS;
                int tempQty = 0;
                // An empty CS counts as 0, and so does a value TryParse cannot read, e.g. "abc".
                Int32.TryParse(string.IsNullOrEmpty(productItem.CS) ? "0" : productItem.CS, out tempQty);
				totalQty += tempQty;

                foreach (var orderPrice in PD.OrderPrices)
                {
                    // Product codes may carry leading zeros that price ids lack, e.g. CODE
                    // "000123" matches PRODUCTID "123". Every matching price entry overwrites the
                    // row fields and adds to the totals again.
                    if (orderPrice.PRODUCTID == productItem.CODE.TrimStart(new Char[] { '0' }))
                    {
                        var productPrice = 0.0;
                        try
                        {
                            // Price is BASE plus Adjustment, e.g. 10.00 + -1.50 = 8.50; a
                            // conversion failure gives 0.
                            productPrice = Convert.ToDouble(orderPrice.BASE) + Convert.ToDouble(orderPrice.Adjustment);
                        }
                        catch
                        {
                            productPrice = 0;
                        }
                        // A zero price prints as "0", anything else with two decimals, e.g.
                        // "8.50".
                        product.Price = productPrice == 0 ? "0" : productPrice.ToString("f2");
                        totalPrice += productPrice;

                        try
                        {
                            // Unit price is the price divided by the case count CS, e.g. 8.50 / 2
                            // = "4.25"; a conversion exception gives "0".
                            product.UnitPrice = (productPrice / Convert.ToDouble(productItem.CS)).ToString("f2");
                        }
                        catch
                        {
                            product.UnitPrice = "0";
                        }


                        product.NetPrice = orderPrice.NETPRICE;

                        try
                        {
                            // Net amount is NETPRICE minus DEPOSIT, e.g. 9.00 - 0.50 = "8.50"; the
                            // total only grows when both values convert.
                            product.NetAmount = (Convert.ToDouble(orderPrice.NETPRICE) - Convert.ToDouble(orderPrice.DEPOSIT)).ToString("f2");
                            totalAmount = totalAmount + Convert.ToDouble(orderPrice.NETPRICE) - Convert.ToDouble(orderPrice.DEPOSIT);
                        }
                        catch
                        {
                            product.NetAmount = "0";
                        }

                        try
                        {
                            // A discount that cannot be converted is left out of the total, but
                            // the raw string is still printed on the row below.
                            totalDiscount += Convert.ToDouble(orderPrice.DISCOUNT);
                        }
                        catch
                        {
                        }
                        product.Discount = orderPrice.DISCOUNT;
                        product.FreeQty = orderPrice.FREEQTY;
                        product.Retail = orderPrice.RETAIL;
                        product.Profit = orderPrice.PROFIT;
                    }
                }
                printProduct(product);
            }
            printLine (1);//Print Horizontal line

			// Labels go at x 0 and values at 200+offset_x in bold, each row spaced by
			// total_line_height.
			service.write(printLineValue ("Total Products:",0, index, defaultFont));
			service.write(printLineValue(totalQty.ToString (),200+offset_x ,index, boldFont));

			ToNextLine (total_line_height);
			service.write(printLineValue ("Total Price:",0, index, defaultFont));
			service.write(printLineValue(taldaLor.SFA.Shared.Utility.Utils.FormatPrice(totalPrice),200+offset_x ,index, boldFont));

			ToNextLine (total_line_height);
			service.write(printLineValue ("Total Disc:",0, index, defaultFont));
			service.write(printLineValue(taldaLor.SFA.Shared.Utility.Utils.FormatPrice(totalDiscount),200+offset_x ,index, boldFont));

			ToNextLine (total_line_height);
			service.write(printLineValue ("Total FreeQty:",0, index, defaultFont));
			// Free-goods quantity and profit come only from PriceSummary and print blank when it
			// is null.
			service.write (printLineValue (PD.PriceSummary!=null?PD.PriceSummary.FREEGOODSQTY.ToString():"",200+offset_x ,index, boldFont));     

			ToNextLine (total_line_height);
			service.write(printLineValue ("Total Profit Price:",0, index, defaultFont));
			service.write (printLineValue (PD.PriceSummary!=null?taldaLor.SFA.Shared.Utility.Utils.FormatPrice(PD.PriceSummary.PROFIT):"",200+offset_x ,index, boldFont));

            ToNextLine(total_line_height);
            service.write(printLineValue("Total Amount:", 0, index, defaultFont));
            service.write(printLineValue(taldaLor.SFA.Shared.Utility.Utils.FormatPrice(totalAmount), 200 + offset_x, index, boldFont));

			// One normal line step plus footer_height, then a blank text item marks the footer
			// position.
			ToNextLine (LINE_HEIGHT);
			ToNextLine (footer_height);
			//Footer part
			service.write (printLineValue (" ", 0, index, defaultFont));

			// Closes the block opened by the quantity header, then sends the remaining command
			// strings in this order.
			service.write (System.Text.Encoding.ASCII.GetBytes ("}"));
			service.write (System.Text.Encoding.ASCII.GetBytes ("{COMMIT}"));
			service.write (System.Text.Encoding.ASCII.GetBytes ("{LP}"));

			// Three trailing line feeds.
			service.write (new byte[]{ 0x0A,0x0A,0x0A});


		}

		public override void PrintComplete ()
		{

		}

		/// <summary>
		/// Writes only the "{PRINT:" command text.
		/// </summary>
		public void startPrint ()
		{
			//send print command
			service.write (System.Text.Encoding.ASCII.GetBytes ("{PRINT:"));
                      
                     
		}
                
		private byte[] printLineValue (string value, int x, int y, string font)
		{
			return System.Text.Encoding.ASCII.GetBytes ("@" + y + "," + x + ":" + font + "\n\n,HMULT1,VMULT1|" + value + "|\n");
		}

		//Print Horizontal line
		private void printLine (int thick)
		{
			// Draws an 800-long rule at the current y, then moves down by 10 plus offset_y.
			service.write (System.Text.Encoding.ASCII.GetBytes ("@" + index + ",0:HLINE,Length800,Thick" + thick + "|\n"));
			index = index + 10 + offset_y;
		}

		private void printCustomerInfo ()
		{
			// Only the first customer found is used.
			var customers = new taldaLor.SFA.Shared.DAL.DAL_CUSTOMER ().SearchCustomerInfo (PD.OrderHeaderView.CustomerID);
            customer = customers != null && customers.Count > 0 ? customers[0] : null;

			// Each of these lines is wrapped at 40 characters, and every chunk takes its own line.
			printTextAutoNextLine (PD.OrderHeaderView.CustomerName, 40, 0);

			printTextAutoNextLine (PD.OrderHeaderView.CustomerCode, 40, 0);
			// The address comes from the customer currently being visited in App state, not from
			// the customer looked up above.
			printTextAutoNextLine(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.ADDRESS_LINE, 40 ,0);
			printTextAutoNextLine(customer != null ? customer.CITY : "", 40,0);

			//Contact
			string contact = "";
			if (customer!= null) 
			{
				contact = customer.CONTACTFIRSTNAME + " " + customer.CONTACTLASTNAME;
			}
			service.write(printLineValue (contact, 0, index, defaultFont));
			ToNextLine ();
		}

		private void printOrderInfo ()
		{

			service.write(printLineValue ("Order#:", 0, index, defaultFont));
			// Values sit at 170+offset_x, to the right of the labels at x 0.
			service.write(printLineValue (PD.OrderHeaderView.Order_NO, 170+offset_x ,index, defaultFont));	
			ToNextLine ();

			service.write(printLineValue ("Order Date:", 0, index, defaultFont));
			// The stored date string is parsed and reprinted as "yyyy-MM-dd HH:mm:ss".
			service.write(printLineValue (System.DateTime.Parse(PD.OrderHeaderView.Order_Date).ToString ("yyyy-MM-dd HH:mm:ss"), 170+offset_x ,index, defaultFont));	
			ToNextLine ();

			//Sales Route
			string salesroute = "";
			if (customer != null) 
			{
				salesroute = customer.SALES_ROUTE;
			}
			service.write(printLineValue ("Sales Route:", 0, index, defaultFont));
			service.write(printLineValue (salesroute, 170+offset_x ,index, defaultFont));	
			ToNextLine ();

			service.write (printLineValue ("Del Date:", 0, index, defaultFont));
			service.write(printLineValue (System.DateTime.Parse(PD.OrderHeaderView.ReQ_delivery_Date).ToString ("yyyy-MM-dd"), 170+offset_x ,index, defaultFont));	
			ToNextLine ();

			service.write (printLineValue ("Sales Person:", 0, index, defaultFont));
            service.write(printLineValue(taldaLor.SFA.Shared.Utility.App.User.UserCode, 170 + offset_x, index, defaultFont));	
			ToNextLine ();

			service.write(printLineValue ("Payment Term:", 0, index, defaultFont));
			// The payment term is always printed as "Cash".
			service.write(printLineValue ("Cash", 170+offset_x ,index, defaultFont));	
			ToNextLine ();

		}

		/// <summary>
		/// Prints three header rows whose x positions match the three rows written by printProduct.
		/// </summary>
		private void printProductTitle ()
		{
			service.write(printLineValue ("Art#", 0, index, defaultFont));
			service.write(printLineValue ("Description", 100+offset_x ,index, defaultFont));
			service.write(printLineValue ("Units" , 230+offset_x ,index, defaultFont));
			service.write(printLineValue ("FreeQty" , 310+offset_x ,index, defaultFont));
			ToNextLine ();
                        

			service.write(printLineValue ("UnitPrice", 0, index, defaultFont));
			service.write(printLineValue ("Price", 100+offset_x ,index, defaultFont));
			service.write(printLineValue ("Disc" , 200+offset_x ,index, defaultFont));
			service.write(printLineValue ("NetAmount" , 290+offset_x ,index, defaultFont));
			ToNextLine ();

			service.write(printLineValue ("Retail Price" , 0 ,index, defaultFont));
			service.write(printLineValue ("Profit Price" , 200+offset_x ,index, defaultFont));
			ToNextLine ();
		}

		private void printProduct (PrintProductData product)
		{
			// A dashed separator starts each product row.
			service.write(printLineValue ("------------------------------------------------------------------------------------------------------------------------------", 0, index, defaultFont));
			ToNextLine ();
                        

			// The article number is printed with its leading zeros removed, e.g. "000123" becomes
			// "123".
			service.write(printLineValue (product.Art.TrimStart(new Char[] { '0' }), 0, index, defaultFont));

            List<string> desciptionList = new List<string>();

			// Units and FreeQty share the y of the first description chunk, because the
			// description loop only moves index after each chunk is written.
			service.write(printLineValue (product.Units, 230+offset_x ,index, defaultFont));
			service.write(printLineValue (product.FreeQty == string.Empty ? "0" : product.FreeQty, 310+offset_x ,index, defaultFont));
			// The description is wrapped into 11-character chunks at 100+offset_x; the price row
			// starts below the last chunk.
			splitStringWithLength(product.Decription, 11, desciptionList);
			foreach(var str in desciptionList)
			{
				service.write(printLineValue (str,100+offset_x ,index, defaultFont));
				ToNextLine ();
			}

			// Empty strings print as "0"; other values go through Utils.FormatPrice.
			service.write(printLineValue (product.UnitPrice == string.Empty ? "0" : taldaLor.SFA.Shared.Utility.Utils.FormatPrice(product.UnitPrice), 0, index, defaultFont));
			service.write(printLineValue (product.Price == string.Empty ? "0" : taldaLor.SFA.Shared.Utility.Utils.FormatPrice(product.Price) , 100+offset_x ,index, defaultFont));
			service.write(printLineValue (product.Discount == string.Empty ? "0" : taldaLor.SFA.Shared.Utility.Utils.FormatPrice(product.Discount) , 200+offset_x ,index, defaultFont));
			service.write(printLineValue (product.NetAmount == string.Empty ? "0" : taldaLor.SFA.Shared.Utility.Utils.FormatPrice(product.NetAmount) , 290+offset_x ,index, defaultFont));
			ToNextLine ();

			service.write(printLineValue (product.Retail == string.Empty ? "0" : taldaLor.SFA.Shared.Utility.Utils.FormatPrice(product.Retail), 0 ,index, defaultFont));
			service.write(printLineValue (product.Profit == string.Empty ? "0" : taldaLor.SFA.Shared.Utility.Utils.FormatPrice(product.Profit) , 200+offset_x ,index, defaultFont));
			ToNextLine ();
		}

		/// <summary>
		/// Recursively cuts src into pieces of at most lenght characters, e.g. "ABCDEFGHIJKLMN"
		/// with 11 adds "ABCDEFGHIJK" and then "LMN". A null src throws inside the try, so nothing
		/// is added and the exception is reported to Insights with src as the title.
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
                Dictionary<string, string> map = new Dictionary<string, string>();
                map.Add("title", src);
                Xamarin.Insights.Report(ex, map, Xamarin.Insights.Severity.Error);
            }
		}

		/// <summary>
		/// Wraps src with splitStringWithLength and prints each chunk at x startPrint, advancing
		/// one line per chunk.
		/// </summary>
		private void printTextAutoNextLine(string src, int lenght, int startPrint)
		{
			List<string> splitedString = new List<string> ();
			splitStringWithLength (src, lenght, splitedString);

			foreach (string str in splitedString) {
				service.write (printLineValue (str, startPrint, index, defaultFont));
				ToNextLine ();
			}
		}

		/// <summary>
		/// Prints a retail and profit table with "0" in every value column for each product,
		/// followed by totals.
		/// </summary>
		private void printProfit()
		{
			service.write(printLineValue ("Retail", 200+offset_x ,index, defaultFont));
			service.write(printLineValue ("Retail", 300+offset_x ,index, defaultFont));
			ToNextLine ();

			service.write(printLineValue ("Description", 0, index, defaultFont));
			service.write(printLineValue ("Price", 200+offset_x ,index, defaultFont));
			service.write(printLineValue ("Price", 300+offset_x ,index, defaultFont));
			ToNextLine ();

            foreach (PRODUCTVIEW product in PD.ProductList)
			{
				service.write(printLineValue (product.DESCRIPTION, 0, index, defaultFont));
				ToNextLine ();
				service.write(printLineValue ("0", 200+offset_x ,index, defaultFont));
				service.write(printLineValue ("0", 300+offset_x ,index, defaultFont));
				ToNextLine ();
			}

			//Total retail and profit
			service.write(printLineValue ("Total Retail", 0, index, defaultFont));
			service.write(printLineValue ("0", 250+offset_x ,index, defaultFont));
			ToNextLine ();

			service.write(printLineValue ("Profit:", 85+offset_x ,index, defaultFont));
			// This step is a fixed 40 and does not add offset_y.
			index += 40;
		}

		/// <summary>
		/// Each step moves index by height plus offset_y, e.g. the default 20 with offset_y 5 moves
		/// down by 25.
		/// </summary>
		private void ToNextLine (int height = LINE_HEIGHT)
		{
			height += offset_y;
			index = index + height;
		}

		/// <summary>
		/// Row values already formatted as strings, filled in GetPrinterComment and printed by
		/// printProduct.
		/// </summary>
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
        
	}
}
