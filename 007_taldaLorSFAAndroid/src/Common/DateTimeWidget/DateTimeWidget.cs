/*
 * A tappable row showing a date-time text followed by an icon. Tapping it opens a dialog with date
 * and time pickers, which are seeded from the current text. OK writes the pick as "yyyy-MM-dd
 * hh:mm" in 12-hour form through DateUtil, shows it and passes it to the listener together with
 * the start/end flag. The fields dateStr, timeStr and dateTime hold the default value or the last
 * pick, and the public setters overwrite the shown text and some of these fields.
 */
namespace taldaLor.SFA.Android.Src.Common.DateTimeWidget 
{
    using System;
    using global::Android.Content;
    using global::Android.Views;
    using global::Android.Widget;
    using Java.Util;

    public class DateTimeWidget : LinearLayout
    {

		private Context mContext;
		private TextView contentView;
		private DatePicker datePicker;
		private TimePicker timePicker;
		private Calendar calender;
		private OnDateChoiseListener onDateListener;
		private string dateStr="";
		private string timeStr="";
		private string dateTime="";
		private string textStr="";
		private bool revisablity=true;
		private bool isStartSelected=true;

		/// <summary>
		/// isStartSelected picks the Start or End hint and is handed back to the listener. textStr
		/// is the text shown first.
		/// </summary>
		public DateTimeWidget(Context context,bool isStartSelected,string textStr)
			: base(context)
		{
			mContext = context;
			this.isStartSelected=isStartSelected;
			this.textStr=textStr;
		    init();
		}

		/// <summary>
		/// The OK handler calls this listener directly with the new text and the start/end flag.
		/// </summary>
		public void SetItemClickListener(OnDateChoiseListener onDateListener) {
	         this.onDateListener = onDateListener;
	     }

		/// <summary>
		/// Null becomes empty text. Empty text shows the hint and leaves the pickers at their own
		/// defaults when the dialog opens.
		/// </summary>
		public void SetContextText(string textStr){
		 contentView.Text=textStr==null?"":textStr;
		}

		private void init()
        {
        	this.SetGravity(GravityFlags.Center);
			// The same params object is used for the row itself and, with weight 1, for the text
			// view. The text therefore takes the free width, and the icon keeps its natural size
			// at the end.
			LinearLayout.LayoutParams ParamsWarpContent = new LinearLayout.LayoutParams(
				ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams
						.WrapContent);
			this.LayoutParameters=ParamsWarpContent;//设置对齐方式
			ParamsWarpContent.Gravity=GravityFlags.CenterVertical;

			//添加时间内容文本框
			contentView = new TextView(mContext);
			contentView.SetTextAppearance(mContext, Resource.Style.class_05_large_b);
		    contentView.SetPadding(0,5,10,5);
			if (isStartSelected)
			{
				contentView.SetHint(Resource.String.DateTimeWidget_StartTime);
			}
			else
			{
				contentView.SetHint(Resource.String.DateTimeWidget_EndTime);
			}
			ParamsWarpContent.Weight=1f;
			this.AddView(contentView, ParamsWarpContent);

			//添加时间图片
			ImageView icon_date = new ImageView(mContext);
			this.AddView(icon_date);

			// The default is taken in GMT+8. For 9:05 on March 7 this gives "YYYY-03-07 09:05 AM",
			// for 14:05 "YYYY-03-07 02:05 PM".
			calender = Calendar.GetInstance(Java.Util.TimeZone.GetTimeZone("GMT+8"),Java.Util.Locale.China);
			dateStr = calender.Get(CalendarField.Year) + "-" + pad(calender.Get(CalendarField.Month) + 1) + "-" + pad(calender.Get(CalendarField.Date));
			timeStr=DateUtil.HourTo12(pad(calender.Get(CalendarField.HourOfDay))+":"+pad(calender.Get(CalendarField.Minute)));
			dateTime = dateStr + " " + timeStr;
			// The computed default is kept in dateTime, while the visible text is the
			// constructor's textStr; setDefaultDateTime shows the default.
			contentView.Text=textStr;

			this.Click += TaskSave_Click;
        }

		/// <summary>
		/// Taps are ignored once setRevisablity(false) has been called.
		/// </summary>
		private void TaskSave_Click(object sender, EventArgs e) {
			if (revisablity) {
				createDateTimeWidget();
			}
			
		}

		public void setContext(Context mContext) {
		    this.mContext = mContext;
		}
		
