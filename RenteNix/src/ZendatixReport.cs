using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace RenteNix
{
    public class ZendatixReport
    {

        /// <summary>
        /// invullen Kolommen
        /// </summary>
        /// 

        public struct Kolom
        {
            public string KolomNaam;
            public string KolomHeader;
            public string VeldNaam;
            public int KolomBreedte;
            public int AantalDecimalen;
            public string KolomAlignment;
        }

        public Kolom[] Kolommen = new Kolom[12];

        /// <summary>
        /// invullet dtReportLines
        /// </summary>
        public DataTable dtReportLines = new DataTable();

        private int RegelNummer = 0;
        private Font FontTekst = new Font("Verdana", 10);


        public bool Afdrukken()
        {
            if (dtReportLines == null)
            {
                ZendatixMessageBoxNew.Show("dtReportLines in RenteNix.ZendatixReport has not been set, contact Zendatix Consultancy",
                "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            /* afdrukken
             * Kolommen moet eerst gevuld worden
             * daarna moet dtReportLines (tabel met data) gevuld worden
             * 
             */

            PrintDocument printDocPrinter = new PrintDocument();
            printDocPrinter.BeginPrint += new PrintEventHandler(pdReport_BeginPrint);
            printDocPrinter.PrintPage += new PrintPageEventHandler(pdReport_PrintPage);
            printDocPrinter.Print();

            return true;
        }

        private void pdReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            float Regelhoogte = FontTekst.GetHeight(e.Graphics);
            float Y = e.MarginBounds.Top;
            DrukRegel(e, Y, null);
            for (Y += Regelhoogte; RegelNummer < dtReportLines.Rows.Count; RegelNummer++, Y += Regelhoogte)
            {
                if (Y + Regelhoogte > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                DrukRegel(e, Y, dtReportLines.Rows[RegelNummer]);
            }
        }

        /// <summary>
        /// Drukt per gevulde kolom de KolomHeader (Regel null) of de waarde van VeldNaam af, getallen met AantalDecimalen decimalen;
        /// op een punt, want onder Mono verschijnt tekst in een rechthoek niet
        /// </summary>
        private void DrukRegel(PrintPageEventArgs e, float Y, DataRow Regel)
        {
            float X = e.MarginBounds.Left;
            foreach (Kolom k in Kolommen)
            {
                if (k.VeldNaam == null)
                    continue;
                object Waarde = Regel == null ? k.KolomHeader : Regel[k.VeldNaam];
                TypeCode Soort = Convert.GetTypeCode(Waarde);
                string Tekst = Soort >= TypeCode.SByte && Soort <= TypeCode.Decimal ? ((IFormattable)Waarde).ToString("F" + k.AantalDecimalen, null) : Convert.ToString(Waarde);

                // Near, Center, Far (0, 1, 2): het punt ligt aan het begin, in het midden of aan het eind van de kolom
                StringFormat StrFormat = new StringFormat { Alignment = k.KolomAlignment == "R" ? StringAlignment.Far : k.KolomAlignment == "C" ? StringAlignment.Center : StringAlignment.Near };
                e.Graphics.DrawString(Tekst, FontTekst, Brushes.Black, X + k.KolomBreedte * (int)StrFormat.Alignment / 2f, Y, StrFormat);
                X += k.KolomBreedte;
            }
        }

        private void pdReport_BeginPrint(object sender, PrintEventArgs e)
        {
            RegelNummer = 0;
        }

    }

}
