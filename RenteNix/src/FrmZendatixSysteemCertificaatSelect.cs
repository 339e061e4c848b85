/*
 * Lets the user pick a certificate from the current user's personal store and leaves its serial
 * number in a public field. On load the store is read into a four-column DataTable, which is bound
 * to the grid along with hand-built columns and a choose button. A click on any data row records
 * that row's serial and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixSysteemCertificaatSelect : System.Windows.Forms.Form
    {
        #region desigerdefinities
        /// <summary>
        /// Set only by a row click, so it stays null when the form is closed any other way.
        /// </summary>
        public string SerialNumber;
        public FrmZendatixSysteemCertificaatSelect()
        {
            InitializeComponent();
        }
        #endregion
        #region abstractcode
        private void VulDGV()
        {
            // DataTable maken, kolommen toevoegen en vullen
            DataTable dtSelect = new DataTable();
            dtSelect.Columns.Add(new DataColumn("Expiration", typeof(string)));
            dtSelect.Columns.Add(new DataColumn("Serial", typeof(string)));
            dtSelect.Columns.Add(new DataColumn("Issuer", typeof(string)));
            dtSelect.Columns.Add(new DataColumn("Name", typeof(string)));

            // store openen
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // Read-only access is enough because this form only lists certificates and never adds
            // or changes them.
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection collection = (X509Certificate2Collection)store.Certificates;
            if (Program.ShowDebugMessages)
            {
                ZendatixMessageBoxNew.Show("Certificate collection bevat: " + collection.Count.ToString() + " certificaten", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            // alle certificaten in de DGV zetten
            for (int i = 0; i < collection.Count; i++)
            {
                // The DataTable columns run Expiration, Serial, Issuer, Name, so the object array
                // below must follow that order rather than the order the values are read in.
                string serial = collection[i].GetSerialNumberString();
                string Expiration = collection[i].GetExpirationDateString();
                string issuer = collection[i].Issuer;
                string name = collection[i].Subject;
                dtSelect.Rows.Add(new object[] { Expiration, serial, issuer, name });
            }
            store.Close();
            // Columns are cleared and autogeneration is switched off so that only the columns
            // added below appear in the grid.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtSelect;
            dgvSelect.pubSQLDGV = "Certificaten worden uitgelezen uit de certificate store";

            Formulieren.AddTekstKolom(dgvSelect, "Expiration", "Expiration", "Expiration", 10, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "Serial", "Serial", "Serial", 20, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "Issuer", "Issuer", "Issuer", 20, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "Name", "Name", "Name", 20, 0, "", "L");
            Formulieren.AddButtonKolom(dgvSelect, "knKies", "Kies", 10, "Kies dit certificaat");

            // The designer does not wire CellClick for this grid, so this is the only
            // subscription; it is made once because VulDGV is called only from Load.
            dgvSelect.CellClick += dgvSelect_CellClick;
        }

        private void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and have no row to read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }

            // Any cell in the row selects it, not just the Kies button, because the column is not
            // checked.
            SerialNumber = dgvSelect.Rows[e.RowIndex].Cells["Serial"].Value.ToString();
            Close();
        }

        #endregion

        #region zendatixcode
        private void FrmZendatixSysteemCertificaatSelect_Load(object sender, EventArgs e)
        {
            VulDGV();
        }
        #endregion
    }
}
