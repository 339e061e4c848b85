/*
 * Lists permissions with their category code in the inherited grid, optionally filtered by a
 * category picked in a multi-column combo box that is built on Load. VulDGVAsync builds the query,
 * binds the result and adds the display columns. The combo box's change event, Nieuw and the
 * Activated handler all call it. The Bewerk button opens a modeless maintenance form and sets
 * HerrekenFormulier, so the next activation reloads the grid. The Opties button opens a one-item
 * menu whose Delete entry finds its row through RegelNummer, which the same click stores.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixBevoegdhedenSelect : RenteNix.FrmZendatixBasisSelect
    {
        public System.Windows.Forms.Form pubMdiParent;
        /// <summary>
        /// Set when a maintenance form is opened and cleared at the end of VulDGVAsync; the
        /// Activated handler reloads the grid only while it is true.
        /// </summary>
        private bool HerrekenFormulier;

        protected override async Task VerversAsync()
        {
            await base.VerversAsync();
        }

        /// <summary>
        /// Replaced in MaakmcbCategorie by the control found in Controls; this initial instance
        /// only keeps the field non-null until Load runs.
        /// </summary>
        private Edneeis.Controls.MultiColumnComboBox mcbCategorie = new Edneeis.Controls.MultiColumnComboBox();

        /// <summary>
        /// Row of the last clicked cell, -1 until the first click; deleteBevoegdheid reads it
        /// because the menu handler gets no row of its own.
        /// </summary>
        private int RegelNummer = -1;

        public FrmZendatixBevoegdhedenSelect()
            : base()
        {

            InitializeComponent();
            this.tbFormulierNaam.Text = "Overzicht bevoegdheden";
            this.Name = "RenteNix.FrmZendatixBevoegdhedenSelect";
            // Shortens the inherited grid by 25 pixels; it runs after InitializeComponent so the
            // base layout is already in place.
            this.dgvSelect.Height = this.dgvSelect.Height - 25;
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            string Kolom = dgvSelect.Columns[e.ColumnIndex].Name;

            // Stored before the column check, so any cell click, not only Opties, changes the row
            // a later Delete acts on.
            RegelNummer = e.RowIndex;

            if (Kolom == "knBewerk")
            {
                FrmZendatixBevoegdhedenMaint frmZendatixBevoegdhedenMaint = new FrmZendatixBevoegdhedenMaint();
                frmZendatixBevoegdhedenMaint.pubBevoegdheidNummer = System.Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["BevoegdheidNummer"].Value);

                // Without an MDI parent the maintenance form gets neither the parent nor the back
                // reference to this form.
                if (this.pubMdiParent != null)
                {
                    frmZendatixBevoegdhedenMaint.pubMdiParent = this.pubMdiParent;
                    frmZendatixBevoegdhedenMaint.pubfrmSelect = this;
                }

                // Show is modeless and returns at once, so the reload is left to the next
                // Activated event.
                HerrekenFormulier = true;

                frmZendatixBevoegdhedenMaint.Show();
            }

            if (Kolom == "knOpties")
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                // Disposal is deferred through BeginInvoke until the Closed event has returned, so
                // the menu is not disposed while it is still raising its own event. Each click
                // creates a new menu.
                cms.Closed += (s, a) => BeginInvoke(new Action(cms.Dispose));
                ToolStripMenuItem dropdownitem = new ToolStripMenuItem("Delete", null, this.deleteBevoegdheid);
                dropdownitem.ToolTipText = "Verwijder deze bevoegdheid weer";
                cms.Items.Add(dropdownitem);

                // Example: a grid at Left 10 with Width 900 gives x = 10 + 675 = 685. At Top 60,
                // clicking row 3 with rows 22 high gives y = 60 + 50 + 66 = 176. The row height of
                // row 0 is used for every row.
                int x = dgvSelect.Left + (Int32)(0.75 * dgvSelect.Width);
                int y = dgvSelect.Top + 50 + ((e.RowIndex) * dgvSelect.Rows[0].Height);

                cms.Show(x, y);
            }
        }

        private async void deleteBevoegdheid(object sender, EventArgs e)
        {
            // Removes the permission whose number sits in row RegelNummer, then refreshes through
            // VerversAsync.
            await ZendatixMySql.RunSQLAsync("Delete from " + Program.ApplicatiePrefix + "ccBevoegdheden where BevoegdheidNummer = " + System.Convert.ToInt32(dgvSelect.Rows[RegelNummer].Cells["BevoegdheidNummer"].Value).ToString(), "", true, false, this.Name);

            await this.VerversAsync();
        }

        protected override async Task VulDGVAsync()
        {
            string sqlBevoegdheden = "Select Bevoegdheden.*, Categorieen.CategorieCode " +
                "from " + Program.ApplicatiePrefix + "ccBevoegdheden as Bevoegdheden " +
                "inner join " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as Categorieen on Bevoegdheden.CategorieNummer = Categorieen.CategorieNummer ";

            // SelectedIndex -1 means no category chosen, so all categories are listed. The where
            // clause is inserted before the order by that follows.
            if (mcbCategorie.SelectedIndex > -1)
            {
                sqlBevoegdheden = sqlBevoegdheden + " where Bevoegdheden.CategorieNummer = " + System.Convert.ToInt32(mcbCategorie.SelectedValue).ToString();
            }
            sqlBevoegdheden = sqlBevoegdheden + " order by CategorieCode, BevoegdheidCode";

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlBevoegdheden, Program.ConnectString, "Terug");

            // Columns are cleared first so the Add...Kolom calls below don't stack on those of an
            // earlier load.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;

            dgvSelect.pubSQLDGV = sqlBevoegdheden;

            Formulieren.AddTekstKolom(dgvSelect, "CategorieCode", "Categorie", "CategorieCode", 5, 0, "", "L", false, true);
            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidCode", "Code", "BevoegdheidCode", 5, 0, "", "L", false, true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "BevoegdheidDefault", "Default", "BevoegdheidDefault", 5, "Default waarde voor deze bevoegdheid");
            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidText", "Tekst", "BevoegdheidText", 30, 0, "", "L", false, true);
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 10, "Opties inzake deze bevoegdheid");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze bevoegdheid");
            // CellClick and deleteBevoegdheid read the number from this column, so it must stay in
            // the grid.
            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidNummer", "Bevoegdheid", "BevoegdheidNummer", Program.ZendatixBreedte, 0, "", "L", false, true);

            HerrekenFormulier = false;

            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
        }

        /// <summary>
        /// ShowDialog is modal, so the reload below runs only after the new-permission form closes.
        /// A chosen filter category is passed on as the default for the new permission.
        /// </summary>
        protected override async void Nieuw()
        {
            FrmZendatixBevoegdhedenMaint frmZendatixBevoegdhedenMaint = new FrmZendatixBevoegdhedenMaint();

            if (mcbCategorie.SelectedIndex != -1)
            {
                frmZendatixBevoegdhedenMaint.pubBevoegdheidCategorie = System.Convert.ToInt32(mcbCategorie.SelectedValue);
            }

            HerrekenFormulier = true;


            frmZendatixBevoegdhedenMaint.ShowDialog();
            await this.VulDGVAsync();
        }

        private void FrmZendatixBevoegdhedenSelect_Load(object sender, EventArgs e)
        {
            if (this.pubMdiParent != null)
            {
                this.MdiParent = pubMdiParent;
            }

            this.dgvSelect.Width = this.Width - 50;
            dgvSelect.ZendatixKleur4eRegel = true;

            gbActief.Visible = false;

            MaakmcbCategorie();
        }

        private void MaakmcbCategorie()
        {
            clMCB.mcbBevoegheidCategorieCreate(this, tbCategorie, ttZendatix);

            mcbCategorie = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbBevoegdheidCategorie"];

            // Reset before the handler is attached, so this reset does not trigger a reload.
            mcbCategorie.SelectedIndex = -1;
            mcbCategorie.SelectedIndexChanged += this.mcbCategorie_SelectedIndexChanged;
        }

        private async void mcbCategorie_SelectedIndexChanged(object sender, EventArgs e)
        {
            await this.VulDGVAsync();
        }

        /// <summary>
        /// Reloads only when a maintenance form was opened since the last load.
        /// </summary>
        private async void FrmZendatixBevoegdhedenSelect_Activated(object sender, EventArgs e)
        {
            if (this.HerrekenFormulier)
            {
                await this.VulDGVAsync();
            }
        }

	}

}
