using System;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// The user's working day in ATTENDANCE_RESULT: type 1 start of day, 2 break, 3 back from the break, 4 end of day,
    /// each a row of today (ATTENDANCE_DATE yyyy-MM-dd, ATTENDANCE_VALUE the time) queued for the sync by its UUID.
    /// </summary>
    public class DAL_Attendance
    {
        public enum AttendanceStatus
        {
            /// <summary>The event was stored (or, on the first look, the day's state read).</summary>
            Success,
            /// <summary>Refused: the day was already started.</summary>
            CheckIn,
            /// <summary>Refused: the event does not follow the day so far (no start, a second break, no break to end).</summary>
            CheckOut,
            /// <summary>The end of day was stored.</summary>
            End
        }

        /// <summary>
        /// The time the day's data was last read (GetAttendanceData); the spans up to now are counted to it.
        /// </summary>
        public DateTime? CurrentDatetime { get; private set; }

        private static string Today { get { return DateTime.Now.ToString("yyyy-MM-dd"); } }

        /// <summary>
        /// Today's events of the user, in time order.
        /// </summary>
        public ObservableCollection<AttendanceView> GetAttendanceData()
        {
            var rows = SQLiteAdapter.Instance.Query<AttendanceView>(
                "SELECT USER_ID, ATTENDANCE_DATE, ATTENDANCE_TYPE, ATTENDANCE_VALUE, DIRTY FROM ATTENDANCE_RESULT WHERE USER_ID = ? AND ATTENDANCE_DATE = ? ORDER BY ATTENDANCE_VALUE, ATTENDANCE_TYPE",
                new object[] { App.User.UserID.ToString(), Today });
            CurrentDatetime = DateTime.Now;
            return rows;
        }

        /// <summary>
        /// Hours and minutes (two digits each) spent in outlets today: the finished visits' spans.
        /// </summary>
        public Tuple<string, string> GetTimeInOutlet()
        {
            var seconds = SQLiteAdapter.Instance.ExecuteScalar(
                "SELECT IFNULL(SUM(strftime('%s', END_TIME) - strftime('%s', START_TIME)), 0) FROM VISIT WHERE date(START_TIME) = ? AND END_TIME IS NOT NULL AND END_TIME <> ''",
                new object[] { Today });
            var span = TimeSpan.FromSeconds(Utils.ObjectToInt(seconds));
            return Tuple.Create(((int)span.TotalHours).ToString().PadLeft(2, '0'), span.Minutes.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// With init, reports the day's state (Success); else stores the event of mode.ATTENDANCE_TYPE for now when it
        /// follows the day so far, queues it for the sync, and reports Success (End for the end of day), or the refusal.
        /// </summary>
        public void OperationAttendance(Action<AttendanceStatus> callback, AttendanceView mode, bool init)
        {
            if (init || mode == null)
            {
                callback(AttendanceStatus.Success);
                return;
            }
            var types = GetAttendanceData().Select(p => p.ATTENDANCE_TYPE).ToList();
            bool started = types.Contains("1"), onBreak = types.Contains("2"), resumed = types.Contains("3"), ended = types.Contains("4");
            switch (mode.ATTENDANCE_TYPE)
            {
                case "1":
                    if (started) { callback(AttendanceStatus.CheckIn); return; }
                    break;
                case "2":
                    if (!started || onBreak || ended) { callback(AttendanceStatus.CheckOut); return; }
                    break;
                case "3":
                    if (!onBreak || resumed || ended) { callback(AttendanceStatus.CheckOut); return; }
                    break;
                case "4":
                    if (!started || ended) { callback(AttendanceStatus.CheckOut); return; }
                    break;
                default:
                    return;
            }
            string uuid = Guid.NewGuid().ToString();
            SQLiteAdapter.Instance.Execute(
                "INSERT INTO ATTENDANCE_RESULT (UUID, USER_ID, ATTENDANCE_DATE, ATTENDANCE_TYPE, ATTENDANCE_VALUE, DIRTY) VALUES (?, ?, ?, ?, ?, 1)",
                new object[] { uuid, App.User.UserID.ToString(), Today, mode.ATTENDANCE_TYPE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            SyncDataQueue.Save(SyncDataTypeEnum.Attendance, uuid, string.Empty);
            callback(mode.ATTENDANCE_TYPE == "4" ? AttendanceStatus.End : AttendanceStatus.Success);
        }

        /// <summary>
        /// Whether the user started the day today.
        /// </summary>
        public bool hasStartOfDay()
        {
            return GetAttendanceData().Any(p => p.ATTENDANCE_TYPE == "1");
        }

        /// <summary>
        /// False while a break taken today has not ended.
        /// </summary>
        public bool hasFinishedBreak()
        {
            var types = GetAttendanceData().Select(p => p.ATTENDANCE_TYPE).ToList();
            return !types.Contains("2") || types.Contains("3");
        }
    }
}
