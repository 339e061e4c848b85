/*
 * Edits a user's autotext snippets, stored in the SCRSnippets table behind the current application
 * and branch prefix. The grid is bound to the shared table clZendatixAutotext.dtAutotextSnippets
 * and is rebuilt by vulDGVAsync on load and after a delete. Clicking Bewerk in a row copies its
 * code, text and ID into the edit fields, so the next Bewaar updates that row instead of
 * inserting. Saving or deleting replaces the shared table with a new DataTable, and a saved text
 * is also returned through pubSnippetExpansion.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixAutotextSnippets : FrmZendatixBasis
    {
        /// <summary>
        /// Input: when set, the code box stays read-only and shows this code, and focus goes to the
        /// text box.
        /// </summary>
        public string pubSnippetCode = "";
        /// <summary>
        /// Output: after a save, it holds the stored text with double quotes already changed to
        /// single quotes.
        /// </summary>
        public string pubSnippetExpansion = "";
        private int pubFirstDisplayScrollingRowIndex = -1;
        /// <summary>
        /// Index of the row currently highlighted, or -1 while none is, so CellClick knows which
        /// highlight to remove.
        /// </summary>
        private int RegelNummerGemarkeerd = -1;
        /// <summary>
        /// Row last clicked; OptieWissen reads the SnippetID to delete from this row.
        /// </summary>
        private int RegelNummer = -1;
        private System.ComponentModel.IContainer components = null;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbSnippetCode;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbSnippetExpansion;
        private ZendatixButton knBewaar;
        private ZendatixButton knSluiten;
        private ZendatixDataGridView dgvSelect;
        private ZendatixTextBox tbSnippetID;
        private ZendatixLabel zendatixLabel3;

        public FrmZendatixAutotextSnippets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value is turned into an empty string before escaping, so the result can be placed
        /// between the double quotes in the SQL text.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return MySqlConnector.MySqlHelper.EscapeString(waarde ?? "");
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
            // An empty text closes the form without saving.
            if (tbSnippetExpansion.Text.Length > 0)
            {
                if (tbSnippetCode.Text == "" || tbSnippetExpansion.Text == "")
                {
                    ZendatixMessageBoxNew.Show("Een code (zonder voorlooppunten) en expansion zijn verplicht.\r\nBewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "FrmZendatixAutotextSnippets");
                    return;
                }

                clZendatixAutotext.dtAutotextSnippets = new DataTable();
                // Double quotes become single quotes, so the stored text and pubSnippetExpansion
                // never contain a double quote.
                string clearedExpansion = tbSnippetExpansion.Text.Replace("\"", "'");
                string sql = "Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "SCRSnippets (SnippetUser, SnippetCode, SnippetExpansion, SnippetDate) values ( \"" +
                    SqlTekst(Program.Gebruiker) + "\", \"" + SqlTekst(tbSnippetCode.Text) + "\", \"" + SqlTekst(clearedExpansion) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ")";
                // A filled ID, set through the Bewerk column, turns the insert into an update of
                // that row; the update leaves SnippetUser and SnippetDate as they are.
                if (tbSnippetID.Text != "")
                {
                    sql = "Update " + Program.ApplicatiePrefix + Program.VestigingString + "SCRSnippets set SnippetCode = \"" + SqlTekst(tbSnippetCode.Text) + "\", SnippetExpansion = \"" +
                        SqlTekst(clearedExpansion) + "\" where SnippetID = \"" + SqlTekst(tbSnippetID.Text) + "\"";
                }

                ZendatixMySql.RunSQL(sql, "", true);
                pubSnippetExpansion = clearedExpansion;
            }
            this.Close();
        }

        private async Task vulDGVAsync()
        {
            // Yields once so that the grid setup below runs as a continuation on the captured UI
            // context instead of inside the caller's synchronous part.
            await Task.Delay(1);
            dgvSelect.Columns.Clear();
            // Only the columns added below appear, and they bind to table columns by name through
            // the data property argument.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = clZendatixAutotext.dtAutotextSnippets;

            Formulieren.AddTekstKolom(dgvSelect, "SnippetCode", "Code", "SnippetCode", 20, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SnippetExpansion", "Expansion", "SnippetExpansion", 100, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze autotext snippet");
            Formulieren.AddTekstKolom(dgvSelect, "SnippetUser", "User", "SnippetUser", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 10, "Opties zoals wissen van deze autotext snippet");
            Formulieren.AddCheckBoxKolom(dgvSelect, "cbSnippetActive", "Active", "SnippetActive", Program.ZendatixBreedte, "Actieve snippets", false);
            Formulieren.AddTekstKolom(dgvSelect, "SnippetID", "ID", "SnippetID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
        }


        private async void FrmZendatixAutotextSnippets_Load(object sender, EventArgs e)
        {
            await vulDGVAsync();
            // An empty code means a new snippet, so the normally read-only code box is opened for
            // typing.
            if (pubSnippetCode == "")
            {
                tbSnippetCode.ReadOnly = false;
                tbSnippetCode.Select();
            }
            else
            {
                tbSnippetCode.Text = pubSnippetCode;
                tbSnippetExpansion.Select();
            }
        }
        private void knSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header row or header column carry index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            string sKolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;

            RegelNummer = e.RowIndex;
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            if (RegelNummerGemarkeerd > -1)
            {
                // Removes the previous highlight before the new row is highlighted, so only one
                // row is marked at a time.
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (sKolomNaam == "knBewerk")
            {
                tbSnippetCode.Text = dgvSelect.Rows[RegelNummer].Cells["SnippetCode"].Value.ToString();
                tbSnippetExpansion.Text = dgvSelect.Rows[RegelNummer].Cells["SnippetExpansion"].Value.ToString();
                tbSnippetID.Text = dgvSelect.Rows[RegelNummer].Cells["SnippetID"].Value.ToString();
            }

            if (sKolomNaam == "knOpties")
            {
                System.Windows.Forms.ContextMenuStrip contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
                // Disposal is posted with BeginInvoke so it runs after the Closed event has
                // finished, not while the menu is still handling it.
                contextMenuStrip1.Closed += (s, a) => this.BeginInvoke(new Action(contextMenuStrip1.Dispose));
                ToolStripMenuItem menu = new ToolStripMenuItem("Wissen", null, this.OptieWissen);
                menu.ToolTipText = "Wis deze autotext snippet";
                contextMenuStrip1.Items.Add(menu);

                // Shows the menu 25 pixels up and to the left of the cursor.
                contextMenuStrip1.Show((Cursor.Position.X - 25), (Cursor.Position.Y - 25));
            }

        }

        private async void OptieWissen(System.Object sender, EventArgs e)
        {
            // Deletes by the SnippetID in the row stored as RegelNummer at the last cell click.
            await ZendatixMySql.RunSQLAsync("Delete from " + Program.ApplicatiePrefix + Program.VestigingString + "SCRSnippets where SnippetID = " + dgvSelect.Rows[RegelNummer].Cells["SnippetID"].Value.ToString()
                , "", true, true, "Aanroepende functie niet ingesteld");
            // After the delete, the shared table is replaced and the grid rebuilt against it.
            clZendatixAutotext.dtAutotextSnippets = new DataTable();
            await vulDGVAsync();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixAutotextSnippets));
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbSnippetCode = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbSnippetExpansion = new RenteNix.ZendatixTextBox();
            this.knBewaar = new RenteNix.ZendatixButton();
            this.knSluiten = new RenteNix.ZendatixButton();
            this.dgvSelect = new RenteNix.ZendatixDataGridView();
            this.tbSnippetID = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(17, 15);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(36, 15);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Code";
            // 
            // tbSnippetCode
            // 
            this.tbSnippetCode.ContextHelpID = "zendatixTextBox1";
            this.tbSnippetCode.Location = new System.Drawing.Point(67, 13);
            this.tbSnippetCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbSnippetCode.Name = "tbSnippetCode";
            this.tbSnippetCode.ReadOnly = true;
            this.tbSnippetCode.ZendatixAnalyeseerVeld = true;
            this.tbSnippetCode.ZendatixAutoTextVeld = true;
            this.tbSnippetCode.ZendatixDatumVeld = false;
            this.tbSnippetCode.ZendatixDbType = null;
            this.tbSnippetCode.ZendatixDoubleVeld = false;
            this.tbSnippetCode.ZendatixHelpNummer = 0;
            this.tbSnippetCode.ZendatixTextDUT = null;
            this.tbSnippetCode.ZendatixTextENG = null;
            this.tbSnippetCode.ZendatixTextGER = null;
            this.tbSnippetCode.ZendatixToolTipENG = null;
            this.tbSnippetCode.ZendatixVeld = false;
            this.tbSnippetCode.Size = new System.Drawing.Size(76, 20);
            this.tbSnippetCode.TabIndex = 1;
            this.tbSnippetCode.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(154, 15);
            this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(65, 15);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Vervangen";
            // 
            // tbSnippetExpansion
            // 
            this.tbSnippetExpansion.ContextHelpID = "tbSnippetExpansion";
            this.tbSnippetExpansion.Location = new System.Drawing.Point(224, 15);
            this.tbSnippetExpansion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbSnippetExpansion.Multiline = true;
            this.tbSnippetExpansion.Name = "tbSnippetExpansion";
            this.tbSnippetExpansion.ZendatixAnalyeseerVeld = true;
            this.tbSnippetExpansion.ZendatixAutoTextVeld = true;
            this.tbSnippetExpansion.ZendatixDatumVeld = false;
            this.tbSnippetExpansion.ZendatixDbType = null;
            this.tbSnippetExpansion.ZendatixDoubleVeld = false;
            this.tbSnippetExpansion.ZendatixHelpNummer = 0;
            this.tbSnippetExpansion.ZendatixTextDUT = null;
            this.tbSnippetExpansion.ZendatixTextENG = null;
            this.tbSnippetExpansion.ZendatixTextGER = null;
            this.tbSnippetExpansion.ZendatixToolTipENG = null;
            this.tbSnippetExpansion.ZendatixVeld = false;
            this.tbSnippetExpansion.Size = new System.Drawing.Size(295, 58);
            this.tbSnippetExpansion.TabIndex = 3;
            this.tbSnippetExpansion.TextOld = null;
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmZendatixAutotextSnippets.zendatixButton1";
            this.knBewaar.Location = new System.Drawing.Point(536, 12);
            this.knBewaar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixTextDUT = null;
            this.knBewaar.ZendatixTextENG = null;
            this.knBewaar.ZendatixTextGER = null;
            this.knBewaar.ZendatixToolTipENG = null;
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(56, 19);
            this.knBewaar.TabIndex = 4;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "FrmZendatixAutotextSnippets.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(536, 53);
            this.knSluiten.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ZendatixTextDUT = null;
            this.knSluiten.ZendatixTextENG = null;
            this.knSluiten.ZendatixTextGER = null;
            this.knSluiten.ZendatixToolTipENG = null;
            this.knSluiten.ZendatixVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(56, 19);
            this.knSluiten.TabIndex = 5;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "dgvSelect";
            this.dgvSelect.dtKolomBreedtes = null;
            this.dgvSelect.Location = new System.Drawing.Point(26, 98);
            this.dgvSelect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersWidth = 51;
            this.dgvSelect.RowTemplate.Height = 24;
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(566, 565);
            this.dgvSelect.TabIndex = 6;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            // 
            // tbSnippetID
            // 
            this.tbSnippetID.ContextHelpID = "zendatixTextBox1";
            this.tbSnippetID.Location = new System.Drawing.Point(67, 36);
            this.tbSnippetID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbSnippetID.Name = "tbSnippetID";
            this.tbSnippetID.ZendatixAnalyeseerVeld = true;
            this.tbSnippetID.ZendatixAutoTextVeld = true;
            this.tbSnippetID.ZendatixDatumVeld = false;
            this.tbSnippetID.ZendatixDbType = null;
            this.tbSnippetID.ZendatixDoubleVeld = false;
            this.tbSnippetID.ZendatixHelpNummer = 0;
            this.tbSnippetID.ZendatixTextDUT = null;
            this.tbSnippetID.ZendatixTextENG = null;
            this.tbSnippetID.ZendatixTextGER = null;
            this.tbSnippetID.ZendatixToolTipENG = null;
            this.tbSnippetID.ZendatixVeld = true;
            this.tbSnippetID.Size = new System.Drawing.Size(76, 20);
            this.tbSnippetID.TabIndex = 8;
            this.tbSnippetID.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(17, 38);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = true;
            this.zendatixLabel3.Size = new System.Drawing.Size(19, 15);
            this.zendatixLabel3.TabIndex = 7;
            this.zendatixLabel3.Text = "ID";
            // 
            // FrmZendatixAutotextSnippets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 674);
            this.Controls.Add(this.tbSnippetID);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.tbSnippetExpansion);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbSnippetCode);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FrmZendatixAutotextSnippets";
            this.Text = "FrmZendatixAutotextSnippets";
            this.Load += new System.EventHandler(this.FrmZendatixAutotextSnippets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
