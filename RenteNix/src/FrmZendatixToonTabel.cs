/*
 * Shows a caller-supplied DataTable in the inherited select grid and lets the grid build its
 * columns from that table. The caller sets pubdtTabelTeTonen and pubSQL before the base fill runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixToonTabel : FrmZendatixBasisSelect
    {
        public DataTable pubdtTabelTeTonen;
        public string pubSQL = "";

        public FrmZendatixToonTabel() { InitializeComponent(); }

        protected async override System.Threading.Tasks.Task VulDGVAsync()
        {
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.AutoGenerateColumns = true;
            // An empty pubSQL only raises a notice.
            if (pubSQL=="")
            { ZendatixMessageBoxNew.Show("Zet de waarde van pubSQL nog","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"","n/a"); }
            this.dgvSelect.pubSQLDGV = pubSQL;
            this.dgvSelect.DataSource = pubdtTabelTeTonen;
            await base.VulDGVAsync();
        }
    }
}
