/*
 * Raises PropertyChanged with the passed object as sender instead of this, so callers choose which
 * instance listeners see. Nothing happens when no handler is attached.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "BaseModel", Namespace = "http://www.contoso.com", IsReference = true)]
    public class BaseModel<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName, T t)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(t, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
