using System;
using System.Windows;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Stand-in for the toolkit's ColorPicker: a text box that takes a colour as text ("#AARRGGBB"
    /// or a colour name) when it loses focus, and shows the selected colour in that form.
    /// SelectedColorChanged is raised whenever the colour changes, also when code sets it.
    /// </summary>
    public class ColorPicker : System.Windows.Controls.TextBox
    {
        private Color? selectedColor;

        public event RoutedPropertyChangedEventHandler<Color?> SelectedColorChanged;

        public Color? SelectedColor
        {
            get => selectedColor; set
            {
                if (selectedColor == value)
                {
                    return;
                }
                Color? oldColor = selectedColor;
                selectedColor = value;
                Text = value.ToString();
                SelectedColorChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<Color?>(oldColor, value));
            }
        }

        protected override void OnLostKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            try
            {
                SelectedColor = (Color)ColorConverter.ConvertFromString(Text);
            }
            catch (FormatException)
            {
                // Not a colour: the text goes back to the selected one.
                Text = SelectedColor.ToString();
            }
        }
    }
}
