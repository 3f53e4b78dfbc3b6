/*
 * Change-notification types for the Yammer views: a generic base whose notifier lets the caller
 * choose the event sender, and a model for a chosen or downloaded image that raises
 * PropertyChanged for FileName, FilePath and ImageSource only.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using teldeDex.Supervisor.Shared.Yammer.Messages;
namespace teldeDex.Supervisor.Shared.Yammer
{
    /// <summary>
    /// IsReference makes DataContractSerializer keep object identity, writing a shared instance
    /// once and referring to it by id elsewhere.
    /// </summary>
    [DataContract(Name = "BaseModel", Namespace = "http://www.contoso.com", IsReference = true)]
    public class BaseModel<T> : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with t as the sender instead of this; a null t still raises the
        /// event, with a null sender.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName, T t)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(t, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class ChoosenImageSource : System.ComponentModel.INotifyPropertyChanged
    {
        private string _fileName;
        public string FileId { get; set; }
        /// <summary>
        /// Notifies on every assignment, even of the same value; FilePath and ImageSource behave
        /// alike.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }
        public bool SinglePhoto { get; set; }
        //current index
        public int Index { get; set; }
        //total
        public int Total { get; set; }
        private string _filePath;
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }
        /// <summary>
        /// DownloadURL, ImageBytes and the other auto-properties raise no notification when set.
        /// </summary>
        public string DownloadURL { get; set; }
        private string _imageSource;
        public string ImageSource
        {
            get { return _imageSource; }
            set
            {
                _imageSource = value;
                OnPropertyChanged("ImageSource");
            }
        }
        public byte[] ImageBytes { get; set; }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the handler once into a local, so it cannot turn null between the check and the
        /// call.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }



    }
  
}
