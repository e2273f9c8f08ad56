/*
 * Runs a Windows Forms window with a date control, an email box and two buttons. Main sets the
 * shared working date before the form runs, because the Today button fills the date control from
 * GlobalVariables.CurrentDate. OK shows the entered date in a message box only after the email
 * check and then the date check both pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CysaRen;
using GARLADOR;
using GlobalData;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and the
        /// clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A host program sets its working date before its forms use a DateControl.
            GlobalVariables.CurrentDate = DateTime.Today;
            // Blocks and pumps messages until the form closes.
            Application.Run(new ExampleForm());
        }
    }

    public class ExampleForm : Form
    {
        DateControl dateControl = new DateControl();
        TextBox txtEmail = new TextBox();
        Button btnToday = new Button();
        Button btnOK = new Button();
        Validation objValidation = new Validation();

        public ExampleForm()
        {
            Text = "Example";
            ClientSize = new Size(240, 110);
            dateControl.Location = new Point(12, 6);
            txtEmail.Location = new Point(18, 42);
            txtEmail.Width = 200;
            btnToday.Text = "Today";
            btnToday.Location = new Point(18, 74);
            btnToday.Click += new EventHandler(btnToday_Click);
            btnOK.Text = "OK";
            btnOK.Location = new Point(100, 74);
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { dateControl, txtEmail, btnToday, btnOK });
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            dateControl.GetCurrentDate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so when the email check fails the date check does not run and
            // shows no second message.
            if (objValidation.EmailValidation(txtEmail) && dateControl.ValidateDateControl())
            {
                objValidation.MsgBox(dateControl.ReturnNullableDateValue().Value.ToShortDateString());
            }
        }
    }
}
