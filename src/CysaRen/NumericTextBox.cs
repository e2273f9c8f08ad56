/*
 * Filters keystrokes so a text box takes numeric input, and tests whether a string is a whole
 * number. OnKeyPress is attached to a control's KeyPress event. It reads the current culture's
 * separators and sign on every keystroke and marks any other key handled, so that key never
 * reaches the box.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CysaRen
{
    public class NumericTextBox
    {
        private bool allowSpace;

        /// <summary>
        /// Spaces get through only when AllowSpace is true. A new instance starts with it false.
        /// </summary>
        public void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            System.Globalization.NumberFormatInfo numberLocal = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string decimalString = numberLocal.NumberDecimalSeparator;
            string groupSep = numberLocal.NumberGroupSeparator;
            string negativeSign = numberLocal.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            // Backspace ('\b') passes so text can still be deleted. Each separator is compared as
            // a one-character string, so a separator longer than one character never matches.
            if (Char.IsDigit(e.KeyChar) || keyInput.Equals(decimalString) || keyInput.Equals(groupSep) || keyInput.Equals(negativeSign) || e.KeyChar == '\b')
            {
                // Digits are OK
            }
            else if (AllowSpace && e.KeyChar == ' ')
            {

            }
            else
            {
                // Consume this invalid key
                e.Handled = true;
            }
        }

        public bool IsInteger(string strNumber)
        {
            Regex objNotIntPattern = new Regex("[^0-9-]");
            Regex objIntPattern = new Regex("^-[0-9]+$|^[0-9]+$");
            // An optional leading minus and then one or more digits. "-12" passes, while "1-2",
            // "-" and "" fail.
            return !objNotIntPattern.IsMatch(strNumber) && objIntPattern.IsMatch(strNumber);
        }

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }

    }
}
