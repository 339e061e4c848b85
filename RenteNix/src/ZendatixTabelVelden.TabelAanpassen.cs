/*
 * Handles the grid of field definitions. Clicks on its button columns add a blank definition row,
 * open a menu of actions, or delete a definition, and every menu action works on the row index
 * that the last click stored in RegelNummer. The actions build MySQL statements from that row's
 * cells. Each statement runs either once against the table named in the row or once per branch
 * copy, whose name is ApplicatiePrefix plus a zero-padded branch number plus the table name.
 * AlterTableMySQLSelectedLine is the shared builder of CHANGE/ALTER statements for VerwerkRegel
 * and AlterTable, and AddTableColumnMySQL runs AddTableColumnSQL over the branches. On Shown the
 * form builds its combo boxes, checks the connection settings and then loads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Edneeis.Controls;
using System.Drawing;
using System.Threading.Tasks;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Handles every button column of the grid. The name of the clicked column decides what
        /// happens; the if blocks are tested one after another, and only the one matching that name
        /// does anything.
        /// </summary>
        private async void DgvTabelvelden_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Awaiting a short delay hands control back to the message loop, so the grid finishes
            // handling the click before this handler changes it.
            await System.Threading.Tasks.Task.Delay(1);
            
            // Clicks on a column or row header give index -1 and carry no row to act on.
            if (e.ColumnIndex == -1) { return; }
            if (e.RowIndex == -1) { return; }

            string KolomMevrouw = DgvTabelVelden.Columns[e.ColumnIndex].Name;

            // Kept in a form field because the context-menu handlers get no row index and read
            // this one later.
            RegelNummer = e.RowIndex;

            if (DgvTabelVelden.Columns[e.ColumnIndex].Name == "Nieuw")
            {
                // Colours the process button to flag that the grid now holds an added row.
                KnVerwerk.BackColor = Color.Yellow;


                // The row is added to the bound DataTable, because a data-bound DataGridView does
                // not accept rows added straight to its Rows collection.
                DataTable dtNieuw = (DataTable)DgvTabelVelden.DataSource;

                DataRow row = dtNieuw.NewRow();
                // Table name and ClientTabel are copied from the clicked row, so the new
                // definition belongs to the same table.
                row["TabelNaam"] = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelNaam"].Value.ToString();
                row["Datum"] = Convert.ToDateTime(DateTime.Today);
                row["DatumVervallen"] = "01/01/2000";

                string WaardeClientTabel = DgvTabelVelden.Rows[e.RowIndex].Cells["ClientTabel"].Value.ToString();

                // An empty ClientTabel cell is stored as 0 rather than empty; elsewhere the code
                // compares this cell with "1" to decide on per-branch tables.
                if (WaardeClientTabel == "") 
                {
                    WaardeClientTabel = "0";
                }
                row["ClientTabel"] = WaardeClientTabel;
                // The new number does not come from the grid order but from the database call
                // below.
                DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
                
                // The next free TabelVeldNummer is fetched from the definitions table named in
                // Program.pubNaamTabelVeldenTabel.
                row["TabelVeldNummer"] = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
                               
                dtNieuw.Rows.Add(row);

                DgvTabelVelden.DataSource = dtNieuw;
                // Sorting by table name puts the new row beside the other rows of its table.
                DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);

                // Selects the first row with an empty field name so the user can type it. A new
                // row's unset cell holds DBNull, whose ToString is empty. If an earlier row also
                // has an empty name, that row is selected instead.
                for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
                {
                    if (DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Selected = true;
                        break;
                    }
                } 

                AantalTabellen(); 
            }

            if (DgvTabelVelden.Columns[e.ColumnIndex].Name == "knTabel")
            {
                // Setting the combo to the row's table and calling its Leave handler runs the same
                // code as when the user picks that table in the combo.
                mcbTabellen.SelectedValue = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelNaam"].Value.ToString();               
                mcbTabellen_Leave(sender, e);
            }

            //opties
            if (KolomMevrouw == "knOpties")
            {
                // A new menu is built on each click. None of the item handlers gets the row; they
                // all read RegelNummer, set above.
                ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
                contextMenuStrip1.Closed += (s, a) => BeginInvoke(new Action(contextMenuStrip1.Dispose));
                ToolStripMenuItem tsm_VerwerkRegel = new ToolStripMenuItem("Verwerk regel", null, new EventHandler(VerwerkRegel));
                tsm_VerwerkRegel.ToolTipText = "Bewaar deze regel en voeg deze direct aan bestaande tabellen toe, of wijzig veldlengte";
                contextMenuStrip1.Items.Add(tsm_VerwerkRegel);
                ToolStripMenuItem tsm_AlterTable = new ToolStripMenuItem("Wijzig", null, new EventHandler(AlterTable));
                tsm_AlterTable.ToolTipText = "Voer aangebrachte wijzigingen in bestaande clienttabellen door (toegevoegde index met verwerk doorvoeren)";
                contextMenuStrip1.Items.Add(tsm_AlterTable);
                ToolStripMenuItem tsmNieuweTabel = new ToolStripMenuItem("Nieuw", null, new EventHandler(NieuweVelden));
                tsmNieuweTabel.ToolTipText = "Maak meerdere nieuwe velden in één keer";
                contextMenuStrip1.Items.Add(tsmNieuweTabel);
                ToolStripMenuItem tsmDGVRegel = new ToolStripMenuItem("DGVRegel", null, new EventHandler(DGVRegel));
                tsmDGVRegel.ToolTipText = "Zet definitie DGV kolom voor dit veld op clipboard ";
                contextMenuStrip1.Items.Add(tsmDGVRegel);
                ToolStripMenuItem ts_DeleteField = new ToolStripMenuItem("Delete", null, new EventHandler(DeleteField));
                ts_DeleteField.ToolTipText = "Verwijder dit veld uit bestaande clienttabellen";
                contextMenuStrip1.Items.Add(ts_DeleteField);
                ToolStripMenuItem tsmDeleteTabelVeld = new ToolStripMenuItem("Verwijder definitie", null, new EventHandler(DeleteDefinition));
                tsmDeleteTabelVeld.ToolTipText = "Verwijder velddefinitie zonder veld uit de tabellen te verwijderen (bijvoorbeeld bij dubbele definitie)";
                contextMenuStrip1.Items.Add(tsmDeleteTabelVeld);
                ToolStripMenuItem tsm_RemoveTable = new ToolStripMenuItem("Drop table", null, new EventHandler(DropTable));
                tsm_RemoveTable.ToolTipText = "Laat alle clienttabellen vervallen (voorzichtig!!!!)";
                contextMenuStrip1.Items.Add(tsm_RemoveTable);             
                // Shown 25 pixels up and left of the pointer, so the pointer ends up over the
                // menu.
                contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position.X - 25, System.Windows.Forms.Cursor.Position.Y - 25);
            }

            //delete
            if (DgvTabelVelden.Columns[e.ColumnIndex].Name == "Delete")
            {
                // The definition row is found by its number, not by its name.
                string TabelVeldNummer = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelVeldNummer"].Value.ToString();

                string sqlDeleteVeld = "Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelVeldNummer = " + TabelVeldNummer;
                

                // The warning mentions unsaved edits because the grid is reloaded from the
                // database after the delete.
                DialogResult dlgResult = ZendatixMessageBoxNew.Show("Weet je zeker dat je deze regel wil verwijderen? Let op: alle nog niet bewaarde gegevens gaan ook veloren!!", "Verwijderen", MessageBoxButtons.YesNo, MessageBoxIcon.None);

                if (dlgResult == DialogResult.No) { return; }

                if (dlgResult == DialogResult.Yes)
                {
                    await ZendatixMySql.RunSQLAsync(sqlDeleteVeld, "");
                    // The first visible row is saved before the reload so the view can be restored
                    // after VulDGV rebinds the grid.
                    int Regelnummer = DgvTabelVelden.FirstDisplayedScrollingRowIndex;                    
                    await VerwerkTabelVelden();
                    VulDGV();

                    // The saved scroll position can only be reused while enough rows remain.
                    // Otherwise the first attempt uses Rows.Count; if the grid rejects that, row 0
                    // is shown. If the grid is empty and rejects that too, the handler just
                    // returns.
                    if (DgvTabelVelden.Rows.Count > Regelnummer)
                    {
                        DgvTabelVelden.FirstDisplayedScrollingRowIndex = Regelnummer;
                    }
                    else
                    {
                        try
                        {
                            DgvTabelVelden.FirstDisplayedScrollingRowIndex = DgvTabelVelden.Rows.Count;
                        }
                        catch 
                        {
                            try
                            {
                                DgvTabelVelden.FirstDisplayedScrollingRowIndex = 0;
                                return;
                            }
                            catch 
                            { 
                                return;
                            }
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// After a warning, drops the clicked row's table in every branch listed in dtVestigingen,
        /// then deletes all definitions of that table.
        /// </summary>
        private void DropTable(object sender, EventArgs e)
        {            
            DialogResult DlgResult = ZendatixMessageBoxNew.Show("De drop-table instructie mag niet uitgevoerd worden op tabellen met inhoud omdat die definitief verloren gaat, toch doorgaan?", "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None);
            if (DlgResult == DialogResult.Yes)
            {
                string SQLDropTable = "";
                string TabelNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();

                for (int v = 0; v < dtVestigingen.Rows.Count; v++)
                {
                    // Example: with ApplicatiePrefix ab, AantalCijfersClientTabel 3, branch 7 and
                    // table Klant, this drops ab007Klant. "If exists" means a branch without the
                    // table causes no error.
                    SQLDropTable =  "Drop table if exists " + Program.ApplicatiePrefix + dtVestigingen.Rows[v]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaam;
                    ZendatixMySql.RunSQL(SQLDropTable, Program.ConnectString);
                }

                // Backslashes and single quotes are doubled so the table name stays inside the
                // MySQL string literal.
                string SQLDeleteTabelVelden = "Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + TabelNaam.Replace("\\", "\\\\").Replace("'", "''") + "';";
                ZendatixMySql.RunSQL(SQLDeleteTabelVelden, Program.ConnectString);
            }
        }

        /// <summary>
        /// Deletes only the definition row, by its number. The column itself stays in the live
        /// tables.
        /// </summary>
        private async void DeleteDefinition(object sender, EventArgs e)
        {
            string sqlDeleteVeld = "Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelVeldNummer =  " + DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNummer"].Value;
            await ZendatixMySql.RunSQLAsync(sqlDeleteVeld, "", true, true, "RenteNix.ZendatixTabelVelden.DeleteDefinition");
            // The field name is read from the grid before VulDGV reloads it.
            ZendatixMessageBoxNew.Show("Veld verwijderd: " + DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString() + "\r\nUitgevoerde sql:\r\n" + sqlDeleteVeld + "\r\n");
            dtTabelVeldenTabel = new DataTable();
            await VerwerkTabelVelden();
            VulDGV();
        }

        /// <summary>
        /// Builds one line of C# that adds a grid column for the clicked field, puts it on the
        /// clipboard and shows it.
        /// </summary>
        private void DGVRegel(Object sender, EventArgs e)
        {            
            string TabelVeldNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
            string VeldNaam = TabelVeldNaam;
        
            string Prefix = DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();
            // A table name that starts with the application prefix loses that prefix plus the two
            // characters after it.
            if (Prefix.IndexOf(Program.ApplicatiePrefix) == 0)
            {
                Prefix = Prefix.Substring(Program.ApplicatiePrefix.Length + 2);
            }

            // Shortens the prefix by one character at a time from the end until the field name
            // starts with it, then strips that part to get the header text. Example: table part
            // Klanten and field KlantNaam go Klanten, Klante, Klant, which gives Naam. If nothing
            // matches, the prefix becomes empty, which every name starts with, so the whole field
            // name is kept.
            for (int i = Prefix.Length; i > 0; i++)
            {
                if (VeldNaam.IndexOf(Prefix) == 0)
                {
                    VeldNaam = VeldNaam.Substring(Prefix.Length);
                    break;
                }
                Prefix = Prefix.Substring(0, Prefix.Length -1);
            }

            // Defaults for all types: width 10 and 0 decimals. The type checks below change only
            // what differs.
            string DecimalenAantal = "0";
            string VeldBreedte = "10";
            string Regel = "";
            string Commentaar = "";

            // The type is lower-cased, so the comparisons below ignore the case in the grid.
            string VeldType = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower();

            if(VeldType == "varchar")
            { 
                VeldBreedte = "30";
            }
            else if (VeldType == "date")
            {
                // Date and datetime pass -1 and -2 as the decimals argument of AddTekstKolom.
                DecimalenAantal = "-1";
            }
            else if (VeldType == "datetime")
            {
                DecimalenAantal = "-2";
            }
            else if (VeldType == "double")
            {
                DecimalenAantal = "2";
            }
            else if (VeldType == "tiny")
            {
                // Tiny fields get a check-box column of width 5. Its last argument is the
                // Commentaar cell when that is filled, otherwise the field name.
                VeldBreedte = "5";

                Commentaar= TabelVeldNaam;                
                string CommentaarVeld = DgvTabelVelden.Rows[RegelNummer].Cells["Commentaar"].Value.ToString();
                if (CommentaarVeld != "")
                {
                    Commentaar = CommentaarVeld;
                }

                Regel = "RenteNix.Formulieren.AddCheckBoxKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaam + "\", \"" + TabelVeldNaam + "\", " + VeldBreedte + ", \" " + Commentaar + "\");";
            }

            // Every other type, unknown ones included, gets a text column built with the width and
            // decimals chosen above.
            if (VeldType != "tiny")
            {
                Regel = "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaam + "\", \"" + TabelVeldNaam + "\", " + VeldBreedte + ", " + DecimalenAantal + ");";
            }

            // The empty-string test comes first because Convert.ToBoolean would throw on an empty
            // cell.
            if (DgvTabelVelden.Rows[RegelNummer].Cells["ZendatixVeld"].Value.ToString() != "" && Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["ZendatixVeld"].Value))
            {
                // The width literal in the generated line, e.g. 10, is replaced by a reference to
                // RenteNix.Program.ZendatixBreedte.
                Regel = Regel.Replace(VeldBreedte, "RenteNix.Program.ZendatixBreedte");
            }
                                                      
            Clipboard.SetText(Regel);
            MessageBox.Show("DataGridview kolom definitie is op clipboard geplaatst\r\n\r\n" + Regel);
        }

        /// <summary>
        /// Asks in turn for the table name, the client-table flag, the language, the field prefix
        /// and whether to add log and code fields, stopping at the first invalid answer. It then
        /// opens the definition form with these values and processes the rows it returns.
        /// </summary>
        private async void NieuweVelden(object sender, EventArgs e)
        {
            // Moves RegelNummer into the grid's row range (-1 becomes 0, values past the end
            // become the last row) so a default table name can be read.
            if (RegelNummer == -1)
            {
                RegelNummer = 0;
            }

            if (RegelNummer > DgvTabelVelden.Rows.Count - 1)
            {
                RegelNummer = DgvTabelVelden.Rows.Count -1;
            }

            string Tabelnaam = InputBox.Show("Wat is de tabelnaam voor de nieuwe velden?", "Tabelnaam", DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString()).Text;
            if (Tabelnaam == "") { return; };
            // TabelNaamSelected is the table that AddTableColumnSQL works on.
            TabelNaamSelected = Tabelnaam;

            //ClientTabel?
            string AntwoordClientTabel = InputBox.Show("Is dit een clienttabel?", "ClientTabel", "true").Text;
            bool ClientTabel = true;
            // Convert.ToBoolean accepts only true or false text in any case; any other answer
            // throws and the dialog ends.
            try
            {
                ClientTabel = Convert.ToBoolean(AntwoordClientTabel);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Ongeldige waarde voor clienttabel, aanmaken velden wordt afgebroken");
                return;
            }

            string taalcode = InputBox.Show("Taalcode (NL of EN)", "Taalcode", "NL").Text;
            // The comparison is case-sensitive, so nl or en is refused.
            if(taalcode!= "NL" && taalcode != "EN")
            {
                MessageBox.Show("Kies taalcode Nederlands of Engels, aanmaken velden wordt afgebroken");
                return;
            }     

            //VeldPrefix
            string Prefix = Tabelnaam;
            // A trailing s is dropped for the proposed prefix, e.g. Artikels gives Artikel.
            if (Prefix.Substring(Prefix.Length - 1).ToLower() == "s")
            {
                Prefix = Prefix.Substring(0, Prefix.Length-1);
            }

            if (ClientTabel == false)
            {
                // For a shared table, ApplicatiePrefix followed by cc is removed from the start,
                // e.g. ab and abccKlant give Klant.
                string ClientPrefix = Program.ApplicatiePrefix + "cc";
                if (Prefix.IndexOf(ClientPrefix) == 0)
                {
                    Prefix = Prefix.Substring(ClientPrefix.Length);
                }
            }

            // The computed prefix is only offered as the default; whatever the user enters is
            // used.
            Prefix = InputBox.Show("Wat is de prefix voor de tabelvelden?", "TabelVeldenPrefix", Prefix).Text;
                       
            
            //logvelden aanmaken?
            string WaardeLogvelden = InputBox.Show("Logvelden aanmaken?", "Logvelden", "true").Text;
            bool LogVelden = true;
            try
            {
                LogVelden = Convert.ToBoolean(WaardeLogvelden);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Geen geldige waarde voor toevoegen logvelden, invoeren tabelvelden wordt afgebroken");
                return;
            }

            string WaardeCodevelden = InputBox.Show("Codeveld aanmaken?", "Codeveld", "true").Text;
            bool Codevelden = true;
            try
            {
                Codevelden = Convert.ToBoolean(WaardeCodevelden);
            }
            catch 
            {
                ZendatixMessageBoxNew.Show("Geen geldige waarde voor aanmaken codeveld, invoeren tabelvelden wordt afgebroken");
                return;
            }

            // All settings are passed through public properties before ShowDialog, so the
            // definition form has them when it opens.
            ZendatixTabelVeldenDefinitie frmZendatixTabelVeldenDefinitie = new ZendatixTabelVeldenDefinitie();
            frmZendatixTabelVeldenDefinitie.pubAddLogVelden = LogVelden;
            frmZendatixTabelVeldenDefinitie.pubAddCodeVeld = Codevelden;
            frmZendatixTabelVeldenDefinitie.pubClientTabel = ClientTabel;
            frmZendatixTabelVeldenDefinitie.pubTabelNaam = Tabelnaam;
            frmZendatixTabelVeldenDefinitie.pubTabelVeldPrefix = Prefix;
            frmZendatixTabelVeldenDefinitie.pubLanguage = taalcode;
            frmZendatixTabelVeldenDefinitie.ShowDialog();
            
            // Continues only if the definition form left rows in pubdtTabelVelden.
            if (frmZendatixTabelVeldenDefinitie.pubdtTabelVelden.Rows.Count > 0)
            {                
                DialogResult FormResult = ZendatixMessageBoxNew.Show("Nieuwe tabelvelden aanmaken? ", "Verwerken", MessageBoxButtons.YesNo, MessageBoxIcon.None);
                if (FormResult == DialogResult.Yes)
                {
                    // The returned table replaces both the grid source and dtTabelVelden before
                    // the process button's handler is called directly on it.
                    DgvTabelVelden.DataSource = frmZendatixTabelVeldenDefinitie.pubdtTabelVelden;
                    dtTabelVelden = frmZendatixTabelVeldenDefinitie.pubdtTabelVelden;
                    VulDGV();
                    KnVerwerk_Click(sender, e);

                    // The code expects at least one row flagged as primary key and takes the first
                    // one.
                    DataRow[] dRows = dtTabelVelden.Select("TabelVeldPrimary = true");
                    string TabelVeldType = dRows[0]["TabelVeldType"].ToString().ToLower();
                    // An int key without auto-increment gets a start record in
                    // ccSysteemTabelStandaard. VolgNummer is one past the highest existing one, or
                    // 100 when that table is empty; e.g. highest 117 gives 118.
                    if (TabelVeldType == "int" && dRows[0]["Auto_Increment"].ToString() == "0")
                    {                        
                        string SQLGetLastSysteemTabelStandaardVolgnummer = "Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard order by VolgNummer DESC limit 0, 1";
                        DataTable dtSysteemTabelStandaard = ZendatixMySql.dtAlgemeen(SQLGetLastSysteemTabelStandaardVolgnummer, "");
                        int StandaardSysteemTabelStandaardVolgNummer = 100;
                        if(dtSysteemTabelStandaard.Rows.Count > 0)
                        {
                            StandaardSysteemTabelStandaardVolgNummer = Convert.ToInt32(dtSysteemTabelStandaard.Rows[0]["VolgNummer"]) + 1;
                        }

                        int WaardeSysteemTabelStandaard = 1000;
                        // A non-numeric answer keeps 1000 and says so.
                        try
                        {
                            WaardeSysteemTabelStandaard = Convert.ToInt32(InputBox.Show("Waarde SysteemTabelStandaard", "StartNummer", WaardeSysteemTabelStandaard.ToString()).Text);                            
                        }
                        catch
                        {
                            ZendatixMessageBoxNew.Show("SysteemtabelStandaard wordt met waarde 1000 aangemaakt, wijzig dit indien nodig");
                        }

                        // The record stores the key field's name as Omschrijving, an empty sWaarde
                        // and the start number in nWaarde.
                        string SqlInsertSysteemTabelStandaard = "Insert into " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard (VolgNummer, Omschrijving, sWaarde, nWaarde) values (" +
                                StandaardSysteemTabelStandaardVolgNummer.ToString() + ", '" +                                
                                dRows[0]["TabelVeldNaam"].ToString().Replace("\\", "\\\\").Replace("'", "''") + "', ''," +
                                WaardeSysteemTabelStandaard.ToString() +
                                " )";
                        await ZendatixMySql.RunSQLAsync(SqlInsertSysteemTabelStandaard, "");
                    }
                    else if(TabelVeldType != "int")
                    {
                        // An int key with auto-increment needs no record; other key types are only
                        // reported.
                        ZendatixMessageBoxNew.Show("Primary key is van type " + TabelVeldType + ".\r\nMaak indien van toepassing handmatig een record in SysteemTabelStandaard aan");
                    }
                }
            }
            TabelNaamSelected = Tabelnaam;
        }

        /// <summary>
        /// Drops the clicked field's column from the live table or tables, then deletes its
        /// definition, shows the SQL that ran and reloads the grid.
        /// </summary>
        private async void DeleteField(object sender, EventArgs e)
        {
            string UitgevoerdeSQL = "De volgende SQL instructies zijn uitgevoerd:";
            
            string VeldNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();

            // ClientTabel "1" means the table exists as one copy per branch.
            if (DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value.ToString() == "1")
            {
             
                // The branch number is the VestigingNummer of each row of dtVestigingen, whose count
                // BerekenVestigingen returns again on every pass. With three digits and branches 1
                // and 2 the tables are prefix001Naam and prefix002Naam.
                for(int v = 0; v < await BerekenVestigingen(); v++)
                { 
                    string SqlAlterColumn = "Alter Table " + Program.ApplicatiePrefix + dtVestigingen.Rows[v]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString() + " DROP " + VeldNaam;
                    UitgevoerdeSQL += "\r\n" + SqlAlterColumn;
                    await ZendatixMySql.RunSQLAsync(SqlAlterColumn, "");
                }
            }
            else
            {
                // A shared table is changed only after the user confirms the shown SQL; No returns
                // before the definition is deleted.
                string SqlAlterColumn = "Alter Table " + DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString() + " DROP " + VeldNaam;
                DialogResult FormResult = ZendatixMessageBoxNew.Show("Controleer deze sql voordat uitgevoerd wordt! " + SqlAlterColumn, "Uitvoeren", MessageBoxButtons.YesNo, MessageBoxIcon.None);
                if(FormResult == DialogResult.Yes) 
                {
                    UitgevoerdeSQL += "\r\n" + SqlAlterColumn;
                    await ZendatixMySql.RunSQLAsync(SqlAlterColumn, "");
                }
                else
                {
                    return;
                }
            }

            // The definition is deleted only after the column drops have run.
            string sqlDeleteVeld = "Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelVeldNummer =  " + DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNummer"].Value;
            await ZendatixMySql.RunSQLAsync(sqlDeleteVeld, "");
            UitgevoerdeSQL += "\r\n" + sqlDeleteVeld + "\r\n";
            ZendatixMessageBoxNew.Show(UitgevoerdeSQL);
            dtTabelVeldenTabel = new DataTable();
            await VerwerkTabelVelden();
            VulDGV();
        }

        /// <summary>
        /// Applies the clicked row's definition to the existing table or to each branch copy and
        /// adds an index when the row is flagged. It then shows the SQL that ran and the table's
        /// resulting structure.
        /// </summary>
        private async void VerwerkRegel(Object sender, EventArgs e)
        {
            string UitgevoerdeSQL = "The following SQL instructions have been executed:\r\n";           

            string TabelVeldNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
            string TabelNaamRegel = DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();
            bool ClientTabel = Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value);
            bool IndexVeld = false;
            try
            {
                // An empty or non-boolean index cell leaves IndexVeld false.
                IndexVeld = Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldIndex"].Value);
            }
            catch { }

            if (ClientTabel == false)
            {             
                // The table name comes from the clicked row, as in AlterTable.
                UitgevoerdeSQL += await AlterTableMySQLSelectedLine(TabelNaamRegel);                
                UitgevoerdeSQL += "\r\n";

                if (IndexVeld == true)
                {
                    //Index toevoegen
                    string sqlAddIndex = "Alter Table " + TabelNaamRegel + " Add Index " + TabelVeldNaam + "(" + TabelVeldNaam + ")";
                    ZendatixMySql.RunSQL(sqlAddIndex, "");
                    UitgevoerdeSQL += sqlAddIndex + "\r\n";
                }
            }
            else
            {
                for (int v = 0; v < dtVestigingen.Rows.Count; v++)
                {
                    // Branch tables here are named from each VestigingNummer in dtVestigingen,
                    // padded with zeros to AantalCijfersClientTabel digits.
                    string TabelNaamVestigingTabel = Program.ApplicatiePrefix + dtVestigingen.Rows[v]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaamRegel;

                    string TabelDescribeSQL = "describe " + TabelNaamVestigingTabel;
                    DataTable dtTabelStructuur = ZendatixMySql.dtAlgemeen(TabelDescribeSQL, "");
                    if (dtTabelStructuur.Select("Field = '" + TabelVeldNaam + "'").Length > 0)
                    {
                        UitgevoerdeSQL += await AlterTableMySQLSelectedLine(TabelNaamVestigingTabel);
                        UitgevoerdeSQL += "\r\n";

                        if (IndexVeld == true)
                        {
                            //Index toevoegen
                            string sqlAddIndex = "Alter Table " + TabelNaamVestigingTabel + " Add Index " + TabelVeldNaam + "(" + TabelVeldNaam + ")";
                            ZendatixMySql.RunSQL(sqlAddIndex, "");
                            UitgevoerdeSQL += sqlAddIndex + "\r\n";
                        }
                    }
                }
            }
            
            // Reminds the user to save the table design and to generate a new data layer.
            UitgevoerdeSQL += "\r\nVergeet niet het tabelontwerp te bewaren en een nieuwe datalayer (auto) te genereren!";
            ZendatixMessageBoxNew.Show(UitgevoerdeSQL);

            string sqlDescribeNieuweTabel = "Describe " + TabelNaamRegel;
            // For a per-branch table, the structure shown is that of the copy for the first branch
            // in dtVestigingen.
            if(ClientTabel == true)
            {
                sqlDescribeNieuweTabel = "Describe " + Program.ApplicatiePrefix + dtVestigingen.Rows[0]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaamRegel;
            }
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlDescribeNieuweTabel, "", "Terug", false);
            FrmZendatixToonTabel dispDataTable = new FrmZendatixToonTabel();
            dispDataTable.pubdtTabelTeTonen = dt;
            dispDataTable.pubSQL = sqlDescribeNieuweTabel;
            dispDataTable.ShowDialog();
        }

        /// <summary>
        /// Runs the CHANGE/ALTER for the clicked row on each branch copy or on the single shared
        /// table and shows all the SQL in one message. Branch copies are numbered by the rows of
        /// dtVestigingen, the same way as in DeleteField.
        /// </summary>
        private async void AlterTable(object sender, EventArgs e)
        {            
            string UitgevoerdeSQL = "De volgende SQL instructies zijn uitgevoerd:";

            if (DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value.ToString() == "1")
            {
                for (int v = 0; v < await BerekenVestigingen(); v++)
                {
                    string TabelNaamVestiging = Program.ApplicatiePrefix + dtVestigingen.Rows[v]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') +  DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();
                    UitgevoerdeSQL += await AlterTableMySQLSelectedLine(TabelNaamVestiging);
                }
            }
            else
            {
                UitgevoerdeSQL += await AlterTableMySQLSelectedLine(DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString());             
            }

            ZendatixMessageBoxNew.Show(UitgevoerdeSQL);
        }

        /// <summary>
        /// Adds the column of grid row RegelNummerDGV to every branch table or to the shared table.
        /// Whether the table is per branch is read from row RegelNummer, the last clicked row, not
        /// from RegelNummerDGV.
        /// </summary>
        private async Task<string> AddTableColumnMySQL(int RegelNummerDGV)
        {
            string TerugMelding = "\r\n";

            if (DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value.ToString() == "1")
            {
            
                // BerekenVestigingen is awaited first; the loop then goes through the rows of
                // dtVestigingen and uses their VestigingNummer.
                await BerekenVestigingen();
                for (int v = 0; v < dtVestigingen.Rows.Count; v++)
                {
                    string TabelPrefix = Program.ApplicatiePrefix + dtVestigingen.Rows[v]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
                    TerugMelding += await AddTableColumnSQL(RegelNummerDGV, TabelPrefix);
                    
                }
            }
            else
            {
                TerugMelding += await AddTableColumnSQL(RegelNummerDGV, "");
            }
            return TerugMelding;
        }

        /// <summary>
        /// Builds and runs ALTER TABLE ... ADD on the table TabelPrefix plus TabelNaamSelected.
        /// Only datetime, integer and varchar get a type clause; other types add just the column
        /// name. Example: prefix ab001, table Klant, field Naam, varchar, length 50 gives "ALTER
        /// TABLE ab001Klant ADD Naam VarChar(50) ".
        /// </summary>
        private async Task<string> AddTableColumnSQL(int RegelNummerDGV, string TabelPrefix)
        {
            string SqlAlterColumn = "ALTER TABLE " + TabelPrefix + TabelNaamSelected 
                + " ADD " + this.DgvTabelVelden.Rows[RegelNummerDGV].Cells["TabelVeldNaam"].Value.ToString();
            string TabelVeldType = this.DgvTabelVelden.Rows[RegelNummerDGV].Cells["TabelVeldType"].Value.ToString().ToLower();

            if (TabelVeldType == "datetime") 
            {
                SqlAlterColumn += " DateTime Null Default Null";
            }            
            else if (TabelVeldType == "integer")
            {
                SqlAlterColumn += " Integer ";
                string WaardeIntegerDefault = this.DgvTabelVelden.Rows[RegelNummerDGV].Cells["Standaard"].Value.ToString();
                try
                {
                    if (WaardeIntegerDefault != "")
                        SqlAlterColumn += " Default " + WaardeIntegerDefault;
                }
                catch
                {
                }
            }
            else if(TabelVeldType == "varchar")
            {
                SqlAlterColumn += " VarChar(";
                try
                {
                    SqlAlterColumn += this.DgvTabelVelden.Rows[RegelNummerDGV].Cells["TabelVeldLengte"].Value.ToString() + ") ";
                }
                catch
                {
                }
            }

            // Returns the statement with a leading line break so the callers can add it straight
            // to their report.
            await ZendatixMySql.RunSQLAsync(SqlAlterColumn, "");
            return "\r\n" + SqlAlterColumn;
        }

        /// <summary>
        /// Builds a statement that brings the column of the given table in line with the clicked
        /// row, runs it and returns it for the report. A type not listed below returns a message
        /// and runs nothing.
        /// </summary>
        private async Task<string> AlterTableMySQLSelectedLine(string TableNameInclPrefix)
        {
            bool defaultuitzondering = true;

            string SqlAlterColumn = "";
            
            string TabelVeldType = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldType"].Value.ToString();
            string TabelVeldNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
                        
            // CHANGE gives the same name as old and new name, so the column keeps its name and
            // only its definition changes.
            SqlAlterColumn = "Alter Table " + TableNameInclPrefix + " CHANGE " + TabelVeldNaam + " " + TabelVeldNaam;

            //Type
            if (TabelVeldType.ToLower() == "varchar")
            {
                SqlAlterColumn = SqlAlterColumn + " VARCHAR(" + DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldLengte"].Value.ToString() + ")";

            }
            else if (TabelVeldType.ToLower() == "tiny" || TabelVeldType.ToLower() == "tinyint")
            {
                // For tiny the statement is cut back to the table part and turned into ALTER
                // column SET, which only sets a default. The default clause below completes it,
                // e.g. "Alter Table T  ALTER Actief SET  DEFAULT 1"; without a default it drops
                // the column's default.
                SqlAlterColumn = SqlAlterColumn.Substring(0, SqlAlterColumn.IndexOf("CHANGE")) + " ALTER " + TabelVeldNaam  + (DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString() == "" ? " DROP DEFAULT" : " SET ");
                defaultuitzondering = false;
            }
            else if (TabelVeldType.ToLower() == "double")
            {
                SqlAlterColumn = SqlAlterColumn + " DOUBLE ";
            }
            else if (TabelVeldType.ToLower() == "int")
            {
                SqlAlterColumn = SqlAlterColumn + " INT ";

                // Auto-increment is added only for int columns.
                if (Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["Auto_Increment"].Value))
                {
                    SqlAlterColumn = SqlAlterColumn + " AUTO_INCREMENT ";
                }
            }
            else if (TabelVeldType.ToLower() == "datetime")
            {
                SqlAlterColumn = SqlAlterColumn + " DATETIME NULL DEFAULT NULL";
            }
            else if (TabelVeldType.ToLower() == "date")
            {
                SqlAlterColumn = SqlAlterColumn + " DATE NULL DEFAULT NULL";
            }
            else if (TabelVeldType.ToLower() == "time")
            {                
                SqlAlterColumn = SqlAlterColumn + " TIME NULL DEFAULT NULL";
            }

            else
            {
                return "\r\n VeldType " + TabelVeldType + " kan nog niet automatisch aangepast worden";
            }
            //Null (not for tiny, whose ALTER only sets the default)
            if (defaultuitzondering && DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNullable"].Value.ToString() == "1")
            {
                SqlAlterColumn = SqlAlterColumn + " NULL";
            }

            //Default
            if(DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString() != "")
            {
                // Defaults are quoted and escaped for every type except tiny, where the value is
                // written unquoted.
                if (defaultuitzondering)
                {
                    SqlAlterColumn = SqlAlterColumn + " DEFAULT '" + DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString().Replace("\\", "\\\\").Replace("'", "''") + "'";
                }
                else
                {
                    SqlAlterColumn = SqlAlterColumn + " DEFAULT " + DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString();
                }
            }            

            await ZendatixMySql.RunSQLAsync(SqlAlterColumn, "");

            return "\r\n" + SqlAlterColumn;
        }

        /// <summary>
        /// Fits the form to its container when there is no MDI parent, builds its combo boxes,
        /// checks the connection and the definitions table, then loads the grid.
        /// </summary>
        private async void ZendatixTabelVelden_Shown(object sender, EventArgs e)
        {
            if (pubMDIParent == null)
            {
                this.Dock = DockStyle.Fill;
                WindowState = FormWindowState.Normal;
                DgvTabelVelden.Width = this.Width - 50;                
            }

            // The combos are built before the checks, so they exist even if loading stops below.
            CreateMCBMaakTabellen();
            CreateMCBMaakAVWTabellen();

            // An empty connect string stops loading, with a message saying why.
            if (Program.ConnectString == "")
            {
                MessageBox.Show("De Program.ConnectString is leeg, dit is het signaal dat er nog geen tabel TabelVelden bestaat, als deze met Root functies is aangemaakt connectstring vullen, ook als van SecureConnectString gebruik gemaakt wordt");
                return;
            }

            // Loading stops when testTabelVelden reports false.
            if (!await testTabelVelden())
            {
                return;
            }
            AantalTabellen();
            tbNaamLogTabel.Text = frmLogTable;

            DgvTabelVelden.Height = this.Height - 200;            

            // VerwerkTabelVelden is awaited before VulDGV, the same order the delete handlers use.
            await VerwerkTabelVelden();
            VulDGV();
        }

        /// <summary>
        /// Builds an in-memory list of AVW tables with one entry and has Formulieren.MaakMcb create
        /// a multi-column combo from it next to tbAVWTabellen.
        /// </summary>
        private void CreateMCBMaakAVWTabellen()
        {
            DataTable dtTabellenAVW = new DataTable();
            dtTabellenAVW.Columns.Add(new DataColumn("TabelNaam", typeof(string)));
            dtTabellenAVW.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            dtTabellenAVW.Rows.Add("AVWAflettering", "Tabel om AVW grootboekrekeningen af te kunnen letteren");
            
            // Each entry holds a column name, its header text and its width.
            string[,] ColumnHeaderParameters = { { "TabelNaam", "Tabel", "100" },{ "Toelichting", "Toelichting", "250" } };

            Formulieren.MaakMcb(this, tbAVWTabellen, dtTabellenAVW, "mcbTabellenAVW", ColumnHeaderParameters, "TabelNaam", "TabelNaam", toolTip1);
            // The new combo is looked up by name in the text box's parent, so it must be fetched
            // only after MaakMcb has created it.
            mcbTabellenAVW = (MultiColumnComboBox)tbAVWTabellen.Parent.Controls["mcbTabellenAVW"];
            // Index -1 leaves the combo empty at the start.
            mcbTabellenAVW.SelectedIndex = -1;
            
        }
    }
}
