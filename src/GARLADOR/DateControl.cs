/*
 * Provides a month/day/year entry made of three text boxes, wired on Load to a shared keystroke
 * filter and to date checks. Leaving any box runs Validation.DateValidation, but only once all
 * three boxes hold text. Callers read the entry through ReturnDateValue or
 * ReturnNullableDateValue, which join the parts into "M-d-yyyy". They fill it with DisplayDate,
 * GetCurrentDate or BlankDate.
 */
using System;
using System.Windows.Forms;
using CysaRen;
using GlobalData;


namespace GARLADOR
{
    public partial class DateControl : UserControl
    {
        /// <summary>
        /// One filter instance serves all three boxes. Its AllowSpace stays false, so spaces are
        /// refused, but separators and the minus sign still get through.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        Validation objValidation = new Validation();
        public DateControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the last date built by ReturnNullableDateValue. A blank entry does not reset it.
        /// </summary>
        private DateTime? _NullDateValue = null;

        public DateTime? NullDateValue
        {
            get { return _NullDateValue; }
            set { _NullDateValue = value; }
        }

        /// <summary>
        /// A DateTime field starts at DateTime.MinValue until a full entry is read.
        /// </summary>
        private DateTime _DateValue;

        public DateTime DateValue
        {
            get { return _DateValue; }
            set { _DateValue = value; }
        }

        private void DefaultSettings()
        {
        }

        private void DateControl_Load(object sender, EventArgs e)
        {
            DefaultSettings();
            // These subscriptions run on every Load event, so they are made here and not in the
            // constructor.
            txtMonth.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            txtDate.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            txtYear.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            // Validation happens on Leave and not in TextChanged, so a half-typed date is not
            // flagged while the user moves between boxes.
            txtMonth.Leave += new EventHandler(txtMonth_Validate);
            txtDate.Leave += new EventHandler(txtDate_Validate);
            txtYear.Leave += new EventHandler(txtYear_Validate);

        }
        public void ReadOnlyVal(Boolean val)
        {
            txtDate.ReadOnly = val;
            txtMonth.ReadOnly = val;
            txtYear.ReadOnly = val;
        }
        //*Nullable Date
        public DateTime? ReturnNullableDateValue()
        {
            // The single & evaluates all three tests. All three parts must be non-blank before a
            // date is built.
            if (!string.IsNullOrEmpty(txtMonth.Text.Trim()) & !string.IsNullOrEmpty(txtDate.Text.Trim()) & !string.IsNullOrEmpty(txtYear.Text.Trim()))
            {
                String Month = txtMonth.Text.Trim();
                String Date = txtDate.Text;
                String Year = txtYear.Text;
                // Only the month is trimmed. Month "2", day "30", year "2024" gives "2-30-2024",
                // which the conversion below rejects.
                String strDate = Month + "-" + Date + "-" + Year;
                // Parsed month first with the invariant culture, whatever the current culture's
                // date order. It throws on an impossible date.
                NullDateValue = Convert.ToDateTime(strDate, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                return null;
            }
            return NullDateValue;
        }
        //*Date Value
        public DateTime ReturnDateValue()
        {
            // If any part is blank, nothing is parsed and the previously stored DateValue is
            // returned, which is DateTime.MinValue if none was ever read.
            if (!string.IsNullOrEmpty(txtMonth.Text.Trim()) & !string.IsNullOrEmpty(txtDate.Text.Trim()) & !string.IsNullOrEmpty(txtYear.Text.Trim()))
            {
                String Month = txtMonth.Text.Trim();
                String Date = txtDate.Text;
                String Year = txtYear.Text;
                String strDate = Month + "-" + Date + "-" + Year;
                // Throws on an impossible date, such as "2-30-2024". Unlike the Leave handlers, it
                // does not go through DateValidation first.
                DateValue = Convert.ToDateTime(strDate, System.Globalization.CultureInfo.InvariantCulture);
            }
            return DateValue;
        }

        public void DisplayDate(DateTime DisplayDate)
        {
            // Parts are written without leading zeros, so 5 March shows as "3", "5" and the
            // four-digit year.
            txtMonth.Text = DisplayDate.Month.ToString();
            txtDate.Text = DisplayDate.Day.ToString();
            txtYear.Text = DisplayDate.Year.ToString();
        }

        public void GetCurrentDate()
        {
            // The date comes from GlobalVariables.CurrentDate rather than from the system clock
            // here.
            DateTime CD = GlobalVariables.CurrentDate;

            txtMonth.Text = CD.Month.ToString();
            txtDate.Text = CD.Day.ToString();
            txtYear.Text = CD.Year.ToString();
        }

        private void txtMonth_Validate(object sender, EventArgs e)
        {

            // Checking all three boxes first keeps the message from appearing while the date is
            // still being typed.
            if (txtDate.Text.Trim() != "" & txtDate.Text != null & txtMonth.Text.Trim() != "" & txtMonth.Text != null & txtYear.Text.Trim() != "" & txtYear.Text != null)
            {
                objValidation.DateValidation(txtDate, txtMonth, txtYear);
            }
        }

        private void txtDate_Validate(object sender, EventArgs e)
        {

            if (txtDate.Text.Trim() != "" & txtDate.Text != null & txtMonth.Text.Trim() != "" & txtMonth.Text != null & txtYear.Text.Trim() != "" & txtYear.Text != null)
            {
                objValidation.DateValidation(txtDate, txtMonth, txtYear);
            }

        }

        private void txtYear_Validate(object sender, EventArgs e)
        {

            if (txtDate.Text.Trim() != "" & txtDate.Text != null & txtMonth.Text.Trim() != "" & txtMonth.Text != null & txtYear.Text.Trim() != "" & txtYear.Text != null)
            {
                objValidation.DateValidation(txtDate, txtMonth, txtYear);
            }

        }
        public void BlankDate()
        {
            txtMonth.Text = "";
            txtDate.Text = "";
            txtYear.Text = "";
        }
        private void txtDate_TextChanged(object sender, EventArgs e)
        {

        }

        public bool ValidateDateControl()
        {
            // Unlike the Leave handlers, this runs even when boxes are empty, so a blank entry
            // shows the message and returns false.
            return objValidation.DateValidation(txtDate, txtMonth, txtYear);
        }
    }
}
