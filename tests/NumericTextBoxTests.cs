/*
 * Checks NumericTextBox's key filter by wiring its OnKeyPress to a plain TextBox and raising
 * KeyPress. It also checks its integer test. The culture test swaps in odd separator and sign
 * characters to show that the filter reads the current culture's NumberFormat instead of fixed '.'
 * and '-'. It restores the culture in finally.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CysaRen;
using Xunit;

namespace Tests
{
    public class NumericTextBoxTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so AllowSpace set in one test does not carry
        /// into another.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();

        // True when the filter, wired to a TextBox's KeyPress, lets the key in.
        private bool LetsIn(char key)
        {
            TextBox box = new TextBox();
            box.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Events.Raise(box, "OnKeyPress", e);
            // Handled true means the filter blocked the key, so it is inverted.
            return !e.Handled;
        }

        [Fact]
        public void OnKeyPressLetsDigitsBackspaceAndAllowedSpaceIn()
        {
            Assert.True(LetsIn('7'));
            Assert.True(LetsIn('\b'));
            Assert.False(LetsIn('a'));
            Assert.False(LetsIn(' '));
            objNumericTextBox.AllowSpace = true;
            Assert.True(LetsIn(' '));
        }

        [Fact]
        public void OnKeyPressTakesTheCulturesNumberSigns()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            // GetCultureInfo returns a read-only culture. The clone is writable, and without it
            // setting NumberFormat throws.
            CultureInfo culture = (CultureInfo)CultureInfo.GetCultureInfo("en-US").Clone();
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = "'";
            culture.NumberFormat.NegativeSign = "~";
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                Assert.True(LetsIn(','));
                Assert.True(LetsIn('~'));
                // The plain '.' and '-' are now rejected because the culture's separator and sign
                // replaced them.
                Assert.False(LetsIn('.'));
                Assert.False(LetsIn('-'));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void IsIntegerTakesAnOptionalLeadingMinus()
        {
            // Expects a minus only in the first position and at least one digit, so "-", "" and
            // "4a" fail.
            Assert.True(objNumericTextBox.IsInteger("-42"));
            Assert.False(objNumericTextBox.IsInteger("4-2"));
            Assert.False(objNumericTextBox.IsInteger("-"));
            Assert.False(objNumericTextBox.IsInteger(""));
            Assert.False(objNumericTextBox.IsInteger("4a"));
        }
    }
}
