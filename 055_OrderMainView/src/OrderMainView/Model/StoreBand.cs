/*
 * Holds one store's name, remark and id together with a check state that tells bound views when it
 * changes through IsChecked.
 */
using System.ComponentModel;

namespace OrderMainView.Model
{
    public class StoreBand : INotifyPropertyChanged
    {
        public bool _IsChecked;
        public string Name { get; set; }
        public string Remark { get; set; }
        public long StoreID { get; set; }

        /// <summary>
        /// The setter raises PropertyChanged for IsChecked on every assignment, even when the value
        /// is the same, while writing _IsChecked directly raises nothing.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                _IsChecked = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
