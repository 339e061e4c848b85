/*
 * Prints the field definitions of one table, or shows them in a maximized print preview, taking
 * the rows from a definitions table named by the caller. MaakDocument reads the matching rows once
 * into a DataTable. It returns a PrintDocument whose PrintPage handler lays the rows out in the
 * fixed columns of Kolommen, page by page. A row counter in the closure is shared between pages.
 * Both public methods catch any failure of reading or printing and report it in a message box
 * instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Drukt de velddefinities van een tabel af (uit de tabelveldentabel), of toont er een afdrukvoorbeeld van.
    /// </summary>
    public static class ZendatixDocumentatie
    {
        /// <summary>
        /// Each row holds the source column, the header text and the width in percent of the print
        /// area; the widths add up to 100. Rows 3 to 5 are the flag columns that VeldTekst turns
        /// into x.
        /// </summary>
        private static readonly string[,] Kolommen =
        {
            { "TabelVeldNaam", "Veld", "22" }, { "TabelVeldType", "Type", "10" }, { "TabelVeldLengte", "Lengte", "7" },
            { "TabelVeldPrimary", "Primary", "7" }, { "TabelVeldIndex", "Index", "7" }, { "TabelVeldNullable", "Null", "6" },
            { "Standaard", "Standaard", "12" }, { "Commentaar", "Commentaar", "29" }
        };

        public static void AfdrukDocumentatie(string NaamTabelveldenTabel, string TabelNaam, string ConnectString, string NaamApplicatie, string PrinterNaam)
        {
            try
            {
                PrintDocument document = MaakDocument(NaamTabelveldenTabel, TabelNaam, ConnectString, NaamApplicatie);
                // An empty printer name keeps the PrintDocument's default printer.
                if (PrinterNaam != "") { document.PrinterSettings.PrinterName = PrinterNaam; }
                document.Print();
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Afdrukken documentatie " + TabelNaam + " niet gelukt:\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }

        public static void PreviewDocumentatie(string NaamTabelveldenTabel, string TabelNaam, string ConnectString, string NaamApplicatie)
        {
            try
            {
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    preview.Document = MaakDocument(NaamTabelveldenTabel, TabelNaam, ConnectString, NaamApplicatie);
                    preview.WindowState = FormWindowState.Maximized;
                    preview.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Afdrukvoorbeeld documentatie " + TabelNaam + " niet gelukt:\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }

        private static PrintDocument MaakDocument(string NaamTabelveldenTabel, string TabelNaam, string ConnectString, string NaamApplicatie)
        {
            DataTable dtVelden = new DataTable();
            // An empty connect string falls back to Program.ConnectString. The definitions table
            // name goes into the SQL as text, while the table name filter is passed as a
            // parameter.
            using (MySqlConnection verbinding = new MySqlConnection(ConnectString != "" ? ConnectString : Program.ConnectString))
            using (MySqlCommand opdracht = new MySqlCommand("Select * from " + NaamTabelveldenTabel + " where TabelNaam = @TabelNaam order by TabelVeldNummer", verbinding))
            {
                opdracht.Parameters.AddWithValue("@TabelNaam", TabelNaam);
                verbinding.Open();
                using (MySqlDataReader lezer = opdracht.ExecuteReader()) { dtVelden.Load(lezer); }
            }

            PrintDocument document = new PrintDocument();
            document.DocumentName = NaamApplicatie + " " + TabelNaam;
            int regel = 0;
            // The counter is reset at the start of each print run, so printing again from the
            // preview, which runs the document anew, starts at the first row.
            document.BeginPrint += (s, e) => regel = 0;
            document.PrintPage += (s, e) =>
            {
                using (Font titel = new Font("Arial", 12, FontStyle.Bold))
                using (Font kop = new Font("Arial", 9, FontStyle.Bold))
                using (Font tekst = new Font("Arial", 9))
                {
                    Rectangle vlak = e.MarginBounds;
                    float y = vlak.Top;
                    e.Graphics.DrawString(NaamApplicatie + " - documentatie tabel " + TabelNaam, titel, Brushes.Black, vlak.Left, y);
                    y += titel.GetHeight(e.Graphics) * 1.5f;
                    y = PrintRegel(e.Graphics, kop, vlak, y, k => Kolommen[k, 1]);
                    e.Graphics.DrawLine(Pens.Black, vlak.Left, y, vlak.Right, y);
                    // A row is printed only while a full text line still fits above the bottom
                    // margin; the counter keeps its place for the next page.
                    for (; regel < dtVelden.Rows.Count && y + tekst.GetHeight(e.Graphics) <= vlak.Bottom; regel++)
                    {
                        DataRow dr = dtVelden.Rows[regel];
                        y = PrintRegel(e.Graphics, tekst, vlak, y, k => VeldTekst(dr, k));
                    }
                    // The date goes just below the bottom margin, outside the area used for rows.
                    e.Graphics.DrawString(DateTime.Today.ToString("dd-MM-yyyy"), tekst, Brushes.Black, vlak.Left, vlak.Bottom + 5);
                    // More pages are requested while rows remain; with no rows at all, one page
                    // with only the title and header is printed.
                    e.HasMorePages = regel < dtVelden.Rows.Count;
                }
            };
            return document;
        }

        private static float PrintRegel(Graphics g, Font letter, Rectangle vlak, float y, Func<int, string> Tekst)
        {
            float x = vlak.Left;
            for (int k = 0; k < Kolommen.GetLength(0); k++)
            {
                // Example: a print area 650 wide gives the first column 650 * 22 / 100 = 143; its
                // text is clipped 4 narrower, leaving a gap before the next column.
                float breedte = vlak.Width * int.Parse(Kolommen[k, 2]) / 100f;
                g.DrawString(Tekst(k), letter, Brushes.Black, new RectangleF(x, y, breedte - 4, letter.GetHeight(g)));
                x += breedte;
            }
            // The next line starts 1.2 line heights lower, giving some spacing between rows.
            return y + letter.GetHeight(g) * 1.2f;
        }

        private static string VeldTekst(DataRow dr, int k)
        {
            // A column missing from the definitions table prints as empty instead of throwing.
            if (!dr.Table.Columns.Contains(Kolommen[k, 0])) { return ""; }
            string waarde = Convert.ToString(dr[Kolommen[k, 0]]);
            if (k >= 3 && k <= 5) { return waarde == "1" || waarde == "True" ? "x" : ""; }
            return waarde;
        }
    }
}
