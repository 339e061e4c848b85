/*
 * Maintenance screen for the routines in clZendatixTablesMaint. On load, reflection lists that
 * class's public methods whose names begin with Create, except CreateNewTable, in a sorted grid
 * with a Create button on each row. Clicking a button looks the method up by name, invokes it and
 * awaits its result. Separate buttons await the all-tables routine, the standard form fields
 * routine and the standard system table routine.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTablesMaint : FrmZendatixBasis
    {
        #region desigerdefinities
        public FrmZendatixTablesMaint()
        {
            InitializeComponent();
        }
        #endregion
        #region abstractcode
        #endregion

        #region zendatixcode
        private void knZendatixSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The wait cursor covers the whole awaited run; the await resumes on the UI thread, so
        /// resetting the cursor afterwards happens on the form's own thread.
        /// </summary>
        private async void knZendatixAlles_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            await clZendatixTablesMaint.pubMaintenanceAllTables();
            this.Cursor = Cursors.Default;
        }

        private void FrmZendatixTablesMaint_Load(object sender, EventArgs e)
        {
            Type type = typeof(clZendatixTablesMaint);
            
            DataTable dtSelect = new DataTable();
            dtSelect.Columns.Add("MethodName", typeof(string));
            StringBuilder sb = new StringBuilder();
            sb.Append( "Dit formulier zoekt met reflection in clZendatixTablesMaint naar alle public methods die met 'Create' beginnen."
                        + "\r\nDaarnaast kan het toevoegen van formuliervelden en standaard systeemtabelwaardes in dezelfde class aangeroepen worden."
                        );
            tbToelichting.Text = sb.ToString();

            // Get all methods
            foreach (var method in type.GetMethods())
            {
                // GetMethods returns only public methods, so a Create method that is not public
                // never shows up in the list.
                if (method.Name.StartsWith("Create") && method.Name != "CreateNewTable")
                {
                    dtSelect.Rows.Add(new Object[] { (method.Name) });
                }
            }

            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtSelect;
            dgvSelect.pubSQLDGV = "public create methods in clZendatixTablesMaint";
            dgvSelect.AllowUserToAddRows = false;
            Formulieren.AddTekstKolom(dgvSelect, "MethodName", "Naam", "MethodName", 10, 0, "Naam van de method in clZendatixTablesMaint", "L");
            Formulieren.AddButtonKolom(dgvSelect, "knCreate", "Create", 10, "Voer onderhoud op deze tabel uit");
            // Sorting on the first column, the method name, gives an alphabetical list whatever
            // order reflection returned the methods in.
            dgvSelect.Sort(dgvSelect.Columns[0], ListSortDirection.Ascending);
        }

        private async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }

            // The column is identified by name, so the test below still holds if the column order
            // changes.
            string knNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int RegelNummer = -1;
            RegelNummer = e.RowIndex;

            if (knNaam == "knCreate")
            {
                // The button turns yellow while the method runs and light green once it ends; the
                // green is set after the try/catch, so it appears whether the call succeeded or
                // threw.
                dgvSelect.Rows[RegelNummer].Cells["knCreate"].Style.BackColor = Color.Yellow;
                string MethodName = dgvSelect.Rows[RegelNummer].Cells["MethodName"].Value.ToString();
                try
                {
                    // Invoked with a null target and no arguments, so every listed method must be
                    // static and parameterless, and the result is cast to Task<bool> before
                    // awaiting. For example, clicking the row CreateX runs
                    // clZendatixTablesMaint.CreateX() and then shows the finished message.
                    await (System.Threading.Tasks.Task<bool>)typeof(clZendatixTablesMaint).GetMethod(MethodName).Invoke(null, null);
                    ZendatixMessageBoxNew.Show("Tabelaanmaak " + MethodName + " gereed", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                }
                catch (Exception ex)
                {
#pragma warning disable RCS1018
                    string melding = ex.InnerException?.Message ?? ex.Message;
#pragma warning restore RCS1018
#pragma warning disable RCS1084
                    ZendatixMessageBoxNew.Show("Tabelaanmaak " + MethodName + " mislukt: " + melding, "", MessageBoxButtons.OK, MessageBoxIcon.Error, false, "", "formulier");
#pragma warning restore RCS1084
                }

                dgvSelect.Rows[RegelNummer].Cells["knCreate"].Style.BackColor = Color.LightGreen;
            }
        }

        private async void knFormuliervelden_Click(object sender, EventArgs e)
        {
            // Unlike the system table button, this one confirms with a message once the routine
            // has finished.
            await clZendatixTablesMaint.AddFormulierVeldenStandaard("");
            ZendatixMessageBoxNew.Show("Standaard formuliervelden toegevoegd", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
        }

        private async void knSysteemTabel_Click(object sender, EventArgs e)
        {
            await clZendatixTablesMaint.AddSysteemTabelStandaardWaardes();
        }
        #endregion
    }
}
