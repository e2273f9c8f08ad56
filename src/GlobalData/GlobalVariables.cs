using System;

namespace GlobalData
{
    public static class GlobalVariables
    {
        // The host program sets its working date here; until it does, this is today's date.
        private static DateTime _CurrentDate = DateTime.Today;

        public static DateTime CurrentDate
        {
            get { return _CurrentDate; }
            set { _CurrentDate = value; }
        }
    }
}
