using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using taldaLor.Pricing.Service;
using Xunit;

namespace PricingService.Tests
{
    /// <summary>MainActivity, started by name (it is not the launcher), and its buttons.</summary>
    [Collection("service")]
    public class MainActivityTests
    {
        readonly ServiceFixture service;

        public MainActivityTests(ServiceFixture service) { this.service = service; }

        static void Click(Instrumentation instrumentation, View view)
        {
            new Handler(Looper.MainLooper).Post(() => view.PerformClick());
            instrumentation.WaitForIdleSync();
        }

        [Fact]
        public void MainActivity_StartedByName_SyncsThenPricesAndCopies()
        {
            var instrumentation = new Instrumentation();
            var intent = new Intent();
            intent.SetClassName("taldaLor.Pricing.Service", "taldaLor.Pricing.Service.MainActivity");
            Activity activity = instrumentation.StartActivitySync(intent);
            Button calc = activity.FindViewById<Button>(Resource.Id.MyButton_calc);
            Assert.False(calc.Enabled);

            Click(instrumentation, activity.FindViewById<Button>(Resource.Id.MyButton));
            var wait = System.Diagnostics.Stopwatch.StartNew();
            while (!calc.Enabled && wait.Elapsed < TimeSpan.FromSeconds(60))
            {
                Thread.Sleep(100);
                instrumentation.WaitForIdleSync();
            }
            Assert.True(calc.Enabled);
            // The service shares the pricing model; its syncs leave the model's configuration cleared until a customer
            // load (1004) reloads it, as the SFA app does before each pricing.
            new PriceServiceJobTests(service).LoadCustomer();

            TextWriter stdout = Console.Out;
            var shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                Click(instrumentation, calc);
            }
            finally
            {
                Console.SetOut(stdout);
            }
            // 10 CS of DC1A at 6.00 for customer 20002 of rep Z001
            Assert.Contains("Toast: {\"Summary\":{\"GrossValue\":\"60.00\",\"NetValue\":\"60.00\"", shown.ToString());

            Click(instrumentation, activity.FindViewById<Button>(Resource.Id.copy));
            Assert.Equal(File.ReadAllBytes(service.Db), File.ReadAllBytes(Path.Combine(ServiceFixture.Home, "sdcard", "Price.db")));
        }
    }
}
