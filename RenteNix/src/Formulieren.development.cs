/*
 * These methods save data from Windows Forms screens and grids to MySQL by building SQL text.
 * SaveStamgegevensNieuw and SaveStamgegevensOud read a form's field mapping, group it by target
 * table, and run a count query on the key value for each table. A count of zero leads to an INSERT
 * and anything else to an UPDATE, with the values taken from the form's controls.
 * BewaarDataGridView and BewaarDataGridViewAsync convert each listed column of a DataTable
 * according to the table's DESCRIBE output and pass each row on to BewaarGegevens or
 * BewaarGegevensAsync. BewaarDataGridViewAsync2018 instead writes a whole grid in one multi-row
 * INSERT with ON DUPLICATE KEY UPDATE.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Saves the controls of frm to every table named in the mapping of Formulier. For each
        /// table it keeps two forms of the data: a field list and a value list, used when
        /// inserting, and a parallel row table dtTemp, used when updating. It returns false if a
        /// lookup fails, if a table has no key row, or if a statement fails. Tables finished before
        /// such a failure keep their saved data.
        /// </summary>
        public static async Task<bool> SaveStamgegevensNieuw(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring)
        {
            // The lookup with an empty table filter returns the rows for all tables of the form.
            // Here it is used only to find the distinct table names.
            DataTable Dt1 = await ZoekFormulierVelden(Formulier, "");
            DataTable dtDistinct = MaakTabellen.SelectDistinct("Tabellen", Dt1, "FormVeldTabel");
            foreach (DataRow dr in dtDistinct.Rows)
            {
                string TabelNaam;
                // A negative Clienttabel uses the mapped table name as it is. Otherwise the name
                // is the prefix, then the client number zero-padded, then the table. For example,
                // prefix "cl", Clienttabel 7, AantalCijfersClientTabel 3 and table "Adres" give
                // "cl007Adres".
                if (Clienttabel < 0) TabelNaam = dr["FormVeldTabel"].ToString();
                else TabelNaam = ClientTabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + dr["FormVeldTabel"];
                // Looks up the field rows again, now only for this table. Dt1 is reused, so after
                // this line it no longer holds all fields of the form.
                Dt1 = await ZoekFormulierVelden(Formulier, dr["FormVeldTabel"].ToString());
                if (Dt1 == null) return false;
                // Only the first row flagged as key, KeyVeld[0], is used in the existence check
                // and in the WHERE clause below.
                DataRow[] KeyVeld = Dt1.Select("FormKeyVeld = 1");
                string Sql = "niks";
                string veldenlijst = "";
                string waardelijst = "";
                if (KeyVeld.Length == 0)
                    {
                    ZendatixMessageBoxNew.Show("Geen sleutelveld gedefinieerd in " + ClientTabelPrefix + "ccFormulierVelden, save action niet uitgevoerd vanaf " + Formulier + ".  \r\n Waarschuw Zendatix Consultancy.",
                        "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                    }
                // Holds one row per mapped field: the table column, the value to write, and
                // whether it is a date. The UPDATE branch reads this table, while the INSERT uses
                // veldenlijst and waardelijst.
                DataTable dtTemp = new DataTable();
                DataColumn dcolName = new DataColumn("Velden", typeof(System.String));
                DataColumn dcolWaarde = new DataColumn("Waardes", typeof(System.String));
                DataColumn dcolBoolean = new DataColumn("Datum", typeof(System.Boolean));
                dtTemp.Columns.Add(dcolName);
                dtTemp.Columns.Add(dcolWaarde);
                dtTemp.Columns.Add(dcolBoolean);

                foreach (DataRow drForm in Dt1.Rows)
                {
                    DataRow dr2 = dtTemp.NewRow();
                    dr2["Velden"] = drForm["FormVeldTabelVeld"];
                    dr2["Datum"] = false;
                    string dum = drForm["FormVeldFormVeld"].ToString();
                    veldenlijst = veldenlijst + " " + drForm["FormVeldTabelVeld"] + ",";
                    // IndexOf must be greater than 0, so "datum" only counts when it does not
                    // start the control name. "txtDatum" gives 3 and counts as a date; "datumVan"
                    // gives 0 and counts only if FormDatumVeld is "1".
                    if (drForm["FormVeldFormVeld"].ToString().ToLower().IndexOf("datum") > 0 || drForm["FormDatumVeld"].ToString() == "1")
                    {
                        if (frm.Controls[drForm["FormVeldFormVeld"].ToString()].Text != "")
                        {
                            // The INSERT gets the date formatted from the raw control text. dtTemp
                            // gets a value formatted from the parsed DateTime. Text that cannot be
                            // parsed throws at the Convert on the next line.
                            waardelijst = waardelijst + " " + MaakMySqlDatum(null, frm.Controls[drForm["FormVeldFormVeld"].ToString()].Text, true) + ",";
                            dr2["waardes"] = MaakMySqlDatum(Convert.ToDateTime(frm.Controls[drForm["FormVeldFormVeld"].ToString()].Text), "", true);
                            dr2["Datum"] = true;
                        }
                        else
                        {
                            // An empty date becomes SQL Null. The row stays flagged as a date, so
                            // the UPDATE also writes null.
                            waardelijst += " Null,";
                            dr2["waardes"] = null;
                            dr2["Datum"] = true;
                        }
                    }
                    else if (drForm["FrmRtb"].ToString() == "1")
                    {
                        string Veldnaam = drForm["FormVeldFormVeld"].ToString();
                        if (frm.Controls[Veldnaam].Text == "")
                        {
                            waardelijst += "\"\",";
                            dr2["waardes"] = null;
                        }
                        else
                        {
                            waardelijst = waardelijst + " \"" +
                                          MySqlHelper.EscapeString(((RichTextBox)frm.Controls[Veldnaam]).Rtf) + "\",";
                            dr2["waardes"] = ((RichTextBox)frm.Controls[Veldnaam]).Rtf;
                        }
                    }
                    else if (drForm["FormDouble"].ToString() == "1")
                    {
                        if (frm.Controls[drForm["FormVeldFormVeld"].ToString()].Text == "")
                        {
                            waardelijst += "0.00,  ";
                            dr2["waardes"] = "0.00";
                        }
                        else
                        {
                            waardelijst = $"{waardelijst}{Convert.ToDouble(frm.Controls[drForm["FormVeldFormVeld"].ToString()].Text).ToString(CultureInfo.InvariantCulture)},  ";
                            dr2["waardes"] =
                                Convert.ToDouble(frm.Controls[drForm["FormVeldFormVeld"].ToString()].Text)
                                    .ToString(CultureInfo.InvariantCulture);
                        }
                    }
                    else if (drForm["FormCheckBox"].ToString() == "1")
                    {
                        // The indexer frm.Controls[name] searches only direct children. So the
                        // checkbox is searched by hand three levels deep: the form, its
                        // containers, and their children. If a control with that name is not a
                        // CheckBox, the cast throws.
                        string veldnaam = drForm["FormVeldFormVeld"].ToString();
                        System.Windows.Forms.CheckBox ch = null;
                        for (int j = 0; j < frm.Controls.Count; j++)
                        {
                            System.Windows.Forms.Control cntr = frm.Controls[j];
                            if (frm.Controls[j].Name == veldnaam)
                            {
                                ch = (System.Windows.Forms.CheckBox)frm.Controls[j];
                                break;
                            }
                            for (int k = 0; k < cntr.Controls.Count; k++)
                            {
                                System.Windows.Forms.Control cntr1 = cntr.Controls[k];
                                if (cntr1.Name == veldnaam)
                                {
                                    ch = (System.Windows.Forms.CheckBox)cntr1;
                                    break;
                                }
                                for (int m = 0; m < cntr1.Controls.Count; m++)
                                {
                                    if (cntr1.Controls[m].Name == veldnaam)
                                    {
                                        ch = (System.Windows.Forms.CheckBox)cntr1.Controls[m];
                                        break;
                                    }
                                }
                                if (ch != null) break;
                            }
                            if (ch != null) break;
                        }
                        // If no checkbox is found, the INSERT gets 0 and dtTemp keeps DBNull. The
                        // notice is shown only when the machine name matches the one in the code.
                        if (ch == null)
                        {
                            string s = "deze string dient ervoor erop te wijzen dat een checkbox nog niet aanwezig is op het formulier";
                            waardelijst += "0,";
                            if (System.Environment.MachineName == "DEVWORKSTATION")
                            {
                                ZendatixMessageBoxNew.Show(s, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            }
                        }
                        else if (ch.Checked)
                        {
                            waardelijst += "1,";
                            dr2["waardes"] = "1";
                        }
                        else
                        {
                            waardelijst += "0,";
                            dr2["waardes"] = "0";
                        }
                    }
                    else if (drForm["FormVeldFormVeld"].ToString().ToLower().IndexOf("tijd") > 0)
                    {
                        string Veldnaam = drForm["FormVeldFormVeld"].ToString();
                        waardelijst = waardelijst + " \"" + MySqlHelper.EscapeString(frm.Controls[Veldnaam].Text) + "\",";
                        dr2["waardes"] = frm.Controls[Veldnaam].Text;
                    }
                    else
                    {
                        // Any other field is quoted text passed through EscapeQuotes. An empty box
                        // inserts an empty string and leaves DBNull in dtTemp.
                        string Veldnaam = drForm["FormVeldFormVeld"].ToString();
                        if (frm.Controls[Veldnaam].Text == "")
                        {
                            waardelijst += "\"\",";
                            dr2["waardes"] = null;
                        }
                        else
                        {
                            waardelijst = waardelijst + " \"" + EscapeQuotes(frm.Controls[Veldnaam].Text) + "\",";
                            dr2["waardes"] = frm.Controls[Veldnaam].Text;
                        }
                    }
                    dtTemp.Rows.Add(dr2);
                }

                // FormKeyVeldInt "0" compares the key as a quoted, escaped string. Any other value
                // parses the control text with Convert.ToInt32, which throws on non-numeric text.
                if (KeyVeld[0]["FormKeyVeldInt"].ToString() == "0")
                    Sql = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + KeyVeld[0]["FormVeldTabelVeld"] + ") = '" + MySqlHelper.EscapeString(frm.Controls[KeyVeld[0]["FormVeldFormveld"].ToString()].Text) + "'));";
                else
                    Sql = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + KeyVeld[0]["FormVeldTabelVeld"] + ") = " + Convert.ToInt32(frm.Controls[KeyVeld[0]["FormVeldFormveld"].ToString()].Text) + "));";
                // A count of zero means no row has this key, so a new row is inserted. Any other
                // count updates the existing row or rows.
                if (ZendatixMySql.QueryScalar(Sql) == 0)
                {
                    Sql = "Insert into " + TabelNaam + "(";
                    // TrimEnd removes the trailing comma that each loop step added after its field
                    // and value.
                    Sql = Sql + veldenlijst.TrimEnd(',') + ") VALUES (" + waardelijst.TrimEnd(',') + ");";
                    if (!(await ZendatixMySql.RunSQLAsync(Sql))) { return false; }
                }
                else
                {
                    Sql = "Update " + TabelNaam + " SET ";
                    string veldnaam = "";
                    string sleutelveldnaam = "";
                    int sleutelveldvalue = 0;
                    string sleutelveldvaluestr = "";
                    // The loop starts at index 1, so the first row of dtTemp is never put into the
                    // SET list.
                    for (int j = 1; j < dtTemp.Rows.Count; j++)
                    {
                        if (Convert.ToBoolean(dtTemp.Rows[j]["Datum"]))
                        {
                            // DBNull turns into "" when converted to text, so a date that was
                            // empty on the form is written as null.
                            if (dtTemp.Rows[j]["waardes"].ToString().Length > 0)
                            {
                                Sql = Sql + dtTemp.Rows[j]["velden"] + " = " + dtTemp.Rows[j]["waardes"] + ",";
                            }
                            else
                            {
                                Sql = Sql + dtTemp.Rows[j]["velden"] + " = null ,";
                            }
                        }
                        else if (dtTemp.Rows[j]["velden"].ToString().ToLower().IndexOf("tijd") > 0)
                        {
                            Sql = Sql + dtTemp.Rows[j]["velden"] + " = \"" + MySqlHelper.EscapeString(dtTemp.Rows[j]["waardes"].ToString()) + "\",";
                        }
                        else
                        {
                            // DBNull values from empty fields or a missing checkbox are written
                            // here as an empty quoted string.
                            Sql = Sql + dtTemp.Rows[j]["velden"] + " = \"" + EscapeQuotes(dtTemp.Rows[j]["waardes"].ToString()) + "\",";
                        }
                    }

                    sleutelveldnaam = KeyVeld[0]["FormVeldTabelVeld"].ToString();
                    veldnaam = KeyVeld[0]["FormVeldFormVeld"].ToString();

                    // An integer key is parsed into sleutelveldvalue. A text key goes into
                    // sleutelveldvaluestr.
                    if (KeyVeld[0]["FormKeyVeldInt"].ToString() == "1") sleutelveldvalue = Convert.ToInt32(frm.Controls[veldnaam].Text);
                    else sleutelveldvaluestr = frm.Controls[veldnaam].Text;

                    // When sleutelveldvaluestr is empty, the integer value is used. For key text
                    // "42" with an integer key this gives "where id = 42". An empty text key falls
                    // back to the default 0.
                    if (sleutelveldvaluestr.Length == 0) Sql = Sql.TrimEnd(',') + " where " + sleutelveldnaam + " = " + sleutelveldvalue;
                    else Sql = Sql.TrimEnd(',') + " where " + sleutelveldnaam + " = '" + MySqlHelper.EscapeString(sleutelveldvaluestr) + "'";
                    if (!(await ZendatixMySql.RunSQLAsync(Sql))) { return false; }
                }
            }
            // True is returned only after every table of the form has been written.
            return true;
        }

        /// <summary>
        /// Creates a form by its class name, using the entry assembly's product name as both
        /// namespace and assembly. It returns null after showing a message if the name is empty or
        /// the type cannot be found.
        /// </summary>
        private static Form OpenFormulier(string NaamFormulier, bool ModalOnly)
        {
            if (NaamFormulier.Length == 0)
            {
                ZendatixMessageBoxNew.Show("De naam van het te openen formulier is nog niet gedefinieerd. Procedure afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }
            else
            {
                // Builds an assembly-qualified name. With product "RenteNix" and form "frmKlant"
                // this gives "RenteNix.frmKlant,RenteNix". Type.GetType with one argument returns
                // null, rather than throwing, when the type is not found.
                string frmname = Application.ProductName + "." + NaamFormulier + "," + Application.ProductName;
                Type frmType = Type.GetType(frmname);
                if (frmType == null)
                {
                    ZendatixMessageBoxNew.Show("Formulier " + frmname + " niet gevonden, waarschuw Zendatix Consultancy.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return null;
                }
                else return (Form)(System.Windows.Forms.Control)Activator.CreateInstance(frmType);
            }
        }

        /// <summary>
        /// Works like SaveStamgegevensNieuw but puts the values straight into the SQL, with no
        /// dtTemp. A table whose mapping has no key row is skipped without a message, and the
        /// method goes on with the next table.
        /// </summary>
        public static async Task<bool> SaveStamgegevensOud(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring)
        {
            DataTable Dt1 = await ZoekFormulierVelden(Formulier, "");
            DataTable dtDistinct = MaakTabellen.SelectDistinct("Tabellen", Dt1, "FormVeldTabel");
            foreach (DataRow dr in dtDistinct.Rows)
            {
                string TabelNaam;
                if (Clienttabel < 0) TabelNaam = dr["FormVeldTabel"].ToString();
                else TabelNaam = ClientTabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + dr["FormVeldTabel"];
                Dt1 = await ZoekFormulierVelden(Formulier, dr["FormVeldTabel"].ToString());
                if (Dt1 == null) return false;
                DataRow[] KeyVeld = Dt1.Select("FormKeyVeld = 1");
                string Sql = "niks";

                // Only the first key row is used. Its FormKeyVeldInt decides whether the count
                // query quotes the key or parses it as an integer.
                if (KeyVeld.Length != 0)
                {
                    if (KeyVeld[0]["FormKeyVeldInt"].ToString() == "0")
                        Sql =
                            $"select count(*) from {TabelNaam} where ((({TabelNaam}.{KeyVeld[0]["FormVeldTabelVeld"]}) = '{MySqlHelper.EscapeString(frm.Controls[KeyVeld[0]["FormVeldFormveld"].ToString()].Text)}'));";
                    else
                        Sql =
                            $"select count(*) from {TabelNaam} where ((({TabelNaam}.{KeyVeld[0]["FormVeldTabelVeld"]}) = {Convert.ToInt32(frm.Controls[KeyVeld[0]["FormVeldFormveld"].ToString()].Text)}));";
                    if (ZendatixMySql.QueryScalar(Sql) == 0)
                    {
                        string velden = "";
                        string waardes = "";
                        Sql = "Insert into " + TabelNaam + "(";
                        foreach (DataRow ddr in Dt1.Rows)
                        {
                            velden = velden + " " + ddr["FormVeldTabelVeld"] + ",";
                            // In the INSERT, a date is found only by "datum" in the control name,
                            // at a position greater than 0. FormDatumVeld is ignored here but is
                            // used by the UPDATE below.
                            if (ddr["FormVeldFormVeld"].ToString().ToLower().IndexOf("datum") > 0)
                            {
                                if (frm.Controls[ddr["FormVeldFormVeld"].ToString()].Text != "")
                                {
                                    waardes = waardes + " " + MaakMySqlDatum(null, frm.Controls[ddr["FormVeldFormVeld"].ToString()].Text, true) + ",";
                                }
                                else
                                {
                                    waardes += " Null,";
                                }
                            }
                            else if (ddr["FormCheckBox"].ToString() == "1")
                            {
                                string veldnaam = ddr["FormVeldFormVeld"].ToString();
                                System.Windows.Forms.CheckBox ch = null;
                                // Searches three levels deep, the same way as in
                                // SaveStamgegevensNieuw, because the indexer only finds direct
                                // children.
                                for (int j = 0; j < frm.Controls.Count; j++)
                                {
                                    System.Windows.Forms.Control cntr = frm.Controls[j];
                                    if (frm.Controls[j].Name == veldnaam)
                                    {
                                        ch = (System.Windows.Forms.CheckBox)frm.Controls[j];
                                        break;
                                    }
                                    for (int k = 0; k < cntr.Controls.Count; k++)
                                    {
                                        System.Windows.Forms.Control cntr1 = cntr.Controls[k];
                                        if (cntr1.Name == veldnaam)
                                        {
                                            ch = (System.Windows.Forms.CheckBox)cntr1;
                                            break;
                                        }
                                        for (int m = 0; m < cntr1.Controls.Count; m++)
                                        {
                                            if (cntr1.Controls[m].Name == veldnaam)
                                            {
                                                ch = (System.Windows.Forms.CheckBox)cntr1.Controls[m];
                                                break;
                                            }
                                        }
                                        if (ch != null) break;
                                    }
                                    if (ch != null) break;
                                }
                                // A missing checkbox shows a message naming the control and the
                                // form, and then inserts 0.
                                if (ch == null) { ZendatixMessageBoxNew.Show("Checkbox control " + veldnaam + " niet gevonden op formulier " + frm.Name + "\r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); waardes += "0,"; }
                                else if (ch.Checked) waardes += "1,";
                                else waardes += "0,";
                            }
                            else
                            {
                                // Every other field, including numbers and rich text, is inserted
                                // as escaped quoted text taken from the control's Text.
                                waardes = $"{waardes} \"{MySqlHelper.EscapeString(frm.Controls[ddr["FormVeldFormVeld"].ToString()].Text)}\",";
                            }
                        }

                        Sql = Sql + velden.TrimEnd(',') + ") VALUES (" + waardes.TrimEnd(',') + ");";

                        if (!(await ZendatixMySql.RunSQLAsync(Sql))) { return false; }

                    }
                    else
                    {
                        Sql = "Update " + TabelNaam + " SET ";
                        string sleutelveldnaam = "";
                        string veldnaam = "";
                        int sleutelveldvalue = 0;
                        string sleutelveldvaluestr = "";
                        sleutelveldnaam = KeyVeld[0]["FormVeldTabelVeld"].ToString();
                        veldnaam = KeyVeld[0]["FormVeldFormVeld"].ToString();
                        // The key is always read as text here. As a result, sleutelveldvalue stays
                        // 0, and the integer WHERE form only applies when the key box is empty.
                        sleutelveldvaluestr = frm.Controls[veldnaam].Text;
                        // The loop starts at 1, so the first mapped row is left out of the SET
                        // list.
                        for (int j = 1; j < Dt1.Rows.Count; j++)
                        {
                            Sql = Sql + " " + Dt1.Rows[j]["FormVeldTabelVeld"] + "  = ";
                            if (Dt1.Rows[j]["FormDatumVeld"].ToString() == "1")
                            {
                                // Both an empty box and "00-00-0000" are written as Null. Any
                                // other text must parse as a date, or Convert.ToDateTime throws.
                                if (frm.Controls[Dt1.Rows[j]["FormVeldFormVeld"].ToString()].Text != "" && frm.Controls[Dt1.Rows[j]["FormVeldFormVeld"].ToString()].Text != "00-00-0000")
                                {
                                    DateTime DatumTijd = Convert.ToDateTime(frm.Controls[Dt1.Rows[j]["FormVeldFormVeld"].ToString()].Text);
                                    Sql = Sql + ZendatixMySql.MaakMySqlDatum(DatumTijd) + ",";
                                }
                                else Sql += "Null,";
                            }
                            else if (Dt1.Rows[j]["FormCheckBox"].ToString() == "1")
                            {
                                // Here the checkbox is looked up only among frm's direct controls,
                                // unlike the nested search used for the INSERT.
                                if (((System.Windows.Forms.CheckBox)frm.Controls[Dt1.Rows[j]["FormVeldFormVeld"].ToString()]).Checked)
                                    Sql += "1,";
                                else Sql += "0,";
                            }
                            else
                            {
                                Sql = Sql + "\"" + MySqlHelper.EscapeString(frm.Controls[Dt1.Rows[j]["FormVeldFormVeld"].ToString()].Text) + "\",";
                            }
                        }
                        // Non-empty key text is always put in quotes, even when the key column is
                        // numeric.
                        if (sleutelveldvaluestr == "") Sql = Sql.TrimEnd(',') + " where " + sleutelveldnaam + " = " + sleutelveldvalue;
                        else Sql = Sql.TrimEnd(',') + " where " + sleutelveldnaam + " = '" + MySqlHelper.EscapeString(sleutelveldvaluestr) + "'";

                        if (!(await ZendatixMySql.RunSQLAsync(Sql))) { return false; }

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes each non-deleted row of Dt1 to TabelNaam, one call to BewaarGegevens per row,
        /// with values converted according to the table's column types. It returns true for a null
        /// table and false at the first listed field the table lacks. Rows handled before that
        /// point have already been passed on.
        /// </summary>
        public static async Task<bool> BewaarDataGridView(string Connecstring, string TabelNaam, string SleutelVeldNaam, DataTable Dt1, string[] velden, bool AlleenToevoegen)
        {
            if (Dt1 == null) return true;
            // DESCRIBE returns one row per column with Field and Type, such as "tinyint(1)". These
            // types choose how each value is converted below.
            string Sql = "Describe " + TabelNaam;
            DataTable dtTabelVelden = ZendatixMySql.dtAlgemeen(Sql);

            int i = 0;
            while (i < Dt1.Rows.Count)
            {
                // Rows marked Deleted are skipped, because reading their current values throws.
                if (Dt1.Rows[i].RowState != DataRowState.Deleted)
                {
                    string[] Tabelwaarden = new string[velden.Length];
                    for (int j = 0; j < velden.Length; j++)
                    {
                        // Every name in velden must be a column of TabelNaam. The filter is built
                        // from the name in single quotes.
                        DataRow[] dr = dtTabelVelden.Select("Field = '" + velden[j] + "'");
                        if (dr.GetUpperBound(0) == -1) { ZendatixMessageBoxNew.Show("Column_name = '" + velden[j] + " niet aangetroffen in TabelVelden, geef dit door aan Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); return false; }
                        string veldtype = dr[0]["Type"].ToString().ToLower();
                        // Only a bare "date" type matches. The value is formatted from its short
                        // date string, and an empty cell becomes null.
                        if (veldtype == "date")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                                Tabelwaarden[j] = null;
                            else Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(Dt1.Rows[i][velden[j]]).ToShortDateString());
                        }
                        else if (veldtype == "datetime")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "") Tabelwaarden[j] = null;
                            else Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(Dt1.Rows[i][velden[j]]));
                        }
                        else if (velden[j].ToString().ToLower().IndexOf("tijd") > -1)
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        else if (velden[j].ToLower() == "string") Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        else if (veldtype == "double" || veldtype == "decimal")
                        {
                            if (Dt1.Rows[i][velden[j]].ToString() != "")
                                Tabelwaarden[j] =
                                    Convert.ToDouble(Dt1.Rows[i][velden[j]],
                                              CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                            else Tabelwaarden[j] = "0";
                        }
                        else if (veldtype.StartsWith("tinyint"))
                        {
                            string s = Dt1.Rows[i][velden[j]].ToString();
                            if (s == "") Tabelwaarden[j] = "0";
                            else Tabelwaarden[j] = s;
                        }
                        else Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();

                    }

                    // A key that parses as an integer is passed as the number with empty key text.
                    // If the conversion throws, the catch passes 0 and the key as text instead.
                    try
                    {
                        int snummer = Convert.ToInt32(Dt1.Rows[i][SleutelVeldNaam].ToString());
                        await BewaarGegevens(TabelNaam, SleutelVeldNaam, snummer, "", velden, Tabelwaarden, AlleenToevoegen);
                    }
                    catch
                    {
                        await BewaarGegevens(TabelNaam, SleutelVeldNaam, 0, Dt1.Rows[i][SleutelVeldNaam].ToString(), velden, Tabelwaarden, AlleenToevoegen);
                    }
                }
                i++;
            }
            return true;
        }

        /// <summary>
        /// Saves all rows of a grid to TabelNaam in a single INSERT ... ON DUPLICATE KEY UPDATE.
        /// Each grid column is matched to a table column by DataPropertyName. It returns false when
        /// the grid layout or the key does not match the table definition.
        /// </summary>
        public static async Task<bool> BewaarDataGridViewAsync2018(string TabelNaam, ZendatixDataGridView dgvSelect)
        {
            DataTable dtTabelDef = await ZendatixMySql.dtAlgemeenAsync("DESCRIBE " + TabelNaam);

            // Editable text-box columns must have Name equal to DataPropertyName. The check stops
            // the save at the first column that breaks this rule.
            for (int i = 0; i < dgvSelect.Columns.Count; i++)
            {
                if (dgvSelect.Columns[i].Name != dgvSelect.Columns[i].DataPropertyName &&
                    dgvSelect.Columns[i].CellType.ToString() == "System.Windows.Forms.DataGridViewTextBoxCell" &&
                    dgvSelect.Columns[i].ReadOnly == false)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling: de DataPropertyName moet gelijk zijn aan de Name \r\n" +
                        "DataProperty: " + dgvSelect.Columns[i].DataPropertyName + ", Name: " + dgvSelect.Columns[i].Name +
                        "\r\n\r\nBewaren afgebroken, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
            }

            //Koppel velden aan tabelnaam
            dtTabelDef.Columns.Add(new DataColumn("DGVColumnName", typeof(System.String)));
            // For each table column, DGVColumnName records the grid column bound to it, but only
            // if that grid column is editable or the table column is the primary key. Columns left
            // empty are not part of the statement.
            for (int i = 0; i < dtTabelDef.Rows.Count; i++)
            {
                for (int j = 0; j < dgvSelect.Columns.Count; j++)
                {
                    if (dgvSelect.Columns[j].DataPropertyName.ToString() == dtTabelDef.Rows[i]["Field"].ToString())
                    {
                        if (dgvSelect.Columns[j].ReadOnly == false || dtTabelDef.Rows[i]["Key"].ToString() == "PRI")
                            dtTabelDef.Rows[i]["DGVColumnName"] = dgvSelect.Columns[j].Name;
                    }
                }
            }
            // Only the first PRI row is checked, and it must be bound to a grid column. Otherwise
            // rows could not be matched on duplicate key.
            DataRow[] drKeyveld = dtTabelDef.Select("Key = 'PRI'");
            if (drKeyveld.GetUpperBound(0) == -1)
            {
                ZendatixMessageBoxNew.Show("Geen keyveld in tabeldefinitie, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            else
            {
                if (drKeyveld[0]["DGVColumnName"].ToString() == "")
                {
                    ZendatixMessageBoxNew.Show("Keyveld niet gedefinieerd in DGV, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
            }

            // The column list follows the DESCRIBE order. The FirstOne flag puts a comma before
            // every column except the first.
            string Sql = "Insert into " + TabelNaam + "(";
            bool FirstOne = false;
            for (int i = 0; i < dtTabelDef.Rows.Count; i++)
            {
                if (dtTabelDef.Rows[i]["DGVColumnName"].ToString() != "")
                {
                    Sql += FirstOne ? ", " : "";
                    FirstOne = true;
                    Sql += dtTabelDef.Rows[i]["Field"].ToString();
                }
            }
            Sql += ") values ";

            bool SecondRow = false;
            int RowCount = dgvSelect.Rows.Count;
            // The last grid row is dropped when its first cell is null. This is how the grid's
            // empty new-row line appears, so 5 rows including that line insert 4. If no rows are
            // left, the method returns true without running SQL.
            if (RowCount > 0 && dgvSelect.Rows[RowCount - 1].Cells[0].Value == null) RowCount--;
            if (RowCount == 0) return true;
            for (int i = 0; i < RowCount; i++)
            {
                Sql += SecondRow ? ", " : "";
                SecondRow = true;
                Sql += "(";
                FirstOne = false;
                for (int j = 0; j < dtTabelDef.Rows.Count; j++)
                {
                    if (dtTabelDef.Rows[j]["DGVColumnName"].ToString() != "")
                    {
                        Sql += FirstOne ? ", " : "";
                        FirstOne = true;
                        string value = dgvSelect.Rows[i].Cells[dtTabelDef.Rows[j]["DGVColumnName"].ToString()].Value.ToString();
                        string Veldtype = dtTabelDef.Rows[j]["Type"].ToString();
                        // The size suffix is removed before matching the type. "varchar(50)"
                        // becomes "varchar" and "int(11)" becomes "int". Types without parentheses
                        // are only lowercased.
                        int pos = Veldtype.IndexOf("(");
                        if (pos > 0) Veldtype = Veldtype.Substring(0, pos).ToLower();
                        else Veldtype = Veldtype.ToLower();

                        if (Veldtype == "varchar")
                        {
                            // Double quotes in the text are replaced by single quotes and the
                            // result is escaped, because the value is written inside double
                            // quotes.
                            Sql = $"{Sql}\"{MySqlHelper.EscapeString(value.Replace("\"", "'"))}\"";
                        }
                        else if (Veldtype == "tinyint")
                        {
                            // An empty tinyint becomes 0, while an empty int below becomes Null.
                            if (value == "") value = "0";
                            Sql += value;
                        }
                        else if (Veldtype == "int")
                        {
                            if (value == "") Sql += "Null";
                            else Sql += value;
                        }
                        else if (Veldtype == "date")
                        {
                            // Text that does not parse as a date becomes Null, so a bad date does
                            // not stop the statement.
                            try
                            {
                                Convert.ToDateTime(value);
                                value = ZendatixMySql.MaakMySqlDatum(value);
                            }
                            catch { value = "Null"; }
                            Sql += value;
                        }
                        else
                        {
                            // Other types are written as escaped quoted text. The notice about the
                            // unhandled type is shown only when the Program flag is set.
                            if (Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Veldtype: " + Veldtype + " nog niet gedefinieerd in BewaarDataGridViewAsync2018", "",
                                MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            Sql = $"{Sql}\"{MySqlHelper.EscapeString(value)}\"";
                        }
                    }
                }
                Sql += ")";
            }
            // When a row with the same primary or unique key already exists, every mapped non-key
            // column is set to the value from this insert. VALUES(col) refers to that value.
            Sql += "  ON DUPLICATE KEY UPDATE ";
            FirstOne = false;
            for (int j = 0; j < dtTabelDef.Rows.Count; j++)
            {
                if (dtTabelDef.Rows[j]["DGVColumnName"].ToString() != "" && dtTabelDef.Rows[j]["Key"].ToString() != "PRI")
                {
                    if (FirstOne == false) FirstOne = true;
                    else Sql += ", ";
                    Sql = Sql + dtTabelDef.Rows[j]["Field"] + " = " + "VALUES (" + dtTabelDef.Rows[j]["Field"] + ")";
                }
            }

            // The statement runs synchronously, and the method returns true whatever RunSQL
            // reports.
            ZendatixMySql.RunSQL(Sql);

            return true;
        }
        /// <summary>
        /// This is the asynchronous form of BewaarDataGridView. It reads the table definition with
        /// dtAlgemeenAsync and saves each row through BewaarGegevensAsync. An empty Connectstring
        /// falls back to Program.ConnectString.
        /// </summary>
        public static async Task<bool> BewaarDataGridViewAsync(string TabelNaam, string SleutelVeldNaam, DataTable Dt1, string[] velden, bool AlleenToevoegen = false, string Connectstring = "")
        {
            if (Dt1 == null) return true;
            if (Connectstring == "") Connectstring = Program.ConnectString;
            string testLogfile = "";
            // Keeps everything before the first "database" key and points it at
            // information_schema. "server=s;uid=u;database=rente" becomes
            // "server=s;uid=u;database=information_schema". If "database" does not occur,
            // Substring throws.
            if (!Program.pubUseSecureConnectstring) testLogfile = Connectstring.Substring(0, Connectstring.IndexOf("database", StringComparison.OrdinalIgnoreCase)) + "database=information_schema";

            DataTable dtTabelVelden = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam);

            int i = 0;
            while (i < Dt1.Rows.Count)
            {
                // Rows marked Deleted are skipped, because their values cannot be read.
                if (Dt1.Rows[i].RowState != DataRowState.Deleted)
                {
                    string[] Tabelwaarden = new string[velden.Length];
                    for (int j = 0; j < velden.Length; j++)
                    {
                        DataRow[] dr = dtTabelVelden.Select("Field = '" + velden[j] + "'");
                        // A listed field that is not a column of the table shows a message and
                        // returns false. Rows already passed on have been saved.
                        if (dr.GetUpperBound(0) == -1) { ZendatixMessageBoxNew.Show("Column_name = '" + velden[j] + " niet aangetroffen in TabelVelden, geef dit door aan Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); return false; }
                        string veldtype = dr[0]["Type"].ToString().ToLower();
                        if (veldtype == "date")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                                Tabelwaarden[j] = null;
                            else Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(Dt1.Rows[i][velden[j]]).ToShortDateString());
                        }
                        else if (veldtype == "datetime")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "") Tabelwaarden[j] = null;
                            else Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(Dt1.Rows[i][velden[j]]));
                        }
                        else if (velden[j].ToString().ToLower().IndexOf("tijd") > -1)
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        else if (velden[j].ToLower() == "string") Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        else if (veldtype == "double" || veldtype == "decimal")
                        {
                            // The value is parsed and formatted with the current culture. An empty
                            // cell becomes "0".
                            if (Dt1.Rows[i][velden[j]].ToString() != "")
                                Tabelwaarden[j] =
                                    Convert.ToDouble(Dt1.Rows[i][velden[j]],
                                              CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                            else Tabelwaarden[j] = "0";
                        }
                        else if (veldtype.StartsWith("tinyint"))
                        {
                            string s = Dt1.Rows[i][velden[j]].ToString();
                            if (s == "") Tabelwaarden[j] = "0";
                            else Tabelwaarden[j] = s;
                        }
                        else Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                    }

                    // An integer key is passed as a number. If Convert.ToInt32 throws, the row is
                    // passed again with key 0 and the key as text.
                    try
                    {
                        int snummer = Convert.ToInt32(Dt1.Rows[i][SleutelVeldNaam].ToString());
                        await BewaarGegevensAsync(TabelNaam, SleutelVeldNaam, snummer, "", velden, Tabelwaarden, AlleenToevoegen);
                    }
                    catch
                    {
                        await BewaarGegevensAsync(TabelNaam, SleutelVeldNaam, 0, Dt1.Rows[i][SleutelVeldNaam].ToString(), velden, Tabelwaarden, AlleenToevoegen);
                    }
                }
                i++;
            }
            // True means every non-deleted row was passed on. The results of BewaarGegevensAsync
            // are not part of the return value.
            return true;
        }
    }
}
