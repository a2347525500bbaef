using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Stand-in for the toolkit's number boxes: a text box that takes the number typed in it when
    /// it loses focus. ValueChanged is raised whenever Value changes, also when code sets it.
    /// </summary>
    public abstract class UpDownBox<T> : System.Windows.Controls.TextBox where T : struct
    {
        private T? value;

        public event RoutedPropertyChangedEventHandler<object> ValueChanged;

        public T? Value
        {
            get => value; set
            {
                if (Equals(this.value, value))
                {
                    return;
                }
                T? oldValue = this.value;
                this.value = value;
                Text = value.ToString();
                ValueChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<object>(oldValue, value));
            }
        }

        protected abstract bool TryParse(string text, out T result);

        protected override void OnLostKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (TryParse(Text, out T result))
            {
                Value = result;
            }
            else
            {
                // Not a number: the text goes back to the value.
                Text = Value.ToString();
            }
        }
    }

    public class DecimalUpDown : UpDownBox<decimal>
    {
        protected override bool TryParse(string text, out decimal result)
        {
            return decimal.TryParse(text, out result);
        }
    }

    public class IntegerUpDown : UpDownBox<int>
    {
        protected override bool TryParse(string text, out int result)
        {
            return int.TryParse(text, out result);
        }
    }
}
