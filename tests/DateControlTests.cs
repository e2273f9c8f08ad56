/*
 * Drives DateControl through its child text boxes, found by name, and raises their events through
 * the protected On... methods with Events.Raise. MessageBoxes answers each message box that opens
 * and records its text, so a test can count the messages. Parallel runs are turned off because the
 * tests change the thread culture and the shared GlobalVariables.CurrentDate, and MessageBoxes
 * scans every open form in the process.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class DateControlTests
    {
        // The DateControl shown on a form, so that its Load has wired its handlers.
        private DateControl Shown(Form form)
        {
            // Sets an en-US baseline for each test, because DateIsShownReadBackAndBlanked switches
            // this thread to en-GB.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            DateControl date = new DateControl();
            form.Controls.Add(date);
            form.Show();
            return date;
        }

        private TextBox Box(DateControl date, string name)
        {
            // Searches every nested level. Indexing [0] throws when no child has that name.
            return (TextBox)date.Controls.Find(name, true)[0];
        }

        [Fact]
        public void GetCurrentDateShowsGlobalCurrentDate()
        {
            using (Form form = new Form())
            {
                DateControl date = Shown(form);
                // Set after the control is shown, so GetCurrentDate reads the shared date when it
                // is called, not when the control loads. 29 February 2024 is a leap day.
                GlobalVariables.CurrentDate = new DateTime(2024, 2, 29);
                date.GetCurrentDate();
                Assert.Equal(new DateTime(2024, 2, 29), date.ReturnDateValue());
            }
        }

        [Fact]
        public void DateBoxesLetDigitsAndBackspaceIn()
        {
            using (Form form = new Form())
            {
                TextBox year = Box(Shown(form), "txtYear");
                // Expects the digit and backspace to pass and the letter to be blocked, where
                // Handled true means blocked.
                foreach (char key in new[] { '5', '\b', 'a' })
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Events.Raise(year, "OnKeyPress", e);
                    Assert.Equal(key == 'a', e.Handled);
                }
            }
        }

        [Fact]
        public void LeavingABoxChecksTheFilledDate()
        {
            using (Form form = new Form())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                DateControl date = Shown(form);
                // Enters 30 February 2023, which is invalid, so leaving the day box should show
                // one message.
                Box(date, "txtMonth").Text = "2";
                Box(date, "txtDate").Text = "30";
                Box(date, "txtYear").Text = "2023";
                Events.Raise(Box(date, "txtDate"), "OnLeave", EventArgs.Empty);
                Assert.Equal(new[] { "Enter the Valid Date" }, boxes.Texts);
                // With the month blanked, leaving a box must raise no second message, so a partly
                // empty date is not checked.
                Box(date, "txtMonth").Text = "";
                Events.Raise(Box(date, "txtYear"), "OnLeave", EventArgs.Empty);
                Assert.Single(boxes.Texts);
            }
        }

        [Fact]
        public void DateIsShownReadBackAndBlanked()
        {
            using (Form form = new Form())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                DateControl date = Shown(form);
                date.DisplayDate(new DateTime(2024, 3, 5));
                Assert.Equal(new DateTime(2024, 3, 5), date.ReturnDateValue());
                Assert.Equal(new DateTime(2024, 3, 5), date.ReturnNullableDateValue());
                Assert.True(date.ValidateDateControl());
                // Under en-GB, 4 March has a day and a month that are both 12 or less, so a
                // swapped day and month would read back as 3 April and fail.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                date.DisplayDate(new DateTime(2024, 3, 4));
                Assert.Equal(new DateTime(2024, 3, 4), date.ReturnDateValue());
                Assert.Equal(new DateTime(2024, 3, 4), date.ReturnNullableDateValue());
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                date.BlankDate();
                Assert.Null(date.ReturnNullableDateValue());
                date.DisplayDate(new DateTime(2023, 4, 30));
                // April has 30 days, so changing the day to 31 makes the date invalid and shows
                // exactly one message.
                Box(date, "txtDate").Text = "31";
                Assert.False(date.ValidateDateControl());
                Assert.Equal(new[] { "Enter the Valid Date" }, boxes.Texts);
            }
        }

        [Fact]
        public void ReadOnlyValLocksTheBoxes()
        {
            using (Form form = new Form())
            {
                DateControl date = Shown(form);
                date.ReadOnlyVal(true);
                Assert.True(Box(date, "txtMonth").ReadOnly && Box(date, "txtDate").ReadOnly && Box(date, "txtYear").ReadOnly);
            }
        }
    }
}
