/*
 * Copies the rows of a CSV file into a MySQL table, building and sending one INSERT statement per
 * row. The user confirms in turn: losing the existing data, keeping or recreating the table
 * structure, and running the truncate. Answering no at any of these steps stops the import. Each
 * value is formatted by the .NET type of the matching target column, read from an empty select on
 * the table. CSV columns with no match in the table are reported once each and then left out of
 * every insert.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace RenteNix
{
    public partial class FrmZendatixInlezenCSV : Form
    {
        public FrmZendatixInlezenCSV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The CSV is parsed before any question is asked, so the parsed DataTable is ready both
        /// for recreating the table and for the insert loop.
        /// </summary>
        private async void InlezenTabel(string LocalFile, string Tabelnaam,string Separator)
        {
            DataTable dtCSVgegevens = CSV.CSVFile2Datatable(LocalFile, Separator);
            DialogResult ok = ZendatixMessageBoxNew.Show("Bestaande gegevens worden verwijderd uit de tabel, doorgaan? ", "Verwijderen", MessageBoxButtons.YesNo);
            if (ok != DialogResult.Yes)
            {
                return;
            }
            // Built here but run only after the third confirmation, whose prompt shows this exact
            // text.
            string sqlLegen = "Truncate Table " + Tabelnaam;

            DialogResult MakenNieuw = ZendatixMessageBoxNew.Show("Ingelezen worden de reeds gedefinieerde velden in de tabel, zijn deze al juist (bij nee wordt de tabel opnieuw aangemaakt)?", "Velden", MessageBoxButtons.YesNo);
            // No here leads to a second question: No there ends the import, and Yes drops the
            // table and creates it again from the parsed CSV columns.
            if (MakenNieuw != DialogResult.Yes)
            {
                DialogResult MakenNieuw2 = ZendatixMessageBoxNew.Show("Tabel maken van volledige CSV?", "Tabel maken", MessageBoxButtons.YesNo);
                if (MakenNieuw2 == DialogResult.No)
                {
                    return;
                }
                await ZendatixMySql.RunSQLAsync("Drop Table if exists " + Tabelnaam);
                await ZendatixMySql.RunSQLAsync(CSV.CreateTABLE(Program.ConnectString, Tabelnaam, dtCSVgegevens));
            }
            // Eerst geen gegevens in bestanden
            DialogResult ok2 = ZendatixMessageBoxNew.Show("SQL instructie: '" + sqlLegen + "' nu uitvoeren (inlezen vult de tabel weer, maar dit kan tijdrovend zijn)?", "Uitvoeren", MessageBoxButtons.YesNo);
            if (ok2 != DialogResult.Yes)
            {
                return;
            }
            await ZendatixMySql.RunSQLAsync(sqlLegen);
            // Runs after the truncate, so it returns no rows; only its columns are used, as a
            // lookup from column name to .NET type.
            DataTable dtCSVTabel = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Tabelnaam, Program.ConnectString);
            // Holds the names of CSV columns already reported as missing, so each missing column
            // is asked about once rather than once per row.
            System.Collections.ArrayList EersteVeldnaam = new System.Collections.ArrayList();
            
            for (int i = 0; i < dtCSVgegevens.Rows.Count; i++)
            {
                string sqlInvoer = "insert into " + Tabelnaam + " (";
                string sqlGegevens = "";
                for (int j = 0; j < dtCSVgegevens.Columns.Count; j++)
                {
                    // Hyphens become underscores before the name is looked up in the target table
                    // and in the CSV row.
                    string veldnaam = dtCSVgegevens.Columns[j].ColumnName.ToString().Replace("-", "_");                        
                    try
                    {
                        // For a name the target table lacks, Columns[veldnaam] is null and this
                        // line throws, so control goes to the catch and the column is skipped for
                        // this row.
                        string DataType = dtCSVTabel.Columns[veldnaam].DataType.ToString().ToLower();
                        // A separator is added only when a value is already present, so the first
                        // matched column gets no leading comma.
                        if (sqlGegevens != "")
                        {
                            sqlInvoer += ", ";
                            sqlGegevens += ", ";
                        }
                        sqlInvoer += QuoteIdentifier(dtCSVTabel.Columns[veldnaam].ColumnName);

                        if (DataType == "system.string")
                        {
                            sqlGegevens += "'" + MySqlConnector.MySqlHelper.EscapeString(dtCSVgegevens.Rows[i][veldnaam].ToString()) + "'";

                        }
                        else if (DataType == "system.datetime")
                        {
                            // Date columns: empty text becomes SQL null; any other text is escaped
                            // and quoted exactly as it appears in the CSV.
                            string veldwaarde = dtCSVgegevens.Rows[i][veldnaam].ToString();
                            if (veldwaarde.ToString() != "")
                            {
                                
                                sqlGegevens += "'" + MySqlConnector.MySqlHelper.EscapeString(veldwaarde) + "'";

                            }
                            else
                            {
                                sqlGegevens += "null";

                            }
                        }
                        else
                        {


                            string veldwaarde = dtCSVgegevens.Rows[i][veldnaam].ToString();
                            // Any other type: empty becomes 0; text that parses as an invariant
                            // decimal such as "3.5", or as a bool such as "true", goes in
                            // unquoted; anything else is escaped and quoted.
                            if (veldwaarde == "")
                            {
                                sqlGegevens += "0";
                            }
                            else if (decimal.TryParse(veldwaarde, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _) || bool.TryParse(veldwaarde, out _))
                            {
                                sqlGegevens += "" + veldwaarde;
                            }
                            else
                            {
                                sqlGegevens += "'" + MySqlConnector.MySqlHelper.EscapeString(veldwaarde) + "'";
                            }


                        }
                    }
                    catch
                    {
                        bool VeldNaamGevonden = false;
                        for (int k = 0; k < EersteVeldnaam.Count; k++)
                        {
                            if (EersteVeldnaam[k].ToString() == veldnaam)
                            { VeldNaamGevonden = true; break; }
                        }
                        if (VeldNaamGevonden == false)
                        {
                            // Answering no ends the import at this row; the inserts for earlier
                            // rows have already been sent.
                            DialogResult ok3 = ZendatixMessageBoxNew.Show("Kolomnaam: " + veldnaam + " is niet aangetroffen in de doeltabel, doorgaan ?", "Kolomnaam", MessageBoxButtons.YesNo);
                            if (ok3 != DialogResult.Yes)
                            { return; }
                            else
                            {
                                EersteVeldnaam.Add(veldnaam);
                            }
                        }

                    }

                }
                sqlInvoer = sqlInvoer + ") values (" + sqlGegevens + ");";

                // One database call per CSV row, awaited in order.
                await ZendatixMySql.RunSQLAsync(sqlInvoer);
            }
            ZendatixMessageBoxNew.Show("Gegevens ingelezen in tabel " + Tabelnaam + "\r\nHernoem deze tabel zonodig naar productie");
        }

        private static string QuoteIdentifier(string naam)
        {
            // Wraps the name in backticks and doubles any backtick inside it, so a`b becomes
            // `a``b`.
            return "`" + naam.Replace("`", "``") + "`";
        }

        private void knInlezen_Click(object sender, EventArgs e)
        {
            // InlezenTabel is async void, so this handler returns at its first await while the
            // import carries on in the background.
            InlezenTabel(tbCSVBestand.Text, tbTabelNaam.Text, tbSeparator.Text);

        }

        private void knBlader_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the text box keeps its current path.
            if (ofd.FileName != "")
            {
                tbCSVBestand.Text = ofd.FileName;
            }
            ofd.Dispose();

        }
    }
}
