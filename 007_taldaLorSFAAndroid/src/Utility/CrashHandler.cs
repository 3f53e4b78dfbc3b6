/*
 * Crash reporting for the app. Init makes the singleton the default Java uncaught-exception
 * handler, keeping the previous one, and subscribes to the .NET AppDomain's UnhandledException. A
 * .NET exception is reported to Xamarin.Insights, logged with device details from _infos, and then
 * both runtimes exit. A non-null Java throwable is logged the same way, appended to a per-day file
 * under /mnt/sdcard/sfa, and the process is killed. SaveLogToLocalFile and SaveGpsLogToLocalFile
 * are static helpers that append text to files on external storage.
 */
using Java.Lang;
using Android.Content;
using System.Collections.Generic;
using System.Reflection;
using Android.Content.PM;
using Java.IO;
using System.Text;
using Java.Text;
using Java.Util;
using System;
using taldaLor.SFA.Shared.Utility;
using StringBuilder = System.Text.StringBuilder;

namespace taldaLor.SFA.Android.Utility
{
	public class CrashHandler:Java.Lang.Object,Thread.IUncaughtExceptionHandler
	{
		/// <summary>
		/// 定义文件保存路径
		/// </summary>

		const string EXCEPTION_FILE_PATH = "/mnt/sdcard/sfa";
		/// <summary>
		/// 系统默认的UncaughtException处理类 
		/// </summary>
		Thread.IUncaughtExceptionHandler _mDefaultHandler;
		/// <summary>
		/// 程序的Context对象 
		/// </summary>
		Context _mContext;

		private Dictionary<string,string> _infos = new Dictionary<string, string> ();

		#region 单例模式
		private static CrashHandler _instance;
		/// <summary>
		/// 单例模式实例化CrashHandler类
		/// </summary>
		public static CrashHandler Instance {
			get {
				// Created on first access and reused afterwards, so every caller of Init registers
				// the same object.
				return _instance ?? (_instance = new CrashHandler ());
			}
		}
		#endregion
		/// <summary>
		/// 初始化异常回调
		/// </summary>
		public void Init (Context context)
		{
			_mContext = context;
			// The previous handler is kept so that UncaughtException can hand over the case it
			// does not handle.
			_mDefaultHandler = Thread.DefaultUncaughtExceptionHandler;
			Thread.DefaultUncaughtExceptionHandler = this;

			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			global::Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
		}

		void CurrentDomain_UnhandledException (object sender, UnhandledExceptionEventArgs e)
		{
			global::System.Exception ex = e.ExceptionObject as global::System.Exception;
			if (ex == null)return;

			Xamarin.Insights.Report (ex);

			try {
				CollectDeviceInfo (_mContext);
				SaveCrashInfo2File (ex.Message, ex.Source, ex.StackTrace);
			} catch (global::System.Exception exx) {
				Log.Info ("exit app");
			} finally {
				// The finally block ends the process whether or not collecting and logging
				// succeeded.
				Runtime.GetRuntime ().Exit (0);
				global::System.Environment.Exit (0);
			}
		}

		void AndroidEnvironment_UnhandledExceptionRaiser (object sender, global::Android.Runtime.RaiseThrowableEventArgs e)
		{
		}

		#region interface Thread.IUncaughtExceptionHandler
		public void UncaughtException (Thread thread, Throwable ex)
		{
			// HandleException returns true for any non-null throwable, so that case always reaches
			// KillProcess. A null throwable goes to the saved default handler when one exists;
			// otherwise it also kills the process.
			if (!HandleException (ex) && _mDefaultHandler != null) {
				_mDefaultHandler.UncaughtException (thread, ex);
			} else {
				global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid());
				JavaSystem.Exit (1);
			}
		}
		#endregion

		/// <summary>
		/// 自定义错误处理
		/// </summary>
		private bool HandleException (Throwable ex)
		{
			if (ex == null) {
				return false;
			}

			Writer info = new StringWriter ();
			PrintWriter printWriter = new PrintWriter (info);
			// Prints each nested cause in turn, outermost first, then appends the top throwable's
			// own stack trace text.
			Throwable cause = ex.Cause;
			while (cause != null) {
				cause.PrintStackTrace (printWriter);
				cause = cause.Cause;
			}

			string result = info.ToString ();
			result += ex.StackTrace;

			//收集设备参数信息
			CollectDeviceInfo (_mContext);

			SaveCrashInfo2File (ex.Message, ex.Source, result);
			SaveToLocalFile (result);
			return true;
		}
		/// <summary>
		/// 页面document写死，最低版本的电话发版用.
		/// </summary>
		public void CollectDeviceInfo (Context ctx)
		{
			try {
				// versionCode is stored as a fixed string and is not read from the package
				// manager.
				_infos ["versionCode"] = "4.1.2.9";
			} catch (PackageManager.NameNotFoundException exp) {
				Log.Info ("an error occured when collect package info");
			}
			FieldInfo[] fields = typeof(global::Android.OS.Build).GetFields (BindingFlags.NonPublic);
			foreach (FieldInfo field in fields) {
				try {
					_infos [field.Name] = field.GetValue (null).ToString ();
				} catch (global::System.Exception exp) {
					Log.Info ("an error occured when collect crash info");
				}
			}



		}
		/// <summary>
		/// 搜集错误记录内容
		/// </summary>
		/// <param name="message">错误描述</param>
		/// <param name="source">错误来源</param>
		/// <param name="stackTrace">错误调用堆栈</param>
		private void SaveCrashInfo2File (string message, string source, string stackTrace)
		{
			try {
				// Placeholder {0} receives the key=value list built from _infos; {1} to {3}
				// receive the message, source and stack trace.
				var result = "\\n\r\nException --- S ---\\n\r\n{0}\\n\r\nException Message    : {1}\\n\r\nException Source     : {2}\\n\r\nException StackTrace : {3}\\n\r\nException --- E ---";
				StringBuilder sb = new StringBuilder ();
				foreach (var entry in _infos) {
					sb.Append (entry.Key + "=" + entry.Value + " \n");
				}
				result = string.Format (result, sb, message, source, stackTrace);

				Log.Fatal (result);
			} catch (global::System.Exception exp) {
				Log.Info ("an error occured while writing file...");
			}
		}

