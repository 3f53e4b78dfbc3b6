/*
 * Holds a sales order in memory: a header class made of plain auto-properties plus a list of line
 * objects, and a line class that raises PropertyChanged so bound views can refresh. Most line
 * setters compare the new value with the stored one, and only store and notify on a real change.
 * The two ordered-quantity setters instead drop negative or null input. A header reaches its lines
 * through either the Lines field or LinesProperty, which share one list reference. PC_PIECE
 * exposes PIECE_PRICE with null read as zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// Header of one order: customer, date, amount and status data as settable properties, with no
    /// validation and no change notification, so the caller fills every value it needs.
    /// </summary>
    public class OrderInfo
    {
        public string OrderNo { get; set; }

        public string VisitID { get; set; }

        public string ChainID { get; set; }

        public string ChainName { get; set; }

        public long CustomerID { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string CustomerAddress { get; set; }

        public DateTime OrderDate { get; set; }

        /// <summary>
        /// Kept apart from OrderDate; setting one does not update the other, so code that changes
        /// the date must set both.
        /// </summary>
        public string FormatOrderDate { get; set; }

        public DateTime DeliveryDate { get; set; }

        public decimal TotalAmount { get; set; }

        public decimal TotalQuantity { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// Stored as text while the other totals are decimal, so arithmetic on it needs parsing
        /// first.
        /// </summary>
        public string TaxAmount { get; set; }

        public string OrderType { get; set; }

        public string PriceType { get; set; }

        public string IsBusSale { get; set; }

        public string LoadingNo { get; set; }

        public string TradeChannelName { get; set; }

        /// <summary>
        /// A public field that stays null until assigned, so callers must check it before
        /// iterating.
        /// </summary>
        public List<OrderDetail> Lines;

        /// <summary>
        /// Reads and writes the Lines field itself, so both names always refer to the same list
        /// object, and assigning through either replaces what the other returns.
        /// </summary>
        public List<OrderDetail> LinesProperty
        {
            get
            {
                return Lines;
            }
            set
            {
                Lines = value;
            }
        }


        public string ReasonCode { get; set; }

        public string ReasonName { get; set; }
    }

    /// <summary>
    /// One order line. The properties in the region below raise PropertyChanged with their own name
    /// when they change. PRICE_TYPE and the trailing auto-properties do not notify, so a bound view
    /// will not see later updates to them.
    /// </summary>
    public class OrderDetail : INotifyPropertyChanged
    {
        public string ReasonCode { get; set; }

        public string ReasonName { get; set; }

        private decimal GetPiece(string pieceName)
        {
            decimal ret = new decimal(0);
            ret = Utils.ObjectToDecimal(_PIECE_PRICE);
            return ret;
        }

        private string _PRICE_TYPE;

        public string PRICE_TYPE
        {
            get { return _PRICE_TYPE; }
            set { _PRICE_TYPE = value; }
        }

        /// <summary>
        /// CS明细行项目单元
        /// </summary>
        public decimal CS_PIECE
        {
            get
            {
                return new decimal(0);
            }
        }

        /// <summary>
        /// PC明细行项目单元
        /// </summary>
        public decimal PC_PIECE
        {
            get
            {
                // Returns the stored piece price, or 0 when none has been set, so callers can
                // multiply without a null check. For example, PIECE_PRICE null gives 0 and
                // PIECE_PRICE 2.50 gives 2.50.
                return _PIECE_PRICE ?? new decimal(0);
            }
        }

        #region 赋值方法
        private string _ORDER_NO;
        public string ORDER_NO
        {
            get { return _ORDER_NO; }
            set
            {
                // This is the pattern most setters here follow: compare, store, then notify.
                // Assigning the value already held is a no-op and raises no event, which avoids
                // needless refreshes of bound views.
                if (value != this._ORDER_NO)
                {
                    this._ORDER_NO = value;
                    NotifyPropertyChanged("ORDER_NO");
                }
            }
        }

        private string _PRODUCT_ID;
        public string PRODUCT_ID
        {
            get { return _PRODUCT_ID; }
            set
            {
                if (value != this._PRODUCT_ID)
                {
                    this._PRODUCT_ID = value;
                    NotifyPropertyChanged("PRODUCT_ID");
                }
            }
        }

        private string _PRODUCT_CODE;
        public string PRODUCT_CODE
        {
            get { return _PRODUCT_CODE; }
            set
            {
                if (value != this._PRODUCT_CODE)
                {
                    this._PRODUCT_CODE = value;
                    NotifyPropertyChanged("PRODUCT_CODE");
                }
            }
        }

        private string _SHORT_DESCRIPTION;
        public string SHORT_DESCRIPTION
        {
            get { return _SHORT_DESCRIPTION; }
            set
            {
                if (value != this._SHORT_DESCRIPTION)
                {
                    this._SHORT_DESCRIPTION = value;
                    NotifyPropertyChanged("SHORT_DESCRIPTION");
                }
            }
        }

        private decimal? _DENOMINATOR;
        public decimal? DENOMINATOR
        {
            get { return _DENOMINATOR; }
            set
            {
                // Lifted nullable comparison: a change from null to 5 counts as a change, while
                // null to null does not.
                if (value != this._DENOMINATOR)
                {
                    this._DENOMINATOR = value;
                    NotifyPropertyChanged("DENOMINATOR");
                }
            }
        }

        private string _PRICE_ID;
        public string PRICE_ID
        {
            get { return _PRICE_ID; }
            set
            {
                if (value != this._PRICE_ID)
                {
                    this._PRICE_ID = value;
                    NotifyPropertyChanged("PRICE_ID");
                }
            }
        }

        private int? _PC_QUANTITY_ORDERED = null;
        public int? PC_QUANTITY_ORDERED
        {
            get { return _PC_QUANTITY_ORDERED; }
            set
            {
                // value >= 0 is false for null, so null and negative inputs are silently dropped,
                // and once set the quantity cannot be cleared back to null. There is no equality
                // check here, so assigning the same count again still raises PropertyChanged.
                if (value >= 0)
                {
                    // The quantity is accepted while DENOMINATOR is null or nonzero. With
                    // DENOMINATOR 12, a value of 5 stores 5; with DENOMINATOR 0, the old value
                    // stays. When both are loaded, DENOMINATOR should therefore be assigned first.
                    if (this._DENOMINATOR != 0 || this._DENOMINATOR == null)
                    {
                        this._PC_QUANTITY_ORDERED = ((value));
                        NotifyPropertyChanged("PC_QUANTITY_ORDERED");
                    }
                }
            }
        }

        private int? _CS_QUANTITY_ORDERED;
        public int? CS_QUANTITY_ORDERED
        {
            get { return _CS_QUANTITY_ORDERED; }
            set
            {
                // Same filtering as the piece quantity (null and negatives ignored, every accepted
                // value notifies), but without any DENOMINATOR condition.
                if (value >= 0)
                {
                    this._CS_QUANTITY_ORDERED = ((value));
                    NotifyPropertyChanged("CS_QUANTITY_ORDERED");
                }
            }
        }

        private int? _PC_QUANTITY_RECEIVED;
        public int? PC_QUANTITY_RECEIVED
        {
            get { return _PC_QUANTITY_RECEIVED; }
            set
            {
                // Received quantities use the ordinary change check, so unlike the ordered
                // quantities they accept null and negative values.
                if (value != this._PC_QUANTITY_RECEIVED)
                {
                    this._PC_QUANTITY_RECEIVED = ((value));
                    NotifyPropertyChanged("PC_QUANTITY_RECEIVED");
                }
            }
        }

        private int? _CS_QUANTITY_RECEIVED;
        public int? CS_QUANTITY_RECEIVED
        {
            get { return _CS_QUANTITY_RECEIVED; }
            set
            {
                if (value != this._CS_QUANTITY_RECEIVED)
                {
                    this._CS_QUANTITY_RECEIVED = ((value));
                    NotifyPropertyChanged("CS_QUANTITY_RECEIVED");
                }
            }
        }

        private decimal _LINE_AMOUNT;
        public decimal LINE_AMOUNT
        {
            get { return _LINE_AMOUNT; }
            set
            {
                if (value != this._LINE_AMOUNT)
                {
                    this._LINE_AMOUNT = value;
                    NotifyPropertyChanged("LINE_AMOUNT");
                }
            }
        }

        private string _CANCELLED;
        public string CANCELLED
        {
            get { return _CANCELLED; }
            set
            {
                if (value != this._CANCELLED)
                {
                    this._CANCELLED = value;
                    NotifyPropertyChanged("CANCELLED");
                }
            }
        }

        private string _CANCEL_REMARK;
        public string CANCEL_REMARK
        {
            get { return _CANCEL_REMARK; }
            set
            {
                if (value != this._CANCEL_REMARK)
                {
                    this._CANCEL_REMARK = value;
                    NotifyPropertyChanged("CANCEL_REMARK");
                }
            }
        }

        private string _PROMOTION_MARK;
        public string PROMOTION_MARK
        {
            get { return _PROMOTION_MARK; }
            set
            {
                if (value != this._PROMOTION_MARK)
                {
                    this._PROMOTION_MARK = value;
                    NotifyPropertyChanged("PROMOTION_MARK");
                }
            }
        }

        private string _PRICE_INFO2_SID;
        public string PRICE_INFO2_SID
        {
            get { return _PRICE_INFO2_SID; }
            set
            {
                if (value != this._PRICE_INFO2_SID)
                {
                    this._PRICE_INFO2_SID = value;
                    NotifyPropertyChanged("PRICE_INFO2_SID");
                }
            }
        }

        /// <summary>
        /// 直接部分CPR(非TOP1000和指定客户)
        /// </summary>
        private string _CPR1;
        public string CPR1
        {
            get { return "0"; }
            set
            {
                if (value != _CPR1)
                {
                    _CPR1 = value;
                    NotifyPropertyChanged("CPR1");
                }
            }
        }
        /// <summary>
        /// TOP1000部分CPR
        /// </summary>
        private string _CPR2;
        public string CPR2
        {
            get { return _CPR2; }
            set
            {
                if (value != _CPR2)
                {
                    _CPR2 = value;
                    NotifyPropertyChanged("CPR2");
                }
            }
        }
        /// <summary>
        /// 指定部分CPR
        /// </summary>
        private string _CPR3;
        public string CPR3
        {
            get { return _CPR3; }
            set
            {
                if (value != _CPR3)
                {
                    _CPR3 = value;
                    NotifyPropertyChanged("CPR3");
                }
            }
        }

        /// <summary>
        /// 特殊部分CPR
        /// </summary>
        private string _CPR4;
        public string CPR4
        {
            get { return _CPR4; }
            set
            {
                if (value != _CPR4)
                {
                    _CPR4 = value;
                    NotifyPropertyChanged("CPR4");
                }
            }
        }

        private decimal? _PIECE_PRICE;
        public decimal? PIECE_PRICE
        {
            get { return _PIECE_PRICE; }
            set
            {
                if (value != this._PIECE_PRICE)
                {
                    // Only "PIECE_PRICE" is announced here, not "PC_PIECE", so a view bound to
                    // PC_PIECE is not told when this value changes.
                    this._PIECE_PRICE = value;
                    NotifyPropertyChanged("PIECE_PRICE");
                }
            }
        }

        /// <summary>
        /// 历史订单CS
        /// </summary>
        public string DisplayHistoryCS { get; set; }

        /// <summary>
        /// 历史订单EA
        /// </summary>
        public string DisplayHistoryEA { get; set; }

        /// <summary>
        /// QueryOrderDetail fills these display fields: FORMATDESCRIPTION as "CODE - DESCRIPTION",
        /// and PRICE as the line amount already formatted with two decimals.
        /// </summary>
        public string FORMATDESCRIPTION { get; set; }

        public string ORD { get; set; }

        public string CONF { get; set; }

        public string UNIT { get; set; }

        public string PRICE { get; set; }

        public string DESCRIPTION { get; set; }

        public string CODE { get; set; }

        public string FREE_PRODUCTS { get; set; }

        #endregion

        private OrderManager om = new OrderManager();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name and does nothing when no handler is attached.
        /// The name must match the property name exactly, because listeners match on that string.
        /// </summary>
        private void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }
}
