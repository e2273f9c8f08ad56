using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Answers each message box that opens while it lives and records its text. The text is read
    // from the message box form that Mono shows.
    public class MessageBoxes : IDisposable
    {
        public List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        private Timer timer = new Timer();
        private Form answered;

        public MessageBoxes()
        {
            timer.Interval = 10;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null && form != answered)
                {
                    answered = form;
                    Texts.Add((string)text.GetValue(form));
                    form.DialogResult = Answer;
                    return;
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Events
    {
        // Raises a control's event as WinForms does, through its protected On... method.
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
