/*
 * Bindable entry with a remark, a background, a colour and a margin. Each setter stores the value,
 * then notifies under a literal property name, without an equality check. All four start unset.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class TimeAxisView:BaseModel<TimeAxisView>
	{
		private string remark;
		private string background;
		private string color;
		private CustomerThickness margin;

		public string Remark { 
			get{ return remark; }
			// Notification follows the assignment, so handlers that read Remark see the new value.
			set
			{ 
				remark = value;
				NotifyPropertyChanged ("Remark", this);
			}
		}

		public string Background { 
			get{ return background; }
			set
			{ 
				background = value;
				NotifyPropertyChanged ("Background", this);
			}
		}

		public string Color { 
			get{ return color ; }
			set
			{ 
				color = value;
				NotifyPropertyChanged ("Color", this);
			}
		}

		public CustomerThickness Margin { 
			get{ return margin; }
			set
			{ 
				margin = value;
				NotifyPropertyChanged ("Margin", this);
			}
		}

	}
}
