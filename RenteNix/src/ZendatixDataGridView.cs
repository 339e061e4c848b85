using RenteNix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static RenteNix.Program;

namespace RenteNix
{
    public class ZendatixDataGridView : DataGridView, IContextHelp
    {
        string m_sContextID;
        public bool ZendatixVeld { get; set; }

        public bool pubCellClickEventExecuted = false; // Zorgt dat bij de cell events rekening is gehouden met het feit dat de events door 1 klik meerdere keren afgevuurd kunnen worden
        private DataTable m_dtColumnsToTable = new DataTable(); // Bewaarstructuur omdat ColumnToTable (iets in frmzendatixdataedit) deze nodig heeft in de reentrant methode

        public int pubLetterGrootte = 8; // nog niet gebruikt, maar kan gebruikt worden om de MenuBar aan te passen. 

        public bool pubColumnsReadOnly = false;
        public bool pubInstellenKolombreedtesMogelijk = true;   // TRUE als de kolombreedte opgeslagen mag worden en de standaard instellingen hiervan toegepast mogen worden

        public string pubSQLDGV = ""; // In dit veld stoppen we de SQL waarmee de vulling in de DataGridView wordt bepaald.

        public ZendatixDataGridView()
        {
            this.DoubleBuffered = true; // Voorkomt knipperen
            AutoGenerateColumns = false;

            this.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.ZendatixDataGridView_ColumnWidthChanged);
            this.KeyPress += new KeyPressEventHandler(this.ZendatixDataGridView_KeyPress);

            this.MouseClick += new MouseEventHandler(ZendatixDataGridView_MouseClick);

            this.CellClick += new DataGridViewCellEventHandler(this.ZendatixDataGridView_CellClick);
            this.CellContentClick += new DataGridViewCellEventHandler(this.ZendatixDataGridView_CellContentClick);

            this.CellValidating += new DataGridViewCellValidatingEventHandler(this.ZendatixDataGridView_CellValidating);
        }



