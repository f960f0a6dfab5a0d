/*
 * Shows a gray placeholder from MaskText inside a DevExpress TextEdit while it is empty, and
 * removes it while the user edits. The Loaded and LostFocus handlers write the placeholder into
 * the underlying text and gray the brush. GotFocus restores black and clears the text if it still
 * equals the placeholder. The hiding Text property reports an empty string while the placeholder
 * shows, and CheckNumber gives subclasses a digit-only key filter.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace KdgjControls
{
    /// <summary>
    /// 输入提示
    /// </summary>
    public class MaskTextEdit : TextEdit
    {
        /// <summary>
        /// Registered with no default value or change callback, so a later change to MaskText does
        /// not refresh a placeholder already on screen; only the load and focus handlers read it.
        /// </summary>
        public static readonly DependencyProperty MaskTextProperty = DependencyProperty.Register("MaskText", typeof(string), typeof(MaskTextEdit));
        public string MaskText
        {
            get
            {
                return (string)GetValue(MaskTextProperty);
            }
            set
            {
                SetValue(MaskTextProperty, value);
            }
        }

        public MaskTextEdit()
        {
            this.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            this.Loaded += (sender, e) =>
            {
                if (string.IsNullOrEmpty(base.Text))
                {
                    base.Text = MaskText;
                    Foreground = Brushes.Gray;
                }
            };

            this.GotFocus += (sender, e) =>
            {
                Foreground = Brushes.Black;
                if (base.Text == MaskText)
                    base.Text = String.Empty;
            };

            this.LostFocus += (sender, e) =>
            {
                if (string.IsNullOrEmpty(base.Text))
                {
                    base.Text = MaskText;
                    Foreground = Brushes.Gray;
                }
            };
        }

        public new string Text
        {
            set
            {
                // Text set from code is shown in black, and because base.Text is then non-empty,
                // the Loaded handler leaves it in place.
                this.Foreground = Brushes.Black;
                base.Text = value;
            }
            get
            {
                // Content equal to MaskText reads as empty, so with MaskText "Enter" the getter
                // returns "" while the placeholder is shown.
                if (base.Text == MaskText) return string.Empty;
                return base.Text;
            }
        }

        /// <summary>
        /// 检测数值
        /// </summary>
        /// <param name="e"></param>
        protected void CheckNumber(KeyEventArgs e)
        {
            // IME composition, Backspace and Delete pass through untouched; every other key except
            // the top-row and numpad digits 0–9 is marked handled.
            if (e.Key == Key.ImeProcessed) return;
            if (e.Key == Key.Back || e.Key == Key.Delete) return;
            if (e.Key != Key.NumPad0
                && e.Key != Key.NumPad1
                && e.Key != Key.NumPad2
                && e.Key != Key.NumPad3
                && e.Key != Key.NumPad4
                && e.Key != Key.NumPad5
                && e.Key != Key.NumPad6
                && e.Key != Key.NumPad7
                && e.Key != Key.NumPad8
                && e.Key != Key.NumPad9
                && e.Key != Key.D0
                && e.Key != Key.D1
                && e.Key != Key.D2
                && e.Key != Key.D3
                && e.Key != Key.D4
                && e.Key != Key.D5
                && e.Key != Key.D6
                && e.Key != Key.D7
                && e.Key != Key.D8
                && e.Key != Key.D9
                ) // You can Add other key here.
                e.Handled = true;  // If you set true, Key do not work.
        }
    }
}
