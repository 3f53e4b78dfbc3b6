/*
 * Bindable view of one photo and its position within a set. PHOTO_NAME, SinglePhoto, Index and
 * Total notify on change. PHOTO_TYPE, PHOTO_REMARK and ImageUrl do not.
 */
using System;

namespace taldaLor.SFA.Shared.Model
{
	public class VisitLargePhotoView:BaseModel<VisitLargePhotoView>
	{
		private string _photo_name;
		public string PHOTO_NAME {
			get {
				return _photo_name;
			}
			set {
				_photo_name = value;
				NotifyPropertyChanged ("PHOTO_NAME", this);
			}
		}

		/// <summary>
		/// Auto-properties raise no change event, so a bound view shows a later value here only
		/// when it rebinds.
		/// </summary>
		public string PHOTO_TYPE {
			get;
			set;
		}

		public string PHOTO_REMARK {
			get;
			set;
		}

		/// <summary>
		/// SinglePhoto starts true. Index and Total are not checked against each other, so Index
		/// may exceed Total.
		/// </summary>
		private bool _singlePhoto=true;
		public bool SinglePhoto {
			get {
				return _singlePhoto;
			}
			set {
				_singlePhoto= value;
				NotifyPropertyChanged ("SinglePhoto", this);
			}
		}

		public string ImageUrl {
			get;
			set;
		}

		private int _index;
		public int Index {
			get {
				return _index;
			}
			set {
				_index = value;
				NotifyPropertyChanged ("Index", this);
			}
		}

		private int _total;
		public int Total {
			get {
				return _total;
			}
			set {
				_total = value;
				NotifyPropertyChanged ("Total", this);
			}
		}
	}
}
