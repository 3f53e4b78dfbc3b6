/*
 * Bindable state for the order detail and order price sections. Each setter stores the value and
 * then calls the base NotifyPropertyChanged with the property name as a literal, so renaming a
 * property means changing that string too. The setters do not compare old and new values, so every
 * assignment notifies.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class OrderExpanderView:BaseModel<OrderExpanderView>
	{
		/// <summary>
		/// Both sections start shown (true), while their expand flags start false.
		/// </summary>
		private bool _orderDetail=true;
		private bool _orderPrice=true;
		private bool _orderDetailExpand;
		private bool _orderPriceExpand;
		/// <summary>
		/// Built once per OrderExpanderView with the arguments 0, 0, 0, 72. Changing the margin
		/// fires a notification only when a new value is assigned through InnerMargin.
		/// </summary>
		private CustomerThickness _innerMargin=new CustomerThickness(0,0,0,72);
		public bool OrderDetailExpand{ 
			get { 
				return _orderDetailExpand; 
			}
			set { 
				_orderDetailExpand = value;
				NotifyPropertyChanged ("OrderDetailExpand", this);
			}
		}

		public bool OrderPriceExpand{ 
			get { 
				return _orderPriceExpand; 
			}
			set { 
				_orderPriceExpand = value;
				NotifyPropertyChanged ("OrderPriceExpand", this);
			}
		}

		public bool OrderDetail{ 
			get { 
				return _orderDetail; 
			} 
			set { 
				_orderDetail = value;
				NotifyPropertyChanged ("OrderDetail", this);
			}
		}

		public bool OrderPrice{ 
			get { 
				return _orderPrice; 
			} 
			set { 
				_orderPrice = value;
				NotifyPropertyChanged ("OrderPrice", this);
			}
		}

		public CustomerThickness InnerMargin{ 
			get { 
				return _innerMargin; 
			}
			set { 
				_innerMargin = value;
				NotifyPropertyChanged ("InnerMargin", this);
			}
		}	


	}
}
