/*
 * Grid row item that raises change notifications for its status and sub-status, while Id and Name
 * raise none. Changing the status clears the sub-status, because the sub-status choices depend on
 * the status.
 */
using System.ComponentModel;

namespace XamDataGridTesting
{
    public class RowDataModel : INotifyPropertyChanged
    {
        public int Id { get; set; }
        public int Status_Id
        {
            get { return _iStatus_Id; }
            set
            {
                if (_iStatus_Id != value)
                {
                    _iStatus_Id = value;
                    OnPropertyChanged("Status_Id");
                    // This runs after the status notification, and setting null notifies again
                    // only when a sub-status was set.
                    SubStatus_Id = null;
                }
            }
        }
        public int? SubStatus_Id
        {
            get { return _iSubStatus_Id; }
            set
            {
                if (_iSubStatus_Id != value)
                {
                    _iSubStatus_Id = value;
                    OnPropertyChanged("SubStatus_Id");
                }
            }
        }
        public string Name { get; set; }

        private int _iStatus_Id;
        private int? _iSubStatus_Id;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
