/*
 * Builds DataGridView columns of several kinds on a ZendatixDataGridView, checks typed dates and
 * times, and forwards master-data saves through a chain of overloads. Each Add...Kolom method sets
 * up a new column, adds it to dgvSelect.Columns and then looks it up again by Name, so the name
 * must be set before the add and must be unique in the grid. Widths are used as FillWeight values,
 * and ZoekGebruikerKolomBreedte can replace a caller's default with a value saved for this form in
 * the grid's dtKolomBreedtes table. A width of 0 hides a column, while -1 marks a column meant
 * mainly for users for whom Program.ZendatixMedewerker is true. Setup problems are shown in a
 * message box only to those users.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Adds a bound check-box column, records its column-to-field mapping, and sets its
        /// editability and fill weight. Adjustable decides both the colour and whether the cells
        /// can be changed. The column is added to the grid before its tooltip and width are set,
        /// because those steps look the column up by Kolomnaam in dgvSelect.Columns.
        /// </summary>
        public static void AddCheckBoxKolom(ZendatixDataGridView dgvSelect, string Kolomnaam, string Header, string DataEigenschap, int Breedte, string KolomTooltipText, bool Adjustable = false)
        {
            ZendatixDataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1 = new ZendatixDataGridViewCheckBoxColumn(Adjustable)
            {
                DataPropertyName = DataEigenschap,
                HeaderText = Header
            };
            // Records the mapping with field type "boolean" in dtColumnsToTable. If another call
            // has already registered the same Kolomnaam, the first mapping is kept and this one is
            // ignored.
            VuldtColumnsToFields(dgvSelect, Kolomnaam, DataEigenschap, "boolean");
            // Editable columns get a light green background as a visual cue. All other check-box
            // columns are made read-only, so users cannot toggle them.
            if (Adjustable)
            {
                dataGridViewCheckBoxColumn1.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            else
            {
                dataGridViewCheckBoxColumn1.ReadOnly = true;
            }
            dataGridViewCheckBoxColumn1.AjustPossible = Adjustable;
            dataGridViewCheckBoxColumn1.Name = Kolomnaam;
            dgvSelect.Columns.Add(dataGridViewCheckBoxColumn1);
            dgvSelect.Columns[dataGridViewCheckBoxColumn1.Name].ToolTipText = KolomTooltipText;
            // A width of -1 sets the ZendatixZendatixBreedte flag on the column. Users with
            // Program.ZendatixMedewerker see the column at fill weight 5, and everyone else gets 0,
            // which hides it in the else branch below.
            if (Breedte == -1)
            {
                dataGridViewCheckBoxColumn1.ZendatixZendatixBreedte = true;
                Breedte = 5;
                if (Program.ZendatixMedewerker == false)
                {
                    Breedte = 0;
                }
            }
            if (Breedte != 0)
            {
                // A saved width replaces the default only when exactly one saved row matches this
                // column and form. For example, a default of 10 with one saved row of 25 gives a
                // fill weight of 25.
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, Kolomnaam);
                dgvSelect.Columns[dataGridViewCheckBoxColumn1.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[dataGridViewCheckBoxColumn1.Name].FillWeight = Breedte;
            }
            else
            {
                dgvSelect.Columns[dataGridViewCheckBoxColumn1.Name].Visible = false;
            }
        }

        /// <summary>
        /// Adds a drop-down column whose items come from DataBron, with DataWaarde as the stored
        /// value and DisplayWaarde as the shown text. Breedte 0 hides the column; any other width
        /// becomes a fill weight, and a saved user width can replace it.
        /// </summary>
        public static void AddComboBoxKolom(ref ZendatixDataGridView dgvSelect, string Kolomnaam, string Header, string DataWaarde, string DisplayWaarde, int Breedte, DataTable DataBron, string DataPropertyName)
        {
            DataGridViewComboBoxColumn dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn
            {
                ValueMember = DataWaarde
            };
            // The column is bound to a data field only when a property name is given. With an
            // empty string the column stays unbound, and the caller must set its values.
            if (DataPropertyName != "")
            {
                dataGridViewComboBoxColumn1.DataPropertyName = DataPropertyName;
            }
            dataGridViewComboBoxColumn1.DisplayMember = DisplayWaarde;
            dataGridViewComboBoxColumn1.DataSource = DataBron;

            dataGridViewComboBoxColumn1.Name = Kolomnaam;
            dataGridViewComboBoxColumn1.HeaderText = Header;
            dataGridViewComboBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // This starting pixel width, twice Breedte (for example 30 gives 60), applies only
            // while AutoSizeMode is AllCells. When Breedte is not 0, the Fill mode set below
            // replaces it.
            dataGridViewComboBoxColumn1.Width = Math.Max(dataGridViewComboBoxColumn1.MinimumWidth, Breedte * 2);
            dataGridViewComboBoxColumn1.DropDownWidth = 160;

            dgvSelect.Columns.Add(dataGridViewComboBoxColumn1);
            if (Breedte != 0)
            {
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, Kolomnaam);
                dgvSelect.Columns[dataGridViewComboBoxColumn1.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[dataGridViewComboBoxColumn1.Name].FillWeight = Breedte;
            }
            else
            {
                dgvSelect.Columns[dataGridViewComboBoxColumn1.Name].Visible = false;
            }
        }

        /// <summary>
        /// Turns each column's Tag into a fixed pixel width. AddTekstKolomNieuw and AddButtonKolom
        /// store widths in Tag. The catch skips every column whose Tag does not unbox to an int,
        /// including a null Tag, so only columns that were given a width change.
        /// </summary>
        public static void dgvKolomBreedtes(ref ZendatixDataGridView dgvSelect)
        {
            for (int i = 0; i < dgvSelect.Columns.Count; i++)
            {
                try
                {
                                    dgvSelect.Columns[i].Width = (int)dgvSelect.Columns[i].Tag;
                }
                catch { } //niet al ingesteld

            }
        }

        /// <summary>
        /// A simpler text-column builder. It sets alignment, a tooltip and a number format of 0 to
        /// 2 decimals only for visible columns. It stores Breedte in Tag for dgvKolomBreedtes
        /// instead of using it as a fill weight, and it never consults saved user widths.
        /// </summary>
        public static  void AddTekstKolomNieuw(ref ZendatixDataGridView dgvSelect, string KolomNaam, string Header, string DataEigenschap, int Breedte, int AantalDecimalen, string KolomToolTip, string UitlijningLRM, bool ReadOnly, bool WordtDezeFunctieGebruikt)
        {
            DataGridViewColumn dataGridViewColumn1 = new DataGridViewColumn();
            DataGridViewCell dataGridViewCell1 = new DataGridViewTextBoxCell();

            dataGridViewColumn1.DataPropertyName = DataEigenschap;
            dataGridViewColumn1.HeaderText = Header;
            dataGridViewColumn1.CellTemplate = dataGridViewCell1;
            dataGridViewColumn1.Name = KolomNaam;

            if (Breedte == 0)
            {
                dataGridViewColumn1.Visible = false;
            }
            else
            {
                if (UitlijningLRM.Trim() == "R")
                {
                    dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (UitlijningLRM.Trim() == "M")
                {
                    dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else
                {
                    dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }

            if (KolomToolTip != "" && Breedte > 0)
            {
                dataGridViewColumn1.ToolTipText = KolomToolTip;
            }

            // Values other than 0, 1 and 2 leave the format empty here, so the cell shows the
            // value's default text.
            if (AantalDecimalen != -1 && Breedte > 0)
            {
                if (AantalDecimalen == 0)
                {
                    dataGridViewColumn1.DefaultCellStyle.Format = "f0";
                }
                else if (AantalDecimalen == 1)
                {
                    dataGridViewColumn1.DefaultCellStyle.Format = "f1";
                }
                else if (AantalDecimalen == 2)
                {
                    dataGridViewColumn1.DefaultCellStyle.Format = "f2";
                }
            }
            dgvSelect.Columns.Add(dataGridViewColumn1);
            if (Breedte > 0)
            {
                dgvSelect.Columns[dataGridViewColumn1.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[dataGridViewColumn1.Name].Tag = Breedte; //opslag kol breedtes
            }
            else
            {
                dgvSelect.Columns[dataGridViewColumn1.Name].Visible = false;
            }
        }

        /// <summary>
        /// Loads the current user's saved column widths for this computer into the static
        /// dtKolomBreedtes table. It does this only when that table is missing or has no rows, so a
        /// table that is already filled is not loaded again. The method is async void, so callers
        /// cannot await it, and the table is set only after the query has finished.
        /// </summary>
        private static async void VuldtKolomBreedtes()
        {
            if (dtKolomBreedtes == null || dtKolomBreedtes.Rows.Count == 0)
            {
                if (Program.pubInstellenKolombreedtesMogelijk == true)
                {
                    // The table name is built from Program.ApplicatiePrefix and
                    // Program.VestigingString. The user and machine values pass through
                    // MySqlHelper.EscapeString before they are placed inside quotes, and a null
                    // value becomes an empty string.
                    string sqlKolomBreedtes = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "KolomBreedtes where KolomBreedteGebruiker = '" + MySqlConnector.MySqlHelper.EscapeString(Program.Gebruiker ?? "") + "' and KolomBreedteComputer = '" + MySqlConnector.MySqlHelper.EscapeString(System.Environment.MachineName ?? "") + "'";
                    try
                    {
                        dtKolomBreedtes = await ZendatixMySql.dtAlgemeenAsync(sqlKolomBreedtes, "", "Terug", false);
                    }
                    catch
                    {
                        // If the query fails, an empty table is stored, so later checks find a
                        // non-null table with no rows.
                        dtKolomBreedtes = new DataTable();
                        if (Program.ZendatixMedewerker == true)
                        {
                            ZendatixMessageBoxNew.Show("SQL: " + sqlKolomBreedtes + " niet uit kunnen voeren", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }

                    }

                }
                else
                {
                    // When width settings are switched off, a table with a single Gebruiker column
                    // is made so it is never null. It has no rows, so the first check in this
                    // method still finds it empty.
                    if (dtKolomBreedtes == null)
                    dtKolomBreedtes = new DataTable();
                    if(dtKolomBreedtes.Columns.Count == 0)
                    dtKolomBreedtes.Columns.Add(new DataColumn("Gebruiker",typeof(string)));
                }
            }
        }


        /// <summary>
        /// The main text-column builder. Besides width and alignment, AantalDecimalen picks the
        /// display format: 0 to 4 give fixed decimals, -1 a date, -3 a date with time, -4 a time,
        /// and -2 no format. For 2 to 4 decimals with PuntKommaIndifferent, it also wires grid
        /// events for double input. The column is added to the grid only as the last step, so every
        /// setting above is applied while the column is still detached.
        /// </summary>
        public static void AddTekstKolom(ZendatixDataGridView dgvSelect, string KolomNaam, string Header, string DataEigenschap, int Breedte, int AantalDecimalen = 0, string KolomToolTip = "", string UitlijningLRM = "L", bool ReadOnly = false, bool PuntKommaIndifferent = true, bool SortProgrammatically = false, bool ZendatixZoom = false)
        {
            ZendatixDataGridViewColumn dataGridViewColumn1 = new ZendatixDataGridViewColumn();
            DataGridViewCell dataGridViewCell1 = new DataGridViewTextBoxCell();

            // https://learn.microsoft.com/en-us/dotnet/desktop/winforms/controls/intro-to-the-windows-forms-datagridview-control?view=netframeworkdesktop-4.8

            dataGridViewColumn1.Name = KolomNaam;
            dataGridViewColumn1.HeaderText = Header;
            //datagridviewcombobox kan ook
            dataGridViewColumn1.CellTemplate = dataGridViewCell1;

            // The default size of 8 keeps the grid's own font. Any other size gets an Arial font
            // of that size for this column only.
            if (dgvSelect.pubLetterGrootte != 8)
            {
                Font MyFont = new Font("Arial", dgvSelect.pubLetterGrootte);
                dataGridViewColumn1.DefaultCellStyle.Font = MyFont;
            }

            dataGridViewColumn1.DataPropertyName = DataEigenschap;

            // Unlike the check-box version, -1 also shows the column when
            // Program.ShowDebugMessages is true, at fill weight 5 with the ZendatixZendatixBreedte
            // flag set.
            if (Breedte == -1)
            {
                if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    Breedte = 5;
                    dataGridViewColumn1.ZendatixZendatixBreedte = true;
                }
                else
                {
                    Breedte = 0;
                }
            }


            if (Breedte == 0)
            {
                try
                {
                    // The column is flagged as well as hidden. If hiding throws, the catch keeps
                    // it visible but shrinks it to a fill weight of 1, so it takes up almost no
                    // room.
                    dataGridViewColumn1.ZendatixZendatixBreedte = true;
                    dataGridViewColumn1.Visible = false;
                }
                catch (Exception e)
                {
                    if (Program.ZendatixMedewerker == true)
                    {
                        ZendatixMessageBoxNew.Show(e.Message + "\r\n" + "Zendatix waarschuwing: de eerste kolom kan niet verborgen worden", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    dataGridViewColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; // zitten kolomtitels alsnog in de weg
                    dataGridViewColumn1.FillWeight = 1;
                }
            }
            else
            {
                //  UitlijningLRM  uitlijning velden
                if (UitlijningLRM.Trim() == "R")
                {
                    dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (UitlijningLRM.Trim() == "M")
                {
                    dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else
                {
                    dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                dataGridViewColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Fill mode is set before the weight. A saved per-form width replaces Breedte only
                // when exactly one saved row matches.
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, KolomNaam);
                dataGridViewColumn1.FillWeight = Breedte;

            }

            if (KolomToolTip != "")
            {
                dataGridViewColumn1.ToolTipText = KolomToolTip;
            }

            if (AantalDecimalen != -1)
            {
                // The name check is case-sensitive. A column whose name contains "Datum" never
                // gets a number format here. Developers are warned unless the value is -2, -3 or
                // -4, but even those values set no format for such a column in this branch.
                if (KolomNaam.IndexOf("Datum") > -1)
                {
                    if (Program.ZendatixMedewerker == true)
                    {
                        if (AantalDecimalen != -2 && AantalDecimalen != -3 && AantalDecimalen != -4)
                        {
                            ZendatixMessageBoxNew.Show("Kolomnaam " + KolomNaam + " heeft een aantal decimalen van " + AantalDecimalen.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                    }
                }
                else
                {
                    if (AantalDecimalen == 0)
                    {
                        dataGridViewColumn1.DefaultCellStyle.Format = "f0";
                    }
                    else if (AantalDecimalen == 1)
                    {
                        dataGridViewColumn1.DefaultCellStyle.Format = "f1";
                    }
                    else if (AantalDecimalen == 2 || AantalDecimalen == 3 || AantalDecimalen == 4)
                    {
                        // When PuntKommaIndifferent is false, 2 to 4 decimals set no format at
                        // all, and no double handling is wired.
                        if (PuntKommaIndifferent == true)
                        {
                            if (AantalDecimalen == 2)
                            {
                                dataGridViewColumn1.DefaultCellStyle.Format = "f2";
                            }
                            else if (AantalDecimalen == 3)
                            {
                                dataGridViewColumn1.DefaultCellStyle.Format = "f3";
                            }
                            else if (AantalDecimalen == 4)
                            {
                                dataGridViewColumn1.DefaultCellStyle.Format = "f4";
                            }
                            dataGridViewColumn1.ZendatixColumnDouble = true;
                            // Removing each handler before adding it keeps one subscription on the
                            // grid, however many double columns are added.
                            dgvSelect.CellValidating -= ZendatixDataGridView.dgvZendatix_CellValidatingDouble;
                            dgvSelect.CellValidating += ZendatixDataGridView.dgvZendatix_CellValidatingDouble;
                            // DgvSelect_KeyDown stops the numeric keypad's decimal key from
                            // reaching the grid.
                            dgvSelect.KeyDown += DgvSelect_KeyDown;
                            dgvSelect.CellEndEdit -= ZendatixDataGridView.dgvZendatix_CellEndEdit;
                            dgvSelect.CellEndEdit += ZendatixDataGridView.dgvZendatix_CellEndEdit;

                        }
                    }
                    else if (AantalDecimalen == -2)
                    {
                        //integer zou normaal niet actief maken, tenzij  waarde niet in range
                    }
                    else if (AantalDecimalen == -3)
                    {
                        dataGridViewColumn1.DefaultCellStyle.Format = "dd-MM-yyyy HH\\:mm";   //datum met tijd
                    }
                    else if (AantalDecimalen == -4)
                    {
                        dataGridViewColumn1.DefaultCellStyle.Format = "HH\\:mm\\:ss";
                    }
                }
            }
            else
            {
                // This branch is reached only when AantalDecimalen is -1, which gives a
                // day-month-year format and sets ZendatixColumnDatum.
                if (AantalDecimalen == -1)
                {
                    dataGridViewColumn1.DefaultCellStyle.Format = "dd-MM-yyyy";
                    dataGridViewColumn1.ZendatixColumnDatum = true;
                }
            }

            // dgvSelect_DataError keeps formatting and parse errors in the grid from throwing.
            dgvSelect.DataError += dgvSelect_DataError;

            // Formulieren.SortDGVColumnsProgrammatically can switch every new text column to
            // programmatic sorting, whatever the caller passes.
            if (SortProgrammatically == true || Formulieren.SortDGVColumnsProgrammatically == true)
            {
                dataGridViewColumn1.SortMode = DataGridViewColumnSortMode.Programmatic;
            }

            // The grid-wide pubColumnsReadOnly setting makes the column read-only even when
            // ReadOnly is false.
            if ((ReadOnly || dgvSelect.pubColumnsReadOnly) == true)
            {
                dataGridViewColumn1.ReadOnly = true;
            }

            if (ZendatixZoom == true)
            {
                dataGridViewColumn1.ZendatixZoom = true;
            }


            dgvSelect.Columns.Add(dataGridViewColumn1);
        }

        /// <summary>
        /// Returns the saved width for KolomNaam on the form or control named by dgvSelect.Parent,
        /// or StandaardBreedte when there is no saved table, no rows, no parent, or not exactly one
        /// matching row. GetUpperBound(0) == 0 means the filter matched exactly one row, so two
        /// matching rows also fall back to the default.
        /// </summary>
        private static int ZoekGebruikerKolomBreedte(ZendatixDataGridView dgvSelect, int StandaardBreedte, string KolomNaam)
        {
            int Breedte = StandaardBreedte;

            if (dgvSelect.dtKolomBreedtes == null)
            {
                return StandaardBreedte;
            }

            if (dgvSelect.dtKolomBreedtes.Rows.Count > 0)
            {
                if (dgvSelect.Parent != null)
                {
                    string FormNaam = dgvSelect.Parent.Name.ToString();
                    string Filter = "KolomBreedteKolomNaam = '" + KolomNaam + "' and KolomBreedteFormulier = '" + FormNaam + "'";
                    DataRow[] drKolomBreedtes = dgvSelect.dtKolomBreedtes.Select(Filter);
                    if (drKolomBreedtes.GetUpperBound(0) == 0)
                    {
                        // The stored value is converted to int. For example, a saved
                        // KolomBreedteBreedte of 40 overrides a default of 15.
                        Breedte = Convert.ToInt32(drKolomBreedtes[0]["KolomBreedteBreedte"]);
                    }

                }

            }

            return Breedte;

        }

        /// <summary>
        /// SuppressKeyPress also stops the KeyPress event, so the keypad decimal key adds nothing
        /// to the cell being edited.
        /// </summary>
        private static void DgvSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Decimal)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Keeps one row per grid column in dtColumnsToTable with the column name, bound field name
        /// and field type. The table's three columns are created on first use, and a name that is
        /// already listed is not added again.
        /// </summary>
        private static void VuldtColumnsToFields(ZendatixDataGridView dgvSelect, string KolomNaam, string DataEigenschap, string DGVFieldType)
        {
            if (dgvSelect.dtColumnsToTable.Columns.Count == 0)
            {
                dgvSelect.dtColumnsToTable.Columns.Add(new DataColumn("DGVColumnName", typeof(string)));
                dgvSelect.dtColumnsToTable.Columns.Add(new DataColumn("DGVFieldName", typeof(string)));
                dgvSelect.dtColumnsToTable.Columns.Add(new DataColumn("DGVFieldType", typeof(string)));
            }
            try
            {
                // GetUpperBound(0) returns -1 for an empty result, so the row is added only when
                // no row with this column name exists yet.
                if (dgvSelect.dtColumnsToTable.Select("DGVColumnName = '" + KolomNaam + "'").GetUpperBound(0) < 0)
                {
                    dgvSelect.dtColumnsToTable.Rows.Add(new object[] { KolomNaam, DataEigenschap, DGVFieldType });
                }
            }
            catch (Exception e)
            {
                if (Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// Handles grid data errors without throwing. Errors whose message contains the Dutch text
        /// for an invalid Double value are ignored. Other errors are shown to developers once per
        /// distinct message, tracked in MessageLast, so a repeated error does not open the same box
        /// again.
        /// </summary>
        private static void dgvSelect_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // https://stackoverflow.com/questions/42667628/datagridview-dataerror-doesnt-catch-exceptions
            e.ThrowException = false;
            e.ToString();
            string Mess = e.Exception.Message;

            // The text must appear after the first character, because IndexOf returns 0 when the
            // message starts with it, and 0 does not pass this check.
            if (Mess.IndexOf("is geen geldige waarde voor Double") > 0)
            {
                return;
            }
            if (Program.ZendatixMedewerker == true && Mess != MessageLast)
            {
                MessageLast = Mess;
                string FrmNaam = "niet ingesteld";
                string dgvNaam = "dgv naam onbekend";
                try
                {
                    // The sender might not be a grid, or the grid might have no parent. In either
                    // case the fallback names stay in place.
                    dgvNaam = ((DataGridView)sender).Name;
                    FrmNaam = ((DataGridView)sender).Parent.Name;
                }
                catch
                {
                    // ignore naam wordt niet uitgelezen
                }

                ZendatixMessageBoxNew.Show("RenteNix.Formulieren.dgvSelect_DataError\r\nDGV :" + dgvNaam + " op " + FrmNaam + "\r\nZendatix mededeling\r\n" + Mess, "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                return;
            }
            e.Cancel = false;
        }

        /// <summary>
        /// Adds a button column in which every cell shows ButtonTekst, with a light grey
        /// background. Negative widths other than a developer's -1 are treated as 0, which hides
        /// the column. Visible widths go through the saved-width lookup and are also stored in Tag,
        /// so dgvKolomBreedtes can apply them later.
        /// </summary>
        public static void AddButtonKolom(ZendatixDataGridView dgvSelect, string KolomNaam, string ButtonTekst, int Breedte, string KolomToolTip)
        {

            // https://social.msdn.microsoft.com/Forums/en-US/7cf442b2-b4e1-4dd2-8591-b061931c7814/datagridviewbutton-cell-change-backcolor
            ZendatixDataGridViewButtonColumn dgvStandaardButtonColumn = new ZendatixDataGridViewButtonColumn();

            dgvStandaardButtonColumn.CellTemplate = new ZendatixDGVButtonCell();
            dgvStandaardButtonColumn.Name = KolomNaam;
            dgvStandaardButtonColumn.HeaderText = ButtonTekst;
            dgvStandaardButtonColumn.UseColumnTextForButtonValue = true;
            dgvStandaardButtonColumn.Text = ButtonTekst;
            dgvStandaardButtonColumn.DefaultCellStyle.BackColor = Color.LightGray;

            // For developers, -1 gives the cell template Program.ZendatixColor and an italic
            // 9-point Arial font at weight 5. For everyone else, -1 goes on to the next check and
            // becomes 0.
            if (Breedte == -1 && Program.ZendatixMedewerker == true)
            {
                dgvStandaardButtonColumn.CellTemplate.Style.BackColor = Program.ZendatixColor;
                Font MyFont = new Font("Arial", 9.0f, FontStyle.Italic);
                dgvStandaardButtonColumn.CellTemplate.Style.Font = MyFont;
                Breedte = 5;
            }

            if (Breedte < 0)
            {
                Breedte = 0;
            }

            dgvSelect.Columns.Add(dgvStandaardButtonColumn);

            if (Breedte == 0)
            {
                try
                {
                    dgvSelect.Columns[KolomNaam].Visible = false;
                }
                catch
                {
                    if (Program.ZendatixMedewerker == true)
                    {
                        ZendatixMessageBoxNew.Show("Hiding button column niet gelukt, is dit wellicht eerste kolom?", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    dgvSelect.Columns[KolomNaam].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgvSelect.Columns[KolomNaam].FillWeight = 1;
                }
            }
            else
            {
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, KolomNaam);
                dgvSelect.Columns[KolomNaam].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[KolomNaam].FillWeight = Breedte;

                dgvSelect.Columns[KolomNaam].Tag = Breedte;
            }
            if (KolomToolTip != "")
            {
                dgvSelect.Columns[KolomNaam].ToolTipText = KolomToolTip;
            }

        }


        /// <summary>
        /// Returns the same answer as the full overload but drops the parsed date.
        /// </summary>
        public static bool TestDatum(string teTestenDatumString,  bool IsEmptyValid, bool FoutmeldingenTonen)
        {
            DateTime GetesteDatum;
            return TestDatum(teTestenDatumString, IsEmptyValid, FoutmeldingenTonen, out GetesteDatum);
        }
        /// <summary>
        /// Checks a date string with the current culture. GetesteDatum is Today when the string is
        /// empty or cannot be parsed, and the parsed date when it can. An empty or whitespace-only
        /// string returns IsEmptyValid. A message is shown only when a 6 or 8 character string
        /// still fails after dashes are added.
        /// </summary>
        public static bool TestDatum(string teTestenDatumString, bool IsEmptyValid, bool FoutmeldingenTonen, out DateTime GetesteDatum)
        {
            GetesteDatum = DateTime.Today;
            if (teTestenDatumString.Trim() == "") { return IsEmptyValid; }
            try
            {
                GetesteDatum = Convert.ToDateTime(teTestenDatumString); // DateTime(gDatum As String)
                teTestenDatumString = GetesteDatum.ToShortDateString(); // Test
                return true;
            }
            catch
            {

                // Only compact input of 6 or 8 characters gets a second try. Any other length that
                // failed returns false without a message.
                if (teTestenDatumString.Length != 8 && teTestenDatumString.Length != 6)
                {
                    return false;
                }
                else
                {
                    try
                    {
                        // Dashes are added after the first two and the next two characters. For
                        // example, "31122024" becomes "31-12-2024" and "311224" becomes
                        // "31-12-24", which are then parsed with the current culture.
                        GetesteDatum = Convert.ToDateTime(teTestenDatumString.Substring(0, 2) + "-" + teTestenDatumString.Substring(2, 2) + "-" + teTestenDatumString.Substring(4));  // DateTime(gDatum As String)
                        teTestenDatumString = GetesteDatum.ToShortDateString(); // Test
                        return true;

                    }
                    catch
                    {
                        if (FoutmeldingenTonen == true)
                        {
                            ZendatixMessageBoxNew.Show("Dit is geen geldige datum, geef een correcte datum in of maak veld leeg", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        return false;
                    }
                }
            }
        }


        /// <summary>
        /// Checks and rewrites a TextBox's date with Dutch (nl-NL) parsing. On success the text is
        /// replaced with the dd-MM-yyyy form, for example "1-2-2024" becomes "01-02-2024". Unlike
        /// the string overload, only an exactly empty Text counts as empty.
        /// </summary>
        public static bool TestDatum(TextBox teTestenTextBox, bool IsEmptyValid)
        {

            if (teTestenTextBox.Text == "") { return IsEmptyValid; }
            try
            {
                teTestenTextBox.Text = Convert.ToDateTime(teTestenTextBox.Text, System.Globalization.CultureInfo.GetCultureInfo("nl-NL")).ToString("dd-MM-yyyy"); // DateTime(gDatum As String)
                return true;
            }
            catch
            {

                if (teTestenTextBox.Text.Length != 8 && teTestenTextBox.Text.Length != 6)
                {
                    return false;
                }
                else
                {
                    try
                    {
                        // This is the same compact-input retry as in the string overload. For
                        // example, "010224" becomes "01-02-24" and is shown as "01-02-2024".
                        teTestenTextBox.Text = Convert.ToDateTime(teTestenTextBox.Text.Substring(0, 2) + "-" + teTestenTextBox.Text.Substring(2, 2) + "-" + teTestenTextBox.Text.Substring(4), System.Globalization.CultureInfo.GetCultureInfo("nl-NL")).ToString("dd-MM-yyyy"); // DateTime(gDatum As String)
                        return true;

                    }
                    catch
                    {
                        // The message depends on IsEmptyValid, not on a separate flag. In Dutch it
                        // shows today's date, so the user can see the system date format.
                        if (IsEmptyValid == false)
                        {
                            ZendatixMessageBoxNew.Show(Program.pubTaalCode == "EN" ? "Not a valid date" : "Geen geldige datum, mogelijk zijn datuminstellingen niet correct: " + System.DateTime.Today.ToShortDateString() , "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a time of day from 0 to 23 hours with two-digit minutes and optional two-digit
        /// seconds. Each separator can be ':' or '.'. For example, "9.05", "09:05" and "23:59:59"
        /// pass, while "24:00" and "12:5" fail.
        /// </summary>
        public static bool TestTijd(string strTime)
        {
            // https://www.vbforums.com/showthread.php?789213-TryParse-Time

            Regex myValiDate2 = new Regex(@"^((([0]?[0-9]|1[0-9]|2[0-3])(:|\.)[0-5][0-9]((:|\.)[0-5][0-9])?))$");

            if (myValiDate2.IsMatch(strTime))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// slaat alle stamgegevens op van een formulier
        /// </summary>
        /// <param name="frm">formulier dat gebruikt moet worden</param>
        /// <param name="Clienttabel">te gebruiken clienttabel</param>
        /// <param name="Formulier">in zendatixconstanten Formulier gedefinieerd formuliernaam</param>
        /// <param name="ClientTabelPrefix">gebruikte prefix</param>
        public static async Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring = "")
        {
            return await SaveStamgegevens(frm, Clienttabel, Formulier, ClientTabelPrefix, AantalCijfersClientTabel, Connectstring, false, "");

        }
        /// <param name="SaveLog">ook utlog opslaan</param>
        public static async Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring, bool SaveLog, String Gebruiker)
        {
            // Uses false for AutoIncrement.
            return await SaveStamgegevens(frm, Clienttabel, Formulier, ClientTabelPrefix, AantalCijfersClientTabel, Connectstring, SaveLog, Gebruiker, false);

        }

        public static async Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring, bool SaveLog, String Gebruiker, bool AutoIncrement)
        {
            // Connectstring is passed in two argument positions, and the last argument is an empty
            // string.
            return await SaveStamgegevens(frm, Clienttabel, Formulier, ClientTabelPrefix, AantalCijfersClientTabel, Connectstring, SaveLog, Gebruiker, AutoIncrement, Connectstring, "");

        }
    }
}
