/*
 * Test screen that compares the grid's CellClick and CellContentClick events. It fills twenty rows
 * with two text columns and a button column. CellClick colours the first column green when any
 * part of a button cell is clicked, while CellContentClick colours the second only when the button
 * itself is hit. Refresh rebuilds the table and so drops the colours.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTestDGV : System.Windows.Forms.Form
    {
        #region desigerdefinities
        public FrmZendatixTestDGV()
        {
            InitializeComponent();
        }
        #endregion
        #region abstractcode
        #endregion
        #region zendatixcode
        private void FrmZendatixTestDGV_Load(object sender, EventArgs e)
        {
            VulDGV();
        }

        private void VulDGV()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("CellClick", typeof(string)));
            dt.Columns.Add(new DataColumn("CellContent", typeof(string)));

            for (int i = 0; i < 20; i++)
            {
                // Twenty rows give enough button cells to try both kinds of click.
                dt.Rows.Add(new object[] { 0, 0 });
            }
            // Clearing first matters on Refresh: with autogeneration off, the three columns added
            // below would otherwise be appended a second time.
            dgvTest.Columns.Clear();
            dgvTest.AutoGenerateColumns = false;
            dgvTest.DataSource = dt;
            dgvTest.pubSQLDGV = "Test";
            dgvTest.AllowUserToAddRows = false;
            var CellClick = new DataGridViewColumn();
            CellClick.Name = "CellClick";
            CellClick.CellTemplate = new DataGridViewTextBoxCell();
            CellClick.DataPropertyName = "CellClick";
            CellClick.Width = 30;
            CellClick.HeaderText = "Click";
            dgvTest.Columns.Add(CellClick);
            var CellContent = new DataGridViewColumn();
            CellContent.Name = "CellContent";
            CellContent.CellTemplate = new DataGridViewTextBoxCell();
            CellContent.DataPropertyName = "CellContent";
            CellContent.Width = 30;
            CellContent.HeaderText = "Content";
            dgvTest.Columns.Add(CellContent);
            // This column has no DataPropertyName, so it is not bound to the table and its buttons
            // show no text.
            var btnClick = new DataGridViewColumn();
            btnClick.Name = "btnClick";
            btnClick.CellTemplate = new DataGridViewButtonCell();
            btnClick.Width = 30;
            btnClick.HeaderText = "Click me";
            dgvTest.Columns.Add(btnClick);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            VulDGV();
        }

        private void dgvTest_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }

            if (dgvTest.Columns[e.ColumnIndex].Name == "btnClick")
            {
                // CellClick fires for a click anywhere in the cell, including the margin around
                // the button.
                dgvTest.Rows[e.RowIndex].Cells["CellClick"].Style.BackColor = Color.Green;
            }
        }

        private void dgvTest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }

            if (dgvTest.Columns[e.ColumnIndex].Name == "btnClick")
            {
                // CellContentClick fires only when the button face itself is clicked, so comparing
                // the two coloured columns shows which clicks reach the content.
                dgvTest.Rows[e.RowIndex].Cells["CellContent"].Style.BackColor = Color.Green;
            }
        }
        #endregion
    }
}
