/*
 * Gathers message-box helpers and field checks for WinForms input. Each check reads the control's
 * trimmed text. On failure it shows an information box, usually moves focus back to the control,
 * and returns false, so a caller can stop at the first bad field. Most checks only measure length
 * and never look at the characters. DateValidation reads day, month and year boxes together and
 * calls isLeapYear for February.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CysaRen
{
    public class Validation
    {
        /// <summary>
        /// Only OK maps to OK. Any other result is returned as No.
        /// </summary>
        public DialogResult MsgBox(string msg)
        {
            if (MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                return DialogResult.OK;
            }
            else
            {
                return DialogResult.No;
            }
        }
        /// <summary>
        /// Cancel, or any result other than OK, is reported as No and not as Cancel.
        /// </summary>
        public DialogResult MsgBoxWarningOKCancel(string msg)
        {
            if (MessageBox.Show(msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                return DialogResult.OK;
            }
            else
            {
                return DialogResult.No;
            }
        }
        /// <summary>
        /// Yes comes back as Yes, and every other result as No.
        /// </summary>
        public DialogResult MsgBoxWarningYesNo(string msg)
        {
            if (MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                return DialogResult.Yes;
            }
            else
            {
                return DialogResult.No;
            }
        }
        public DialogResult MsgBoxWarningYesNoCancel(string msg)
        {
            // Unlike the helpers above, this passes the result through unchanged, so callers can
            // tell No from Cancel.
            return MessageBox.Show(msg, "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        }
        public DialogResult MsgBoxDelete()
        {
            // Uses a fixed question text and returns Yes, No or Cancel as the box gives it.
            return MessageBox.Show("Do you want to delete the record?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        }
        /*Validation*/
        /*EMail- Validation*/
        public bool EmailValidation(TextBox ctxt)
        {


            // Empty or whitespace-only text counts as valid, so this check can be used on optional
            // fields.
            if (ctxt.Text.Trim() != "")
            {
                Regex Regx = new Regex(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,})$", RegexOptions.IgnoreCase);
                // Only spaces are trimmed before the match, so other surrounding whitespace such
                // as a tab makes the match fail.
                if (!Regx.Match(ctxt.Text.Trim(' ')).Success)
                {
                    MessageBox.Show("Please Enter a valid Email-Address ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ctxt.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }
        public bool CreditcardValidation(TextBox ctxt)
        {
            // Length only: any 14 characters pass, digits or not.
            if (ctxt.Text.Trim().Length != 14)
            {
                MessageBox.Show("Creditcard No. Digits Should be equal to 14 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }
        public bool CardValidation(TextBox ctxt)
        {
            if (ctxt.Text.Trim().Length != 14)
            {
                MessageBox.Show("CardID Length Should be equal to 14 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }
        public bool PhoneValidation(MaskedTextBox ctxt)
        {
            // The box's text must have exactly 12 characters after trimming. No other rule is
            // applied here.
            if (ctxt.Text.Trim().Length != 12)
            {
                MessageBox.Show("Length Should be equal to 10 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }
        public bool isLeapYear(TextBox ctxtYear)
        {
            // Convert.ToInt32 throws on text that is not a number. DateValidation calls this only
            // after the year text has parsed.
            int Year = System.Convert.ToInt32(ctxtYear.Text);
            // && binds tighter than ||, so a year is leap if it is divisible by 400, or divisible
            // by 4 but not by 100. 2000 and 2024 are leap, and 1900 is not.
            if ((Year % 400 == 0) || (Year % 100 != 0) && (Year % 4 == 0))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public bool DateValidation(TextBox ctxtDate, TextBox ctxtMonth, TextBox ctxtYear)
        {

            // A part that is empty or not a whole number fails like any other invalid date.
            if (ctxtDate.Text.Trim().Length <= 2 && ctxtMonth.Text.Trim().Length <= 2 && ctxtYear.Text.Trim().Length == 4 && int.TryParse(ctxtDate.Text, out int day) && int.TryParse(ctxtMonth.Text, out int month) && int.TryParse(ctxtYear.Text, out _))
            {
                // Unlike the single-field checks, every failure path below shows the message but
                // does not move focus.
                switch (month)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        // The day > 0 test is needed because int.TryParse accepts a sign. "-1"
                        // passes the two-character length check and parses to -1, so it fails only
                        // here.
                        if (day <= 31 & day > 0)
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Enter the Valid Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        if (day <= 30 & day > 0)
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Enter the Valid Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    case 2:
                        // isLeapYear parses the year box again. It is reached only after TryParse
                        // has accepted that text.
                        if (isLeapYear(ctxtYear))
                        {

                            if (day <= 29 & day > 0)
                            {
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("Enter the Valid Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }

                        }
                        else
                        {
                            if (day <= 28 & day > 0)
                            {
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("Enter the Valid Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    default:
                        // A month outside 1 to 12, such as 0 or 13, ends up here.
                        MessageBox.Show("Enter the Valid Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                }
            }
            else
            {
                MessageBox.Show("Enter the Valid Date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        public bool PharmacyNoValidation(TextBox ctxt)
        {
            // Both ends are inclusive, so 10 to 15 characters pass. The single | evaluates both
            // comparisons.
            if (ctxt.Text.Trim().Length < 10 | ctxt.Text.Trim().Length > 15)
            {
                MessageBox.Show("Length Should be between 10 to 15 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }
        public bool ProcessorCodeValidation(TextBox ctxt)
        {
            // Empty text passes, since only an upper limit is applied.
            if (ctxt.Text.Trim().Length > 10)
            {
                MessageBox.Show("Length Should not be more then 10 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }

        public bool ZipValidation(TextBox ctxt)
        {
            // Exactly 5 characters of any kind pass.
            if (ctxt.Text.Trim().Length != 5)
            {
                MessageBox.Show("Length Should be equal to 5 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }

        public bool PasswordValidation(TextBox ctxt)
        {
            // Counts trimmed length, so surrounding spaces do not count toward the 6.
            if (ctxt.Text.Trim().Length < 6)
            {
                MessageBox.Show("Password Should be minimum 6 character ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }
        public bool SocialSecurityValidation(TextBox ctxt)
        {
            // Exactly 9 characters. Separators such as hyphens count toward the length.
            if (ctxt.Text.Trim().Length != 9)
            {
                MessageBox.Show("Length Should be equal to 9 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }

        public bool BinValidation(TextBox ctxt)
        {
            // Exactly 6 characters. The characters themselves are not checked.
            if (ctxt.Text.Trim().Length != 6)
            {
                MessageBox.Show("Length Should be equal to 6 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes any UserControl and reads its Text property. The limit of 10 is inclusive, and
        /// empty text passes.
        /// </summary>
        public bool PlanCodeValidation(UserControl ctxt)
        {
            if (ctxt.Text.Trim().Length > 10)
            {
                MessageBox.Show("Length Should not be more then 10 ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ctxt.Focus();
                return false;
            }
            return true;
        }
        /*Validation*/
    }
}