		public static void SaveLogToLocalFile (string log)
		{
			Log.Error (log);

			FileOutputStream fos = null;
			try {
				// Each entry is wrapped in a header with the current time and a closing rule line.
				log = "log:" + new Date ().ToString () + "=============================\n" + log + "\n======================================================================\n";
				File dir = new File (EXCEPTION_FILE_PATH);
				if (!dir.IsDirectory) {
					dir.Mkdirs ();
				}
				// One file per day, named from a two-digit year, the month and the day.
				string localPath = "/mnt/sdcard/sfa/" + new SimpleDateFormat ("yy-MM-dd").Format (new Date ()) + ".log";
				File file = new File (localPath);
				if (file.IsFile) {
					file.Mkdir ();
				}

				// Opening in append mode adds to that day's file instead of overwriting it.
				fos = new FileOutputStream (localPath, true);
				fos.Write (System.Text.Encoding.UTF8.GetBytes (log));
				fos.Flush ();
			} catch (global::System.Exception e) {
				Log.Error (e.Message + "\n" + log);
			} finally {
				// The stream is closed in finally so that it is released even when the write
				// throws.
				try {
					if (fos != null) {
						fos.Close ();
					}
				} catch (IOException e) {
					e.PrintStackTrace ();
				}
			}
		}

		/// <summary>
		/// Returns the path that was written, or null when writing failed.
		/// </summary>
		private string SaveToLocalFile (string result)
		{
			FileOutputStream fos = null;
			try {
				StringBuilder sb = new StringBuilder ();
				foreach (var entry in _infos) {
					sb.Append (entry.Key + "=" + entry.Value + " \n");
				}
				result = "==============================" + new Date ().ToString () + "=============================\n" + sb.ToString () + "\n" + result + "\n======================================================================\n";
				File dir = new File (EXCEPTION_FILE_PATH);
				if (!dir.IsDirectory) {
					dir.Mkdirs ();
				}
				string localPath = "/mnt/sdcard/sfa/" + new SimpleDateFormat ("yy-MM-dd").Format (new Date ()) + ".log";
				File file = new File (localPath);
				if (file.IsFile) {
					file.Mkdir ();
				}

				fos = new FileOutputStream (localPath, true);
				fos.Write (System.Text.Encoding.UTF8.GetBytes (result));
				fos.Flush ();

				return localPath;
			} catch (global::System.Exception exp) {
				Log.Error (exp.Message + "\n" + result);
			} finally {
				try {
					if (fos != null) {
						fos.Close ();
					}
				} catch (IOException e) {
					e.PrintStackTrace ();
				}
			}
			return null;
		}

		public static void SaveGpsLogToLocalFile (string log)
		{
			FileOutputStream fos = null;
			try {

				// GPS text goes to one fixed file in a separate sfa_prd folder, created on first
				// use; each call appends the text followed by CRLF.
				File dir = new File ("/mnt/sdcard/sfa_prd");
				if (!dir.IsDirectory) {
					dir.Mkdirs ();
				}

				string localPath = "/mnt/sdcard/sfa_prd/" + "Gps" + ".log";
				File file = new File (localPath);
				if (!file.Exists()) {
					file.CreateNewFile ();
				}

				log += "\r\n";

				fos = new FileOutputStream (localPath, true);
				fos.Write (System.Text.Encoding.UTF8.GetBytes (log));
				fos.Flush ();
			} catch (global::System.Exception exp) {
				Log.Error (exp.Message + "\n" + log);
			} finally {
				try {
					if (fos != null) {
						fos.Close ();
					}
				} catch (IOException e) {
					e.PrintStackTrace ();
				}
			}


		}
		#region 杀毒
		void ToSystemMain ()
		{
		}
		#endregion
	}
}
