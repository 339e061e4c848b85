/*
 * Lets the user pick a vestiging and switch, per authority category, whether it is granted there.
 * Load builds the vestigingen combo and hides the new button and the active group, and each
 * selection change reloads the grid. The grid query left-joins every category with that
 * vestiging's ccBevoegdheidCategorieVestiging rows. Clicking the granted cell or the toggle button
 * updates an existing row, or inserts a new one with the inverted value.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

// q031 add vestigingSelectie




namespace RenteNix
{
    public class FrmZendatixBevoegdheidCategorieVestiging : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;
        private ZendatixLabel zendatixLabel1;
        /// <summary>
        /// Replaced in Load by the combo found under the name "mcbVestigingen" in Controls.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbVestigingen = new Edneeis.Controls.MultiColumnComboBox();
        public FrmZendatixBevoegdheidCategorieVestiging()
        {
            InitializeComponent();
        }
        private void FrmZendatixBevoegdheidCategorieVestiging_Load(object sender, EventArgs e)
        {
            clMCB.mcbVestigingenCreate(this, tbFormulierNaam, ttZendatix, Create: true);
            mcbVestigingen = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbVestigingen"];
            // With no selection, VulDGVAsync returns at once; the handler is attached afterwards,
            // so this reset does not start a load.
            mcbVestigingen.SelectedIndex = -1;
            mcbVestigingen.SelectedIndexChanged += mcbVestigingen_SelectedIndexChanged;
            // Rows are created by toggling in the grid, not through the new button.
            knZendatixNieuw.Visible = false;

            gbActief.Visible = false;
        }
        private async void mcbVestigingen_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }
        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {



            // Clicks on a header cell report index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string naam = dgvSelect.Columns[e.ColumnIndex].Name;

            int RegelNummer = -1;
            RegelNummer = e.RowIndex;

            // RegelNummerGemarkeerd keeps the marked row across clicks, so the old row is unmarked
            // before the new one is marked.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, Markeer: false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, Markeer: true);

            // Only the granted column and the toggle button change data; other cells just mark the
            // row.
            if (naam == "BCVGranted" || naam == "knToggle")
            {
                // The value 0 comes from the query's isnull fallback and means this vestiging has
                // no row yet for the category.
                int BCVVNummer = Convert.ToInt32(dgvSelect.Rows[RegelNummer].Cells["BCVNummer"].Value.ToString());
                if (BCVVNummer > 0)
                {
                    // The SQL "!" negates the grid's current value, which is written as True or
                    // False; for example, a grid value of True yields "= !True", which stores
                    // false.
                    await ZendatixMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging  set BevoegdheidCategorieVestigingGranted = !" + Convert.ToBoolean(dgvSelect.Rows[RegelNummer].Cells["BCVGranted"].Value).ToString() + " where BevoegdheidCategorieVestigingNummer = " + BCVVNummer.ToString());
                    Ververs();
                }
                else
                {
                    // Example: a category showing False through the CategorieVestiging fallback
                    // gets a new number and is inserted with True.
                    BCVVNummer = await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "BevoegdheidCategorieVestigingNummer", 1);
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging (BevoegdheidCategorieVestigingNummer , BevoegdheidCategorieNummer , BevoegdheidVestigingNummer , BevoegdheidCategorieVestigingGranted ) values ( "
                        + BCVVNummer.ToString() + ", "
                        + dgvSelect.Rows[RegelNummer].Cells["CategorieNummer"].Value?.ToString() + ", "
                        + mcbVestigingen.SelectedValue.ToString() + ", "
                         + (!Convert.ToBoolean(dgvSelect.Rows[RegelNummer].Cells["BCVGranted"].Value)).ToString() + " )", "", true, true);
                }
                // Reloading puts the new BCVNummer into the grid, so the next click on that row
                // takes the update path.
                await VulDGVAsync();
            }
        }
        protected async override Task VulDGVAsync()
        {
            if (mcbVestigingen.SelectedIndex == -1) return;
            // Example: category 5 with no row for the chosen vestiging gets BCVGranted from
            // Categorieen.CategorieVestiging and BCVNummer 0; with row 17 stored as false it gets
            // false and 17.
            string sqlCategorieen = "Select Categorieen.*, "
                + "if(isnull(Vestiging.BevoegdheidCategorieVestigingGranted), CategorieVestiging, Vestiging.BevoegdheidCategorieVestigingGranted) as BCVGranted  , "
                + "if(isnull(Vestiging.BevoegdheidCategorieVestigingNummer), 0, Vestiging.BevoegdheidCategorieVestigingNummer) as BCVNummer  "
                + "from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as Categorieen "
                + " left outer join (Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging where BevoegdheidVestigingNummer = " + mcbVestigingen.SelectedValue.ToString() +
                ") as Vestiging " +
                " on Categorieen.CategorieNummer = Vestiging.BevoegdheidCategorieNummer";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlCategorieen, Program.ConnectString, "Terug");

            // Clearing the columns first keeps the added columns from being duplicated on each
            // reload.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlCategorieen;

            // These column names are the ones the click handler reads: BCVNummer, BCVGranted,
            // CategorieNummer and knToggle.
            Formulieren.AddTekstKolom(dgvSelect, "BCVNummer", "Nummer", "BCVNummer", 10, 0);
            Formulieren.AddCheckBoxKolom(dgvSelect, "BCVGranted", "Granted", "BCVGranted", 10, "Is categorie aanwezig binnen deze vestiging");
            Formulieren.AddTekstKolom(dgvSelect, "CategorieNummer", "Categorie", "CategorieNummer", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieCode", "Cat", "CategorieCode", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieOmschrijving", "Categorie", "CategorieOmschrijving", 50, 0);
            Formulieren.AddButtonKolom(dgvSelect, "knToggle", "Toggle", 5, "Toggle de waarde van granted (kan ook door granted aan te klikken");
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
            this.zendatixLabel1 = new ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // knZendatixVervers / knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(397, 4);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(97, 13);
            this.zendatixLabel1.TabIndex = 7;
            this.zendatixLabel1.Text = "Selecteer vestiging";
            // 
            // FrmZendatixBevoegdheidCategorieVestiging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixBevoegdheidCategorieVestiging";
            this.Text = "FrmZendatixBevoegdheidCategorieVestiging";
            this.Load += new System.EventHandler(this.FrmZendatixBevoegdheidCategorieVestiging_Load);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
