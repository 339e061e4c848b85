/*
 * Lets the user view and edit the rows of a view table chosen by the caller. ConnectString,
 * ViewTabelNaam and ApplicatieCode must be set before the grid is filled. VulDGVAsync then loads
 * the whole table, new rows are typed straight into the editable grid, and VerversAsync writes the
 * grid's DataTable back to the same table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix {
    public class FrmZendatixViewSelect : FrmZendatixBasisSelect {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;

        public string ConnectString = "";
        public string ViewTabelNaam = "";
        public string ApplicatieCode = "";

        public FrmZendatixViewSelect() {
            InitializeComponent();
            pubGebruikDGVAsync = true; // Verwerk (knZendatixVervers) bewaart via VerversAsync
            // Grid columns stay editable, so rows can be changed in place before saving.
            dgvSelect.pubColumnsReadOnly = false;
        }

        protected override void Nieuw() {
            // New items are entered in the grid's blank last row rather than in a maintenance
            // form.
            dgvSelect.AllowUserToAddRows = true;
        }

        private void FrmZendatixViewSelect_Load(object sender, EventArgs e) {
            // Load runs after InitializeComponent, so this text and tooltip replace the designer's
            // refresh tooltip on the same button.
            knZendatixVervers.Text = "Verwerk"; ttZendatix.SetToolTip(knZendatixVervers, "Bewaar de gewijzigde gegevens, en verwerk deze gelijk");
        }

        protected async override Task VerversAsync() {
            await Formulieren.BewaarDataGridViewAsync(ViewTabelNaam, "ViewNummer", (DataTable)dgvSelect.DataSource, new string[] { "ViewNummer", "ViewTekst" }, false, ConnectString);
        }

        private void FrmZendatixViewSelect_Shown(object sender, EventArgs e) {
        }

        protected async override Task VulDGVAsync() {

            // An empty value in any of the three caller-set fields stops the fill with a message
            // and leaves the grid as it was.
            if (ConnectString == "" || ViewTabelNaam == "" || ApplicatieCode == "") {
                ZendatixMessageBoxNew.Show("Geef de Connectsting, ApplicatieCode en ViewTabelNaam vanuit de aanroepende applicatie", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            string sqlViews = "Select * from " + ViewTabelNaam;
            DataTable dtViews = await ZendatixMySql.dtAlgemeenAsync(sqlViews, ConnectString, "Terug", false);
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtViews;
            dgvSelect.pubSQLDGV = sqlViews;
            Formulieren.AddTekstKolom(dgvSelect, "ViewNummer", "View", "ViewNummer", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ViewTekst", "ViewTekst", "ViewTekst", 50, 0, "", "L", false, true, false, false);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            this.SuspendLayout();
            // 
            // knZendatixVervers / knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(614, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "gebruik %nn% om tijdens uitvoering vestigingstring in te voegen";
            // 
            // FrmZendatixViewSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.label1);
            this.Name = "FrmZendatixViewSelect";
            this.Text = "FrmZendatixViewSelect";
            this.Load += new System.EventHandler(this.FrmZendatixViewSelect_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixViewSelect_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
