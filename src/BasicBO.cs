using System;
using System.ComponentModel;

namespace Domain
{
    /// <summary>
    /// Base of the business objects: one change notification, raised by property name or by a
    /// field key whose member name is the property's name.
    /// </summary>
    public abstract class BasicBO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnModelChanged(Enum field)
        {
            OnPropertyChanged(field.ToString());
        }
    }
}