		/// <summary>
		/// Each tap inflates new pickers, so they are seeded again from the current text every
		/// time.
		/// </summary>
		private void createDateTimeWidget() {
			SFADialog builder = new SFADialog(mContext);
		    LayoutInflater inflater = LayoutInflater.From(mContext);
		    View view = inflater.Inflate(Resource.Layout.DateTimeWidget, null);
		    initWidget(view);
		    builder.SetTitle(mContext.GetString(Resource.String.DateTimeWidget_Title));
		    builder.SetContentView(view);

		       builder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
		           {
		               // The picker month is 0-based, so month index 2 becomes "03".
		               dateStr = datePicker.Year + "-" + pad(datePicker.Month + 1) + "-" + pad(datePicker.DayOfMonth);
                       // Hour 9 and minute 5 become "09:05" before the 12-hour conversion.
                       timeStr = padHourStr(timePicker.CurrentHour.ToString()) + ":" + padStr(timePicker.CurrentMinute.ToString());
                       timeStr = DateUtil.HourTo12(timeStr);
                       // getDateTimeStr also refreshes dateTime, so getText returns the new pick.
                       contentView.Text = getDateTimeStr();
                       onDateListener.OnDateChoiseClick(contentView.Text, isStartSelected);
		           });
		    builder.Create();
			builder.Show();
		}

		public void setText(string dateTimeStr) {
		     contentView.Text=dateTimeStr;
		}

		private void initWidget( View view) {
			datePicker = (DatePicker) view.FindViewById(Resource.Id.sfa_date_widget);
			timePicker = (TimePicker) view.FindViewById(Resource.Id.sfa_time_widget);
				
			// The shown text must look like "yyyy-MM-dd" or "yyyy-MM-dd hh:mm ..." with the time
			// starting at index 11; other text throws when parsed.
			if(contentView.Text!= null && contentView.Text.Trim().Length>0){
		        // For "…-03-07 09:05 AM", the third part "07 09:05 AM" is cut to "07". The month
		        // goes back to 0-based for the picker.
		        string[] dates=contentView.Text.Split(new Char[]{'-'});
				dates[2]=dates[2].Substring(0,2);
		        datePicker.Init(int.Parse(dates[0].Trim()), int.Parse(dates[1].Trim())-1, int.Parse(dates[2].Trim()),null);
				
		       if(contentView.Text.Length>11){
		       // The time from index 11 is turned back into 24-hour form before it is split into
		       // hour and minute.
		       string[] times=DateUtil.HourTo24(contentView.Text.Substring(11)).Split(new Char[]{':'});
		        timePicker.CurrentHour=new Java.Lang.Integer(times[0]);
		        timePicker.CurrentMinute=new Java.Lang.Integer(times[1]);
		       }
		   }

		}

		/// <summary>
		/// Values below 10 get a leading zero: 7 becomes "07", while 12 stays "12".
		/// </summary>
		private static String pad(int c) {
			if (c >= 10){
				return Convert.ToString(c);
			}
			else	
			    return "0" + Convert.ToString(c);
		}

		private string padStr(string c) {
			if (c.Length == 1)
				return "0" + c;
			return c;
		}

		private string padHourStr(string c) {
			if (c.Length == 1)
				return "0" + c;
			return c;
		}

		/// <summary>
		/// dateTime is rebuilt from the current date and time parts on every call.
		/// </summary>
		public string getDateTimeStr() {
		    dateTime = dateStr + " " + timeStr;
		    return dateTime;
		}

		public string getDateStr() {
		     return dateStr;
		}

		public string getTimeStr() {
			return dateTime;
		}
        
		public void setDefaultDateTime() {
		      setText(dateTime);
		}

		public void isUsedTimeParam(bool bools) {
		    isUsedTime = bools;
		}

		/// <summary>
		/// Updates only dateStr and the text; timeStr and dateTime keep their old values.
		/// </summary>
		public void setDefineDate(string specialDateTime) {
		        dateStr = specialDateTime;
		         setText(specialDateTime);
		}

		/// <summary>
		/// Updates only dateTime and the text. A later getDateTimeStr rebuilds dateTime from the
		/// older dateStr and timeStr.
		/// </summary>
		public void setDefineDateTime(string dateTime) {
		        this.dateTime = dateTime;
		         setText(dateTime);
		}

		public string getText() {
		    return dateTime;
		}

		private Date pastDate;
		private Date futureDate;
		private bool isUsedTime;

		public void setLimitTime(Date past, Date futureDate) {
		    pastDate = past;
		    this.futureDate = futureDate;
		}

		public void setRevisablity(bool revisablity) {
		    this.revisablity = revisablity;
		}
	}
}
