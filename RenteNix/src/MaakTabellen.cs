/*
 * Synchronises MySQL tables with the rows of a table-fields table. LeesTabelDefinitie expands each
 * field row into one definition row per real table name: per branch for client tables, and
 * prefixed for log tables. MaakTabelMySQL then runs Describe on each distinct table. It creates
 * missing tables, adds missing columns and indexes, and modifies differing non-key columns. The
 * helpers read flags and texts loosely, so missing columns or nulls count as false or "".
 * CreateTabelveldenTabel temporarily swaps the static settings of clZendatixTablesMaint and
 * restores them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Maakt tabellen aan of werkt ze bij aan de hand van de regels van de tabelveldentabel (Program.pubNaamTabelVeldenTabel).
    /// Een tabeldefinitie heeft de kolommen van ZendatixMSAccess.DefinieerTabelAccess plus Auto_Increment, met in TabelNaam
    /// de werkelijke tabelnaam (clienttabellen eenmaal per vestiging: prefix + vestiging + TabelNaam)
    /// </summary>
    public static class MaakTabellen
    {
        #region Hulpfuncties
        /// <summary>
        /// De verschillende waarden van Veld als nieuwe tabel met de naam Naam
        /// </summary>
        public static DataTable SelectDistinct(string Naam, DataTable dtBron, string Veld)
        {
            // One row per distinct value. MaakTabelMySQL and SQLMaakTabel use row positions of
            // this result as table numbers.
            return new DataView(dtBron).ToTable(Naam, true, Veld);
        }

        private static bool IsWaar(DataRow dr, string Kolom)
        {
            // A missing column or DBNull reads as false, so absent flags mean off.
            if (!dr.Table.Columns.Contains(Kolom) || dr[Kolom] == DBNull.Value)
            {
                return false;
            }
            string Waarde = dr[Kolom].ToString().Trim().ToLower();
            // "1", "-1" and "true" count as true, in any case and with spaces trimmed; "yes" or
            // "0" are false.
            return Waarde == "1" || Waarde == "-1" || Waarde == "true";
        }

        private static string Tekst(DataRow dr, string Kolom)
        {
            // A missing column gives "", and so does DBNull, whose ToString is empty.
            return dr.Table.Columns.Contains(Kolom) ? dr[Kolom].ToString().Trim() : "";
        }

        private static string VeldType(DataRow dr)
        {
            string Type = Tekst(dr, "TabelVeldType");
            // A length that does not parse stays 0, so no length is added.
            int.TryParse(Tekst(dr, "TabelVeldLengte"), out int Lengte);
            if (Type.ToLower() == "tiny")
            {
                Type = "tinyint";
            }
            // For example, varchar with length 50 becomes varchar(50). "varchar(20)" and int with
            // length 11 stay as they are.
            if (Type.IndexOf('(') == -1 && Lengte > 0 && (Type.ToLower() == "varchar" || Type.ToLower() == "char"))
            {
                Type += "(" + Lengte.ToString() + ")";
            }
            return Type;
        }

        private static bool IsTekstType(string Type)
        {
            Type = Type.ToLower();
            // For example, text, mediumtext, longblob and json match, and no default is written
            // for them.
            return Type.EndsWith("text") || Type.EndsWith("blob") || Type == "json";
        }

        private static string KolomDefinitie(DataRow dr)
        {
            string Type = VeldType(dr);
            // A primary key field is always Not Null, even if it is marked nullable.
            string Definitie = Tekst(dr, "TabelVeldNaam") + " " + Type + (IsWaar(dr, "TabelVeldNullable") && !IsWaar(dr, "TabelVeldPrimary") ? " Null" : " Not Null");
            if (IsWaar(dr, "Auto_Increment"))
            {
                Definitie += " Auto_Increment";
            }
            string Standaard = Tekst(dr, "Standaard");
            // "default 0" becomes "0"; "default " is 8 characters.
            if (Standaard.ToLower().StartsWith("default "))
            {
                Standaard = Standaard.Substring(8).Trim();
            }
            if (Standaard != "" && !IsTekstType(Type))
            {
                // Numbers in invariant format go in bare, e.g. "1.5" gives Default 1.5. Anything
                // else, such as "1,5" or "abc", is quoted, with backslashes and quotes doubled.
                Definitie += double.TryParse(Standaard, NumberStyles.Float, CultureInfo.InvariantCulture, out double Getal)
                    ? " Default " + Standaard
                    : " Default '" + Standaard.Replace("\\", "\\\\").Replace("'", "''") + "'";
            }
            return Definitie;
        }

        private static bool KolomGelijk(DataRow dr, DataRow drDescribe)
        {
            // Spaces are removed from the expected type, and integer is compared as int.
            string Verwacht = VeldType(dr).ToLower().Replace(" ", "");
            string Bestaand = drDescribe["Type"].ToString().ToLower();
            if (Verwacht == "integer")
            {
                Verwacht = "int";
            }
            if (Verwacht.IndexOf('(') == -1)
            {
                // Without a length in the definition, Describe's "int(11) unsigned" is cut down to
                // "int". With a length, such as varchar(50), the whole text must match.
                Bestaand = Bestaand.Split('(', ' ')[0];
            }
            if (Verwacht != Bestaand)
            {
                return false;
            }
            // Describe reports Null as "YES"; this must agree with the nullable flag.
            if ((drDescribe["Null"].ToString() == "YES") != IsWaar(dr, "TabelVeldNullable"))
            {
                return false;
            }
            string Standaard = Tekst(dr, "Standaard");
            // The default is compared as raw text and skipped when empty or for text types.
            return Standaard == "" || IsTekstType(Verwacht) || Standaard == drDescribe["Default"].ToString();
        }
        #endregion

        #region TabelVelden tabel
        /// <summary>
        /// Maakt de tabelveldentabel (bv BAccTabelVelden) aan of vult de ontbrekende kolommen aan, via clZendatixTablesMaint.CreateTabelVeldenTabel
        /// </summary>
        public static async Task CreateTabelveldenTabel(string ConnectString, string TabelNaam)
        {
            // The prefix is the part before ccTabelVelden; for example, BAccTabelVelden gives BA.
            if (!TabelNaam.EndsWith("ccTabelVelden"))
            {
                ZendatixMessageBoxNew.Show("Tabelveldentabel " + TabelNaam + " moet eindigen op ccTabelVelden, aanmaken afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // These static settings are restored in finally, even when the create call throws.
            string BewaardConnectString = clZendatixTablesMaint.pubTableMaintenanceConnectstring;
            string BewaardPrefix = clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix;
            try
            {
                // An empty connection string falls back to the program connection.
                clZendatixTablesMaint.pubTableMaintenanceConnectstring = ConnectString != "" ? ConnectString : Program.ConnectString;
                clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix = TabelNaam.Substring(0, TabelNaam.Length - "ccTabelVelden".Length);
                clZendatixTablesMaint.pubTabelVeldenTabelCreated = false;
                await clZendatixTablesMaint.CreateTabelVeldenTabel();
            }
            finally
            {
                clZendatixTablesMaint.pubTableMaintenanceConnectstring = BewaardConnectString;
                clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix = BewaardPrefix;
            }
        }
        #endregion

        #region Tabeldefinitie
        /// <summary>
        /// Zet regels uit de tabelveldentabel om in een tabeldefinitie met de werkelijke tabelnamen.
        /// Clienttabellen komen eenmaal per vestiging in dtVestigingen (alleen Vestiging als die > -1).
        /// Een logtabel (prefix + LOG + vestiging/cc + naam) krijgt dezelfde velden zonder primary key en auto_increment.
        /// Vervallen velden worden overgeslagen.
        /// </summary>
        public static DataTable LeesTabelDefinitie(DataTable dtTabelVelden, DataTable dtVestigingen, bool LogTabel, int Vestiging)
        {
            DataTable TabelDefinitie = ZendatixMSAccess.DefinieerTabelAccess(new DataTable("TabelDefinitie"));
            // This column comes last; the positional Rows.Add below depends on that column order.
            TabelDefinitie.Columns.Add("Auto_Increment", typeof(bool));
            // The no-branches warning is shown at most once per call.
            bool MeldingGeenVestigingen = false;

            foreach (DataRow dr in dtTabelVelden.Rows)
            {
                // Deleted rows are skipped first, because reading their fields throws.
                if (dr.RowState == DataRowState.Deleted || IsWaar(dr, "Vervallen") || Tekst(dr, "TabelVeldNaam") == "")
                {
                    continue;
                }
                string TabelNaam = Tekst(dr, "TabelNaam");
                List<string> TabelNamen = new List<string>();
                if (IsWaar(dr, "ClientTabel"))
                {
                    if (dtVestigingen != null)
                    {
                        foreach (DataRow drVestiging in dtVestigingen.Rows)
                        {
                            // A Vestiging above -1 keeps only that branch.
                            int VestigingNummer = Convert.ToInt32(drVestiging["VestigingNummer"]);
                            if (Vestiging > -1 && VestigingNummer != Vestiging)
                            {
                                continue;
                            }
                            // For example, prefix BA, branch 7 and three digits give BA007Klant,
                            // or BALOG007Klant for a log table. PadLeft never shortens longer
                            // numbers.
                            TabelNamen.Add(Program.ApplicatiePrefix + (LogTabel ? "LOG" : "") + VestigingNummer.ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaam);
                        }
                    }
                    if (TabelNamen.Count == 0 && !MeldingGeenVestigingen)
                    {
                        MeldingGeenVestigingen = true;
                        ZendatixMessageBoxNew.Show("Clienttabel " + TabelNaam + " niet aangemaakt want er zijn geen vestigingen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
                else if (LogTabel)
                {
                    // The prefix is moved in front of LOG, so BAccRente becomes BALOGccRente.
                    TabelNamen.Add(Program.ApplicatiePrefix + "LOG" + (TabelNaam.StartsWith(Program.ApplicatiePrefix) ? TabelNaam.Substring(Program.ApplicatiePrefix.Length) : TabelNaam));
                }
                else
                {
                    TabelNamen.Add(TabelNaam);
                }

                int.TryParse(Tekst(dr, "TabelVeldLengte"), out int Lengte);
                foreach (string Naam in TabelNamen)
                {
                    // Log tables get no primary key or auto increment, but they keep the index,
                    // nullable and default settings.
                    TabelDefinitie.Rows.Add(Naam, Tekst(dr, "TabelVeldNaam"), Lengte, Tekst(dr, "TabelVeldType"),
                        !LogTabel && IsWaar(dr, "TabelVeldPrimary"), IsWaar(dr, "TabelVeldIndex"), IsWaar(dr, "TabelVeldNullable"),
                        Tekst(dr, "Standaard"), Tekst(dr, "Commentaar"), !LogTabel && IsWaar(dr, "Auto_Increment"));
                }
            }
            return TabelDefinitie;
        }
        #endregion

        #region SQL
        /// <summary>
        /// Create Table voor tabel TabelNummer van dtTabellen met alle velden uit TabelDefinitie; Primary krijgt de primary key velden
        /// </summary>
        public static string SQLMaakTabel(DataTable dtTabellen, DataTable TabelDefinitie, int TabelNummer, out string Primary)
        {
            string TabelNaam = dtTabellen.Rows[TabelNummer]["TabelNaam"].ToString();
            List<string> Kolommen = new List<string>();
            List<string> Sleutels = new List<string>();
            // Quotes in the table name are doubled for the Select filter.
            foreach (DataRow dr in TabelDefinitie.Select("TabelNaam = '" + TabelNaam.Replace("'", "''") + "'"))
            {
                Kolommen.Add(KolomDefinitie(dr));
                if (IsWaar(dr, "TabelVeldPrimary"))
                {
                    Sleutels.Add(Tekst(dr, "TabelVeldNaam"));
                }
            }
            // Several key fields give a composite key, e.g. "A, B".
            Primary = string.Join(", ", Sleutels);
            if (Primary != "")
            {
                Kolommen.Add("Primary Key (" + Primary + ")");
            }
            return "Create Table " + TabelNaam + " (" + string.Join(", ", Kolommen) + ")";
        }

        /// <summary>
        /// Alter Table ... Add Column voor regel RegelNummer van TabelDefinitie
        /// </summary>
        public static string SQLMaakVeld(DataTable TabelDefinitie, int RegelNummer)
        {
            DataRow dr = TabelDefinitie.Rows[RegelNummer];
            // A primary key on an added column is declared inline.
            return "Alter Table " + Tekst(dr, "TabelNaam") + " Add Column " + KolomDefinitie(dr) + (IsWaar(dr, "TabelVeldPrimary") ? " Primary Key" : "");
        }

        /// <summary>
        /// Maakt de tabellen van de tabeldefinitie aan in MySQL, of voegt ontbrekende velden en indexen toe en past
        /// afwijkende velden (type, null, default) aan. TabelNummer -1 = alle tabellen, anders alleen die tabel
        /// </summary>
        public static void MaakTabelMySQL(DataTable TabelDefinitie, int TabelNummer)
        {
            // TabelNummer counts positions in this distinct list, not in TabelDefinitie.
            DataTable dtTabellen = SelectDistinct("Tabellen", TabelDefinitie, "TabelNaam");
            for (int i = 0; i < dtTabellen.Rows.Count; i++)
            {
                if (TabelNummer > -1 && i != TabelNummer)
                {
                    continue;
                }
                string TabelNaam = dtTabellen.Rows[i]["TabelNaam"].ToString();
                DataTable dtDescribe = ZendatixMySql.dtAlgemeen("Describe " + TabelNaam, "", "", false);
                // A null or empty Describe result is treated as a missing table.
                if (dtDescribe == null || dtDescribe.Rows.Count == 0)
                {
                    ZendatixMySql.RunSQL(SQLMaakTabel(dtTabellen, TabelDefinitie, i, out string Primary), "", true);
                    // The table is described again after creation; if that still fails, its fields
                    // are skipped.
                    dtDescribe = ZendatixMySql.dtAlgemeen("Describe " + TabelNaam, "", "", true);
                    if (dtDescribe == null)
                    {
                        continue;
                    }
                }

                for (int j = 0; j < TabelDefinitie.Rows.Count; j++)
                {
                    DataRow dr = TabelDefinitie.Rows[j];
                    if (Tekst(dr, "TabelNaam") != TabelNaam)
                    {
                        continue;
                    }
                    string VeldNaam = Tekst(dr, "TabelVeldNaam");
                    // Matches the definition field to the Describe row by name.
                    DataRow[] drBestaand = dtDescribe.Select("Field = '" + VeldNaam.Replace("'", "''") + "'");
                    if (drBestaand.Length == 0)
                    {
                        ZendatixMySql.RunSQL(SQLMaakVeld(TabelDefinitie, j), "", true);
                    }
                    else if (!IsWaar(dr, "TabelVeldPrimary") && !KolomGelijk(dr, drBestaand[0]))
                    {
                        // Primary key columns are never modified; other columns are modified only
                        // when type, null or default differ.
                        ZendatixMySql.RunSQL("Alter Table " + TabelNaam + " Modify Column " + KolomDefinitie(dr), "", true);
                    }
                    // An index is added for indexed non-key fields that were just added or that
                    // Describe shows without a key.
                    if (IsWaar(dr, "TabelVeldIndex") && !IsWaar(dr, "TabelVeldPrimary") && (drBestaand.Length == 0 || drBestaand[0]["Key"].ToString() == ""))
                    {
                        ZendatixMySql.RunSQL("Alter Table " + TabelNaam + " Add Index " + VeldNaam + " (" + VeldNaam + ")", "", true);
                    }
                }
            }
        }
        #endregion
    }
}
