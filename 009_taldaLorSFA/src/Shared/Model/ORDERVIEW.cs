/*
 * Bundles one order: a header, its lines, product and promotion lists, an expander object and
 * price data, each in its own property. IsReference here and on ORDERHEADERVIEW and ORDERLINEVIEW
 * lets an instance shared between places serialize once. The header, the lines,
 * FormatOrderlineviews, OrderExpander and the three flags notify on set. PromotionViews,
 * OrderPriceSum and OrderPrices do not.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "ORDERVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class ORDERVIEW:BaseModel<ORDERVIEW> 
    {
        private ORDERHEADERVIEW orderheaderview;
        private ObservableCollection<ORDERLINEVIEW> orderlineviews;
        private List<PRODUCTVIEW> formatorderlineviews;
        private List<PROMOTIONVIEW> promotionviews;
        private OrderExpanderView orderExpander;
        private OrderPriceSummary ops;
        /// <summary>
        /// Only OrderPrices starts non-null on a new object, and the other references stay null
        /// until assigned. After deserialization OrderPrices is also null if the data lacks it,
        /// because field initializers are skipped.
        /// </summary>
        private ObservableCollection<OrderPriceCalc> orderPrices = new ObservableCollection<OrderPriceCalc>();

     
        [DataMember]
        public ORDERHEADERVIEW Orderheaderview 
        {
            get { return orderheaderview; }
            set { orderheaderview = value; NotifyPropertyChanged("Orderheaderview", this); }
        }
        [DataMember]
        public ObservableCollection<ORDERLINEVIEW> Orderlineviews 
        {
            get { return orderlineviews; }
            // Replacing the whole collection notifies. Adding or removing a line raises only the
            // collection's own change events, not a change of Orderlineviews.
            set { orderlineviews = value; NotifyPropertyChanged("Orderlineviews", this); }
           
        } 
        /// <summary>
        /// FormatOrderlineviews is a List of PRODUCTVIEW that is not linked to Orderlineviews, and
        /// a List raises no item events.
        /// </summary>
        [DataMember]
        public List<PRODUCTVIEW> FormatOrderlineviews 
        {
            get { return formatorderlineviews; }
            set { formatorderlineviews = value; NotifyPropertyChanged("FormatOrderlineviews", this); }
        }
        [DataMember]
        public List<PROMOTIONVIEW> PromotionViews
        {
            get { return promotionviews; }
            set { promotionviews = value; }
        }
        [DataMember]
        public OrderExpanderView OrderExpander 
        {
            get { return orderExpander; }
            set { orderExpander = value; NotifyPropertyChanged("OrderExpander", this); }
        }
        [DataMember]
        public OrderPriceSummary OrderPriceSum
        {
            get { return ops; }
            set { ops = value; }
        }
        [DataMember]
        public ObservableCollection<OrderPriceCalc> OrderPrices
        {
            get { return orderPrices; }
            set { orderPrices = value; }
        }

        /// <summary>
        /// The three flags default to false and are independent, so setting one leaves the others
        /// unchanged.
        /// </summary>
        private bool _headerVisibility;
        [DataMember]
        public bool HeaderVisibility
        {
            get { return _headerVisibility; }
            set { _headerVisibility = value; NotifyPropertyChanged("HeaderVisibility", this);  }
        }
        private bool _detailVisibility;
        [DataMember]
        public bool DetailVisibility
        {
            get { return _detailVisibility; }
            set { _detailVisibility = value; NotifyPropertyChanged("DetailVisibility", this); }
        }
        private bool _onlineVisibility;
        [DataMember]
        public bool OnlineVisibility
        {
            get { return _onlineVisibility; }
            set { _onlineVisibility = value; NotifyPropertyChanged("OnlineVisibility", this); }
        }

    }
}
