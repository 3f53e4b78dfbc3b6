/*
 * Runs a test screen for the pricing library. The sync button shows a non-cancelable progress
 * dialog and calls SetSyncData on a thread-pool task. PricingCalc reports the outcome through
 * SyncCompleted, which posts 1 or 0 to a Handler that dismisses the dialog and enables the
 * calculation button only on 1. The calculation button prices one fixed product against the local
 * Pricing.db, and two more buttons copy the database and the log file out to /mnt/sdcard with the
 * same buffered stream loop.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using PricingCalc = taldaLor.Pricing.DataSync.PricingCalc;
using CalcInit = taldaLor.Pricing.DataSync.CalcInit;
using SFAPlatform = taldaLor.Pricing.DataSync.Platform.SFAPlatform;
using System.Threading.Tasks;
using Java.IO;
using System.Collections.Generic;
using taldaLor.Pricing.DataSync;
using Java;
using System.Collections;
using System.Net.Sockets;

namespace taldaLor.Pricing.Service
{
    [Activity(Label = "SFA-Pricing", MainLauncher = false, Icon = "@drawable/logo")]
    public class MainActivity : Activity
    {
        public const string serviceHost = "sync-server.example";
        public const string servicePort = "9600";
        ProgressDialog _progressDialog;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            _progressDialog = new ProgressDialog(this);

            Button buttonsync = FindViewById<Button>(Resource.Id.MyButton);

            Button buttonCalc = FindViewById<Button>(Resource.Id.MyButton_calc);
            // Starts disabled so a price cannot be calculated before a sync has reported success;
            // nothing in this file disables it again.
            buttonCalc.Enabled = false;

            // The Handler is created here on the UI thread, so its callback runs on that thread
            // and may touch the dialog and button even when the message is sent from the
            // background sync.
            var syncHandler = new Handler(message =>
            {
                _progressDialog.Dismiss();
                if (message.What == 1)
                {
                    buttonCalc.Enabled = true;
                }
            });


            PricingCalc pricing = new PricingCalc();
            // The callback only turns the boolean into a message code, true as 1 and false as 0,
            // and leaves all view work to the handler.
            pricing.SyncCompleted = result =>
            {
                syncHandler.SendEmptyMessage(result ? 1 : 0);
            };

            buttonsync.Click += (sender, e) =>
            {
                _progressDialog.Show();
                _progressDialog.SetMessage("初始化数据库及同步");
                _progressDialog.SetCancelable(false);
                // Runs the sync off the UI thread so the progress dialog stays drawn while
                // SetSyncData works; the dialog is dismissed only when SyncCompleted fires.
                Task.Run(() => 
                    {
                        CalcInit initobj = new CalcInit();
                        initobj.Ip = serviceHost;
                        initobj.Port = servicePort;
                        initobj.User = "demo_user";
                        initobj.Password = "PASSWORD_PLACEHOLDER";
                        pricing.SetSyncData(initobj);
                    });
            };
            
            buttonCalc.Click += (sender, e) =>
            {
                    // Resolves the same Pricing.db path that copyDataBaseFile reads, at click time
                    // rather than in OnCreate.
                    string path = SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("Pricing.db");
                    PriceRequest request = new PriceRequest();
                    request.DbPath = path;
                    request.KeyFields = "Rep";
                    request.KeyValues = "Z001";
                    request.CustomerRef = "20002";
                    request.CalcDate = DateTime.Now;
                    Product item = new Product();
                    item.ProductId = "DC1A";
                    item.Quantity = 10;
                    item.Uom = "CS";
                    IList<Product> lis = new List<Product>();
                    lis.Add(item);
                    request.Products = lis;

                    // OnPricingCalc is called directly on the UI thread, and its Result string is
                    // shown in a long toast.
                    DataSync.CalcResponse result = pricing.OnPricingCalc(request);
                    Toast.MakeText(this,result.Result,ToastLength.Long).Show();
            };
            Button btncopy = FindViewById<Button>(Resource.Id.copy);
            // The source stream is opened before the copy method's own try block, so a missing
            // source file reaches this catch as FileNotFoundException; read and write errors are
            // caught inside the method.
            btncopy.Click += (sender, e) =>
            {
                    try
                    {
                        copyDataBaseFile();
                    }
                    catch (Java.IO.FileNotFoundException ex)
                    {
                        ex.PrintStackTrace();
                    }
            };

            Button btncopylog = FindViewById<Button>(Resource.Id.copylog);
            btncopylog.Click += (sender, e) =>
            {
                    try
                    {
                        copyLogFile();
                    }
                    catch (Java.IO.FileNotFoundException ex)
                    {
                        ex.PrintStackTrace();
                    }
            };
        }
        
        /// <summary>
        /// Copies the app's Pricing.db to /mnt/sdcard/Price.db. A new FileOutputStream truncates an
        /// existing target, so an earlier copy is overwritten rather than appended to.
        /// </summary>
        public void copyDataBaseFile()
        {
            FileInputStream fis = new FileInputStream(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("Pricing.db"));//要复制的文件目录
            File file = new File("/mnt/sdcard/Price.db");//要粘贴的文件目录
            if (!file.Exists())
            {
                file.CreateNewFile();
            }
            FileOutputStream fos = new FileOutputStream(file);//将要复制的文件流
            byte[] buffer = new byte[1024];//设置缓冲区
            int i = -1;
            try
            {
                // Writes only the i bytes the last Read returned, since the final chunk is usually
                // short; a 2500-byte file gives chunks of 1024, 1024 and 452, and then -1 ends the
                // loop.
                while ((i = fis.Read(buffer)) != -1)
                { //循环从输入流读取 buffer字节
                    fos.Write(buffer, 0, i);     //将读取的输入流写入到输出流
                    fos.Flush();
                }
            }
            catch(Java.Lang.Exception ex)
            {
                ex.PrintStackTrace();
            }
            finally {
                // Runs whether the loop finished or threw, so both streams are closed after a
                // failed copy too.
                if (fis != null)
                    fis.Close();
                if (fos != null)
                    fos.Close();  
             }
        }

        /// <summary>
        /// Does the reverse of copyDataBaseFile, copying /mnt/sdcard/Price.db over the app's local
        /// Pricing.db with the same loop.
        /// </summary>
        public void copyDataBaseFileToSystem()
        {
            FileInputStream fis = new FileInputStream("/mnt/sdcard/Price.db");
            File file = new File(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("Pricing.db"));
            if (!file.Exists())
            {
                file.CreateNewFile();
            }
            FileOutputStream fos = new FileOutputStream(file);
            byte[] buffer = new byte[1024];
            int i = -1;
            try
            {
                while ((i = fis.Read(buffer)) != -1)
                { //循环从输入流读取 buffer字节
                    fos.Write(buffer, 0, i);     //将读取的输入流写入到输出流
                    fos.Flush();
                }
            }
            catch (Java.Lang.Exception ex)
            {
                ex.PrintStackTrace();
            }
            finally
            {
                if (fis != null)
                    fis.Close();
                if (fos != null)
                    fos.Close();
            }
        }

        /// <summary>
        /// Copies the app's Log.txt to /mnt/sdcard/Log.txt under the same name, in the same way as
        /// the database copy.
        /// </summary>
        public void copyLogFile()
        {
            FileInputStream fis = new FileInputStream(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("Log.txt"));//要复制的文件目录
            File file = new File("/mnt/sdcard/Log.txt");//要粘贴的文件目录
            if (!file.Exists())
            {
                file.CreateNewFile();
            }
            FileOutputStream fos = new FileOutputStream(file);//将要复制的文件流
            byte[] buffer = new byte[1024];//设置缓冲区
            int i = -1;
            try
            {
                while ((i = fis.Read(buffer)) != -1)
                { //循环从输入流读取 buffer字节
                    fos.Write(buffer, 0, i);     //将读取的输入流写入到输出流
                    fos.Flush();
                }
            }
            catch (Java.Lang.Exception ex)
            {
                ex.PrintStackTrace();
            }
            finally
            {
                if (fis != null)
                    fis.Close();
                if (fos != null)
                    fos.Close();
            }
        }
    }
}
