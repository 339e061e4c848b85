/*
 * Shows ZendatixDtDataToShow in a grid, which the caller must fill before showing the form. On
 * Shown the form maximises and binds the grid with generated columns.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace RenteNix {
    public partial class ZendatixFrmDatagridView : Form {
        public DataTable ZendatixDtDataToShow = new DataTable();
        public ZendatixFrmDatagridView() {
            InitializeComponent();
        }

        private void ZendatixFrmDatagridView_Shown(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Maximized;
            // A table that has columns but no rows also stops here, leaving the grid unbound.
            if (this.ZendatixDtDataToShow.Rows.Count == 0) {
                ZendatixMessageBoxNew.Show("Datatable moet nog gezet worden, waarschuw Zendatix Consultancy", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            this.dgvZendatixDt.AutoGenerateColumns = true;
            this.dgvZendatixDt.DataSource = this.ZendatixDtDataToShow;
        }
    }
}
