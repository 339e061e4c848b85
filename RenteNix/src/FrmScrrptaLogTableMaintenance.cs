/*
 * Lists the table-maintenance log rows in the inherited selection grid, newest first. The override
 * of the base form's VulDGVAsync fill step builds the query from the application prefix, runs it,
 * binds the result to dgvSelect and then defines four text columns for it.
 */
using System;
using System.Windows.Forms;

namespace RenteNix {
    public class FrmScrrptaLogTableMaintenance : FrmZendatixBasisSelect {

        private System.ComponentModel.IContainer components = null;

        public FrmScrrptaLogTableMaintenance() {
            InitializeComponent();
        }

        protected async override System.Threading.Tasks.Task VulDGVAsync() {
            // Example: with prefix "ab_" the query reads table ab_ccLogZendatixTableMaintenance,
            // and DESC on the ID puts the highest ID at the top.
            string sqlTableMaintenance = "Select * from " + Program.ApplicatiePrefix + "ccLogZendatixTableMaintenance order by LogTableMaintenanceID DESC";
            System.Data.DataTable dtTableMaintenance = await ZendatixMySql.dtAlgemeenAsync(sqlTableMaintenance, "", "Terug", false);
            // Columns are cleared before rebinding so each reload starts from an empty column set.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlTableMaintenance;
            dgvSelect.DataSource = dtTableMaintenance;
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceID", "ID", "LogTableMaintenanceID", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceDate", "Date", "LogTableMaintenanceDate", 20, -3, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceUser", "User", "LogTableMaintenanceUser", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceComputer", "Computer", "LogTableMaintenanceComputer", 30, 0, "", "L", false, true, false, false);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmScrrptaLogTableMaintenance";
        }

    }
}
