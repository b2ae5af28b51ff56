// Stand-in for the designer's SDK (BelveNex.Plugins.UI): the input controls of a property pane.
using System.Windows;
using System.Windows.Controls;

namespace BelveNex.Plugins.UI.WPF.Controls
{
    public class TextBox : System.Windows.Controls.TextBox
    {
    }

    /// <summary>
    /// A text box whose value is a date and time, or an expression that gives one.
    /// </summary>
    public class ExpressionDateTimeTextBox : TextBox
    {
        public string TextValue
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>
    /// An editable combo box, so that a variable's name can be typed as well as chosen.
    /// </summary>
    public class ComboBox : System.Windows.Controls.ComboBox
    {
        public ComboBox()
        {
            IsEditable = true;
        }

        public new event RoutedPropertyChangedEventHandler<object> SelectionChanged;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            object oldItem = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null;
            SelectionChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<object>(oldItem, SelectedItem));
        }
    }
}
