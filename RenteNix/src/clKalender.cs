using System;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Kiest een datum met FrmZendatixKalender en zet die in de bijbehorende TextBox (dd-MM-yyyy).
    /// </summary>
    public class clKalender
    {
        public DateTime pubDatumInitieel = DateTime.MinValue;
        public TextBox pubTextboxReferentie;

        public clKalender()
        {
        }

        public clKalender(TextBox TextboxReferentie)
        {
            pubTextboxReferentie = TextboxReferentie;
        }

        /// <summary>
        /// Toont de kalender modaal; zonder pubDatumInitieel begint hij op de datum in de TextBox.
        /// </summary>
        public void Show()
        {
            DateTime initieel = pubDatumInitieel;
            DateTime datumTextbox;
            if (initieel == DateTime.MinValue && pubTextboxReferentie != null && Formulieren.TestDatum(pubTextboxReferentie.Text, false, false, out datumTextbox))
            {
                initieel = datumTextbox;
            }
            using (FrmZendatixKalender frmKalender = new FrmZendatixKalender())
            {
                frmKalender.pubInitialDate = initieel;
                frmKalender.ShowDialog();
                if (frmKalender.pubSelectedDate != DateTime.MinValue && pubTextboxReferentie != null)
                {
                    pubTextboxReferentie.Text = frmKalender.pubSelectedDate.ToString("dd-MM-yyyy");
                }
            }
        }
    }
}
