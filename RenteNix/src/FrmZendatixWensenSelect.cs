/*
 * Lists functionality wishes for one branch and opens a maintenance form to show or add one. The
 * caller must set frmConnectString, frmVestiging and frmApplicatieVoorvoegsel, and frmGebruiker
 * for the Mijn filter, before filling. VulDGVAsync builds its query from those fields plus the
 * Actueel checkbox and the Allen/Mijn choice, and changing either control refills the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix {
    public class FrmZendatixWensenSelect : FrmZendatixBasisSelect {

        public string frmWensApplicatie { get; set; }
        public string frmConnectString;
        public string frmGebruiker { get; set; }
        public int frmVestiging;
        public string frmApplicatieVoorvoegsel;
        public System.Drawing.Icon frmApplicatieIcon { get; set; }
        public Form frmMDIParent { get; set; }

        /// <summary>
        /// Index of the last clicked grid row; stays -1 until a cell is clicked.
        /// </summary>
        private int RegelNummer = -1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cbLopendeWensen;
        private System.Windows.Forms.Panel pnlGebruiker;
        private System.Windows.Forms.RadioButton rbMijn;
        private System.Windows.Forms.RadioButton rbAllen;

        public FrmZendatixWensenSelect() {
            InitializeComponent();
        }

        protected async override Task VulDGVAsync() {
            // Each missing setting shows a message, hides the Nieuw button and stops before any
            // query is run.
            if (frmConnectString == "") {
                ZendatixMessageBoxNew.Show("Connection string niet gezet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                knZendatixNieuw.Visible = false;
                return;
            }
            if (frmVestiging == 0) {
                ZendatixMessageBoxNew.Show("Vestiging is niet gezet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                knZendatixNieuw.Visible = false;
                return;
            }
            if (frmApplicatieVoorvoegsel == "") {
                ZendatixMessageBoxNew.Show("ApplicatieVoorvoegsel is niet gezet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                knZendatixNieuw.Visible = false;
                return;
            }
            string sql = "Select * from " + frmApplicatieVoorvoegsel + "ccFunctionaliteitsWensen";
            // Example: prefix "ab_", vestiging 3, Actueel checked and Mijn with user x'y\z give:
            // Select * from ab_ccFunctionaliteitsWensen where WensVestiging = 3 and WensActief =
            // true and WensGebruiker = 'x''y\\z' order by WensDatum desc;
            sql = sql + " where WensVestiging = " + frmVestiging.ToString();
            if (cbLopendeWensen.Checked == true) {
                sql = sql + " and WensActief = true";
            }
            if (rbMijn.Checked == true) {
                // Unlike the checks above, a missing user leaves the Nieuw button visible and the
                // grid unchanged.
                if (frmGebruiker == "") {
                    ZendatixMessageBoxNew.Show("Gebruiker is niet gezet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
                else {
                    // Backslashes and single quotes are doubled so the name stays inside the
                    // quoted string literal of the query.
                    string gebruikerVeilig = (frmGebruiker ?? "").Replace("\\", "\\\\").Replace("'", "''");
                    sql = sql + " and WensGebruiker = '" + gebruikerVeilig + "'";
                }
            }
            sql = sql + " order by WensDatum desc;";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sql, frmConnectString, "Terug", false);
            dgvSelect.DataSource = dt;
            dgvSelect.Columns.Clear();
            Formulieren.AddTekstKolom(dgvSelect, "WensNummer", "Wens", "WensID", 0, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "WensDatum", "Datum", "WensDatum", 10, -1, "Datum waarop functionaliteitswens kenbaar gemaakt is", "L", false, true, false, false);
            // With Mijn every row belongs to the same user, so the Gebruiker column is added only
            // for Allen.
            if (rbMijn.Checked == false) {
                Formulieren.AddTekstKolom(dgvSelect, "WensGebruiker", "Gebruiker", "WensGebruiker", 10, 0, "Gebruiker die deze functionaliteitswens heeft gemeld", "L", false, true, false, false);
            }
            Formulieren.AddTekstKolom(dgvSelect, "WensNaam", "Naam", "WensTitel", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knToon", "Toon", 5, "Toon en bewerk deze functionaliteitswens");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e) {
            RegelNummer = e.RowIndex;
            // Header clicks give -1 for the row or column and stop here, after RegelNummer has
            // already taken the row index.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) {
                return;
            }
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knToon") {
                FrmZendatixFunctionaliteitsWensenMaint frm = new FrmZendatixFunctionaliteitsWensenMaint();
                int WensID = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["WensNummer"].Value);
                // The record loads in the Shown handler, once the form is visible; WensID is read
                // first and captured as a value.
                frm.Shown += async (s, a) => await Formulieren.LaadStamgegevensAsync(frm, WensID, "", -1, frmApplicatieVoorvoegsel, -1, frmConnectString);
                frm.pubfrmSelect = this;
                this.pubVerversDGVonActivated = true;
                frm.Show();
            }
        }

        protected override void Nieuw() {
            FrmZendatixFunctionaliteitsWensenMaint frm = new FrmZendatixFunctionaliteitsWensenMaint();
            frm.pubfrmSelect = this;
            this.pubVerversDGVonActivated = true;
            frm.Show();
        }

        private async void cbLopendeWensen_CheckedChanged(object sender, EventArgs e) {
            await VulDGVAsync();
        }

        private async void rbMijn_CheckedChanged(object sender, EventArgs e) {
            // Only rbMijn has a handler, but both radio buttons share pnlGebruiker, so switching
            // to Allen also unchecks rbMijn and raises this event; one handler therefore refreshes
            // for both choices.
            await VulDGVAsync();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Checked defaults are set before the CheckedChanged handlers are attached, so
        /// building the form runs no query.
        /// </summary>
        private void InitializeComponent() {
            this.cbLopendeWensen = new System.Windows.Forms.CheckBox();
            this.pnlGebruiker = new System.Windows.Forms.Panel();
            this.rbAllen = new System.Windows.Forms.RadioButton();
            this.rbMijn = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.pnlGebruiker.SuspendLayout();
            this.SuspendLayout();
            // 
            // knZendatixVervers / knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // cbLopendeWensen
            // 
            this.cbLopendeWensen.AutoSize = true;
            this.cbLopendeWensen.Checked = true;
            this.cbLopendeWensen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLopendeWensen.Location = new System.Drawing.Point(628, 20);
            this.cbLopendeWensen.Name = "cbLopendeWensen";
            this.cbLopendeWensen.Size = new System.Drawing.Size(62, 17);
            this.cbLopendeWensen.TabIndex = 4;
            this.cbLopendeWensen.Text = "Actueel\r\n";
            this.ttZendatix.SetToolTip(this.cbLopendeWensen, "Toon nog niet afgehandelde functionaliteitswensen");
            this.cbLopendeWensen.UseVisualStyleBackColor = true;
            this.cbLopendeWensen.CheckedChanged += new System.EventHandler(this.cbLopendeWensen_CheckedChanged);
            // 
            // pnlGebruiker
            // 
            this.pnlGebruiker.Controls.Add(this.rbMijn);
            this.pnlGebruiker.Controls.Add(this.rbAllen);
            this.pnlGebruiker.Location = new System.Drawing.Point(721, 15);
            this.pnlGebruiker.Name = "pnlGebruiker";
            this.pnlGebruiker.Size = new System.Drawing.Size(200, 27);
            this.pnlGebruiker.TabIndex = 5;
            // 
            // rbAllen
            // 
            this.rbAllen.AutoSize = true;
            this.rbAllen.Checked = true;
            this.rbAllen.Location = new System.Drawing.Point(3, 5);
            this.rbAllen.Name = "rbAllen";
            this.rbAllen.Size = new System.Drawing.Size(48, 17);
            this.rbAllen.TabIndex = 0;
            this.rbAllen.TabStop = true;
            this.rbAllen.Text = "Allen";
            this.ttZendatix.SetToolTip(this.rbAllen, "Laat de functionaliteitswensen van iedereen zien");
            this.rbAllen.UseVisualStyleBackColor = true;
            // 
            // rbMijn
            // 
            this.rbMijn.AutoSize = true;
            this.rbMijn.Location = new System.Drawing.Point(65, 3);
            this.rbMijn.Name = "rbMijn";
            this.rbMijn.Size = new System.Drawing.Size(44, 17);
            this.rbMijn.TabIndex = 1;
            this.rbMijn.TabStop = true;
            this.rbMijn.Text = "Mijn";
            this.ttZendatix.SetToolTip(this.rbMijn, "Laat alleen mijn functionaliteitswensen zien");
            this.rbMijn.UseVisualStyleBackColor = true;
            this.rbMijn.CheckedChanged += new System.EventHandler(this.rbMijn_CheckedChanged);
            // 
            // FrmZendatixWensenSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.cbLopendeWensen);
            this.Controls.Add(this.pnlGebruiker);
            this.Name = "FrmZendatixWensenSelect";
            this.Text = "FrmZendatixWensenSelect";
            this.Controls.SetChildIndex(this.pnlGebruiker, 0);
            this.Controls.SetChildIndex(this.cbLopendeWensen, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.pnlGebruiker.ResumeLayout(false);
            this.pnlGebruiker.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
