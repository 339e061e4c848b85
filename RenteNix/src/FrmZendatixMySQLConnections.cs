/*
 * Shows MySQL connection status counters in the inherited select grid and lets the user reset
 * them. The inherited new button is relabelled Flush, and pressing it runs FLUSH STATUS and then
 * refreshes the form, which refills the grid through VulDGVAsync.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixMySQLConnections : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmZendatixMySQLConnections()
        {
            InitializeComponent();
            // Overwrites the Name set in InitializeComponent, so anything keyed on the form name
            // sees FrmZendatixMySQL.
            this.Name = "FrmZendatixMySQL";

            knZendatixNieuw.Text = "Flush";
            ttZendatix.SetToolTip(knZendatixNieuw, "Reset de waardes");
        }

		protected override async void Nieuw()
        {
            // The flush is awaited before the refresh, so the grid shows the counters as they are
            // after the reset.
            await ZendatixMySql.RunSQLAsync("Flush status", "", true, true);
            await VerversAsync();
        }

		protected override async Task VulDGVAsync()
        {
            // The LIKE pattern matches any status variable whose name contains "onn", such as
            // Connections or Threads_connected.
            string sqlConnections = "show status like '%onn%';";

            DataTable temptable = await ZendatixMySql.dtAlgemeenAsync(sqlConnections, "", "Terug", false);

            dgvSelect.pubSQLDGV = sqlConnections;
            // Clearing the columns lets AutoGenerateColumns rebuild them from the columns of the
            // new table.
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = temptable;

			await base.VulDGVAsync();

        }

 

        #region FormCode
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmZendatixMySQLConnections";
        }

   
        #endregion



    
        #endregion
    }
}
