/*
 * A non-visual element whose Value dependency property can be the target of a binding. Every
 * change to Value, whether it comes from a binding or from code, is raised again as a
 * PropertyChanged event named "Value", so plain code can watch a bound value. The callback
 * OnValueChanged is the only link between the two notification systems.
 */
using System.Windows;
using System.ComponentModel;

namespace Veldenor.ContactInfo.UI.Helpers
{
    public class BindingSlave : FrameworkElement, INotifyPropertyChanged
    {
        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static readonly DependencyProperty ValueProperty =
           DependencyProperty.Register("Value", typeof(object), typeof(BindingSlave),
               new PropertyMetadata(default(object), OnValueChanged));

        private static void OnValueChanged(DependencyObject depObj,
            DependencyPropertyChangedEventArgs e)
        {
            BindingSlave slave = depObj as BindingSlave;
            slave.OnPropertyChanged("Value");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied first, so a handler removed between the null check and the
            // call cannot lead to a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
