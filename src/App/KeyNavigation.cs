/*
 * KeyDown handlers for Windows Forms controls that limit typing to digits, optionally with one
 * decimal separator, and turn Tab, Enter and Down into a forward focus move and Up into a backward
 * one. Focus moves by sending Tab or Shift+Tab through SendKeys. The filters let a key through by
 * returning early; every other path ends by setting SuppressKeyPress. FilterDecimalKeyDown casts
 * the sender to TextBox, so it must be attached to a TextBox.
 */
using System;
using System.Windows.Forms;

namespace App
{
    class KeyNavigation
    {
        public KeyNavigation(){}
        public static void MoveFocusUp(Control control)
        {
            // In SendKeys notation "+" is Shift, so this is Shift+Tab. It goes to the active
            // application, so focus moves back from whichever control has focus; the argument is
            // not read.
            SendKeys.Send("+{TAB}");
        }
        public static void MoveFocusNext(Control control)
        {
            SendKeys.Send("{TAB}");
        }
        public static void FilterNumericKeyDown(object sender, KeyEventArgs e)
        {
            // Allowed keys return before the suppression at the end. Navigation keys move focus
            // and then break into it, so only the sent Tab acts, not the original key press.
            switch (e.KeyCode)
            {
                case Keys.Back:
                case Keys.Menu:
                case Keys.NumPad0:
                case Keys.NumPad1:
                case Keys.NumPad2:
                case Keys.NumPad3:
                case Keys.NumPad4:
                case Keys.NumPad5:
                case Keys.NumPad6:
                case Keys.NumPad7:
                case Keys.NumPad8:
                case Keys.NumPad9:
                case Keys.F4:
                case Keys.Left:
                case Keys.Right:
                case Keys.Delete:
                    return;
                case Keys.Tab:
                case Keys.Return:
                case Keys.Down:
                    MoveFocusNext((Control) sender);
                    break;
                case Keys.Up:
                    MoveFocusUp((Control) sender);
                    break;
                // These cases have no code of their own and share the default body.
                case Keys.Multiply:
                case Keys.Add:
                case Keys.Separator:
                case Keys.Subtract:
                case Keys.Decimal:
                case Keys.Divide:
                case Keys.F1:
                case Keys.F2:
                case Keys.F3:
                default:
                    // A key passes when its KeyValue, read as a char, is a control character. For
                    // example, Escape has value 27, so it is not suppressed.
                    if (char.IsControl((char) e.KeyValue)) return;
                    // 48 to 57 are the top-row digit keys D0 to D9. The operator and F1–F3 cases
                    // above arrive with codes 106 to 114, so they are suppressed. With Shift the
                    // digit keys type symbols, so they are suppressed too.
                    if ((e.KeyValue >= (int)Keys.D0) & (e.KeyValue <= (int)Keys.D9) & !e.Shift) return;
                    break;
            }
            // Setting SuppressKeyPress also sets Handled, so the control gets no KeyPress for this
            // key.
            e.SuppressKeyPress = true;
        }
        public static void FilterDecimalKeyDown(object sender, KeyEventArgs e)
        {
            // A period from either key is allowed only when the culture's separator is "." and
            // Text has none yet. With Text "3.5", a second period falls into the switch and is
            // suppressed by the default path, as its value is neither a control character nor a
            // digit.
            if (e.KeyCode == Keys.OemPeriod | e.KeyCode == Keys.Decimal)
            {
                if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                {
                    if (((TextBox)sender).Text.IndexOf(".")== -1)
                        return;
                }
            }
            // The comma follows the same rule for cultures whose separator is ",". There, either
            // period key is suppressed.
            if (e.KeyCode == Keys.Oemcomma)
            {
                if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                {
                    if (((TextBox)sender).Text.IndexOf(",") == -1)
                        return;
                }
            }
            // Past the separator checks, this switch matches FilterNumericKeyDown.
            switch (e.KeyCode)
            {
                case Keys.Back:
                case Keys.Menu:
                case Keys.NumPad0:
                case Keys.NumPad1:
                case Keys.NumPad2:
                case Keys.NumPad3:
                case Keys.NumPad4:
                case Keys.NumPad5:
                case Keys.NumPad6:
                case Keys.NumPad7:
                case Keys.NumPad8:
                case Keys.NumPad9:
                case Keys.F4:
                case Keys.Left:
                case Keys.Right:
                case Keys.Delete:
                    return;
                case Keys.Tab:
                case Keys.Return:
                case Keys.Down:
                    MoveFocusNext((Control) sender);
                    break;
                case Keys.Up:
                    MoveFocusUp((Control) sender);
                    break;
                case Keys.Multiply:
                case Keys.Add:
                case Keys.Separator:
                case Keys.Subtract:
                case Keys.Decimal:
                case Keys.Divide:
                case Keys.F1:
                case Keys.F2:
                case Keys.F3:
                default:
                    if (char.IsControl((char) e.KeyValue)) return;
                    if ((e.KeyValue >= (int)Keys.D0) & (e.KeyValue <= (int)Keys.D9) & !e.Shift) return;
                    break;
            }
            e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Only moves focus and never suppresses, so the original key still reaches the control.
        /// </summary>
        public static void NavigateOnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Down:
                    MoveFocusNext((Control) sender);
                    break;
                case Keys.Up:
                    MoveFocusUp((Control) sender);
                    break;
            }
        }
    }
}
