/*
 * A group description with a list of item strings, null until set.
 */
using System.Collections.Generic;

namespace taldaLor.SFA.Shared.Model
{
	public class RedLastPriorityView
	{
		public string GroupDescription{ get; set;}

		public List<string> ItemsContent{ get; set;}
	}
}
