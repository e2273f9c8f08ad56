/*
 * Tests the Validation field checks through Check. Check puts the box on a shown form, moves focus
 * to another box, and expects a bad value to give exactly one message, return false and take focus
 * back. A good value then passes with no new message. The file also tests date validation across
 * month lengths and leap years, the leap-year rule, and the results the message-box helpers return
 * for each answer.
 */
using System;
using System.Windows.Forms;
using CysaRen;
using Xunit;

namespace Tests
{
    public class ValidationTests
    {
        Validation objValidation = new Validation();

        // A failed check shows its message, puts focus back on the box and returns false.
        private void Check<T>(T box, Func<T, bool> check, string good, string bad, string message) where T : Control
        {
            using (Form form = new Form())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Focus starts on the other box, so the later box.Focused check shows that the
                // failing check moved focus itself.
                TextBox other = new TextBox();
                form.Controls.Add(other);
                form.Controls.Add(box);
                form.Show();
                other.Focus();
                box.Text = bad;
                Assert.False(check(box));
                Assert.Equal(new[] { message }, boxes.Texts);
                Assert.True(box.Focused);
                box.Text = good;
                Assert.True(check(box));
                // Still one text, so the passing check showed no message.
                Assert.Single(boxes.Texts);
            }
        }

        [Fact]
        public void FieldChecksPassOrShowMessageAndRefocus()
        {
            Check(new TextBox(), objValidation.EmailValidation, "john@example.info", "a@b", "Please Enter a valid Email-Address ");
            // The test expects a whitespace-only email to pass.
            Assert.True(objValidation.EmailValidation(new TextBox { Text = " " }));
            // The 13-digit number fails and the 14-digit one passes. Card IDs below fail at 15.
            Check(new TextBox(), objValidation.CreditcardValidation, "12345678901234", "1234567890123", "Creditcard No. Digits Should be equal to 14 ");
            Check(new TextBox(), objValidation.CardValidation, "12345678901234", "123456789012345", "CardID Length Should be equal to 14 ");
            // Six digits against a ten-digit mask fails, and ten digits pass.
            Check(new MaskedTextBox("000-000-0000"), objValidation.PhoneValidation, "5551234567", "555123", "Length Should be equal to 10 ");
            // Nine fails under the range 10 to 15, and 15 passes at the upper bound.
            Check(new TextBox(), objValidation.PharmacyNoValidation, "123456789012345", "123456789", "Length Should be between 10 to 15 ");
            Check(new TextBox(), objValidation.ProcessorCodeValidation, "", "12345678901", "Length Should not be more then 10 ");
            Check(new TextBox(), objValidation.ZipValidation, "12345", "1234", "Length Should be equal to 5 ");
            // " abcde " has seven characters but only five besides the spaces, and the test
            // expects it to fail, so the spaces do not count toward the six.
            Check(new TextBox(), objValidation.PasswordValidation, "secret", " abcde ", "Password Should be minimum 6 character ");
            // The dashes make eleven characters, so the dashed form fails.
            Check(new TextBox(), objValidation.SocialSecurityValidation, "123456789", "123-45-6789", "Length Should be equal to 9 ");
            Check(new TextBox(), objValidation.BinValidation, "123456", "12345", "Length Should be equal to 6 ");
            // A UserControl is used, so this check accepts any Control. Eleven characters fail.
            Check(new UserControl(), objValidation.PlanCodeValidation, "PLAN1", "PLAN1234567", "Length Should not be more then 10 ");
        }

        private bool Date(string month, string day, string year)
        {
            // DateValidation takes day, month, year, while this helper takes month first.
            return objValidation.DateValidation(new TextBox { Text = day }, new TextBox { Text = month }, new TextBox { Text = year });
        }

        [Fact]
        public void DateValidationFollowsMonthLengths()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Thirty-day and thirty-one-day months, February in a leap and a common year,
                // month 13, a three-digit day and an empty month are each tried.
                Assert.True(Date("1", "31", "2023"));
                Assert.False(Date("12", "32", "2023"));
                Assert.True(Date("4", "30", "2023"));
                Assert.False(Date("11", "31", "2023"));
                Assert.True(Date("2", "29", "2024"));
                Assert.False(Date("2", "30", "2024"));
                Assert.True(Date("2", "28", "2023"));
                Assert.False(Date("2", "29", "2023"));
                Assert.False(Date("13", "1", "2023"));
                // "001" is rejected even though its value is 1.
                Assert.False(Date("1", "001", "2023"));
                Assert.False(Date("", "1", "2023"));
                // Seven cases return false, so each failure shows one message.
                Assert.Equal(7, boxes.Texts.FindAll(text => text == "Enter the Valid Date").Count);
            }
        }

        [Fact]
        public void IsLeapYearFollowsGregorianRule()
        {
            // 2000 divides by 400 and is a leap year. 1900 divides by 100 but not 400, so it is
            // not.
            Assert.True(objValidation.isLeapYear(new TextBox { Text = "2000" }));
            Assert.False(objValidation.isLeapYear(new TextBox { Text = "1900" }));
            Assert.True(objValidation.isLeapYear(new TextBox { Text = "2024" }));
            Assert.False(objValidation.isLeapYear(new TextBox { Text = "2023" }));
        }

        [Fact]
        public void MessageBoxesMapTheButtonPressed()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Assert.Equal(DialogResult.OK, objValidation.MsgBox("Saved"));
                Assert.Equal(DialogResult.OK, objValidation.MsgBoxWarningOKCancel("Go on?"));
                Assert.Equal(new[] { "Saved", "Go on?" }, boxes.Texts);
                boxes.Answer = DialogResult.Cancel;
                // The OK/Cancel warning maps a Cancel answer to No.
                Assert.Equal(DialogResult.No, objValidation.MsgBoxWarningOKCancel("Go on?"));
                Assert.Equal(DialogResult.Cancel, objValidation.MsgBoxDelete());
                boxes.Answer = DialogResult.Yes;
                Assert.Equal(DialogResult.Yes, objValidation.MsgBoxWarningYesNo("Sure?"));
                // Index 3 is the fourth box, which MsgBoxDelete opened.
                Assert.Equal("Do you want to delete the record?", boxes.Texts[3]);
            }
        }
    }
}
