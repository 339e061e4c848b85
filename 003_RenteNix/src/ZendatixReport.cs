using System.Windows.Forms;
using System.Data;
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

        }

        private void pdReport_BeginPrint(object sender, PrintEventArgs e)
        {

        }

    }

}
