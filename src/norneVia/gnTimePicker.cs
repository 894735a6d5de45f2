/*
 * Time-only picker that shows hours and minutes with up-down buttons and exposes the value as a
 * TimeSpan through Time. It raises PropertyChanged for "Time" whenever the underlying value
 * changes, so bindings on Time are refreshed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace norneVia
{
    public class gnTimePicker : DateTimePicker, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged impementation
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public gnTimePicker()
            : base()
        {
            base.Format = DateTimePickerFormat.Custom;
            base.CustomFormat = "HH:mm";
            // display up down control 
            base.ShowUpDown = true;
        }

        public TimeSpan Time
        {
            get { return Value.TimeOfDay; }
            // The span is added to today's date, so a span of 25 hours lands on tomorrow at 01:00,
            // and Time then reads back 01:00.
            set { Value = DateTime.Today.Add(value); }
        }


        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);

            // Notify any listener of time changes
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Time"));
            }
        }
    }
}
