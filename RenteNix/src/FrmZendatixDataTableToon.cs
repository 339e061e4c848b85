/*
 * Shows a DataTable handed over by the caller in the inherited select grid, with columns generated
 * from the table, plus the row count and a caller-chosen title. The caller must assign
 * pubdtLatenZien, and usually pubFormnameInhoud, before the base form fills the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixDataTableToon : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Must be set before the grid is filled; if it is null, a message appears and the grid is
        /// left as it was.
        /// </summary>
        public DataTable pubdtLatenZien;
        private IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAantal;
        /// <summary>
        /// Copied into tbFormulierNaam on each fill, so this default text shows if the caller never
        /// sets it.
        /// </summary>
        public string pubFormnameInhoud = "pubFormnameInhoud nog instellen";
        public FrmZendatixDataTableToon()
        {
            InitializeComponent();
        }
        protected override async Task VulDGVAsync()
        {
            await Task.Delay(1);
            if (pubdtLatenZien == null)
            {
                ZendatixMessageBoxNew.Show("Plaats een datatable in pubdtLatenZien", "", MessageBoxButtons.OK, 
                    MessageBoxIcon.None, false, "", "formulier");
                return;
            }
            dgvSelect.Columns.Clear();
            // Holds the field name rather than a query, since this grid has no SQL source.
            dgvSelect.pubSQLDGV = "pubdtLatenZien";
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = pubdtLatenZien;
            tbFormulierNaam.Text = pubFormnameInhoud;
            tbAantal.Text = pubdtLatenZien.Rows.Count.ToString();
        }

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
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbAantal = new ZendatixTextBox();
            ((ISupportInitialize)(this.dtData)).BeginInit();
            ((ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new Point(612, 17);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new Size(48, 17);
            this.zendatixLabel1.TabIndex = 9;
            this.zendatixLabel1.Text = "Aantal";
            // 
            // tbAantal
            // 
            this.tbAantal.ContextHelpID = "zendatixTextBox1";
            this.tbAantal.Location = new Point(679, 16);
            this.tbAantal.Name = "tbAantal";
            this.tbAantal.ZendatixAnalyeseerVeld = true;
            this.tbAantal.ZendatixAutoTextVeld = true;
            this.tbAantal.ZendatixDatumVeld = false;
            this.tbAantal.ZendatixDbType = null;
            this.tbAantal.ZendatixDoubleVeld = false;
            this.tbAantal.ZendatixHelpNummer = 0;
            this.tbAantal.ZendatixTextDUT = null;
            this.tbAantal.ZendatixTextENG = null;
            this.tbAantal.ZendatixTextGER = null;
            this.tbAantal.ZendatixToolTipENG = null;
            this.tbAantal.ZendatixVeld = false;
            this.tbAantal.Size = new Size(62, 22);
            this.tbAantal.TabIndex = 10;
            this.tbAantal.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbAantal, "Aantal records");
            // 
            // FrmZendatixDataTableToon
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.tbAantal);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixDataTableToon";
            this.Text = "FrmZendatixDataTableToon";
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAantal, 0);
            ((ISupportInitialize)(this.dtData)).EndInit();
            ((ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
