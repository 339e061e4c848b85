/*
 * Checks and edits user permissions. The permissions of one user at a time are cached in
 * priGebruikerBevoegdheden, with priGebruiker naming that user. A check for a different user
 * reloads the cache through priMaakGebruikersBevoegdheden, which joins the user's permission rows
 * with their definitions and categories and drops categories switched off for the current branch.
 * The write methods insert or update rows in ccGebruikersBevoegdheden and take new keys from a
 * system counter. BevoegdhedenLaadTabcontrol builds one tab per category with a checkbox per
 * permission, SaveBevoegdheden reads those checkboxes back, and each checkbox's
 * ZendatixBevoegdheidNummer links the two.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    public static class clBevoegdheden
    {
        /// <summary>
        /// The user whose permissions are in the cache. It starts empty, so a first check for an
        /// empty user name does not load anything and returns false.
        /// </summary>
        static string priGebruiker = "";
        /// <summary>
        /// Cached rows for priGebruiker; while this table is empty, every check returns false.
        /// </summary>
        static DataTable priGebruikerBevoegdheden = new DataTable();
        public static async System.Threading.Tasks.Task<bool> BevoegdheidGebruiker(string[] BevoegdheidMenuOptie, string Gebruiker)
        {

            // Returns true as soon as any one option is granted, checking in array order; an empty
            // array gives false.
            for (int i = 0; i <= BevoegdheidMenuOptie.GetUpperBound(0); i++)
            {
                bool BevoegdheidOptie = await BevoegdheidGebruiker(BevoegdheidMenuOptie[i], Gebruiker);
                if (BevoegdheidOptie)
                {
                    return true;
                }
            }

            return false;
        }

        public static async System.Threading.Tasks.Task<bool> BevoegdheidGebruiker(string BevoegdheidMenuOptie, string Gebruiker)
        {
            // The cache reloads only when the user changes; VerversBevoegdheden forces a reload
            // for the same user.
            if (Gebruiker != priGebruiker)
            {
                await priMaakGebruikersBevoegdheden(Gebruiker);
            }

            if (priGebruikerBevoegdheden.Rows.Count == 0)
            {
                return false;
            }

            // Looks the permission up by its code; no matching row means it is not granted, and if
            // several rows match, the first one decides.
            DataRow[] dtBevoegdhedenRow = priGebruikerBevoegdheden.Select("BevoegdheidCode = '" + BevoegdheidMenuOptie + "'");
            if (dtBevoegdhedenRow.GetUpperBound(0) == -1)
            {
                return false;
            }
            else
            {
                // The stored granted value is converted with Convert.ToBoolean.
                return Convert.ToBoolean(dtBevoegdhedenRow[0]["BevoegdheidGranted"]);
            }
        }


        /// <summary>
        /// Returns true when the user has at least one granted permission in the given category.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> BevoegdheidCategorie(string BevoegdheidCategorieCode, string Gebruiker)
        {
            if (Gebruiker != priGebruiker)
            {
                await priMaakGebruikersBevoegdheden(Gebruiker);
            }

            if (priGebruikerBevoegdheden == null)
            {
                return false;
            }
            if (priGebruikerBevoegdheden.Rows.Count == 0)
            {
                return false;
            }
            try
            {
                // CopyToDataTable throws InvalidOperationException when Select finds no rows, and
                // the catch below turns that into false. The Count check therefore only ever sees
                // a non-empty table.
                DataTable dtBevoegdheden = priGebruikerBevoegdheden.Select("CategorieCode = '" + BevoegdheidCategorieCode + "' and BevoegdheidGranted = true").CopyToDataTable();
                if (dtBevoegdheden.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets one permission for a user, reusing the key of the existing row when there is one
        /// and drawing a new key otherwise.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> CreateGebruikerBevoegdheid(string Gebruiker, int BevoegdheidNummer, bool PermissionGranted)
        {
            DataTable dtBevoegdheid = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden where Gebruikersnaam ='" + SqlTekst(Gebruiker) + "' and BevoegdheidNummer = " + BevoegdheidNummer.ToString(), Program.ConnectString, "Terug", false);
            int GebruikerBevoegdheidNummer = 0;
            if (dtBevoegdheid.Rows.Count > 0)
            {
                GebruikerBevoegdheidNummer = Convert.ToInt32(dtBevoegdheid.Rows[0]["GebruikerBevoegdheidNummer"]);
            }
            else
            {
                // No row exists yet, so a new key is drawn from the system counter
                // GebruikerBevoegdheidNummer.
                GebruikerBevoegdheidNummer = await SysteemTabel.HaalSysteemTabelIntOpNaamAsync(-1, "GebruikerBevoegdheidNummer", 1, "");
            }

            // When the row already existed its key is reused, so the insert hits a key clash and
            // ON DUPLICATE KEY UPDATE changes only BevoegdheidGranted. bool.ToString gives True or
            // False, which MySQL reads as boolean literals.
            return await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden (GebruikerBevoegdheidNummer, BevoegdheidNummer, Gebruikersnaam, BevoegdheidGranted) values (" + GebruikerBevoegdheidNummer.ToString() + ", " + BevoegdheidNummer.ToString() + ", '" + SqlTekst(Gebruiker) + "', " + PermissionGranted.ToString() + ") on duplicate key update  BevoegdheidGranted = " + PermissionGranted.ToString(), Program.ConnectString);

        }

        /// <summary>
        /// Reloads the cache even when the user has not changed, for example after permissions were
        /// saved.
        /// </summary>
        public static async System.Threading.Tasks.Task VerversBevoegdheden(string Gebruiker)
        {
            await priMaakGebruikersBevoegdheden(Gebruiker);

        }

        /// <summary>
        /// priGebruiker is set before the query runs, so a failed load is not retried on the next
        /// check for the same user.
        /// </summary>
        private static async System.Threading.Tasks.Task priMaakGebruikersBevoegdheden(string Gebruiker)
        {
            priGebruiker = Gebruiker;

            // Branch rule: if the branch has its own row for the category,
            // BevoegdheidCategorieVestigingGranted decides; otherwise the category's
            // CategorieVestiging default decides. Rows whose effective value is false or NULL fail
            // the <> false test and are dropped, so permissions in disabled categories count as
            // missing.
            string strSQL = "Select GebruikerBevoegdheden.*, Bevoegdheden.CategorieNummer, Bevoegdheden.BevoegdheidCode, Categorieen.CategorieCode " +
                         "from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden as GebruikerBevoegdheden " +
                         " inner join " + Program.ApplicatiePrefix + "ccBevoegdheden as Bevoegdheden " +
                         " on GebruikerBevoegdheden.BevoegdheidNummer = Bevoegdheden.BevoegdheidNummer " +
                         "  inner join " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as Categorieen " +
                         "  on Bevoegdheden.CategorieNummer = Categorieen.CategorieNummer " +
                          "  left outer join (Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging where BevoegdheidVestigingNummer = " + Program.Vestiging.ToString() + ") as CategorieVestiging " +
                          " on Categorieen.CategorieNummer = CategorieVestiging.BevoegdheidCategorieNummer " +
                         " where Gebruikersnaam = '" + SqlTekst(priGebruiker) + "' " +
                         " and if(isnull(BevoegdheidCategorieVestigingGranted), Categorieen.CategorieVestiging, BevoegdheidCategorieVestigingGranted) <> false;";
            try
            {
                // A null result is replaced by an empty table, so the Rows.Count checks in the
                // callers still work.
                priGebruikerBevoegdheden = await ZendatixMySql.dtAlgemeenAsync(strSQL, Program.ConnectString, "Terug", false) ?? new DataTable();
            }
            catch (Exception ex)
            {
                // Users who are not staff get a general message; staff see the exception text.
                if (Program.ZendatixMedewerker == false)
                {
                    ZendatixMessageBoxNew.Show("Gebruikersbevoegdheden konden niet ingesteld worden, waarschuw Zendatix Consultancy");
                    return;
                }
                ZendatixMessageBoxNew.Show(ex.Message);
            }
        }

        /// <summary>
        /// Synchronous wrapper around an async void method. It returns before the inserts finish,
        /// and the caller never sees their exceptions.
        /// </summary>
        public static void CreateDefaultBevoegdheid(int BevoegdheidNummer)
        {
            CreateNewDefaultBevoegdheid(BevoegdheidNummer);
        }

        /// <summary>
        /// Gives every user a granted row for this permission if they have none yet; users who
        /// already have a row keep it unchanged.
        /// </summary>
        public static async void CreateNewDefaultBevoegdheid(int Bevoegdheid)
        {
            DataTable dtGebruikers = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikers;", Program.ConnectString, "Terug", false);
            for (int i = 0; i < dtGebruikers.Rows.Count; i++)
            {
                string Gebruiker = dtGebruikers.Rows[i]["Gebruikersnaam"].ToString();
                DataTable dtBevoegdheid = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden "
                                                                                + " where Gebruikersnaam = '" + SqlTekst(Gebruiker) + "' and BevoegdheidNummer = " + Bevoegdheid.ToString(), Program.ConnectString, "Terug", false);
                if (dtBevoegdheid.Rows.Count == 0)
                {
                    // Each inserted row gets a fresh key from the GebruikerBevoegdheidNummer
                    // counter.
                    int GebruikerBevoegdheidNummer = await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "GebruikerBevoegdheidNummer", 1);
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden (GebruikerBevoegdheidNummer, Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted ) values ( " + GebruikerBevoegdheidNummer.ToString() + ", '" + SqlTekst(Gebruiker) + "', " + Bevoegdheid.ToString() + ", " + true.ToString() + ");", Program.ConnectString);
                }
            }
        }

        /// <summary>
        /// Writes the checkbox states back to the database. Checkboxes for rows that already exist
        /// are collected into one UPDATE with a CASE on GebruikerBevoegdheidNummer. Checkboxes with
        /// no row are inserted one at a time, straight away.
        /// </summary>
        public static async System.Threading.Tasks.Task SaveBevoegdheden(string Gebruiker, TabControl tcBevoegdheid)
        {
            DataTable dtBevoegdheden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden where Gebruikersnaam = '" + SqlTekst(Gebruiker) + "'", Program.ConnectString, "Terug", false);

            string sqlUpdateBevoegdhedenTotaal = "Update " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden set BevoegdheidGranted = CASE GebruikerBevoegdheidNummer ";
            string sqlUpdateBevoegdhedenWhere = " Where GebruikerBevoegdheidNummer in (";
            int AantalBevoegdheden = 0;

            for (int i = 0; i < tcBevoegdheid.TabPages.Count; i++)
            {
                for (int K = 0; K < tcBevoegdheid.TabPages[i].Controls.Count; K++)
                {
                    // Matches on the full type-name string, so only controls of exactly type
                    // ZendatixCheckBox count, and only direct children of each tab page are
                    // scanned.
                    if (tcBevoegdheid.TabPages[i].Controls[K].GetType().ToString() == "RenteNix.ZendatixCheckBox")
                    {
                        ZendatixCheckBox cbBevoegdheid = (ZendatixCheckBox)tcBevoegdheid.TabPages[i].Controls[K];
                        // Number 0, used by the "Alles" checkbox, is skipped, so it is never
                        // saved.
                        if (cbBevoegdheid.ZendatixBevoegdheidNummer > 0)
                        {
                            int GebruikerBevoegdheidNummer = 0;
                            if (dtBevoegdheden.Rows.Count > 0)
                            {
                                DataRow[] BevRow = dtBevoegdheden.Select("BevoegdheidNummer = " + cbBevoegdheid.ZendatixBevoegdheidNummer);
                                if (BevRow.GetUpperBound(0) > -1)
                                {
                                    DataTable dtBev = BevRow.CopyToDataTable();
                                    if (dtBev.Rows.Count > 0)
                                    {
                                        GebruikerBevoegdheidNummer = Convert.ToInt32(dtBev.Rows[0]["GebruikerBevoegdheidNummer"]);

                                        // Example: with key 12 checked and key 15 unchecked, the
                                        // statement grows to "CASE GebruikerBevoegdheidNummer When
                                        // 12 Then True When 15 Then False", and the where list to
                                        // "in (12,15,".
                                        sqlUpdateBevoegdhedenTotaal += " When  " + GebruikerBevoegdheidNummer.ToString() + " Then " + cbBevoegdheid.Checked.ToString();
                                        sqlUpdateBevoegdhedenWhere += GebruikerBevoegdheidNummer.ToString() + ",";
                                        AantalBevoegdheden++;
                                    }
                                }
                            }

                            // A value still at 0 means no existing row was found, so a new one is
                            // inserted.
                            if (GebruikerBevoegdheidNummer == 0)
                            {
                                int BevoegdheidNummer = await SysteemTabel.HaalSysteemTabelIntOpNaamAsync(-1, "GebruikerBevoegdheidNummer", 1, "");
                                await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden (GebruikerBevoegdheidNummer, Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted ) values ( " + BevoegdheidNummer.ToString() + ", '" + SqlTekst(Gebruiker) + "', " + cbBevoegdheid.ZendatixBevoegdheidNummer.ToString() + ", " + cbBevoegdheid.Checked.ToString() + ");", Program.ConnectString);
                            }
                        }
                    }
                }
            }

            // The Substring drops the trailing comma, giving "END Where GebruikerBevoegdheidNummer
            // in (12,15)". With no entries it would cut the "(" instead, but the statement is then
            // never run.
            sqlUpdateBevoegdhedenTotaal += " END " + sqlUpdateBevoegdhedenWhere.Substring(0, sqlUpdateBevoegdhedenWhere.Length - 1) + ")";
            if (AantalBevoegdheden > 0)
            {
                await ZendatixMySql.RunSQLAsync(sqlUpdateBevoegdhedenTotaal, "", true, false);

            }
        }


        /// <summary>
        /// Synchronously checks whether the current branch allows a category. With no
        /// branch-specific row the answer is true, whereas priMaakGebruikersBevoegdheden falls back
        /// to the category default.
        /// </summary>
        public static bool BevoegdheidVestigingCategorie(string Categorie)
        {
            DataTable dtGegevens = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging as Vestiging " +
                                                             "inner join " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as Categorieen " +
                                                             " on Vestiging.BevoegdheidCategorieNummer = Categorieen.CategorieNummer " +
                                                             " where BevoegdheidVestigingNummer = " + Program.Vestiging.ToString() + " and Categorieen.CategorieCode = '" + SqlTekst(Categorie) + "'", Program.ConnectString, "", true);
            if (dtGegevens.Rows.Count == 0)
            {
                return true;
            }
            return Convert.ToBoolean(dtGegevens.Rows[0]["BevoegdheidCategorieVestigingGranted"]);
        }

        /// <summary>
        /// Fills a tab control with one tab per category and one checkbox per permission. Because
        /// it is async void, the caller gets control back at the first await and the tabs appear
        /// later.
        /// </summary>
        public static async void BevoegdhedenLaadTabcontrol(TabControl Tabcontrol, string Gebruiker, ToolTip ttHelpTekst, bool RemoveExistingTabpages
            )
        {
            int BevoegdhedenTabControlHoogte = Tabcontrol.Height;
            int BevoegdhedenTabControlBreedte = Tabcontrol.Width;

            // Selects only the categories enabled for this branch, either through their own branch
            // row or through their default, ordered by CategorieVolgorde and then code; a null
            // result stops the method with a message.
            DataTable dtCategorieen = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as Categorie " +
                                                                         " left outer join (select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging where BevoegdheidVestigingNummer = " + Program.Vestiging.ToString() + ") as Vestiging " +
                                                                         " on Categorie.CategorieNummer = Vestiging.BevoegdheidCategorieNummer " +
                                                                         " where (isnull( BevoegdheidCategorieVestigingGranted) and CategorieVestiging = true) or BevoegdheidCategorieVestigingGranted = true " +
                                                                         " order by CategorieVolgorde, CategorieCode ", Program.ConnectString, "Terug", false);
            if (dtCategorieen == null)
            {
                ZendatixMessageBoxNew.Show("Een of meer velden in de tabel BevoegdheidCategorieen ontbreekt, vraag Zendatix Consultancy om tabelonderhoud te draaien");
                return;
            }

            // Without a user name the checkboxes start from the default permissions; with one,
            // that user's rows replace this table.
            DataTable dtBevoegdheden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheden where BevoegdheidDefault = true and BevoegdheidActief = true", "", "Terug", false);
            if (Gebruiker != "")
            {
                dtBevoegdheden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden as Gebruiker " +
                                                                    " inner join " + Program.ApplicatiePrefix + "ccBevoegdheden as Bevoegdheden " +
                                                                    " on Gebruiker.BevoegdheidNummer = Bevoegdheden.BevoegdheidNummer " +
                                                                    " where (BevoegdheidActief = true or BevoegdheidGranted = true) and  Gebruikersnaam = '" + SqlTekst(Gebruiker) + "';", Program.ConnectString, "Terug", false);
            }

            // The number of old pages is recorded before new pages are added, so that only the old
            // ones are removed at the end.
            int ExistingTabpagesCount = Tabcontrol.TabPages.Count;

            for (int i = 0; i < dtCategorieen.Rows.Count; i++)
            {
                string CategorieNaam = dtCategorieen.Rows[i]["CategorieOmschrijving"].ToString();

                TabPage tpNieuw = new TabPage(dtCategorieen.Rows[i]["CategorieCode"].ToString());
                tpNieuw.ToolTipText = CategorieNaam;

                DataTable dtCategorieDetail = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheden where CategorieNummer = " + dtCategorieen.Rows[i]["CategorieNummer"].ToString() + " order by BevoegdheidText", Program.ConnectString, "Terug", false);

                // The "Alles" checkbox appears only when the category has more than one
                // permission; its number 0 keeps it out of SaveBevoegdheden.
                if (dtCategorieDetail.Rows.Count > 1)
                {
                    ZendatixCheckBox cbCategorie = new ZendatixCheckBox();
                    cbCategorie.Text = "Alles";
                    ttHelpTekst.SetToolTip(cbCategorie, "Ken alle bevoegdheden van dit tabblad toe");
                    cbCategorie.Top = 0;
                    cbCategorie.ZendatixBevoegdheidNummer = 0;
                    cbCategorie.Click += cbBevoegdheidAlles_Click;
                    tpNieuw.Controls.Add(cbCategorie);
                }

                // A read-only text box serves as the category title at x = 150, next to "Alles".
                ZendatixTextBox lblTitel = new ZendatixTextBox();
                lblTitel.Text = CategorieNaam;
                lblTitel.Top = 0;
                lblTitel.Left = 150;
                lblTitel.Height = 40;
                lblTitel.ReadOnly = true;
                lblTitel.Width = 200;
                System.Drawing.Font _NewFont = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold);
                lblTitel.Font = _NewFont;
                tpNieuw.Controls.Add(lblTitel);


                for (int k = 0; k < dtCategorieDetail.Rows.Count; k++)
                {
                    ZendatixCheckBox cbNieuw = new ZendatixCheckBox();
                    string Naam = dtCategorieDetail.Rows[k]["BevoegdheidCode"].ToString();
                    int AantalBovenaan = 16;
                    // Rows per column are (height − 80) / 20, which replaces the 16 set just
                    // above; for example, a height of 480 gives 20 rows.
                    AantalBovenaan = (BevoegdhedenTabControlHoogte - 80) / 20;

                    // Column width is 250, or half the tab control's width if that is smaller.
                    int Breedte = Math.Min(250, BevoegdhedenTabControlBreedte / 2);

                    int TabellenPostie = k / AantalBovenaan;

                    // Example with 20 rows per column and width 250: k = 0 gives column 0 at Top
                    // 40; k = 19 gives Top 420; k = 20 starts column 1 at Top 40 and Left 280. The
                    // +2 leaves room for the title row.
                    cbNieuw.Top = (k + 2 - TabellenPostie * AantalBovenaan) * 20;
                    cbNieuw.Left = TabellenPostie * (Breedte + 30);
                    cbNieuw.Text = dtCategorieDetail.Rows[k]["BevoegdheidText"].ToString();
                    cbNieuw.Name = Naam;
                    cbNieuw.Width = Breedte;

                    int BevoegdheidNummer = Convert.ToInt32(dtCategorieDetail.Rows[k]["BevoegdheidNummer"]);
                    // This warning is shown to staff only.
                    if (BevoegdheidNummer == 0 && Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Bevoegdheidnummer is 0, deze wordt dus per definitie niet bewaard, ken handmatig een bevoegdheidnummer toe");
                    }

                    cbNieuw.ZendatixBevoegdheidNummer = BevoegdheidNummer;
                    // The permission's default sets the initial state, and a matching row in
                    // dtBevoegdheden below overrides it.
                    cbNieuw.Checked = Convert.ToBoolean(dtCategorieDetail.Rows[k]["BevoegdheidDefault"]);

                    if (dtBevoegdheden.Rows.Count > 0)
                    {
                        try
                        {
                            // CopyToDataTable throws when no row matches, and the empty catch then
                            // keeps the default state.
                            DataTable dtBevGezet = dtBevoegdheden.Select("BevoegdheidNummer = " + BevoegdheidNummer.ToString()).CopyToDataTable();
                            if (dtBevGezet.Rows.Count > 0)
                            {
                                cbNieuw.Checked = Convert.ToBoolean(dtBevGezet.Rows[0]["BevoegdheidGranted"]);
                            }
                        }
                        catch
                        {

                        }
                    }

                    ttHelpTekst.SetToolTip(cbNieuw, dtCategorieDetail.Rows[k]["BevoegdheidOmschrijving"].ToString());
                    tpNieuw.Controls.Add(cbNieuw);
                }

                Tabcontrol.TabPages.Add(tpNieuw);
            }

            if (RemoveExistingTabpages)
            {
                // Pages are removed from the highest index down to 0, so lower indexes stay valid;
                // the new pages come after the old ones and remain.
                for (int i = ExistingTabpagesCount; i > 0; i--)
                {
                    try
                    {
                        Tabcontrol.TabPages.RemoveAt(i - 1);
                    }
                    catch
                    {
                        i--;
                    }
                }
            }
        }

        private static void cbBevoegdheidAlles_Click(object sender, EventArgs e)
        {
            // Only checking "Alles" has an effect, setting every checkbox on the tab; unchecking
            // it leaves the others alone. For controls that are not checkboxes, such as the title,
            // the cast fails and the catch skips them.
            ZendatixCheckBox cbCategorie = (ZendatixCheckBox)sender;
            TabPage tabCategorie = (TabPage)cbCategorie.Parent;
            if (cbCategorie.Checked)
            {
                for (int i = 0; i < tabCategorie.Controls.Count; i++)
                {
                    try
                    {
                        ((ZendatixCheckBox)tabCategorie.Controls[i]).Checked = true;
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted MySQL string literal by doubling backslashes and
        /// single quotes; null becomes an empty string.
        /// </summary>
        private static string SqlTekst(string Waarde)
        {
            return (Waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