        private void ZendatixDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            return;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                // ignored
            }
        }


        private void ZendatixDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void ZendatixDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex < 0)
            {
                return;
            }
  
 
            if (e.RowIndex == -1)
            {
                // Is aangeklikt op de ColumnHeader. We zetten de aangeklikt kolom in de kop in het Vet zodat het opvalt.
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.Columns[i].HeaderCell.Style.Font = new Font(this.ColumnHeadersDefaultCellStyle.Font, FontStyle.Regular);
                }

                this.Columns[e.ColumnIndex].HeaderCell.Style.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);

                return;
            }

            pubCellClickEventExecuted = true;


            // Als de aangeklikt kolom wel een cell is, kijken we of in het veld Tag ,zoom', is opgenomen. Dit commando zegt dan dat_
            // de inhoud getoond moet worden in een venstertje. Dit is an een afwijkende toepassing omdat het om een _
            // linked veld gaat. mscom868
            if (Columns[e.ColumnIndex].GetType().ToString() == "RenteNix.ZendatixDataGridViewColumn")
            {
                if (((ZendatixDataGridViewColumn)Columns[e.ColumnIndex]).ZendatixZoom == true)
                {

                    FrmZendatixZoom frmZendatixZoom;
                    frmZendatixZoom = new FrmZendatixZoom();
                    frmZendatixZoom.pubZoomTekst = Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    frmZendatixZoom.ShowDialog();
                }
            }

        }

        public void ZendatixMarkeerGesorteerdeKolom(string KolomNaam)
        {
            // opmaak kolom waarop gesorteerd wordt
            for (int i = 0; i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Name == KolomNaam)
                {
                    this.Columns[i].HeaderCell.Style.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
                    return;
                }
            }
        }

        void ZendatixDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.X < 0)
            {
                //CellClick wordt niet afgevuurd (lijkt) bij klikken links van de cellen. Nu in een keer ok.
                // wordt 1 keer meer afgevuurd (lijkt) , bij klikken binnen de cellen en ook daarbuiten, daarom krijgt deze gebeurtenis en uitzondering.
                OnClick(new EventArgs());
            }

            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip MyContextMenu = new ContextMenuStrip();
                MyContextMenu.Closed += (s, a) => BeginInvoke(new Action(MyContextMenu.Dispose));

                if (Program.pubInstellenKolombreedtesMogelijk || ZendatixMedewerker == true)
                {
                    ToolStripMenuItem MenuOptie6 = new ToolStripMenuItem(pubTaalCode == "ENG" ? "Set columnwidths" : "Kolombreedte instellen", null, OptieKolomBreedte);
                    MenuOptie6.ToolTipText = pubTaalCode == "ENG" ? "Save current columnwidths for current user on this computer" : "Bewaar de huidige kolombreedte voor de huidige gebruiker en de huidige computer";
                    MyContextMenu.Items.Add(MenuOptie6);

                    ToolStripMenuItem MenuOptie6reset = new ToolStripMenuItem(pubTaalCode == "ENG" ? "Reset columnwidths to default values" : "Kolombreedte reset", null, OptieKolomBreedteReset);
                    MenuOptie6reset.ToolTipText = pubTaalCode == "ENG" ? "Reset columnwidths to default values, eg when a column is no longer shown because it's too small" : "Reset kolombreedtes naar standaardwaarde, bijvoorbeeld als een kolom niet weergegeven wordt";
                    MyContextMenu.Items.Add(MenuOptie6reset);
                }

                ToolStripMenuItem MenuOptie5 = new ToolStripMenuItem(pubTaalCode == "ENG" ? "Show/hide hidden columns" : "Toon/verberg verborgen kolommen", null, OptieToonVerborgenKolommen);
                MyContextMenu.Items.Add(MenuOptie5);

                ToolStripMenuItem MenuOptie7 = new ToolStripMenuItem(pubTaalCode == "ENG" ? "Copy contents of this datagridview as CSV to clipboard" : "Kopieer inhoud van deze datagridview als CSV naar klembord", null, OptieCSVNaarKlembord);
                MenuOptie7.ToolTipText = pubTaalCode == "ENG" ? "Contents of DataGridView to clipboard, for use in a spreadsheet" : "Inhoud DataGridView naar klembord voor verwerking in spreadsheet";
                MyContextMenu.Items.Add(MenuOptie7);

                ToolStripMenuItem MenuOptie3 = new ToolStripMenuItem(pubTaalCode == "ENG" ? "Open in Excel 2016 or higher" : "Open alle kolommen in Excel 2016 of hoger", null, OptieDataSourceNaarExcel);
                MenuOptie3.ToolTipText = pubTaalCode == "ENG" ? "Contents of datagridview opened directly in Excel (2016 or higher)" : "Inhoud datagridview (inclusief onzichtbare kolommen) direct in Excel openen (2016 of hoger)";
                MenuOptie3.Name = "tsmOpties7";
                MyContextMenu.Items.Add(MenuOptie3);

                ToolStripMenuItem MenuOptie = new ToolStripMenuItem(pubTaalCode == "ENG" ? "Open visible columns in Excel 2016 or higher" : "Open zichtbare kolommen in Excel 2016 of hoger", null, OptieDataSourceNaarExcel);
                MenuOptie.ToolTipText = pubTaalCode == "ENG" ? "Contents of visible columns opened directly in Excel (2016 or higher)" : "Inhoud zichtbare kolommen direct in Excel openen (2016 of hoger)";
                MyContextMenu.Items.Add(MenuOptie);

                if (ZendatixMedewerker == true || ShowDebugMessages == true)
                {
                    MyContextMenu.Items.Add(new ToolStripSeparator());

                    ToolStripMenuItem MenuOptie2 = new ToolStripMenuItem("SQL datagridview", null, OptieToonSQL);
                    MenuOptie2.ToolTipText = "Toon de SQL die voor deze DGV gebruikt is (Zendatix Consultancy debugfunctie)";
                    MenuOptie2.BackColor = ZendatixColor;
                    MyContextMenu.Items.Add(MenuOptie2);


                    ToolStripMenuItem MenuOptie100 = new ToolStripMenuItem("Analyse DGV", null, OptieAnalyseer);
                    MenuOptie100.ToolTipText = "Laat de defnitie van de kolommen van de DGV zien";
                    MenuOptie100.BackColor = ZendatixColor;
                    MyContextMenu.Items.Add(MenuOptie100);

                    ToolStripMenuItem MenuOptie8 = new ToolStripMenuItem("Toon breedte DGV", null, OptieBreedteToon);
                    MenuOptie8.ToolTipText = "Toon de huidige breedte van de DGV";
                    MenuOptie8.BackColor = ZendatixColor;
                    MyContextMenu.Items.Add(MenuOptie8);

                    ToolStripMenuItem MenuOptie9 = new ToolStripMenuItem("Stel breedte DGV in", null, OptieBreedteMax);
                    MenuOptie9.ToolTipText = "Standaard breedte parent - 20, wordt niet bewaard";
                    MenuOptie9.BackColor = ZendatixColor;
                    MyContextMenu.Items.Add(MenuOptie9);

                    ToolStripMenuItem MenuOptie10 = new ToolStripMenuItem("Kolominstellingen weergeven", null, OptieKolomInstellingen);
                    MenuOptie10.ToolTipText = "Geef de instellingen zoals formatering van deze kolom weer";
                    MenuOptie10.BackColor = ZendatixColor;
                    MyContextMenu.Items.Add(MenuOptie10);
                }
                MyContextMenu.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);

            }
        }

        private void OptieKolomInstellingen(object sender, EventArgs e)
        {
            // Wat zien we van de columns?

            DataTable dt = new DataTable();
            dt.Columns.Add("KolomKop", System.Type.GetType("System.String"));
            dt.Columns.Add("KolomData", System.Type.GetType("System.String"));
            dt.Columns.Add("KolomNaam", System.Type.GetType("System.String"));
            dt.Columns.Add("KolomFormat", System.Type.GetType("System.String"));


            for (int i = 0; i < Columns.Count; i++)
            {
                DataRow dr = dt.NewRow();

                dr["KolomNaam"] = Columns[i].Name.ToString();
                dr["KolomFormat"] = Columns[i].DefaultCellStyle.Format.ToString();
                dr["KolomKop"] = Columns[i].HeaderText.ToString();
                dr["KolomData"] = Columns[i].DataPropertyName.ToString();


                dt.Rows.Add(dr);
            }
            FrmZendatixDataTableToon frmZendatixDataTableToon;
            frmZendatixDataTableToon = new FrmZendatixDataTableToon();

            frmZendatixDataTableToon.pubdtLatenZien = dt;

            frmZendatixDataTableToon.ShowDialog();

        }

        private void OptieDataSourceNaarExcel(object sender, EventArgs e)
        {
            // Alle kolommen naar Excel via het dataobject

            ExcelXLSXDataWriter xlsx = new ExcelXLSXDataWriter();



            DataTable BronDataTable = new DataTable();

            try
            {
                BronDataTable = ((DataTable)this.DataSource).Copy();


            }
            catch
            {
                ZendatixMessageBoxNew.Show("Exporteren niet gelukt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // We maken nu sluitende datatable op, daarvoor gebruiken we aan elkaar gelinkte arrays, hieronder het plafond.

            System.Collections.Generic.List<string> stlKopnamen = new System.Collections.Generic.List<string>();

            if (((ToolStripMenuItem)sender).Name != "tsmOpties7")
            {
                // Alleen zichtbare kolommen: kolommen die niet zichtbaar in de DataGridView staan verwijderen
                for (int i = BronDataTable.Columns.Count - 1; i > -1; i--)
                {
                    string KolomDTNaam = BronDataTable.Columns[i].ColumnName.ToString();

                    bool KolomNietGevonden = true;
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        if (this.Columns[j].DataPropertyName == KolomDTNaam & this.Columns[j].Width > 0)
                        {
                            KolomNietGevonden = false;
                            break;
                        }
                    }

                    if (KolomNietGevonden == true)
                    {
                        BronDataTable.Columns.Remove(KolomDTNaam);
                    }
                }
            }


            BronDataTable = ZendatixMySql.dtDecimalToDouble(BronDataTable);

            xlsx.ExcelWrite(BronDataTable, "", true, true);
            return;

        }

        private void OptieCSVNaarKlembord(object sender, EventArgs e)
        {

            // Deze methode proberen we alleen in de zendatix-omgeving, als het bevalt deze ook voor de klant gaan gebruiken.
            bool Zendatixkomen = false;

            DataTable BronDataTable = new DataTable();

            try
            {
                BronDataTable = ((DataTable)this.DataSource).Copy();
            }
            catch
            {
                ZendatixMessageBoxNew.Show(pubTaalCode == "ENG" ? "Sorry, can't create datatable from datagridviewcontents" : "Excuses, kan geen datatable maken van de inhoud van de DataGridView", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // We maken nu sluitende datatable op, daarvoor gebruiken we aan elkaar gelinkte arrays, hieronder het plafond.

            System.Collections.Generic.List<string> stlKopnamen = new System.Collections.Generic.List<string>();

            for (int n = 0; n < BronDataTable.Columns.Count; n++)
            {
                // We halen de kolommen uit de datatable die niet in de DataGridView preent zijn
                bool check = false;
                string BronKolomNaam = BronDataTable.Columns[n].ColumnName.ToLower();

                for (int i = 0; i < this.Columns.Count; i++)
                {
                    bool ToonKolom = true;
                    if (ZendatixMedewerker == false | Zendatixkomen == false)
                    {
                        try
                        {
                            if (((ZendatixDataGridViewColumn)this.Columns[i]).ZendatixZendatixBreedte == true)
                            {
                                ToonKolom = false;
                            }
                        }
                        catch
                        {

                        }
                    }

                    if (ToonKolom == true)
                    {
                        if (this.Columns[i].DataPropertyName.ToLower() == BronKolomNaam)
                        {
                            check = true;
                            string KolomNIeuwNaam = this.Columns[i].HeaderText;

                            //Zorgen dat de headernaam uniek is , anders komt er bij het terugzetten van de naam verwarring.
                            for (int j = 0; j < stlKopnamen.Count; j++)
                            {
                                if (KolomNIeuwNaam == stlKopnamen[j])
                                {
                                    // maak kolomnaam uniek
                                    KolomNIeuwNaam += stlKopnamen.Count.ToString();
                                }
                            }
                            stlKopnamen.Add(KolomNIeuwNaam);

                            // Checken of kop niet al eerder gebruikt is, zoja lijn er verwarring in de data.
                            if (BronDataTable.Columns.Contains(KolomNIeuwNaam) == true && KolomNIeuwNaam != BronDataTable.Columns[n].ColumnName)
                            {
                                BronDataTable.Columns.Remove(BronDataTable.Columns[KolomNIeuwNaam]);
                            }
                            BronDataTable.Columns[n].ColumnName = KolomNIeuwNaam;

                            check = true;
                        }
                    }
                }
                if (check == false)
                {
                    BronDataTable.Columns.RemoveAt(n);
                    n--;
                }

            }
            if (ZendatixMedewerker == true)
            {
                System.Collections.Generic.List<string> OntbrekendeKolommen = new System.Collections.Generic.List<string>();

                for (int i = 0; i < this.Columns.Count; i++)
                {
                    string KolomKopNaam = this.Columns[i].HeaderText;
                    string KolomType = this.Columns[i].GetType().ToString();

                    string KolomIsScriptbreedte = "";
                    try
                    {
                        KolomIsScriptbreedte = ((ZendatixDataGridViewColumn)this.Columns[i]).ZendatixZendatixBreedte.ToString();
                    }
                    catch
                    {
                    }

                    // Deze trap moet de waarde van ZendatixButtonColumn opvangen, voorlopig moet de programmeur zelf controleren of er geen missende breedte is
                    if (KolomType != "RenteNix.ButtonZendatixColumn")
                    {
                        BronDataTable.Columns.Contains(KolomKopNaam);
                    }
                }

                if (OntbrekendeKolommen.Count > 0)
                {
                    string Ontbrekend = "De volgende kolommen komen wel voor in de datagridview, maar niet in de datatable";
                    Ontbrekend += "\r\n";
                    for (int i = 0; i < OntbrekendeKolommen.Count; i++)
                    {
                        Ontbrekend += "\r\n" + OntbrekendeKolommen[i].ToString();
                    }
                    Ontbrekend += "\r\n\r\nZendatix mededeling";

                    ZendatixMessageBoxNew.Show(Ontbrekend, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            if (Excel.ExportdtNaarCSV("", BronDataTable, true) == false)
            {
                ZendatixMessageBoxNew.Show(pubTaalCode == "ENG" ? "Copy to clipboard not succeeded, please try again inform Zendatix Consultancy if this persists" : "Kopieren naar klembord niet gelukt, probeer het opnieuw, informeer Zendatix Consultancy als dit zich blijft voordoen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }


        private void OptieToonVerborgenKolommen(object sender, EventArgs e)
        {
            // Zichtbaar maken, en een minimumbreedte neerzetten.

            int BreedteBasisKolom = 100;

            // bepalen wat de basisbreedte moet worden
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].Width > 0 && Columns[i].Width < BreedteBasisKolom)
                {
                    BreedteBasisKolom = Math.Max(Columns[i].Width, BreedteBasisKolom);
                }
            }

            // zorgen dat de breedte van de kolommen op min 100 gezet wordt
            BreedteBasisKolom = Math.Max(100, BreedteBasisKolom);


            for (int i = 0; i < this.Columns.Count; i++)
            {
                // Alle kolommen tonen => #347 Zendatix dames moeten ze juist niet tonen, maar in Excel omdat ze dan wat voor de hand ligger.
                bool KolomIsScriptbreedte = false;



                switch (Columns[i].GetType().ToString())
                {
                    case "RenteNix.ZendatixDataGridViewColumn":

                        ZendatixDataGridViewColumn ZendatixDataGridViewColumn1 = (ZendatixDataGridViewColumn)this.Columns[i];

                        KolomIsScriptbreedte = ZendatixDataGridViewColumn1.ZendatixZendatixBreedte;
                        ZendatixDataGridViewColumn1.ZendatixZendatixBreedte = false;
                        break;
                    case "RenteNix.CheckBoxZendatixColumn":

                        KolomIsScriptbreedte = ((ZendatixDataGridViewCheckBoxColumn)this.Columns[i]).ZendatixZendatixBreedte;
                        break;
                    case "RenteNix.ZendatixDataGridViewButtonColumn":
                        ((ZendatixDataGridViewButtonColumn)this.Columns[i]).ZendatixZendatixBreedte = false;
                        break;
                    default:
                        // geen Zendatixkolom, deze willen we gewoon tonen
                        KolomIsScriptbreedte = false;
                        break;
                }

                if (KolomIsScriptbreedte == true)
                {
                    if (Columns[i].Width > 5)
                    {
                        Columns[i].Visible = false; // een breedte onder MinimumWidth kan niet
                    }
                }
                else
                {
                    if (Columns[i].Width < BreedteBasisKolom)
                    {
                        string Naam = Columns[i].Name;
                        Columns[i].Visible = true;
                        Columns[i].Width = BreedteBasisKolom;

                    }

                }
            }
        }

        private void OptieAnalyseer(object sender, EventArgs e)
        {
            FrmZendatixDGVAnalyse formZendatixDGVAnalyse = new FrmZendatixDGVAnalyse();
            formZendatixDGVAnalyse.pubDGVToAnalyze = this;
            formZendatixDGVAnalyse.ShowDialog();

        }

        private void OptieBreedteToon(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("De breedte van de DGV is: " + this.Width.ToString());
        }

        private void OptieBreedteMax(object sender, EventArgs e)
        {
            int Breedte = this.Parent.Width;

            string BreedteString = InputBox.Show("Welke breedte moet de DGV krijgen, de parent = " + Breedte.ToString(), "Breedte", (Breedte - 20).ToString(), false).Text;

            try
            {
                this.Anchor = AnchorStyles.None;
                this.MaximumSize = new Size(Convert.ToInt32(BreedteString), this.Height);
                this.Width = Convert.ToInt32(BreedteString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Geen geldige breedte ingegeven");
            }
        }

        private void OptieToonSQL(object sender, EventArgs e)
        {
            if (pubSQLDGV != "")
            {
                FrmZendatixZoom frmZendatixZoom;
                frmZendatixZoom = new FrmZendatixZoom();
                frmZendatixZoom.pubZoomTekst = pubSQLDGV;
                frmZendatixZoom.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("De variabele pubSQLDGV is niet gezet, vraag Zendatix Consultancy");
            }
        }

        private async void OptieKolomBreedte(object sender, EventArgs e)
        {
            // Kolombreedtes opslaan voor de huidige gebruiker op de huidige computer.
            VerwijderBestaandeKolombreedteInstellingen();


            // De namen van kolommen kunnen gelijk zijn tussen formulieren, bijvoorbeeld namen van nieuwsbrief in DetailTabel en StudieTabel
            for (int i = 0; i < this.Columns.Count; i++)
            {
                await ZendatixMySql.RunSQLAsync("Insert into " + KolomBreedtesTabel + " ( KolomBreedteGebruiker, KolomBreedteComputer, KolomBreedteFormulier, KolomBreedteDataGridView, KolomBreedteKolomNaam, KolomBreedteBreedte, KolomBreedteDatum ) values ('" + MySqlConnector.MySqlHelper.EscapeString(Program.Gebruiker ?? "") + "', '" + System.Environment.MachineName + "', '" + MySqlConnector.MySqlHelper.EscapeString(this.Parent.Name ?? "") + "', '" + MySqlConnector.MySqlHelper.EscapeString(this.Name ?? "") + "', '" + MySqlConnector.MySqlHelper.EscapeString(this.Columns[i].Name ?? "") + "', " + Columns[i].Width.ToString() + ", " + ZendatixMySql.MaakMySqlDatum(DateTime.Today) + ")", "", true, true);
            }
        }


        private void OptieKolomBreedteReset(object sender, EventArgs e)
        {
            // Bestaande kolombreedte-instellingen van de huidige gebruiker op de huidige computer verwijderen.

            VerwijderBestaandeKolombreedteInstellingen();

            return;

        }

        /// <summary>
        /// Tabel met de bewaarde kolombreedtes, voor bewaren, verwijderen en lezen dezelfde: zonder vestiging ("cc", "-1" of leeg) de algemene tabel
        /// </summary>
        private static string KolomBreedtesTabel
        {
            get { return ApplicatiePrefix + (VestigingString == "-1" || VestigingString == "" ? "cc" : VestigingString) + "KolomBreedtes"; }
        }

        private void VerwijderBestaandeKolombreedteInstellingen()
        {
            if (DesignMode == true)
            {
                return;
            }


            ZendatixMySql.RunSQL("Delete from " + KolomBreedtesTabel + " where " + " KolomBreedteGebruiker = '" + MySqlConnector.MySqlHelper.EscapeString(Gebruiker ?? "") + "' and " + " KolomBreedteComputer = '" + System.Environment.MachineName + "' and " + " KolomBreedteFormulier = '" + MySqlConnector.MySqlHelper.EscapeString(this.Parent.Name ?? "") + "' and " + " KolomBreedteDataGridView = '" + MySqlConnector.MySqlHelper.EscapeString(this.Name ?? "") + "'", "", true);


            _dtKolomBreedtes = new DataTable();
        }


        private void ZendatixDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Geen actie, ontoereikend!
        }

        private void ZendatixDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            string Test = Columns[1].GetType().ToString();
        }


        private void ZendatixDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // nu geen actie
        }

        public DataTable dtColumnsToTable
        {
            get { return m_dtColumnsToTable; }
            set { m_dtColumnsToTable = value; }
        }

        #region ContextHelp Methods

        [Category("Context Help")]
        public string ContextHelpID
        {
            get
            {
                if (string.IsNullOrEmpty(m_sContextID))
                    return Name;

                return m_sContextID;
            }

            set
            {
                m_sContextID = value;
            }

        }

        private DataTable _dtKolomBreedtes = new DataTable();


        bool KolombreedtesIngesteld;

        public bool ZendatixAlleKolommenToegevoegd = false;
        public string ZendatixSpecialismeCode;

        public bool ZendatixKleur4eRegel = false;

        public bool ZendatixKolombreedteGezet = false;

        public DataTable dtKolomBreedtes
        {
            get
            {

                if (Gebruiker == "UserNotDefined")
                {
                    return _dtKolomBreedtes;

                }

                // Omdat er vanuit de visuele designer niet een invulling aan kan worden gegeven, doen we het met een if methode
                if (_dtKolomBreedtes == null)
                {
                    return _dtKolomBreedtes;
                }

                if (_dtKolomBreedtes.Columns.Count > 0)
                {
                    // kolombreedte al ingevuld, we doen niets
                }
                else
                {
                    // Databaseopdracht geven

                    string UserName = Gebruiker == "" ? "JanModaal" : Gebruiker;


                    string SQL = "Select * from " + KolomBreedtesTabel + " " +
                        " where KolomBreedteComputer = '" + System.Environment.MachineName +
                        "' and KolomBreedteGebruiker = '" + MySqlConnector.MySqlHelper.EscapeString(UserName ?? "") + "'";


                    try
                    {
                        _dtKolomBreedtes = ZendatixMySql.dtAlgemeen(SQL, "", "", true);

                    }
                    catch (Exception ex)
                    {
                        _dtKolomBreedtes = new DataTable();
                        //Sorry, there is nothing we can do, the table is just missing it seems, happends when logging in for the first time on an environment where the table is not there
                    }

                }
                return _dtKolomBreedtes;
            }
            set
            {
                //Hebben we nodig om de velden uit visual basic te kunnen vullen.
                _dtKolomBreedtes = value;
            }
        }

        #endregion


        public bool MededelingPubSLDGVGetoond = false;
        public bool MededelingKolombreedteTabelOntbreektGegeven = false;
        bool MededelingParentIsNullGegeven = false;
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (this.Parent == null)
            {
                if (Program.ZendatixMedewerker == true && MededelingParentIsNullGegeven == false && e.Column.Index > 0) // bij eerste kolom geen melding
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling: Parent is null voor dgv " + this.Name + "\r\nDit kan zijn ontstaan doordat dgv in code is gemaakt en nog niet op een parent is geplaatst, het is geen probleem om eerst de dgv te plaatsen en daarna te vullen");
                    MededelingParentIsNullGegeven = true;
                }
                base.OnColumnAdded(e);
            }
            else
            {
                base.OnColumnAdded(e);
            }

           
        }

        #region Routine's ten behoeve van comfortabel declareren

        public void InstellenKolomBreedtes()
        {
            // We doen niets als het in designmode is
            if (DesignMode == true)
            {
                return;
            }


            if (ZendatixMedewerker == true && pubSQLDGV == "" && MededelingPubSLDGVGetoond == false)
            {
                ZendatixMessageBoxNew.Show("Zendatix mededeling: pubSQLDGV is niet ingesteld op (formulier)" + this.Parent.Name + "(" + this.Name + ")");
                MededelingPubSLDGVGetoond = true;
            }

            // Checken of instellen van de kolombreedtes mogelijk is, als dat niet het geval is kan het niets uitmaken wat er in de tabel staat, er wordt niets gedaan.
            if (Program.pubInstellenKolombreedtesMogelijk == true)
            {
                // De kolombreedtes worden uitsluitend gezet als het formulier volledig in het werkgebied past. Sinds het Patiëntformulier niet meer in het werkgebied past, kunnen de informele kolombreedtes niet gebruikt worden.
                // aanpassing 14-10-2020, programmeur moet aangeven voor welke dgv deze relevant is.

                string Filter = "KolomBreedteDataGridView = '" + this.Name + "' and " + "KolomBreedteFormulier = '" + this.Parent.Name + "'";
                try
                {
                    DataRow[] dr = dtKolomBreedtes.Select(Filter);

                    for (int i = 0; i <= dr.GetUpperBound(0); i++)
                    {
                        string KolomNaam = dr[i]["KolomBreedteKolomNaam"].ToString();

                        if (Columns.Contains(KolomNaam) == true)
                        {
                            this.Columns[KolomNaam].Width = Convert.ToInt32(dr[i]["KolomBreedteBreedte"]);
                        }
                    }
                }
                catch (Exception ex)
                {

                    if (ZendatixMedewerker == true && MededelingKolombreedteTabelOntbreektGegeven == false)
                    {
                        ZendatixMessageBoxNew.Show("Fout bij instellen kolombreedte, waarschijnlijk bestaat tabel niet\r\n" + "foutmelding: " + ex.Message);
                        MededelingKolombreedteTabelOntbreektGegeven = true;
                    }
                }
            }
        }


        #endregion

        #region Event Handler's Test etc



        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // Op deze wijze kan per veld worden bepaald of er een input model overheen gelegd wordt,
            // op deze wijze kun je een ander datagridview control gebruiken

            try
            {

                ZendatixDataGridViewColumn zendatixColumn1;
                zendatixColumn1 = (ZendatixDataGridViewColumn)this.Columns[this.CurrentCell.ColumnIndex];

                if (zendatixColumn1.ZendatixColumnDouble == true)
                {
                    e.Control.KeyDown -= new KeyEventHandler(dgvDoubleAantal_KeyDown);
                    e.Control.KeyDown += new KeyEventHandler(dgvDoubleAantal_KeyDown);
                }
            }
            catch
            {
            }

            base.OnEditingControlShowing(e);
        }

        private void dgvDoubleAantal_KeyDown(object sender, KeyEventArgs e)
        {
            // Als de gebruiker de decimale toets indrukt...
            if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.BrowserRefresh)
            {
                TextBox text1 = new TextBox();

                // Select the cell content in response to the key events
                try
                {
                    text1 = (TextBox)sender;
                }
                catch
                {
                    return;
                }

                // Suppress the keyboard events so they don't get handled by the DataGridView
                e.SuppressKeyPress = true;

                // als punt of , veschijnt wordt deze herkent via culture, in NumberDecimalSeparator is te zien welke kar er gebruikt moet worden
                string Scheidingsteken = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                if (text1.Text.IndexOf(Scheidingsteken) > 0)
                {
                    // als . ingedrukt, maar , is al aanwezig dan niets doen
                    text1.Text = "";
                    text1.AppendText("0");
                    return;
                }
                else
                {
                    text1.AppendText(Scheidingsteken);
                }
            }
        }

        public static void dgvZendatix_CellValidatingDatum(object sender, DataGridViewCellValidatingEventArgs e)
        {

            ZendatixDataGridView dgvZendatix = (ZendatixDataGridView)sender;

            ZendatixDataGridViewColumn ZendatixColumn1 = new ZendatixDataGridViewColumn();

            try
            {
                if (((ZendatixDataGridViewColumn)dgvZendatix.Columns[e.ColumnIndex]).ZendatixColumnDatum == false)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            # region datetimepicker formatting

            var Test1 = dgvZendatix.CurrentCell.FormattedValue.ToString();
            string ValidTest = dgvZendatix.CurrentCell.EditedFormattedValue.ToString();

            try
            {
                if (ValidTest.Length == 8)
                { // Handmatige ingave datum zonder scheidingstekens

                    int Jaar = Convert.ToInt32(ValidTest.Substring(4, 4));
                    int Maand = Convert.ToInt32(ValidTest.Substring(2, 2));
                    int Dag = Convert.ToInt32(ValidTest.Substring(0, 2));
                    dgvZendatix.CurrentCell.Value = new DateTime(Jaar, Maand, Dag);
                }
                else if (ValidTest.Length == 10)
                {
                    // Handmatige ingave datum met scheidingstekens bv 21-01-2019

                    int Jaar = Convert.ToInt32(ValidTest.Substring(6, 4));
                    int Maand = Convert.ToInt32(ValidTest.Substring(3, 2));
                    int Dag = Convert.ToInt32(ValidTest.Substring(0, 2));
                    dgvZendatix.CurrentCell.Value = new DateTime(Jaar, Maand, Dag);
                }
            }

            catch
            {
                dgvZendatix.CurrentCell.ErrorText = "Geef de datum als ddmmyyyy of dd-mm-yyyy in";
                e.Cancel = true;
            }

            #endregion

        }

        public static void dgvZendatix_CellValidatingDouble(object sender, DataGridViewCellValidatingEventArgs e)
        {

            #region Test op attributes van Double Invoer

            ZendatixDataGridView dgvZendatix = (ZendatixDataGridView)sender;

            try
            {
                if (((ZendatixDataGridViewColumn)dgvZendatix.Columns[e.ColumnIndex]).ZendatixColumnDouble == false)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            #endregion

            #region DataTypeverwerking


            dgvZendatix.Rows[e.RowIndex].ErrorText = "";

            var ScheidingsTeken = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString() == "," ? (","[0]) : '.';

            #endregion
        }


        public static void dgvZendatix_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((ZendatixDataGridView)sender).Rows[e.RowIndex].ErrorText = string.Empty; // Om de kleur van de CellErrorText (weer) op de standaardwaarde te krijgen
        }

        #endregion

    }

    public class ZendatixDGVButtonCell : DataGridViewButtonCell
    {
        public int BackColorCustom = -1;

        public ZendatixDGVButtonCell()
        {
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
        }
    }
}
