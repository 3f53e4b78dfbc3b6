/*
 * Stores a default number, a user-set number and a remember flag under a string Key.
 */
namespace taldaLor.SFA.Shared.Model
{
	public class PrintRememberInfo
	{
		public string Key{ get; set;}
		public string DefaultNumber{ get; set;}
		public string UserSetNumber{ get; set;}
		public bool IsRemember{ get; set;}
	}
}
