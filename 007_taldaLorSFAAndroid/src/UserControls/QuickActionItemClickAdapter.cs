/*
 * Click plumbing for QuickActionList. QuickActionItemClickAdapter is a Java list-item click
 * listener: it reports the tapped position to its listener, then dismisses quickActionList when
 * mDismissOnclick is set. QuickActionClickListener adapts an Action delegate to the listener
 * interface and does nothing while OnItemClick is null.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Util;

namespace taldaLor.SFA.Android.UserControls
{
	public class QuickActionItemClickAdapter : global::Java.Lang.Object, AdapterView.IOnItemClickListener
	{
		public QuickActionList.OnQuickActionClickListener mOnQuickActionClickListener { get; set; }

		public bool mDismissOnclick { get; set; } 

		public QuickActionList quickActionList { get; set; }

		public void OnItemClick (AdapterView parent, View view, int position, long id)
		{
			if (mOnQuickActionClickListener != null) {
				mOnQuickActionClickListener.onQuickActionItemClicked (quickActionList, position);
			}
			if (mDismissOnclick) {
				quickActionList.Dismiss ();
			}
		}
	}

	public class QuickActionClickListener:QuickActionList.OnQuickActionClickListener
	{
		public Action<QuickActionList, int> OnItemClick { get; set; }

		public void onQuickActionItemClicked (QuickActionList widget, int position)
		{
			if (OnItemClick != null) {
				OnItemClick (widget, position);
			}
		}
	}
}
