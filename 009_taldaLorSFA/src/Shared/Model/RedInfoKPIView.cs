/*
 * A numeric score paired with its date, which is held as a string.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class RedInfoKPIView
	{
		public double SCORE{ get; set;}
		public string SCOREDATE{ get; set;}
	}
}
