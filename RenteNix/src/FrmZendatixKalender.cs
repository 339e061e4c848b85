/*
 * A modal date picker. Before showing it, the caller sets the initial date, the week-number option
 * and a list of dates to mark. Clicking a day stores that date in pubSelectedDate and closes the
 * form, while Cancel stores the initial date instead.
 */
using Pabo.Calendar;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixKalender : Form
    {
        public bool pubShowWeekNumbers = false;

        public FrmZendatixKalender()
        {
            InitializeComponent();
        }

        public DateTime pubSelectedDate { get; set; }
        /// <summary>
        /// These dates are only marked on the calendar; the form never changes the list.
        /// </summary>
        public List<DateTime> pubSelectedDates = new List<DateTime>();
        public DateTime pubInitialDate { get; set; }

        private void Cal01_DayClick(object sender, DayClickEventArgs e)
        {
            pubSelectedDate = Convert.ToDateTime(e.Date);
            Close();
        }

        private void FrmZendatixKalender_Shown(object sender, EventArgs e)
        {
            // An unset DateTime formats as "01000001", so in that case no date is preselected.
            if (pubInitialDate.ToString("ddmmyyyy") != "01000001")
            {
                Cal01.SelectDate(pubInitialDate);
            }

            if (pubShowWeekNumbers == true)
            {
                Cal01.ShowWeeknumbers = true;
            }

            for (int i=0;i<pubSelectedDates.Count ;i++ )
            {
                Cal01.SelectedDates.Add(pubSelectedDates[i]);
            }
        }

        private void knCancel_Click(object sender, EventArgs e)
        {
            pubSelectedDate = Convert.ToDateTime(pubInitialDate);
            Close();
        }
    }
}
