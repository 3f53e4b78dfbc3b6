/*
 * Converts product quantities between eaches and cases using the first unit-of-measure row that
 * DAL_PRODUCT returns for the product. DENOMINATOR works as eaches per case and UCS as a per-case
 * multiplier. Every method runs its own lookup and parses the field with int.Parse, so a
 * non-numeric value throws FormatException to the caller. When no row is found, the factor stays
 * 0.
 */
using System;
using taldaLor.SFA.Shared.Model;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.DAL;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// UOMS换算辅助类
    /// </summary>
    public class UOMSCalculateHelper
    {
        /// <summary>
        /// 根据产品信息换算UOMS，结果为折算后的总箱数（UOMS值）
        /// </summary>
        /// <param name="productview">产品信息</param>
        /// <returns>转化后的字符串</returns>
        public static string UOMSCalculate(PRODUCTVIEW productview)
        {
            double UOMSSUM = 0;
            double EAtoCSR = 0;
            double denominator = 0;
            ObservableCollection<PRODUCTUOMSVIEW> productUomView = new DAL_PRODUCT().SearchProductUOM(productview.PRODUCT_ID);
            if (productUomView != null && productUomView.Count > 0)
            {
                // Only the first UOM row is used, even if the product has several.
                denominator = int.Parse((productUomView)[0].DENOMINATOR);
            }
            double EA = 0;
            // Stock is summed across the front, back and room locations, with an empty field
            // counting as 0. For example, front 6, back empty and room 3 give 9 eaches.
            EA = (string.IsNullOrEmpty(productview.STOCK_FRONT_EA) ? 0 : double.Parse(productview.STOCK_FRONT_EA))
                + (string.IsNullOrEmpty(productview.STOCK_BACK_EA) ? 0 : double.Parse(productview.STOCK_BACK_EA))
                + (string.IsNullOrEmpty(productview.STOCK_ROOM_EA) ? 0 : double.Parse(productview.STOCK_ROOM_EA));
            // Loose eaches become a fraction of a case rounded to two places. With 9 eaches and a
            // denominator of 12, the result is 0.75.
            EAtoCSR = EA / denominator;
            EAtoCSR = Math.Round(EAtoCSR, 2);
            UOMSSUM = (string.IsNullOrEmpty(productview.STOCK_FRONT_CS) ? 0 : double.Parse(productview.STOCK_FRONT_CS))
                + (string.IsNullOrEmpty(productview.STOCK_BACK_CS) ? 0 : double.Parse(productview.STOCK_BACK_CS))
                + (string.IsNullOrEmpty(productview.STOCK_ROOM_CS) ? 0 : double.Parse(productview.STOCK_ROOM_CS))
                + EAtoCSR;
            // The invariant culture keeps '.' as the decimal separator. Cases of 1 and 2 plus 0.75
            // give "3.75".
            return UOMSSUM.ToString("0.00",
                System.Globalization.NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// 计算UOMS
        /// </summary>
        /// <param name="strProductId">产品ID</param>
        /// <param name="EA">EA</param>
        /// <param name="digits">保留小数位数</param>
        /// <returns>CS</returns>
        public static double ProductUOMS(string strProductId, int EA, int digits = 2)
        {
            double Digits = 0;
            double CS = 0;
            ObservableCollection<PRODUCTUOMSVIEW> productUomView = new DAL_PRODUCT().SearchProductUOM(strProductId);
            if (productUomView != null && productUomView.Count > 0)
            {
                Digits = int.Parse((productUomView)[0].DENOMINATOR);
            }
            // The division is floating point because Digits is a double. For example, EA 30 with a
            // denominator of 12 gives 2.5 at the default 2 digits.
            CS = EA / Digits;
            CS = Math.Round(CS, digits);
            return CS;
        }

        /// <summary>
        /// 计算UOMS，求出CS和EA
        /// </summary>
        /// <param name="strProductId">产品ID</param>
        /// <param name="inputEA">输入的EA</param>
        /// <param name="outputCS">输出的CS</param>
        /// <param name="outputEA">输出的Ea</param>
        public static void ProductUOMS(string strProductId, int inputEA, ref int outputCS, ref int outputEA)
        {
            double Digits = 0;
            double CS = 0;
            ObservableCollection<PRODUCTUOMSVIEW> productUomView = new DAL_PRODUCT().SearchProductUOM(strProductId);
            if (productUomView != null && productUomView.Count > 0)
            {
                Digits = int.Parse((productUomView)[0].DENOMINATOR);
            }
            CS = inputEA / Digits;
            if (Digits > 0 && CS >= 1)
            {
                //下面是计算CS/EA的过程
                outputCS = Convert.ToInt32(CS.ToString("0.00000", System.Globalization.NumberFormatInfo.InvariantInfo).Substring(
                    0, CS.ToString("0.00000", System.Globalization.NumberFormatInfo.InvariantInfo).IndexOf('.')));
                // The remaining eaches are what is left after the whole cases: 30 - 2 × 12 = 6.
                outputEA = Convert.ToInt32(inputEA - (outputCS * Digits));

            }
            else
            {
                // Under one case, everything stays as eaches. A zero denominator also keeps
                // everything as eaches.
                outputCS = 0;
                outputEA = inputEA;
            }
        }

        /// <summary>
        /// 计算UCP，将箱转为体积
        /// </summary>
        /// <param name="strProductId">产品Id</param>
        /// <param name="CS">箱数</param>
        /// <returns>转化为体积后的大小</returns>
        public static double ProductUCS(string strProductId, int CS)
        {
            double UCP = 0;
            double CT = 0;
            ObservableCollection<PRODUCTUOMSVIEW> productUomView = new DAL_PRODUCT().SearchProductUOM(strProductId);
            if (productUomView != null && productUomView.Count > 0)
            {
                // UCS is parsed as an integer, so the result is the case count times a
                // whole-number factor. For example, 4 cases with UCS 3 give 12.
                CT = int.Parse((productUomView)[0].UCS);
            }
            UCP = CS * CT;
            // Rounds to three decimal places. With no UOM row, CT stays 0 and the result is 0.
            UCP = Math.Round(UCP, 3);
            return UCP;
        }
    }
}
