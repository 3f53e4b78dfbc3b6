/*
 * Pairs a User with a selection flag; each setter stores the value first, then raises the
 * inherited NotifyPropertyChanged with the property name and this instance.
 */
using teldeDex.Supervisor.Shared.Yammer.Users;
using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer
{
    public class UserChooser:BaseModel<UserChooser>
	{
         User _user;
		/// <summary>
		/// Serialized under the JSON name "User", while change notifications use the lowercase name
		/// "user".
		/// </summary>
		[JsonProperty(PropertyName = "User")]
		public User user
        {
            get
            {
                return _user;
            }
			set
			{
				_user = value;
				NotifyPropertyChanged("user", this);
            }
		}

		bool _isChecked;
		public bool IsChecked
		{
			set
			{
				_isChecked = value;
				NotifyPropertyChanged("IsChecked", this);
			}

			get
			{
				return _isChecked;
			}
		}
	}
}
