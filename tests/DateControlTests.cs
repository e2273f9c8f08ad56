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
        [Fact]
        public void GetCurrentDateShowsGlobalCurrentDate()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            using (Form form = new Form())
            {
                DateControl date = new DateControl();
                form.Controls.Add(date);
                form.Show();
                GlobalVariables.CurrentDate = new DateTime(2024, 2, 29);
                date.GetCurrentDate();
                Assert.Equal(new DateTime(2024, 2, 29), date.ReturnDateValue());
            }
        }
    }
}
