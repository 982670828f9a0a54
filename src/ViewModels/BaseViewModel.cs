using System.ComponentModel;

namespace BA.ViewModels
{
    /// <summary>
    /// Raises PropertyChanged for the views' bindings, so the name passed must match the property.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
