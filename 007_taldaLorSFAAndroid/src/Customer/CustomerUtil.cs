/*
 * Converts product-config lists into display labels and back, and shows a dialog for picking
 * customer visit days. ParseProToString returns the CodeDesc labels in list order. Because of that
 * order, the index GetTradePosition finds for a label and the code GetCode returns for it point to
 * the same entry. ShowCallDateDialog writes the chosen days into a TextView and a customer model
 * when OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Widget;
using taldaLor.SFA.Shared.Utility;
using Android.Content;
using taldaLor.SFA.Shared.Model;
using System.Collections.ObjectModel;
using Android.Graphics;
using taldaLor.SFA.Android.Src.Common;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.OS;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.Inject;


namespace taldaLor.SFA.Android.Src.Customer
{
    class CustomerUtil
    {


        Context _cxt;
        public CustomerUtil(Context context)
        {
            this._cxt = context;
        }


        /// <summary>
        /// sub_trade_channel_list 
        /// </summary>
        public List<string> ParseProToString(ObservableCollection<PRODUCTCONFIGVIEW> list)
        {
            List<string> temp = new List<string>();

            foreach (var item in list)
            {
                temp.Add(item.CodeDesc);
            }

            return temp;

        }

        /// <summary>
        /// Returns the CodeValue of the first entry whose CodeDesc equals name exactly, or null if
        /// no entry matches.
        /// </summary>
        public string GetCode(string name, ObservableCollection<PRODUCTCONFIGVIEW> SubTradeChannelList)
        {
            foreach (var productconfigview in SubTradeChannelList)
            {
                if (productconfigview.CodeDesc.Equals(name))
                {

                    return productconfigview.CodeValue;

                }

            }

            return null;
        }

        /// <summary>
        /// Returns the index of the first exact match; an unmatched label or an empty list also
        /// yields 0, the same as the first entry.
        /// </summary>
        public int GetTradePosition(string codeDesc, List<string> tradeList)

        {

            for (int i = 0; i < tradeList.Count; i++)
            {

                if (tradeList[i].Equals(codeDesc))
                {

                    return i;

                }

            }

            return 0;

        }


        /// <summary>
        /// dateStrs, dateBoolean and VisitDatelList are read with the same index, so they must have
        /// the same length and order.
        /// </summary>
        public void ShowCallDateDialog(string[] dateStrs, bool[] dateBoolean, TextView tvCallDate,
    ObservableCollection<APPCONF> VisitDatelList, CUSTOMERSVIEW Modificationcustomerview)
        {
            var alert = new SFADialog(_cxt);
            alert.SetTitle(_cxt.Resources.GetString(Resource.String.customer_date_text));
            // The item callback is empty; the OK handler reads dateBoolean as it stands when OK is
            // pressed.
            alert.SetMultiChoiceItems(dateStrs, dateBoolean, (sender, e) =>
            {

            });
            alert.SetPositiveButton(_cxt.Resources.GetString(Resource.String.sfa_ok),
            (obj, arg) =>
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    StringBuilder strRoute = new StringBuilder();
                    // For each checked entry, appends its label and its route number, each
                    // followed by a comma.
                    for (int i = 0; i < dateBoolean.Length; i++)
                    {
                        if (dateBoolean[i] == true)
                        {
                            sb.Append(dateStrs[i]);
                            sb.Append(",");
                            strRoute.Append(VisitDatelList[i].ROUTE_NUMBER);
                            strRoute.Append(",");
                          
                        }
                    }
                    if (sb.ToString().Length > 0)
                    {
                        // Drops the trailing comma. Checked labels Mon and Wed with routes 1 and 3
                        // give text "Mon,Wed" and Tag "1,3", while VISITDATE keeps "1,3,".
                        tvCallDate.Text = sb.ToString().Substring(0, sb.ToString().Length - 1);
                        tvCallDate.Tag = strRoute.ToString().Substring(0, strRoute.ToString().Length - 1);
                        Modificationcustomerview.VISITDATE = strRoute.ToString();
                       
                    }
                    else
                    {
                        // When nothing is checked, the text, the tag and the model's VISITDATE are
                        // all cleared.
                        tvCallDate.Text = string.Empty;         
                        tvCallDate.Tag = string.Empty;
                        Modificationcustomerview.VISITDATE = string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception (ex, "N/A");
                }
            },
            false);
            alert.SetNegativeButton(_cxt.Resources.GetString(Resource.String.sfa_cancel),
            (sender, e) =>
            {

            });
            alert.Show();
        }
    }
}
