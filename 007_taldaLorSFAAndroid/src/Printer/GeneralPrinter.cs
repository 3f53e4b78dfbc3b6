/*
 * Builds a delivery-note receipt as an EscComment command buffer and sends it to the printer in a
 * single write. GetPrinterComment lays out label/value pairs from PD.OrderHeaderView and App.User,
 * then one block per entry in PD.ProductList with a base price looked up in PD.OrderPrices, then a
 * totals section from PD.PriceSummary. Each label is written under align mode 0 and its value
 * under mode 2, and the dashed separator lines use mode 1. Nothing is sent until the whole buffer
 * is built, and PrintComplete adds no step after the write.
 */
using System;
using taldaLor.SFA.Android.Printer;
using Android.Runtime;
using Java.Lang;
using taldaLor.SFA.Shared.Utility;
using Java.IO;

namespace taldaLor.SFA.Android.Printer
{
    public class GeneralPrinter : IPrinter
    {
        public override void PrintComplete()
        {
        }

        public override void GetPrinterComment(BluetoothService service)
        {
            EscComment escComment = new EscComment(20480);
            escComment.AddInit();
            escComment.AddAlignMode(0);
            // Each header label ends in CRLF, so its value prints on its own line below it.
            escComment.UTF8ToGBK(new Java.Lang.String("Delivery Note:\r\n"));
            escComment.AddAlignMode(2);
            escComment.UTF8ToGBK(new Java.Lang.String(PD.OrderHeaderView.Order_NO + "\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Distributors:\r\n"));
            escComment.AddAlignMode(2);
            escComment.UTF8ToGBK(new Java.Lang.String(PD.OrderHeaderView.Distributor + "\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Customer Name:\r\n"));
            escComment.AddAlignMode(2);
            escComment.UTF8ToGBK(new Java.Lang.String(PD.OrderHeaderView.CustomerName + "\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Customer Code:\r\n"));
            escComment.AddAlignMode(2);
            escComment.UTF8ToGBK(new Java.Lang.String(PD.OrderHeaderView.CustomerCode + "\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Sales Rep:\r\n"));
            escComment.AddAlignMode(2);
            escComment.UTF8ToGBK(new Java.Lang.String(App.User.UserCode + "\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Order Date:\r\n"));
            escComment.AddAlignMode(2);
            escComment.UTF8ToGBK(new Java.Lang.String(PD.OrderHeaderView.Order_Date + "\r\n"));
            escComment.AddAlignMode(1);
            escComment.UTF8ToGBK(new Java.Lang.String("------------------------------\r\n"));
            escComment.AddAlignMode(0);
            // The column headings put CS at column 13, EA at column 20 and Price at column 26. The
            // padding in each product row reproduces these offsets.
            escComment.UTF8ToGBK(new Java.Lang.String("Name         CS     EA    Price\r\n"));
            for (int index = 0; index < PD.ProductList.Count; ++index)
            {
                taldaLor.SFA.Shared.Model.PRODUCTVIEW productview = PD.ProductList[index];
                escComment.UTF8ToGBK(new Java.Lang.String(productview.FORMATDESCRIPTION + "\r\n"));
                // A row lines up with the headings only when CS and EA are two characters wide.
                // Thirteen spaces put CS at column 13. After a two-character value, 5 spaces put
                // EA at column 20, and 4 more put the price at column 26. An empty value becomes "
                // 0" to keep that width, while a longer value pushes the later columns right.
                escComment.UTF8ToGBK(new Java.Lang.String("             " + (productview.CS == string.Empty ? " 0" : productview.CS)));
                escComment.UTF8ToGBK(new Java.Lang.String("     " + (productview.EA == string.Empty ? " 0" : productview.EA)));
                string basePrice = string.Empty;
                // This is a linear search for the first OrderPrices entry whose PRODUCTID, as
                // text, equals the product CODE. For example, PRODUCTID 1024 matches CODE "1024".
                // With no match the price prints as "0".
                foreach (taldaLor.SFA.Shared.Model.OrderPriceCalc orderPrice in PD.OrderPrices)
                {
                    if (orderPrice.PRODUCTID.ToString() == productview.CODE)
                    {
                        basePrice = orderPrice.BASE;
                        break;
                    }
                }
                escComment.UTF8ToGBK(new Java.Lang.String("    " + (basePrice == string.Empty ? "0" : basePrice) + "\r\n"));
            }
            escComment.UTF8ToGBK(new Java.Lang.String("\r\n"));
            escComment.AddAlignMode(1);
            escComment.UTF8ToGBK(new Java.Lang.String("------------------------------\r\n"));
            escComment.AddAlignMode(0);
            // The total labels have no line break, so each value follows on the same line after
            // the mode switch.
            escComment.UTF8ToGBK(new Java.Lang.String("Order Price:"));
            escComment.AddAlignMode(2);
            // When PriceSummary is null, every total prints as 0 rather than being left out.
            if (PD.PriceSummary != null)
                escComment.UTF8ToGBK(new Java.Lang.String(PD.PriceSummary.OrderPrice + "\r\n"));
            else
                escComment.UTF8ToGBK(new Java.Lang.String("0\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("TAX:"));
            escComment.AddAlignMode(2);
            if (PD.PriceSummary != null)
                escComment.UTF8ToGBK(new Java.Lang.String(PD.PriceSummary.TAX + "\r\n"));
            else
                escComment.UTF8ToGBK(new Java.Lang.String("0\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Discount:"));
            escComment.AddAlignMode(2);
            if (PD.PriceSummary != null)
                escComment.UTF8ToGBK(new Java.Lang.String(PD.PriceSummary.DISCOUNT + "\r\n"));
            else
                escComment.UTF8ToGBK(new Java.Lang.String("0\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Free Goods:"));
            escComment.AddAlignMode(2);
            if (PD.PriceSummary != null)
                escComment.UTF8ToGBK(new Java.Lang.String(PD.PriceSummary.FREEGOODS + "\r\n"));
            else
                escComment.UTF8ToGBK(new Java.Lang.String("0\r\n"));
            escComment.AddAlignMode(0);
            escComment.UTF8ToGBK(new Java.Lang.String("Net Price:"));
            escComment.AddAlignMode(2);
            if (PD.PriceSummary != null)
                escComment.UTF8ToGBK(new Java.Lang.String(PD.PriceSummary.NETPrice + "\r\n"));
            else
                escComment.UTF8ToGBK(new Java.Lang.String("0\r\n"));
            escComment.AddFeedLines(2);
            // The whole accumulated buffer goes to the connected printer in one write.
            service.write(escComment.buf);
        }
    }
}
