using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    /// <summary>
    /// Lijst van de banken met hun CSV-eigenschappen, nieuw en bewerken via FrmBAStamBankenMaint
    /// </summary>
    public class FrmBAStamBankenSelect : FrmBABasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmBAStamBankenSelect()
        {
            InitializeComponent();
            gbActief.Visible = false;
            tbFormulierNaam.Text = "Banken";
        }

        protected override async Task VulDGVAsync()
        {
            DataTable dtBanken = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBanken order by BankNaam", "", "Terug", false);
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtBanken;
            Formulieren.AddTekstKolom(dgvSelect, "BankID", "ID", "BankID", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankNaam", "Bank", "BankNaam", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankSeparator", "Scheidingsteken", "BankSeparator", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankDatumFormaat", "Datumformaat", "BankDatumFormaat", 10, -2, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankDecimaalTeken", "Decimaalteken", "BankDecimaalTeken", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze bank");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSelectControleer(sender, e) && dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                BewerkBank(Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["BankID"].Value));
            }
        }

        protected override void Nieuw()
        {
            BewerkBank(-1);
        }

        private async void BewerkBank(int BankID)
        {
            pubVerversDGVonActivated = true;
            await Formulieren.FormulierOpTabblad(new FrmBAStamBankenMaint() { pubBankID = BankID }, pubNaamTabblad);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // FrmBAStamBankenSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmBAStamBankenSelect";
            this.Text = "Banken";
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
