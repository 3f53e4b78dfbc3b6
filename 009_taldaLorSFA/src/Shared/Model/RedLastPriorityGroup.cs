/*
 * RedLastPriorityGroup is itself the ObservableCollection of its RedLastPriority items, with a Key
 * and description added.
 */
using System;
using System.Collections.ObjectModel;

namespace taldaLor.SFA.Shared.Model
{
	public class RedLastPriority
	{
		public string Key { get; set; }
		public string Index { get; set; }
		public string Description { get; set; }
	}

	/// <summary>
	/// Key and GroupDescription are plain auto-properties, so changing them raises no notification.
	/// </summary>
	public class RedLastPriorityGroup :ObservableCollection<RedLastPriority>
	{

		public string Key { get; set; }
		public string GroupDescription { get; set; }

	}
}
