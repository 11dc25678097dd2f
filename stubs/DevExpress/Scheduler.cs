// Stand-in for the DevExpress scheduler date navigator: a month calendar whose pick raises Click.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraScheduler
{
    public class DateNavigator : Control, ISupportInitialize
    {
        private readonly MonthCalendar calendar = new MonthCalendar();
        private DateTime selected = System.DateTime.Today;

        public DateNavigator()
        {
            this.calendar.MaxSelectionCount = 1;
            // An explicit font: Mono draws no day cells with the inherited one.
            this.calendar.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8F);
            this.calendar.Location = new System.Drawing.Point(0, 0);
            this.calendar.DateSelected += (s, e) =>
            {
                this.selected = e.Start;
                this.OnClick(EventArgs.Empty);
            };
            this.Controls.Add(this.calendar);
        }

        // The selected date; setting it moves the calendar's selection without raising Click.
        public DateTime DateTime
        {
            get { return this.selected; }
            set
            {
                this.selected = value;
                this.calendar.SetDate(value);
            }
        }

        public DateEditCalendarViewType View { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
