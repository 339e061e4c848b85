/*
 * Lists functionality requests in the grid of the shared select form and opens a maintenance form
 * for a new one. Load fills any connection string, table name or branch the caller left at its
 * default from Program. It then raises protLoadEventCompleted, which the constructor had lowered.
 * VulDGVAsync builds a query from those settings and the "actief" radio button, and fetches it
 * asynchronously. It then rebinds the grid and defines its visible columns, adding a branch column
 * only when all branches are shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;

namespace RenteNix
{   public class FrmZendatixFunctionaliteitsWensenSelect : FrmZendatixBasisSelect
    {
		/// <summary>
		/// 0 means unset and is replaced in Load. -1 means every branch: no branch filter, and an
		/// extra Vestiging column.
		/// </summary>
		public int pubVestiging;
        private System.ComponentModel.IContainer components;
        public string pubConnectString = "";
        public string pubTabelNaam = "";

        public FrmZendatixFunctionaliteitsWensenSelect()
        {
            InitializeComponent();
            protLoadEventCompleted = false; // op een tabblad komt Shown voor Load: VulDGVAsync wacht op de tabelnaam uit Load
        }

        #region Eigen Code

        /// <summary>
        /// A caller overrides any of these three settings by assigning it before the form loads,
        /// because only empty or zero values are replaced.
        /// </summary>
        private void FrmZendatixFunctionaliteitsWensenSelect_Load(object sender, EventArgs e)
		{
            if (pubConnectString == "")
            { pubConnectString = Program.ConnectString; }
            if (pubTabelNaam == "")
            { pubTabelNaam = Program.ApplicatiePrefix + "ccFunctionaliteitsWensen";  }
            if  (pubVestiging == 0)
            { pubVestiging = Program.Vestiging;  }
            // Raised only after all three defaults are in place, so code waiting on this flag sees
            // a complete table name, connection and branch.
            protLoadEventCompleted = true;
        }
        #endregion

        protected override void Nieuw()
        {   FrmZendatixFunctionaliteitsWensenMaint frm = new FrmZendatixFunctionaliteitsWensenMaint();
            // Form een child van zijn parent maken
            if (this.MdiParent != null)
            { frm.MdiParent = this.MdiParent;  }
            // En hem laten zien
            frm.Show();
        }

        protected async override Task VulDGVAsync()
        {
            // Example with pubVestiging 3 and rbActief checked: "... where WensActief = true  and
            // WensVestiging = 3 and WensAfgerond = false  order by WensDatum DESC".
            string sqlSelect = "Select * from " + pubTabelNaam + " as FunctionaliteitsWensen where WensActief = true ";
            if (this.pubVestiging != -1)
            {   sqlSelect = sqlSelect + " and WensVestiging = " + this.pubVestiging.ToString();  }
            //
            if (rbActief.Checked)
            { sqlSelect = sqlSelect + " and WensAfgerond = false "; }
            //
            sqlSelect += " order by WensDatum DESC";
            DataTable dtFunctionalitieitsWensen = await ZendatixMySql.dtAlgemeenAsync(sqlSelect, pubConnectString, "Terug", false);
            // Columns from an earlier fill are removed first, so each refresh starts from an empty
            // column set before the AddTekstKolom calls.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtFunctionalitieitsWensen;
            // The query text is kept on the grid together with the data it produced.
            dgvSelect.pubSQLDGV = sqlSelect;

            Formulieren.AddTekstKolom(dgvSelect, "WensID", "Nummer", "WensID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "WensDatum", "Datum", "WensDatum", 10, -1, "Datum kenbaar maken functionaliteitsverzoek", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "WensTitel", "Titel", "WensTitel", 30, 0, "", "L", false, true, false, false);
            // With a single branch selected every row has the same WensVestiging, so the column is
            // shown only for -1.
            if (this.pubVestiging == -1)
            { Formulieren.AddTekstKolom(dgvSelect, "WensVestiging", "Vestiging", "Wensvestiging", Program.ZendatixBreedte, 0, "", "L", false, true, false, false); }
            Formulieren.AddTekstKolom(dgvSelect, "WensGebruiker", "Gebruiker", "WensGebruiker", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "WensStatus", "Status", "WensStatus", 30, 0, "Commentaar van Zendatix Consultancy op dit functionaliteitsverzoek", "L", false, true, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // FrmZendatixFunctionaliteitsWensenSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmZendatixFunctionaliteitsWensenSelect";
            this.Text = "FrmZendatixFunctionaliteitsWensenSelect";
            this.Load += new System.EventHandler(this.FrmZendatixFunctionaliteitsWensenSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
