/*
 * Maintenance form for one column of a Nieuwste30 menu option. When the form is shown, it styles
 * the fields and then either loads an existing column or pre-fills a new one from the public
 * fields. The caller must set those public fields before calling Show, because the Shown handler
 * reads them. On save, the field name must be filled in and the order and width must parse as
 * integers before the base save runs.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van één kolom van een Nieuwste30 menuoptie (ccNieuwste30Kolommen), via de formulierveldentabel
    /// </summary>
    public partial class FrmZendatixNieuwste30KolomMaint : RenteNix.FrmZendatixBasisMaint
    {
        /// <summary>
        /// Used only when a new column is pre-filled, together with pubMenuOptieNummer and
        /// pubVolgorde.
        /// </summary>
        public string pubMenuOptieNaam = "";
        public int pubMenuOptieNummer = -1;
        public int pubVolgorde = 1;
        /// <summary>
        /// A value above 0 loads that existing column; the default -1, or 0, starts a new column.
        /// </summary>
        public int pubKolomNummer = -1;

        public FrmZendatixNieuwste30KolomMaint()
            : base()
        {
            InitializeComponent();

            this.pubVestiging = -1;
        }

        private async void FrmZendatixNieuwste30KolomMaint_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
            // Only a positive column number counts as an existing record; otherwise the caller's
            // menu option and order are copied into the boxes.
            if (pubKolomNummer > 0)
            {
                await Formulieren.LaadStamgegevensAsync(this, pubKolomNummer, "", -1);
            }
            else
            {
                tbNieuwste30MenuoptieNummer.Text = pubMenuOptieNummer.ToString();
                tbNieuwste30MenuoptieNaam.Text = pubMenuOptieNaam;
                tbNieuwste30KolomVolgorde.Text = pubVolgorde.ToString();
                // Width starts as "0", so a new column still passes the integer check in Bewaar.
                tbNieuwste30KolomVeldBreedte.Text = "0";
                // Written in the short date format of the current culture.
                tbNieuwste30KolomAanmaakDatum.Text = DateTime.Today.ToShortDateString();
                tbNieuwste30KolomAanmaakGebruiker.Text = Program.Gebruiker;
                tbNieuwste30KolomAanmaakComputer.Text = System.Environment.MachineName;
            }
            // Focus goes to the field name in both branches, since it is the first value Bewaar
            // checks.
            tbNieuwste30KolomVeldNaam.Select();
        }

        protected async override Task Bewaar()
        {
            if (tbNieuwste30KolomVeldNaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de veldnaam van de kolom in");
                tbNieuwste30KolomVeldNaam.Select();
                return;
            }
            // The parsed values are thrown away; this only checks the text. For example, "" or
            // "1.5" fails, and nothing is saved.
            if (!int.TryParse(tbNieuwste30KolomVolgorde.Text, out _) || !int.TryParse(tbNieuwste30KolomVeldBreedte.Text, out _))
            {
                ZendatixMessageBoxNew.Show("Volgorde en breedte moeten getallen zijn");
                return;
            }
            await base.Bewaar();
        }
    }
}
