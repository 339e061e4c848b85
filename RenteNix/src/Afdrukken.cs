/*
 * Prints a label by drawing each row of a DataTable as a line of text at its own X/Y position on
 * one page. PrintLabel stores the table in the static field dtRegelsLokaal before calling Print,
 * and the PrintPage handler reads the rows from there. The field must therefore be set before
 * printing starts, and every call shares it.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;

namespace RenteNix
{
    public static class Afdrukken
    {
        /// <summary>
        /// One shared font for every label line: Verdana, 11 points.
        /// </summary>
        static Font FontText = new Font("Verdana", 11);

        /// <summary>
        /// Holds the rows passed to PrintLabel, because the page event handler only receives sender
        /// and event args and has no other way to reach them.
        /// </summary>
        static DataTable dtRegelsLokaal;

        public static void PrintLabel(DataTable dtRegels, string PrinterNaam, string LandscapeRotation)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler
           (pd_PrintPageLabel);

            // The empty printer name is checked after the handler is attached but before anything
            // is stored or printed; the method shows a message and returns without printing.
            if (PrinterNaam == "")
            {
                ZendatixMessageBoxNew.Show("De labelprinter is nog niet gedefinieerd");
                return;
            }

            dtRegelsLokaal = dtRegels;

            pd.PrinterSettings.PrinterName = PrinterNaam;
            // Any value other than the exact string "0" switches to landscape, so "90" and "" both
            // print landscape.
            if (LandscapeRotation != "0")
            {
                pd.DefaultPageSettings.Landscape = true;
            }
            pd.Print();
        }

        static private void pd_PrintPageLabel(object sender, PrintPageEventArgs e)
        {
            // All rows are drawn on the same page; HasMorePages is never set, so exactly one page
            // is printed.
            for (int i = 0; i < dtRegelsLokaal.Rows.Count; i++)
            {
                StringFormat StrFormat = new StringFormat();

                // Alignment codes L, C and R map to Near, Center and Far; any other value keeps
                // the StringFormat default, which is Near.
                switch (dtRegelsLokaal.Rows[i]["Alignment"].ToString())
                {
                    case "L":
                        StrFormat.Alignment = StringAlignment.Near;
                        break;
                    case "C":
                        StrFormat.Alignment = StringAlignment.Center;
                        break;
                    case "R":
                        StrFormat.Alignment = StringAlignment.Far;
                        break;
                }

                // X and Y go through Convert.ToInt32, so a DBNull or non-numeric cell throws here.
                // The point is the anchor: with Center the text is centred on X, and with Far it
                // ends at X.
                e.Graphics.DrawString(dtRegelsLokaal.Rows[i]["RowText"].ToString(), FontText, Brushes.Black, Convert.ToInt32(dtRegelsLokaal.Rows[i]["X"]), Convert.ToInt32(dtRegelsLokaal.Rows[i]["Y"]), StrFormat);
                StrFormat.Dispose();
            }
        }

    }
}
