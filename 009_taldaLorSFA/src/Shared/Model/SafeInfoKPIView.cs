/*
 * Monthly KPI figures per customer, with Year, Month and KPIDate held as strings.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class SafeInfoKPIView
	{
		public string CustomerID{ get; set;}
		public string Year{ get; set;}
		public string Month{ get; set;}
		public double SalesVolume{ get; set;}
		public double SalesRevenue{ get; set;}
		public double ExecutionScore{ get; set;}
		public string KPIDate{ get; set;}

	}
}
