using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    public class FrmBABankMutaties : FrmBABasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmBABankMutaties()
        {
            InitializeComponent();
            knZendatixNieuw.Text = "Inlezen";
            ttZendatix.SetToolTip(knZendatixNieuw, "Inlezen eerder geïmporteerde mutaties");
            gbActief.Visible = false;
        }

        DataTable dtMutatiesInlees = new DataTable();
        private async void FrmBABankMutaties_Load(object sender, EventArgs e)
        {
            Program.dtAdministraties = await ZendatixMySql.dtAlgemeenAsync("Select * from " + "BA" + Program.VestigingString + "Administraties");
            if (Program.dtAdministraties.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Er zijn nog geen administraties gedefinieerd, bewerking afgebroken");
                this.Sluiten();
            }
            DataTable dtBankNummers = await ZendatixMySql.dtAlgemeenAsync("Select * from " + "BA" + Program.VestigingString + "MutatiesInlees");
            for (int i = 0; i < dtBankNummers.Rows.Count; i++)
            {

            }
        }

        private async Task ControleerNieuweImport()
        {
            dtMutatiesInlees = await ZendatixMySql.dtAlgemeenAsync("Select * from " + "BA" + Program.VestigingString + "MutatiesInlees");
            if (dtMutatiesInlees.Rows.Count == 0)
            {
                knZendatixVervers.Select();
                knZendatixNieuw.Enabled = false;
                knZendatixNieuw.BackColor = Color.Gray;
            }
            else
            {
                knZendatixNieuw.Enabled = true;
                knZendatixNieuw.BackColor = Color.Yellow;
                knZendatixNieuw.Select();
            }

        }
        #region Component Designer generated code


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // FrmBABankMutaties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmBABankMutaties";
            this.Text = "FrmBABankMutaties";
            this.Load += new System.EventHandler(this.FrmBABankMutaties_Load);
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
