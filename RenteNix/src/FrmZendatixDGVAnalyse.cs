/*
 * Shows the column layout of another grid as a table: name, header text, data property, width and
 * the ZendatixZendatixBreedte flag. The caller must set pubDGVToAnalyze before the form loads.
 * Load then collects one row per column into dtDGVKolommen, and VulDGVAsync binds that table with
 * fixed display columns.
 */
using System.Data;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;

namespace RenteNix
{
    // q001 frmcreated 
    public partial class FrmZendatixDGVAnalyse : FrmZendatixBasisSelect
    {
#pragma warning disable hmn015 
        public ZendatixDataGridView pubDGVToAnalyze;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled once in Load and reused by every VulDGVAsync call.
        /// </summary>
        DataTable dtDGVKolommen = new DataTable();
#pragma warning restore hmn015
        public FrmZendatixDGVAnalyse()
        {
            InitializeComponent();
        }
        private async void FrmZendatixDGVAnalyse_Load(object sender, EventArgs e)
        {
            // Without a grid to analyse, the form shows a message and stays empty because no
            // columns are built.
            if (pubDGVToAnalyze == null)
            {
                ZendatixMessageBoxNew.Show("Roep dit formulier altijd met pubDGVToAnalyze aan");
                return;
            }
            dtDGVKolommen.Columns.Add(new DataColumn("Naam", typeof(string)));
            dtDGVKolommen.Columns.Add(new DataColumn("Header", typeof(string)));
            dtDGVKolommen.Columns.Add(new DataColumn("DataProperty", typeof(string)));
            dtDGVKolommen.Columns.Add(new DataColumn("Width", typeof(int)));
            dtDGVKolommen.Columns.Add(new DataColumn("ZendatixVeld", typeof(bool)));
            // A column that is not a ZendatixDataGridViewColumn fails the cast and is skipped by
            // the empty catch, so the table can hold fewer rows than the grid has columns.
            for (int i=0; i < pubDGVToAnalyze.Columns.Count; i++)
            {
                try
                {
                    ZendatixDataGridViewColumn col = (ZendatixDataGridViewColumn) pubDGVToAnalyze.Columns[i];
                    DataRow dr = dtDGVKolommen.NewRow();
                    dr["Naam"] = col.Name.ToString();
                    dr["Header"] = col.HeaderText.ToString();
                    dr["DataProperty"] = col.DataPropertyName;
                    dr["Width"] = Convert.ToInt32(col.Width);
                    dr["ZendatixVeld"] = Convert.ToBoolean(col.ZendatixZendatixBreedte);
                    dtDGVKolommen.Rows.Add(dr);
                }
                catch
                {

                }
            }            

            await VulDGVAsync();
        }
        protected async override Task VulDGVAsync()
        {
            // The short delay gives the async override something to await, as the method does no
            // other asynchronous work.
            await Task.Delay(1);
            dgvSelect.DataSource = dtDGVKolommen;
            dgvSelect.Columns.Clear();
            // The data comes from another grid rather than from a query, so no SQL text is
            // recorded.
            dgvSelect.pubSQLDGV = "SQL niet van toepassing";
            Formulieren.AddTekstKolom(dgvSelect, "Naam", "Naam", "Naam", 20, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Header", "Header", "Header", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "DataProperty", "DataProperty", "DataProperty", 20, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Width", "Width", "Width", 5, 0);
            Formulieren.AddCheckBoxKolom(dgvSelect, "ZendatixVeld", "Zendatix", "ZendatixVeld", 5, "Veld alleen voor Zendatix Medewerkers");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            // FrmZendatixDGVAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmZendatixDGVAnalyse";
            this.Text = "FrmZendatixDGVAnalyse";
            this.Load += new System.EventHandler(this.FrmZendatixDGVAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
