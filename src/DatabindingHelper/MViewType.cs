/*
 * Holds MViewType, the bindable value that the view models are made of: a view bound to Value
 * follows every change, because setting Value raises PropertyChanged for "Value".
 */
using System.ComponentModel;

namespace MVShared.MView.DatabindingHelper
{
    public class MViewType<T> : INotifyPropertyChanged
    {
        private T _value;

        public event PropertyChangedEventHandler PropertyChanged;

        public MViewType(T value)
        {
            this._value = value;
        }

        public T Value
        {
            get { return this._value; }
            set
            {
                this._value = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }
}
