/*
 * Date helpers for week numbers and working days. WeekNummer and BepaalWeekData share one rule,
 * that week 1 starts on the Monday on or before 4 January, so one turns a date into a week number
 * and the other a week number into its Monday.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public class Datum
    {
        public static int WeekNummer(DateTime Datum)
        {
            // A week belongs to the year of its Thursday, so the days before week 1 count in the last week of the year before.
            Datum = Datum.AddDays(3 - ((int)Datum.DayOfWeek + 6) % 7);
            DateTime dtStartDatumJaar = new DateTime(Datum.Year, 1, 4);
            // DayOfWeek counts Sunday as 0, so subtracting 1 makes Monday 0; Sunday then needs six
            // days back to reach Monday.
            int DagVanDeWeek = Convert.ToInt16(dtStartDatumJaar.DayOfWeek) - 1;
            DateTime dtCorrectieDatum;
            if (DagVanDeWeek == -1)     // -1 is zondag
            {
                dtCorrectieDatum = new DateTime(Datum.Year, 1, 4).AddDays(-6);
            }
            else
            {
                dtCorrectieDatum = new DateTime(Datum.Year, 1, 4).AddDays(DagVanDeWeek * -1);
            }

            // Whole weeks since that Monday plus one. Example: 4 January 2024 is a Thursday, so
            // the start is 1 January, and 15 January lies 14 days later, giving week 3.
            return (int)Math.Floor(Convert.ToDouble((Datum - dtCorrectieDatum).Days / 7) + 1);

        }
        /// <summary>
        /// Datum.AddBusinessDays
        /// Adds a number of business days to a given date
        /// </summary>
        /// <param name="OriginalDate">The date </param>
        /// <param name="BusinessDaysToAdd">number of BUSINESS days to add</param>
        public static DateTime AddBusinessDays(DateTime OriginalDate, int BusinessDaysToAdd)
        {
            // Each weekend day reached in the loop extends it by one step. Example: Friday plus 1
            // passes Saturday and Sunday and returns Monday, and so does Saturday plus 1.
            DateTime dt = OriginalDate;
            for (int i = 0; i < BusinessDaysToAdd; ++i)
            {
                dt = dt.AddDays(1);
                
                if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday)
                {
                    BusinessDaysToAdd += 1;
                }
            }
            return dt;
        }
		
        public static bool BepaalWeekData(int Jaar, int Week, out DateTime DatumMaandag)
        {
            int DagVanDeWeek;

            DateTime dtStartDatumJaar = new DateTime(Jaar, 1, 4);
            DagVanDeWeek = Convert.ToInt16(dtStartDatumJaar.DayOfWeek) - 1;
            DateTime dtCorrectieDatum;
            if (DagVanDeWeek == -1)     // -1 is zondag
            {
                dtCorrectieDatum = new DateTime(Jaar, 1, 4).AddDays(-6);
            }
            else
            {
                dtCorrectieDatum = new DateTime(Jaar, 1, 4).AddDays(DagVanDeWeek * -1);
            }

            // Example: year 2024, week 3 gives 1 January plus 14 days, 15 January; the result is
            // always true.
            DatumMaandag = dtCorrectieDatum.AddDays((Week-1)*7);
            return true;
        }

        public static void test()
        {
        }
    }

}
