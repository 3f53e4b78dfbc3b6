/*
 * Shows one day of attendance for the signed-in user as a vertical timeline with totals for work
 * time, break time, time in outlet and customers on today's route, and lets the user record the
 * next attendance step and upload it. TimeTrackingActivity reads records through DAL_Attendance,
 * rebuilds the timeline and button states in InitTimeAxis, and writes new records through
 * OperationAttendance, whose status callback is turned into a Handler message so dialogs and views
 * are updated from the handler. TimeTrackingView holds a list of CheckTime markers that the
 * activity clears and refills before asking for a redraw. SyncData uploads pending attendance
 * through SynclogBLL and reports start, progress and completion through a second handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using Java.Util;
using taldaLor.SFA.Shared.DAL;
using Android.Views;
using Android.Graphics;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.UserControls;

namespace taldaLor.SFA.Android
{
	[Activity ()]		
	public class TimeTrackingActivity : SFABaseActivity
	{
		/// <summary>
		/// Reads and writes the day's attendance records and supplies the current time used in the
		/// duration totals.
		/// </summary>
		DAL_Attendance _attendance = new DAL_Attendance ();
		Shared.BLL.SynclogBLL _synclogBll = new Shared.BLL.SynclogBLL ();

		TextView date;
		TimeTrackingView timeView;

		Button check_in;
		Button check_out;
		Button end;

		TextView work_time_hours;
		TextView work_time_minites;

		TextView break_time_hours;
		TextView break_time_minites;

		TextView time_in_outlet_hours;
		TextView time_in_outlet_minites;

		TextView total_visit_customers;

		SFADialog _progressDialog = null;

		/// <summary>
		/// Times of the most recent record of each attendance type seen by InitTimeAxis; a null
		/// value is replaced by the current time when durations are computed.
		/// </summary>
		DateTime? _startTime;
		DateTime? _breakTime;
		DateTime? _resumeTime;
		DateTime? _endTime;

		SFANavigationBar _navigationBar;

		protected override void OnCreate (Bundle bundle)
		{
			try {
				base.OnCreate (bundle);

				this.SetContentView (Resource.Layout.TimeTrackingLayout);

				_navigationBar = this.FindViewById<SFANavigationBar> (Resource.Id.navBar);
				// Back leaves the screen; Next is hidden until InitTimeAxis finds records that are
				// not yet uploaded, and it starts a normal sync.
				_navigationBar.BackClick += delegate {
					this.Finish ();
				};
				_navigationBar.NextButtonVisible = false;
				_navigationBar.NextClick += delegate {
					SyncData (Shared.Sync.SyncMode.Normal);
				};

				work_time_hours = this.FindViewById<TextView> (Resource.Id.work_time_hours);
				work_time_minites = this.FindViewById<TextView> (Resource.Id.work_time_minites);

				break_time_hours = this.FindViewById<TextView> (Resource.Id.break_time_hours);
				break_time_minites = this.FindViewById<TextView> (Resource.Id.break_time_minites);

				time_in_outlet_hours = this.FindViewById<TextView> (Resource.Id.time_in_outlet_hours);
				time_in_outlet_minites = this.FindViewById<TextView> (Resource.Id.time_in_outlet_minites);

				total_visit_customers = this.FindViewById<TextView> (Resource.Id.total_visit_customers);

				// Created before InitDeascrption and InitTimeAxis run, because both use it without
				// a null check.
				_progressDialog = new SFADialog (this, true);
				date = (TextView)this.FindViewById (Resource.Id.Date);
				var format = new Java.Text.SimpleDateFormat ("yyyy/MM/dd EEE");
				date.Text = format.Format (new Java.Util.Date ());

				timeView = (TimeTrackingView)this.FindViewById (Resource.Id.TimeTrackView);
				// Must run before any timeline drawing, since OnDraw divides by the span between
				// the start and end times set here.
				initTimeTrackView (timeView);
				check_in = (Button)this.FindViewById (Resource.Id.check_in);		
				check_out = (Button)this.FindViewById (Resource.Id.check_out);
				end = (Button)this.FindViewById (Resource.Id.button_end);

				// Removing each handler before adding it keeps a single subscription per button if
				// this code runs again on the same buttons.
				check_in.Click -= ApplicationBar_Click;
				check_out.Click -= ApplicationBar_CheckOut_Click;
				end.Click -= ApplicationBar_End_Click;

				check_in.Click += ApplicationBar_Click;
				check_out.Click += ApplicationBar_CheckOut_Click;
				end.Click += ApplicationBar_End_Click;

				InitDeascrption ();
				InitTimeAxis ();

			} catch (Exception ex) {
				Log.Exception (ex);
			}
		}

		/// <summary>
		/// Rebuilds the timeline markers, button states and totals from the stored records. It is
		/// called at startup through InitDeascrption and again after each successful save, and it
		/// dismisses any progress dialog first.
		/// </summary>
		private void InitTimeAxis ()
		{
			if (_progressDialog.IsShowing) {
				_progressDialog.Dismiss ();
			}

			var attendance = _attendance.GetAttendanceData ();

			// Records whose DIRTY value is anything other than "0" make the Next (sync) button
			// visible.
			var attendanceCount = attendance.Count (p => p.DIRTY != "0");
			if (attendanceCount > 0 && _navigationBar != null) {
				_navigationBar.NextButtonVisible = true;
			}

			// Markers are cleared so that a rebuild shows each stored record once.
			timeView.clearCheckTime ();

			foreach (Shared.Model.AttendanceView p in attendance) {
				// The stored value is reformatted with seconds, but the Java pattern has only
				// hours and minutes; Java parsing stops at the end of the pattern, so markers are
				// placed to the minute.
				var time = Convert.ToDateTime (p.ATTENDANCE_VALUE);
				var format = new Java.Text.SimpleDateFormat ("yyyy-MM-dd HH:mm");
				var attendanceDate = format.Parse (time.ToString ("yyyy-MM-dd HH:mm:ss"));

				var ct = new TimeTrackingView.CheckTime ();
				ct.time = attendanceDate;
				// Type "1" is shown as check-in, "2" as break, "3" as resume and "4" as check-out;
				// records are processed in the order returned, so the last record decides the
				// final enabled state and label of the buttons.
				switch (p.ATTENDANCE_TYPE) {
				case "1":
					_startTime = DateTime.Parse (time.ToString ("yyyy-MM-dd HH:mm:ss"));
					{
						check_in.Enabled = false;
						check_out.Enabled = true;
						end.Enabled = true;

						ct.type = TimeTrackingView.CheckTime.CHECK_IN;
						timeView.addCheckTime (ct);
					}
					break;
				case "2":
					{
						_breakTime = DateTime.Parse (time.ToString ("yyyy-MM-dd HH:mm:ss"));

						// After a break record the second button is relabelled, so its next press
						// maps to type "3" in ApplicationBar_Click.
						check_out.Text = GetString (Resource.String.rest);

						check_in.Enabled = false;
						end.Enabled = true;

						ct.type = TimeTrackingView.CheckTime.BREAK;
						timeView.addCheckTime (ct);
					}
					break;
				case "3":
					{
						_resumeTime = DateTime.Parse (time.ToString ("yyyy-MM-dd HH:mm:ss"));

						check_out.Text = GetString (Resource.String.end);

						check_out.Enabled = false;
						check_in.Enabled = false;
						end.Enabled = true;

						ct.type = TimeTrackingView.CheckTime.RESUME;
						timeView.addCheckTime (ct);
					}
					break;
				case "4":
					{
						_endTime = DateTime.Parse (time.ToString ("yyyy-MM-dd HH:mm:ss"));

						check_out.Text = GetString (Resource.String.end);

						check_out.Enabled = false;
						check_in.Enabled = false;
						end.Enabled = false;

						ct.type = TimeTrackingView.CheckTime.CHECK_OUT;
						timeView.addCheckTime (ct);
					}
					break;
				}
			}

			timeView.Invalidate ();

			// Totals are only filled when the data layer provides a current time.
			if (_attendance.CurrentDatetime != null) {
				DateTime currenttime = _attendance.CurrentDatetime.Value;
				// Each span runs from one step to the next, with any missing step replaced by the
				// current time. Example: start 09:00, break 12:00, resume 13:00, no end, current
				// 15:00 gives work 3h, break 1h, second work 2h. With only a start at 09:00 and
				// current 11:30, work is 2h30 and the other two spans are zero.
				var _work = (_breakTime == null ? currenttime : _breakTime.Value) - (_startTime == null ? currenttime : _startTime.Value);
				var _break = (_resumeTime == null ? currenttime : _resumeTime.Value) - (_breakTime == null ? currenttime : _breakTime.Value);
				var _work2 = (_endTime == null ? currenttime : _endTime.Value) - (_resumeTime == null ? currenttime : _resumeTime.Value);

				// A check-out after a break with no resume would otherwise produce spans running
				// to the current time, so both are forced to zero.
				if (_endTime != null && _resumeTime == null && _breakTime != null) {
					_break = new TimeSpan (0);
					_work2 = new TimeSpan (0);
				}


				// Hours are the truncated total and minutes the rounded remainder, each padded to
				// two digits. Example: 150 minutes gives "02" and 150 - 2*60 = 30, shown as "30".
				work_time_hours.Text = Math.Truncate ((_work + _work2).TotalHours).ToString ().PadLeft (2, '0');
				work_time_minites.Text = Math.Round ((_work + _work2).TotalMinutes - Math.Truncate ((_work + _work2).TotalHours) * 60).ToString ().PadLeft (2, '0');

				break_time_hours.Text = Math.Truncate (_break.TotalHours).ToString ().PadLeft (2, '0');
				break_time_minites.Text = Math.Round (_break.TotalMinutes - Math.Truncate (_break.TotalHours) * 60).ToString ().PadLeft (2, '0');

				// The data layer returns hours and minutes already as text.
				var timeInOutlet = _attendance.GetTimeInOutlet ();
				time_in_outlet_hours.Text = timeInOutlet.Item1;
				time_in_outlet_minites.Text = timeInOutlet.Item2;

				// Only customers whose route number equals today's day index from DateHelper are
				// counted; a null result shows "0".
				var sql = "AND ROUTE_NUMBER='" + DateHelper.GetDayIndexOfWeek (DateTime.Now) + "'";
				var customers = new DAL_CUSTOMER ().SearchOnRoute (sql);
				total_visit_customers.Text = customers == null ? "0" : customers.Count.ToString ();
			}
		}

		/// <summary>
		/// Sets the drawn range to today from 07:00 to 22:00; seconds and milliseconds keep the
		/// values of the moment the calendars were created.
		/// </summary>
		private void initTimeTrackView (TimeTrackingView view)
		{
			Calendar startTime = Calendar.GetInstance (Java.Util.Locale.Default);
			startTime.Set (CalendarField.HourOfDay, 7);
			startTime.Set (CalendarField.Minute, 00);

			Calendar endTime = Calendar.GetInstance (Java.Util.Locale.Default);
			endTime.Set (CalendarField.HourOfDay, 22);
			endTime.Set (CalendarField.Minute, 00);
			view.setStartTime (startTime.Time);
			view.setEndTime (endTime.Time);
		}

		/// <summary>
		/// The second button is labelled checkout, rest or end depending on the stored state. Only
		/// the checkout label asks for confirmation before saving; other labels save at once.
		/// </summary>
		void ApplicationBar_CheckOut_Click (object sender, EventArgs e)
		{
			var b = sender as Button;
			if (b == null) {
				return;
			}

			if (b.Text.Equals (GetString (Resource.String.checkout))) {
				var dialog = new SFADialog (this);
				dialog.SetTitle (Resource.String.messagebox_information);
				dialog.SetMessage (Resource.String.synccloseconfirmto);
				dialog.SetCancelable (false);
				dialog.SetNegativeButton (Resource.String.messagebox_no_button, (sender1, e1) => {
				});
				dialog.SetPositiveButton (Resource.String.messagebox_yes_button, (sender1, e1) => {
					// The original sender is passed on, so ApplicationBar_Click reads the same
					// button text when choosing the type.
					this.ApplicationBar_Click (sender, e);
				});
				dialog.Show ();
			} else {
				this.ApplicationBar_Click (sender, e);
			}
		}

		/// <summary>
		/// Always asks for confirmation, then saves using the end button's own text to choose the
		/// type.
		/// </summary>
		void ApplicationBar_End_Click (object sender, EventArgs e)
		{
		
			var dialog = new SFADialog (this);
			dialog.SetTitle (Resource.String.messagebox_information);
			dialog.SetMessage (Resource.String.end_time_tip);
			dialog.SetCancelable (false);
			dialog.SetNegativeButton (Resource.String.messagebox_no_button, (sender1, e1) => {
			});
			dialog.SetPositiveButton (Resource.String.messagebox_yes_button, (sender1, e1) => {
				this.ApplicationBar_Click (sender, e);
			});
			dialog.Show ();




		}

		/// <summary>
		/// Maps the pressed button's text to an attendance type, shows a saving dialog, and saves
		/// through OperationAttendance. The result comes back through a Handler, so dialogs and
		/// view updates run on the thread that created it, whichever thread calls the status
		/// callback.
		/// </summary>
		void ApplicationBar_Click (object sender, EventArgs e)
		{
			try {

				var b = sender as Button;
				if (b == null) {
					return;
				}

				var mode = new AttendanceView ();

				// The text comparison uses the localized strings, so a label that matches none of
				// them leaves ATTENDANCE_TYPE at the value AttendanceView sets by default.
				if (b.Text.Equals (GetString (Resource.String.checkin))) {
					mode.ATTENDANCE_TYPE = "1";
				} else if (b.Text.Equals (GetString (Resource.String.checkout))) {
					mode.ATTENDANCE_TYPE = "2";
				} else if (b.Text.Equals (GetString (Resource.String.rest))) {
					mode.ATTENDANCE_TYPE = "3";
				} else if (b.Text.Equals (GetString (Resource.String.resume))) {
					mode.ATTENDANCE_TYPE = "4";
				}

				// Every result shows its message in an OK dialog. Only code 100 (Success) and code
				// 104 (End) rebuild the timeline: Success hides the sync button and End shows it.
				// Codes 101 and 103 just show the message.
				var handler = new Handler (message => {
					try {
						var data = message.Data;
						if (_progressDialog.IsShowing) {
							_progressDialog.Dismiss ();
						}

						var dialog = new SFADialog (this);
						dialog.SetCancelable (false);
						dialog.SetMessage (data.GetString ("msg"));
						dialog.SetNegativeButton (GetString (Resource.String.ok), (s, e1) => {
							dialog.Dismiss ();
						});
						dialog.Show ();

						switch (message.What) {
						case 100:
							InitTimeAxis ();
							if (_navigationBar != null) {
								this._navigationBar.NextButtonVisible = false;
							}
							break;
						case 104:
							InitTimeAxis ();
							if (_navigationBar != null) {
								this._navigationBar.NextButtonVisible = true;
							}
							break;
						}
						// InitTimeAxis already dismisses the progress dialog, so this covers the
						// codes that do not rebuild the timeline.
						if (_progressDialog.IsShowing) {
							_progressDialog.Dismiss ();
						}
					} catch (Exception ex) {
						Log.Exception (ex);
					}
				});

				_progressDialog.SetMessage (GetString (Resource.String.progress_saving));
				_progressDialog.SetCancelable (false);
				_progressDialog.Show ();

				// Each status is turned into a message code and a localized text under the "msg"
				// key. A status without a case is still sent, with code 0 and no data, so the
				// handler's lookup of "msg" finds nothing.
				_attendance.OperationAttendance (status => {

					try {
						Message m = Message.Obtain (handler);
						Bundle data = new Bundle ();
						switch (status) {
						case DAL_Attendance.AttendanceStatus.Success:
							{
								m.What = 100;

								data.PutString ("msg", GetString (Resource.String.save_success));
								m.Data = data;
							}
							break;
						case DAL_Attendance.AttendanceStatus.CheckIn:
							{
								m.What = 101;
								data.PutString ("msg", GetString (Resource.String.checkIn_message));
								m.Data = data;
							}
							break;
						case DAL_Attendance.AttendanceStatus.CheckOut:
							{
								m.What = 103;
								data.PutString ("msg", GetString (Resource.String.checkOut_message));
								m.Data = data;
							}
							break;


						case DAL_Attendance.AttendanceStatus.End:
							{
								m.What = 104;
								data.PutString ("msg", GetString (Resource.String.save_success));
								m.Data = data;
							}
							break;
						}
						m.SendToTarget ();
					} catch (Exception ex) {
						Log.Exception (ex);
					}
				}, mode, false);

			} catch (Exception ex) {
				Log.Exception (ex);
			}
		}

		/// <summary>
		/// Startup load: calls OperationAttendance with no record, and on code 100 builds the
		/// timeline through InitTimeAxis. Any other code only updates the dialog text and dismisses
		/// it.
		/// </summary>
		void InitDeascrption ()
		{
			var handler = new Handler (message => {
				try {
					var data = message.Data;
					_progressDialog.SetCancelable (false);
					_progressDialog.SetMessage (data.GetString ("msg"));
					if (message.What == 100) {
						InitTimeAxis ();
					} else {
						if (_progressDialog.IsShowing) {
							_progressDialog.Dismiss ();
						}
					}

				} catch (Exception ex) {
					Log.Exception (ex);
				}
			});

			_attendance.OperationAttendance (status => {
				try {

					// The message is created directly and sent with SendMessage on the handler, so
					// it still reaches the handler lambda on the creating thread.
					Message m = new Message ();
					Bundle data = new Bundle ();
					switch (status) {
					case DAL_Attendance.AttendanceStatus.Success:
						{
							m.What = 100;

							data.PutString ("msg", GetString (Resource.String.save_success));
							m.Data = data;
						}
						break;
					case DAL_Attendance.AttendanceStatus.CheckIn:
						{

							m.What = 101;
							data.PutString ("msg", GetString (Resource.String.checkIn_message));
							m.Data = data;
						}
						break;
					case DAL_Attendance.AttendanceStatus.CheckOut:
						{
							m.What = 103;
							data.PutString ("msg", GetString (Resource.String.checkOut_message));
							m.Data = data;
						}
						break;
					}
					handler.SendMessage (m);
				} catch (Exception ex) {
					Log.Exception (ex);
				}
			}, null, true);
		}

		/// <summary>
		/// Finish is called after the base handling, which keeps the result the same whether or not
		/// the base call finishes the activity.
		/// </summary>
		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			this.Finish ();
		}

		/// <summary>
		/// Uploads attendance through SynclogBLL after checking the network. The three SynclogBLL
		/// callbacks post codes 0, 1 and 2 to one handler, so all dialog and toast work happens on
		/// the handler's thread.
		/// </summary>
		void SyncData (Shared.Sync.SyncMode syncMode)
		{
			//check internet
			if (!IsNetworkAvailable ()) {
				OnCreateDialog (Resource.String.internet_notavailable_error).Show ();
				return;
			}

			// The dialog is recreated only when it is null.
			if (_progressDialog == null) {
				_progressDialog = new SFADialog (this, true);
				_progressDialog.SetCancelable (false);
			}

			var syncHandler = new Handler (message => {

				switch (message.What) {
                    
				case 0:
					//Things Start
					this._progressDialog.SetCancelable (false);
					this._progressDialog.SetMessage (GetString (Resource.String.progress_synchronizing));
					this._progressDialog.Show ();

					break;

				case 1:

					var msgBundle = message.Data;
					var msg = msgBundle.GetString ("ProgressMsg");

					// The progress text from the sync layer is used as a format string, with the
					// uploading label inserted for its first placeholder.
					this._progressDialog.SetMessage (String.Format (msg, GetString (Resource.String.sync_uploading)));

					//Sync Progress
					break;

				case 2:
					//Sync Completed

					var bundle = message.Data;
					var syncResult = bundle.GetBoolean ("SyncResult");

					this._progressDialog.SetMessage (GetString (Resource.String.progress_done));
					if (_progressDialog.IsShowing) {
						_progressDialog.Dismiss ();
					}
					if (this._navigationBar != null) {
						// A failed sync keeps Next visible so the user can retry; success hides
						// it.
						this._navigationBar.NextButtonVisible = !syncResult;
					}

					if (syncResult) {
						Toast.MakeText (this, Resource.String.synccompleted, ToastLength.Long).Show ();
					} else {
						Toast.MakeText (this, Resource.String.sync_connect_server_error , ToastLength.Long).Show ();
					}
					break;
				}
			});

			// The callbacks are reassigned on each call, so only the latest handler receives sync
			// events.
			_synclogBll.SyncStart = () => {
				syncHandler.SendEmptyMessage (0);
			};

			//set property and handler
			_synclogBll.SyncProgress = (msg) => {

				var data = syncHandler.ObtainMessage (1);

				Bundle databundle = new Bundle ();
				databundle.PutString ("ProgressMsg", msg);

				data.Data = databundle;
				data.SendToTarget ();
			};

			_synclogBll.SyncLogCompleted = (result, msg) => {
				var data = syncHandler.ObtainMessage (2);
				Bundle databundle = new Bundle ();
				databundle.PutBoolean ("SyncResult", result);

				data.Data = databundle;
				data.SendToTarget ();
			};

			_synclogBll.SyncData (syncMode, Shared.Sync.DownloadTypeEnum.All, Shared.Sync.SyncDataTypeEnum.Attendance, Shared.Sync.UploadTypeEnum.Multi);
		}


	}

	#region TimeTrackView

	/// <summary>
	/// Draws a time axis on the left and one arrow marker per CheckTime, placed in proportion to
	/// its time within the start to end range. Both setStartTime and setEndTime must be called
	/// before drawing, because OnDraw reads them without null checks.
	/// </summary>
	public class TimeTrackingView : global::Android.Views.View
	{
		public const int STATUS_CHECK_IN = 10001;
		public const int STATUS_CHECK_OUT = 10002;
		public const int STATUS_END = 10003;

		private int margins = 0;
		private float timeLineWidthProcent = 0.2f;

		private global::Android.Graphics.Paint mPaint;
		private Date startTime;
		private Date endTime;
		private int timeLineWidth = 0;
		private int rectWidht = 5;
		private int unitHeight = 0;


		/// <summary>
		/// Static so that the nested CheckTime class can read localized strings; each constructor
		/// overwrites it with the latest context.
		/// </summary>
		public static global::Android.Content.Context _context;

		private List<CheckTime> checkTimes = new List<CheckTime> ();
		private int addStutas = STATUS_CHECK_IN;

		public TimeTrackingView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
			_context = context;
			mPaint = new global::Android.Graphics.Paint (global::Android.Graphics.PaintFlags.AntiAlias);
		}

		public TimeTrackingView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
			_context = context;
			mPaint = new global::Android.Graphics.Paint (global::Android.Graphics.PaintFlags.AntiAlias);
		}

		public TimeTrackingView (global::Android.Content.Context context) : base (context)
		{
			_context = context;
			mPaint = new global::Android.Graphics.Paint (global::Android.Graphics.PaintFlags.AntiAlias);
		}


		/// <summary>
		/// Shared by the axis labels and the marker texts, so both show hours and minutes in
		/// 24-hour form.
		/// </summary>
		public static Java.Text.SimpleDateFormat format = new Java.Text.SimpleDateFormat ("HH:mm");

		protected override void OnDraw (Canvas canvas)
		{
			try {
				base.OnDraw (canvas);
				var h = Height;
				var w = Width;
				// The left part of the view, a fraction of the width, holds the labels and tick
				// marks.
				timeLineWidth = (int)(w * timeLineWidthProcent);

				global::Android.Util.Log.Info ("ttv", "startTime=" + format.Format (startTime));
				global::Android.Util.Log.Info ("ttv", "endTime=" + format.Format (endTime));

				// Seconds between labels: the millisecond span divided by 15000. Example: 07:00 to
				// 22:00 is 54,000,000 ms, giving 3600.
				var unitTime = (int)((endTime.Time - startTime.Time) / 15000);
				// The height is split into 16 equal rows; rows 0, 5, 10 and 15 get time labels and
				// the others get small tick rectangles centred in their row.
				unitHeight = (h - margins) / (16);
				mPaint.Color = Color.DarkGray;
				mPaint.TextSize = 20;

				//绘制时间轴
				for (int i = 0; i < 16; i++) {
					var str = getTimeText (i, unitTime);
					if (str == null) {//绘制刻线
						var staffRect = new Rect (timeLineWidth - rectWidht, (unitHeight) * i + unitHeight / 2 - rectWidht / 2, timeLineWidth, (unitHeight) * i + (unitHeight + rectWidht) / 2);
						canvas.DrawRect (staffRect, mPaint);
					} else {//绘制时间点
						mPaint.TextAlign = global::Android.Graphics.Paint.Align.Left;
						//绘制字符串的坐标原点
						mPaint.Color = Color.DarkGray;
						mPaint.TextSize = _context.Resources.GetDimension (Resource.Dimension.timetime_size);
						var staffRect = new Rect ((int)(timeLineWidth - mPaint.MeasureText (str)), (unitHeight) * i, timeLineWidth, unitHeight * (i + 1));
						var fontMetrics = mPaint.GetFontMetricsInt ();
						// fontMetrics.Top is negative, so this centres the text's full height
						// inside the row rectangle and converts the top edge to a baseline.
						int baseline = staffRect.Top + (staffRect.Bottom - staffRect.Top - fontMetrics.Bottom + fontMetrics.Top) / 2 - fontMetrics.Top;

						canvas.DrawText (str, staffRect.Left, baseline, mPaint);
					}
				}


				//绘制开始大刻度线
				mPaint.StrokeWidth = 2;//设置线条宽度
				canvas.DrawLine (timeLineWidth + 20, 0, timeLineWidth + 20, h, mPaint);


				// Sorting uses CheckTime.CompareTo, so markers are drawn from earliest to latest
				// and later ones overlap earlier ones.
				checkTimes.Sort ();
				//绘制打卡数据
				foreach (CheckTime ct in checkTimes) {
					printCheckTime (canvas, mPaint, ct);
				}
			} catch (Exception ex) {
				Log.Exception (ex);
			}
		}

		/// <summary>
		/// Must run after OnDraw sets unitHeight, since the vertical position depends on it.
		/// </summary>
		private void printCheckTime (Canvas canvas, global::Android.Graphics.Paint paint, CheckTime ct)
		{
			// Maps time onto the same row centres as the axis. Example: height 1600 gives
			// unitHeight 100, and 14:30 within 07:00 to 22:00 is half the span, so y = 1500 * 0.5
			// + 50 = 800.
			var y = (int)((Height - unitHeight) * (ct.time.Time - startTime.Time) / (endTime.Time - startTime.Time)) + unitHeight / 2;
			var h = (int)_context.Resources.GetDimension (Resource.Dimension.time_text_heigt_desc);

			Path p = new Path ();
			var markerLeft = timeLineWidth + 30;//开始位置
			var arrowWidth = 27;
			// The label is measured at the paint's current text size, not the smaller size used
			// when it is drawn.
			var textWidth = (int)paint.MeasureText (ct.getCheckStr ());
			var length = Width;
			if (length < textWidth) {
				length = textWidth;
			}
			// The shape is an arrow whose point sits at markerLeft and whose body runs to 20
			// pixels short of the right edge, or of the text width if that is larger.
			p.MoveTo (markerLeft, y);
			p.LineTo (markerLeft + arrowWidth, y - h / 2);
			p.LineTo (length - 20, y - h / 2);
			p.LineTo (length - 20, y + h / 2);
			p.LineTo (markerLeft + arrowWidth, y + h / 2);
			p.Close ();
			if (ct.type == CheckTime.CHECK_IN || ct.type == CheckTime.RESUME) {
				paint.Color = Color.Red;
			} else {
				paint.Color = Color.DarkGray;
			}
			canvas.DrawPath (p, paint);

			//绘制打卡文本
			paint.Color = Color.White;
			var staffRect = new Rect (markerLeft + arrowWidth, y - h / 2, markerLeft + arrowWidth + textWidth, y + h / 2);
			paintTextWithRect (canvas, ct.getCheckStr (), paint, staffRect);
			// Colour is reset because OnDraw reuses the same paint for the next marker.
			mPaint.Color = Color.DarkGray;
		}

		/// <summary>
		/// Centres text vertically in the rectangle and draws it at a temporary text size,
		/// restoring the paint's previous size afterwards.
		/// </summary>
		private void paintTextWithRect (Canvas canvas, string text, global::Android.Graphics.Paint paint, Rect rect)
		{
			var fontMetrics = mPaint.GetFontMetricsInt ();
			int baseline = rect.Top + (rect.Bottom - rect.Top - fontMetrics.Bottom + fontMetrics.Top) / 2 - fontMetrics.Top;
			var textsize = paint.TextSize;
			paint.TextSize = _context.Resources.GetDimension (Resource.Dimension.time_text_size_desc);
			canvas.DrawText (text, rect.Left, baseline, paint);
			paint.TextSize = textsize;
		}

		/// <summary>
		/// Returns null for rows that get a tick and a formatted time for rows 0, 5, 10 and 15.
		/// Example: with a unit of 3600 seconds, row 5 from 07:00 is 12:00 and row 15 is 22:00.
		/// </summary>
		public string getTimeText (int index, int unitTime)
		{
			if (index > 0 && index < 5) {
				return null;
			}

			if (index % 5 != 0) {
				return null;
			}

			Calendar cal = Calendar.GetInstance (Locale.Default);
			cal.Time = startTime;
			cal.Add (CalendarField.Second, index * unitTime);
			return format.Format (cal.Time);
		}

		public void setStartTime (Date startTime)
		{
			this.startTime = startTime;
		}

		public void setEndTime (Date endTime)
		{
			this.endTime = endTime;
		}


		/// <summary>
		/// Markers are appended as given; duplicates are kept, and the list is only emptied by
		/// clearCheckTime.
		/// </summary>
		public void addCheckTime (CheckTime ct)
		{
			if (addStutas == STATUS_END) {
				return;
			}
			checkTimes.Add (ct);
		}

		public void clearCheckTime ()
		{
			checkTimes.Clear ();
		}

		public class CheckTime : IComparable<CheckTime>
		{
			public const int CHECK_IN = 0;
			public const int CHECK_OUT = 1;
			public const int BREAK = 2;
			public const int RESUME = 3;

			public int type;
			public Date time;

			/// <summary>
			/// Fills the localized template for the marker's type with its time; an unknown type
			/// gives an empty string.
			/// </summary>
			public string getCheckStr ()
			{
				if (type == CHECK_IN) {
					return string.Format (_context.GetString (Resource.String.message_check_in), format.Format (time));
				} else if (type == CHECK_OUT) {
					return string.Format (_context.GetString (Resource.String.message_check_out), format.Format (time));
				} else if (type == BREAK) {
					return string.Format (_context.GetString (Resource.String.message_rest), format.Format (time));
				} else if (type == RESUME) {
					return string.Format (_context.GetString (Resource.String.message_resume), format.Format (time));
				} 
				return "";
			}

			/// <summary>
			/// Earlier times compare as smaller, so sorting is chronological; equal times compare
			/// as 0.
			/// </summary>
			public int CompareTo (CheckTime obj)
			{
				if (obj.time.After (time)) {
					return -1;
				} else if (obj.time.Equals (time)) {
					return 0;
				} else {
					return 1;
				}
			}

		}
	}

	#endregion
}
