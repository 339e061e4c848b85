// Stand-in for Pabo.Calendar.MonthCalendar (not served by any registry): a Control around
// System.Windows.Forms.MonthCalendar. DayClick is raised when the user picks a day; SelectedDates are
// shown bold. The style objects (fonts, colours, images), Culture, ImageList and ActiveMonth are kept
// as set by the designer but not used in drawing.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

    public class DayClickEventArgs : EventArgs
    {
        public DayClickEventArgs(DateTime datum) { Date = datum; }
        public DateTime Date { get; }
    }

    public class ActiveMonth
    {
        public int Month { get; set; } = DateTime.Today.Month;
        public int Year { get; set; } = DateTime.Today.Year;
    }

    /// <summary>Opmaak van een onderdeel (kop, voet, maand, weekdagen, weeknummers).</summary>
    public class CalendarStyle
    {
        public Font Font { get; set; }
        public Font DateFont { get; set; }
        public Font TextFont { get; set; }
        public Color TextColor { get; set; }
        public Image BackgroundImage { get; set; }
    }

    public class SelectedDatesCollection
    {
        private readonly System.Windows.Forms.MonthCalendar kalender;
        internal SelectedDatesCollection(System.Windows.Forms.MonthCalendar kalender) { this.kalender = kalender; }

        public void Add(DateTime datum)
        {
            kalender.AddBoldedDate(datum.Date);
            kalender.UpdateBoldedDates();
        }
    }

    public class MonthCalendar : Control
    {
        private readonly System.Windows.Forms.MonthCalendar kalender = new System.Windows.Forms.MonthCalendar();

        public MonthCalendar()
        {
            kalender.Dock = DockStyle.Fill;
            kalender.MaxSelectionCount = 1;
            kalender.DateSelected += (s, e) => DayClick?.Invoke(this, new DayClickEventArgs(e.Start));
            Controls.Add(kalender);
            SelectedDates = new SelectedDatesCollection(kalender);
        }

        public event DayClickEventHandler DayClick;

        public ActiveMonth ActiveMonth { get; } = new ActiveMonth();
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public CalendarStyle Footer { get; } = new CalendarStyle();
        public CalendarStyle Header { get; } = new CalendarStyle();
        public CalendarStyle Month { get; } = new CalendarStyle();
        public CalendarStyle Weekdays { get; } = new CalendarStyle();
        public CalendarStyle Weeknumbers { get; } = new CalendarStyle();
        public ImageList ImageList { get; set; }
        public SelectedDatesCollection SelectedDates { get; }

        public DateTime MinDate
        {
            get { return kalender.MinDate; }
            set { kalender.MinDate = value; }
        }

        public DateTime MaxDate
        {
            get { return kalender.MaxDate; }
            set { kalender.MaxDate = value; }
        }

        public bool ShowWeeknumbers
        {
            get { return kalender.ShowWeekNumbers; }
            set { kalender.ShowWeekNumbers = value; }
        }

        /// <summary>Selecteert datum en toont die maand; een datum buiten MinDate..MaxDate wordt genegeerd.</summary>
        public void SelectDate(DateTime datum)
        {
            if (datum.Date < kalender.MinDate.Date || datum.Date > kalender.MaxDate.Date)
                return;
            kalender.SetDate(datum.Date);
            ActiveMonth.Month = datum.Month;
            ActiveMonth.Year = datum.Year;
        }
    }
}
