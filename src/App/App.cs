/*
 * Converts the text of Windows Forms controls to numbers and back. The parse methods read
 * Control.Text and return 0 on any conversion exception. FormatControlDecimal passes
 * ParseControlDecimal's result to FormatDecimal, which applies a format pattern from the string
 * table under the shared number format.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::System.Windows.Forms;
using global::System.Drawing;

namespace App
{
    internal static class ControlValueConverter
    {
        /// <summary>
        /// Both the separators and the composite pattern come from outside this class: the number
        /// format from the shared global and the pattern from the string table.
        /// </summary>
        public static string FormatDecimal(decimal value)
        {
            global::System.Globalization.NumberFormatInfo numberFormat = miravelLibGeneric.clsGlobal.m_NumFormat;
            string format = StringTable.GetString(5417);

            return string.Format(numberFormat, format, value);
        }
        public static string FormatControlDecimal(Control control)
        {
            decimal decimalValue = ParseControlDecimal(control);
            return FormatDecimal(decimalValue);
        }
        /// <summary>
        /// Any exception from Convert yields 0, such as for "abc" or for "40000", which is above
        /// Int16's maximum of 32767. A result of 0 therefore cannot be told apart from a failed
        /// parse.
        /// </summary>
        public static System.Int16 ParseControlInt16(Control control)
        {
            try
            {
                return global::System.Convert.ToInt16(control.Text);
            }
            catch
            {
                return 0;
            }
        }
        public static int ParseControlInt32(Control control)
        {
            try
            {
                return global::System.Convert.ToInt32(control.Text);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Parses with the same shared number format that FormatDecimal writes with, so the decimal
        /// separator expected here matches the one it outputs.
        /// </summary>
        public static decimal ParseControlDecimal(Control control)
        {
            try
            {
                return global::System.Convert.ToDecimal(control.Text, miravelLibGeneric.clsGlobal.m_NumFormat);
            }
            catch
            {
                return 0;
            }
        }
    }

    class TextStubs
    {
        public TextStubs()
        {
        }
        /// <summary>
        /// Returns false for every input.
        /// </summary>
        public static bool IsMatch(string text)
        {
            return false;
        }
        public static string GetBlankText()
        {
            return "";
        }
    }
}
