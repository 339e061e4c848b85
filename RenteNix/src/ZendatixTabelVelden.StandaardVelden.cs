/*
 * Keeps an in-memory catalogue of table-field definitions, held in the shared DataTable
 * dtTabelVelden and bound to DgvTabelVelden, in step with preset field sets and saves or processes
 * it afterwards. Each preset handler finds a starting field number, sets TabelNaamDefault, builds
 * Veldstructuur values with the Initialize helpers and passes each one to ToevoegenVeld.
 * ToevoegenVeld skips any table-and-field pair already present and fills the new row according to
 * how many columns the catalogue table has. After adding rows, the handlers rebind and sort the
 * grid, then call the save or processing routine. A separate handler truncates every client table
 * of one branch after two confirmations.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
       /// <summary>
       /// Adds one field definition to dtTabelVelden and returns false only when the table has
       /// fewer than 15 columns, which callers use to stop before adding the rest of a set. Every
       /// other outcome returns true, including a skipped duplicate and an unsupported column count
       /// where nothing is added.
       /// </summary>
       Boolean ToevoegenVeld(Veldstructuur NieuwVeld)
        {

            // Finds duplicates by table name and field name together, so the same field name can
            // exist once per table. A match counts as success, which means running a preset twice
            // adds nothing new.
            if (dtTabelVelden.Select("TabelNaam = '" + NieuwVeld.TabelNaam + "' and TabelVeldNaam = '" + NieuwVeld.TabelVeldNaam + "'").GetUpperBound(0) > -1) { return true; }

            // Fewer than 15 columns cannot hold a full definition, so the user is told and the
            // caller gets false.
            if (dtTabelVelden.Columns.Count < 15) { ZendatixMessageBoxNew.Show($"{"Aantal velden komt niet overeen, bewerking afgebroken"}", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, ""); return false; }
             
            // Each known column count (15, 16, 17 or 18 and more) has its own fill path. Newer column
            // layouts only append columns, so each branch repeats the previous one and sets the
            // extra columns.
            if (dtTabelVelden.Columns.Count == 15)
            {
                // Values are placed by position, so this array must follow the table's column
                // order exactly. This 15-column layout has no SysteemTabelVolgnummer column, so
                // that value is not written.
                dtTabelVelden.Rows.Add(new object[] { NieuwVeld.TabelVeldNummer, NieuwVeld.TabelNaam, NieuwVeld.TabelVeldNaam, 
                    NieuwVeld.ClientTabel, NieuwVeld.TabelVeldType, NieuwVeld.TabelVeldLengte, NieuwVeld.TabelVeldNullable, 
                    NieuwVeld.Standaard, NieuwVeld.TabelVeldPrimary, NieuwVeld.TabelVeldIndex, NieuwVeld.Commentaar, 
                    NieuwVeld.Datum, NieuwVeld.Auto_Increment, NieuwVeld.Vervallen, NieuwVeld.DatumVervallen });
            }
            else if (dtTabelVelden.Columns.Count == 16)
            {
                // From 16 columns on, values are assigned by column name, so column order no
                // longer matters but every name used here must exist in the table.
                DataRow rw1 = dtTabelVelden.NewRow();

                rw1["TabelVeldNummer"] = NieuwVeld.TabelVeldNummer;
                rw1["TabelNaam"] = NieuwVeld.TabelNaam;
                rw1["TabelVeldNaam"] = NieuwVeld.TabelVeldNaam;
                rw1["ClientTabel"] = NieuwVeld.ClientTabel;
                rw1["TabelVeldType"] = NieuwVeld.TabelVeldType;
                rw1["TabelVeldLengte"] = NieuwVeld.TabelVeldLengte;
                rw1["TabelVeldNullable"] = NieuwVeld.TabelVeldNullable;
                rw1["Standaard"] = NieuwVeld.Standaard;
                rw1["TabelVeldPrimary"] = NieuwVeld.TabelVeldPrimary;
                rw1["TabelVeldIndex"] = NieuwVeld.TabelVeldIndex;
                rw1["Commentaar"] = NieuwVeld.Commentaar;
                rw1["SysteemTabelVolgnummer"] = NieuwVeld.SysteemTabelVolgnummer;
                rw1["Datum"] = NieuwVeld.Datum;
                rw1["Auto_Increment"] = NieuwVeld.Auto_Increment;
                rw1["Vervallen"] = NieuwVeld.Vervallen;
                rw1["DatumVervallen"] = NieuwVeld.DatumVervallen;
                dtTabelVelden.Rows.Add(rw1);
            }
            else if (dtTabelVelden.Columns.Count == 17)
            {
                // Same as the 16-column layout plus ZendatixVeld, which is always set to false
                // here.
                DataRow rw1 = dtTabelVelden.NewRow();

                rw1["TabelVeldNummer"] = NieuwVeld.TabelVeldNummer;
                rw1["TabelNaam"] = NieuwVeld.TabelNaam;
                rw1["TabelVeldNaam"] = NieuwVeld.TabelVeldNaam;
                rw1["ClientTabel"] = NieuwVeld.ClientTabel;
                rw1["TabelVeldType"] = NieuwVeld.TabelVeldType;
                rw1["TabelVeldLengte"] = NieuwVeld.TabelVeldLengte;
                rw1["TabelVeldNullable"] = NieuwVeld.TabelVeldNullable;
                rw1["Standaard"] = NieuwVeld.Standaard;
                rw1["TabelVeldPrimary"] = NieuwVeld.TabelVeldPrimary;
                rw1["TabelVeldIndex"] = NieuwVeld.TabelVeldIndex;
                rw1["Commentaar"] = NieuwVeld.Commentaar;
                rw1["SysteemTabelVolgnummer"] = NieuwVeld.SysteemTabelVolgnummer;
                rw1["Datum"] = NieuwVeld.Datum;
                rw1["Auto_Increment"] = NieuwVeld.Auto_Increment;
                rw1["Vervallen"] = NieuwVeld.Vervallen;
                rw1["DatumVervallen"] = NieuwVeld.DatumVervallen;
                rw1["ZendatixVeld"] = false;
                dtTabelVelden.Rows.Add(rw1);
            }
            else if (dtTabelVelden.Columns.Count >= 18)
            {
                // Same as the 17-column layout, except ZendatixVeld now takes the value from the
                // structure and DirectoryVeld is always set to false.
                DataRow rw1 = dtTabelVelden.NewRow();

                rw1["TabelVeldNummer"] = NieuwVeld.TabelVeldNummer;
                rw1["TabelNaam"] = NieuwVeld.TabelNaam;
                rw1["TabelVeldNaam"] = NieuwVeld.TabelVeldNaam;
                rw1["ClientTabel"] = NieuwVeld.ClientTabel;
                rw1["TabelVeldType"] = NieuwVeld.TabelVeldType;
                rw1["TabelVeldLengte"] = NieuwVeld.TabelVeldLengte;
                rw1["TabelVeldNullable"] = NieuwVeld.TabelVeldNullable;
                rw1["Standaard"] = NieuwVeld.Standaard;
                rw1["TabelVeldPrimary"] = NieuwVeld.TabelVeldPrimary;
                rw1["TabelVeldIndex"] = NieuwVeld.TabelVeldIndex;
                rw1["Commentaar"] = NieuwVeld.Commentaar;
                rw1["SysteemTabelVolgnummer"] = NieuwVeld.SysteemTabelVolgnummer;
                rw1["Datum"] = NieuwVeld.Datum;
                rw1["Auto_Increment"] = NieuwVeld.Auto_Increment;
                rw1["Vervallen"] = NieuwVeld.Vervallen;
                rw1["DatumVervallen"] = NieuwVeld.DatumVervallen;
                rw1["ZendatixVeld"] = NieuwVeld.TabelVeldZendatixVeld;
                rw1["DirectoryVeld"] = false;
                dtTabelVelden.Rows.Add(rw1);
            }
            else
            { ZendatixMessageBoxNew.Show($"{"Meer dan 18 kolommen in de velddefinitie? "}", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, ""); }
                // Also reached after the "more than 18 columns" message, so callers carry on with
                // the next field even though no row was added.
                return true;
        }

        /// <summary>
        /// Adds the field sets for the ExportExcel and ExportExcelCategorie tables, numbered upward
        /// from the highest number currently shown in the grid, then saves the catalogue.
        /// </summary>
        private async void knExportExcelTabel_Click(object sender, EventArgs e)
        {
  
            // Sorting descending puts the highest TabelVeldNummer in row 0. This assumes the grid
            // holds at least one row with a number. For example, if the highest number is 120, the
            // fields are numbered 121 through 129 (intVeldNummer + 0 to + 8).
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
            int intVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            // ToevoegenVeld writes to dtTabelVelden, so it is pointed at the table the grid shows
            // before any rows are added.
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            // TabelNaam is never set on the structures here. Which table each row lands in
            // therefore depends on how the Initialize helpers fill it after this assignment.
            TabelNaamDefault = "ExportExcel";

            Veldstructuur VeldS = default; VeldS = InitializeVeldstructuur(VeldS); VeldS.TabelVeldNummer = intVeldNummer; VeldS.TabelVeldNaam = "Omschrijving"; VeldS.TabelVeldType = "varchar"; VeldS.TabelVeldLengte = 250;
            // Only the first add is checked. If the column count is too low, the whole set is
            // abandoned before anything is saved. Later return values are ignored because they
            // would fail the same way.
            if (!ToevoegenVeld(VeldS))
                return;

            Veldstructuur VeldS2 = default; VeldS2 = InitializeVeldstructuur(VeldS2); VeldS2.TabelVeldNummer = intVeldNummer + 1; VeldS2.TabelVeldNaam = "SQLText"; VeldS2.TabelVeldType = "text";
            ToevoegenVeld(VeldS2);

            // ********************************************************
            Veldstructuur VeldA = default; VeldA = InitializeVeldstructuur(VeldA); VeldA.TabelVeldNummer = intVeldNummer + 2; VeldA.TabelVeldNaam = "Actief"; VeldA.TabelVeldType = "tiny"; VeldA.Standaard = "1"; VeldA.TabelVeldNullable = false;
            ToevoegenVeld(VeldA);

            Veldstructuur VeldV = default; VeldV = InitializeVeldstructuur(VeldV);  VeldV.TabelVeldNaam = "Volgnummer"; VeldV.TabelVeldPrimary = 1; VeldV.TabelVeldNummer = intVeldNummer + 3; VeldV.TabelVeldNullable = false; VeldV.Auto_Increment = 1;
            ToevoegenVeld(VeldV);

            Veldstructuur VeldT = default; VeldT = InitializeVeldstructuur(VeldT); VeldT.TabelVeldNummer = intVeldNummer + 4; VeldT.TabelVeldNaam = "Toelichting"; VeldT.TabelVeldType = "text";
            ToevoegenVeld(VeldT);

            Veldstructuur VeldE = default; VeldE = InitializeVeldstructuur(VeldE); VeldE.TabelVeldNaam = "ExportExcelCategorie"; VeldE.TabelVeldNummer = intVeldNummer + 5; VeldE.TabelVeldType = "int";
            ToevoegenVeld(VeldE);

            // Changes the target table partway through the set. The ExportExcelCategorie field
            // added just before this is a column of ExportExcel, and the one added next is the key
            // of ExportExcelCategorie.
            TabelNaamDefault = "ExportExcelCategorie";

            Veldstructuur Veldx = default; Veldx = InitializeVeldstructuur(Veldx); Veldx.TabelVeldNaam = "ExportExcelCategorie"; Veldx.TabelVeldNummer = intVeldNummer + 6; Veldx.TabelVeldType = "int";
            Veldx.Auto_Increment = 1;  Veldx.TabelVeldNullable = false; Veldx.TabelVeldPrimary = 1;
            ToevoegenVeld(Veldx);

            Veldstructuur Veldi = default; Veldi = InitializeVeldstructuur(Veldi); Veldi.TabelVeldNaam = "ExportExcelCategorieCode"; Veldi.TabelVeldNummer = intVeldNummer + 7; Veldi.TabelVeldType = "varchar"; Veldi.TabelVeldLengte = 10;
            ToevoegenVeld(Veldi);

            Veldstructuur Veldc = default; Veldc = InitializeVeldstructuur(Veldc); Veldc.TabelVeldNaam = "ExportExcelCategorieOmschrijving"; Veldc.TabelVeldNummer = intVeldNummer + 8; Veldc.TabelVeldType = "varchar"; Veldc.TabelVeldLengte = 100;
            ToevoegenVeld(Veldc);


            // Rebinds the grid to the updated table and sorts it by table name, then awaits the
            // save. The save runs only after every row is in place.
            DgvTabelVelden.DataSource = dtTabelVelden;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);
            await BewarenTabelVelden();
        }
        /// <summary>
        /// Builds the user table for the application prefix and processes it at once, instead of
        /// only adding the rows to the catalogue.
        /// </summary>
        private async void knGebruikers_Click(object sender, EventArgs e)
        {
            // Here the next number comes from ZoekHoogsteTabelVeldNummer instead of the grid, so
            // the result does not depend on how the grid is sorted or filtered.
            int intVeldNummer = await ZoekHoogsteTabelVeldNummer() + 1;

            TabelNaamDefault = Program.ApplicatiePrefix + "ccGebruikers";
            // The key field Gebruikersnaam is added only when missing. The early return on failure
            // therefore applies only in that case.
            if (dtTabelVelden.Select("TabelVeldNaam = 'Gebruikersnaam' and TabelNaam = '" + TabelNaamDefault + "'").GetUpperBound(0) == -1)
            {

                Veldstructuur Veldgg = default; Veldgg = InitializeVeldstructuur(Veldgg); Veldgg.TabelVeldNummer = intVeldNummer++;
                Veldgg.TabelVeldNaam = "Gebruikersnaam";
                Veldgg.TabelVeldType = "varchar"; Veldgg.TabelVeldPrimary = 1; Veldgg.ClientTabel = 0; Veldgg.TabelVeldLengte = 250;  Veldgg.TabelVeldNullable = false;
                if (!ToevoegenVeld(Veldgg))
                    return;

            }

            // Post-increment: each field takes the current number and then moves the counter on.
            // For example, with a start of 201, Wachtwoord gets 201, Actief 202 and Vestiging 203.
            Veldstructuur Veldw = default; Veldw = InitializeVeldstructuur(Veldw); Veldw.TabelVeldNummer = intVeldNummer++;
            Veldw.TabelVeldNaam = "Wachtwoord";
            Veldw.ClientTabel = 0; Veldw.TabelVeldType = "varchar";
            Veldw.TabelVeldLengte = 50;
            ToevoegenVeld(Veldw);

            Veldstructuur Velda = default; Velda = InitializeVeldstructuur(Velda); Velda.TabelVeldNummer = intVeldNummer++;
            Velda.TabelVeldNaam = "Actief";
            Velda.TabelVeldType = "tiny"; Velda.ClientTabel = 0; Velda.Standaard = "1"; Velda.TabelVeldNullable = false;
            ToevoegenVeld(Velda);

            Veldstructuur Veldv = default; Veldv = InitializeVeldstructuur(Veldv);  Veldv.TabelVeldNaam = "Vestiging"; Veldv.ClientTabel = 0; Veldv.TabelVeldNummer = intVeldNummer++;
            Veldv.TabelVeldType = "int";
            Veldv.TabelVeldNullable = false;

            ToevoegenVeld(Veldv);

            Veldstructuur Veldd = default; Veldd = InitializeVeldstructuur(Veldd); Veldd.TabelVeldNummer = intVeldNummer++; Veldd.ClientTabel = 0; Veldd.TabelVeldNaam = "TipDatum";
            Veldd.TabelVeldType = "text";
            ToevoegenVeld(Veldd);

            Veldstructuur Veldt = default; Veldt = InitializeVeldstructuur(Veldt); Veldt.TabelVeldNaam = "TipNummer"; Veldt.ClientTabel = 0; Veldt.TabelVeldType = "int"; Veldt.TabelVeldNummer = intVeldNummer++; Veldt.TabelVeldNullable = false;
            ToevoegenVeld(Veldt);
            Veldstructuur Veldu = default; Veldu = InitializeVeldstructuur(Veldu);  Veldu.TabelVeldNummer = intVeldNummer++; Veldu.ClientTabel = 0; Veldu.TabelVeldNaam = "EMailGebruiker"; Veldu.TabelVeldType = "varchar";
            Veldu.TabelVeldLengte = 100;
            ToevoegenVeld(Veldu);

            Veldstructuur Veldi = default; Veldi = InitializeVeldstructuur(Veldi); Veldi.ClientTabel = 0; Veldi.TabelVeldNummer = intVeldNummer++; Veldi.TabelVeldNaam = "Initialen"; Veldi.TabelVeldType = "varchar";
            Veldi.TabelVeldLengte = 10;
            ToevoegenVeld(Veldi);
            // The shorter Initialize helpers take the number and field name directly. Their
            // remaining numeric and boolean arguments are passed through unchanged.
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), intVeldNummer++, "WijzigWachtwoord",0,0,0,0,false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "2FactorSecret", 0, 0,0,0,250,true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "Gebruiker", 0, 0, 0, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "Computer", 0, 0, 0, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), intVeldNummer++, "Datum", 0, 0, 0,false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "LogAantekening", 0, 0, 0, 0, 1000, true));


            // Narrows dtTabelVelden, and with it the grid, to this table's rows only. Any later
            // handler that uses dtTabelVelden without reloading it sees just this table. The rows
            // are copies.
            dtTabelVelden = dtTabelVelden.Select("Tabelnaam = '" + TabelNaamDefault + "'").CopyToDataTable();
            DgvTabelVelden.DataSource = dtTabelVelden;
            // A failed sort is deliberately ignored, so processing still goes ahead.
            try { DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending); }
            catch {/* negeren */ }

            
            // The click handler is called directly to process the filtered table. The message that
            // follows is shown after that call returns.
            KnVerwerk_Click(sender, e);

            ZendatixMessageBoxNew.Show($"{"Toevoegen gebruikerstabel direct verwerkt"}", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "");


        }

        /// <summary>
        /// Adds field sets for the scan archive tables (categories, documents, scans and
        /// category-document links), numbered upward from the grid's highest number, then saves.
        /// </summary>
        private async void knScanArchief_Click(object sender, EventArgs e)
        {

            // Same starting-number rule as the export set. For example, if the highest is 300,
            // CategorieNummer gets 301, CategorieOmschrijving 302 and CategoriActief 303.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
            int intVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            TabelNaamDefault = "ScanArchiefCategorieen";

            // The counter is raised after each add here, using separate increments, instead of by
            // post-increment inside the call.
            Veldstructuur VeldS = InitializeVeldstructuurInt(new Veldstructuur(),intVeldNummer,"CategorieNummer",1,1,0,2101,true,false,false);
            if (!ToevoegenVeld(VeldS))
                return;
            intVeldNummer++;

            Veldstructuur VeldS2 = InitializeVeldstructuurVarchar(new Veldstructuur(),intVeldNummer , "CategorieOmschrijving", 1, 0, 0, 0, 250, true);
            ToevoegenVeld(VeldS2);
            intVeldNummer++;

            Veldstructuur VeldA = InitializeVeldstructuurBool(new Veldstructuur(), intVeldNummer , "CategoriActief", 1, 0, 0, 1, false);
            ToevoegenVeld(VeldA);

            // Each new TabelNaamDefault starts the next table in the set. DocumentNummer can
            // appear under both Documenten and Scans because the duplicate check includes the
            // table name.
            TabelNaamDefault = "ScanArchiefDocumenten";
            intVeldNummer++;
            Veldstructuur Veldx = InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer, "DocumentNummer", 1, 1, 0, 2100, true, false, false); 
            ToevoegenVeld(Veldx);
            intVeldNummer++;

            Veldstructuur Veldi = InitializeVeldstructuurDate(new Veldstructuur(), intVeldNummer, "DocumentDatum", 1, 0, 0, false);
            ToevoegenVeld(Veldi);
            intVeldNummer++;

            Veldstructuur Veldc = InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer, "DocumentOmschrijving", 1, 0, 0, 0, 250, true);
            ToevoegenVeld(Veldc);
            intVeldNummer++;

            Veldstructuur VeldS3 = InitializeVeldstructuurBool(new Veldstructuur(), intVeldNummer, "DocumentActief",  1, 0, 0, 1, false);
            ToevoegenVeld(VeldS3);
            intVeldNummer++;

            Veldstructuur VeldG = InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer, "DocumentGebruiker", 1, 0, 0, 0, 50, true);
            ToevoegenVeld(VeldG);

            TabelNaamDefault = "ScanArchiefScans";
            intVeldNummer++;
            Veldstructuur Veldv = InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer, "ScanNummer", 1, 1, 0, 2102, true, false,false) ; 
            ToevoegenVeld(Veldv);
            intVeldNummer++;

            Veldstructuur VeldY = InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer, "DocumentNummer", 1, 0, 1,0, true, false, false);
            ToevoegenVeld(VeldY);
            intVeldNummer++;
           
            Veldstructuur VeldAR = InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer, "ScanFileNaam", 1, 0, 0, 0, 60, true);
            ToevoegenVeld(VeldAR);

            TabelNaamDefault = "ScanArchiefTrefwoorden";

            TabelNaamDefault = "ScanArchiefTrewoordDocument";

            TabelNaamDefault = "ScanArchiefCategorieDocument";
            intVeldNummer++;
            Veldstructuur Veldw = InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer, "CategorieDocumentNummer", 1, 1, 0, 2105, true, false,false) ; 
            ToevoegenVeld(Veldw);
            intVeldNummer++;

            // Post-increment inside the argument list: the call uses the current number and the
            // counter advances afterwards.
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer ++, "CategorieNummer", 1, 0, 1, 0, true, false, false));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer++, "DocumentNummer", 1, 0, 1, 0, true,false, false));

            // Rebinds and sorts the grid, then awaits the save, the same way as the export set.
            DgvTabelVelden.DataSource = dtTabelVelden;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);
            await BewarenTabelVelden();
        }
        /// <summary>
        /// Shows a fixed explanation of how the form treats a table listing the tables to be
        /// logged.
        /// </summary>
        private void knUitleg_Click(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show($"{"Als dit formulier wordt aangeroepen met de naam van een tabel met daarin de tabellen die gelogd moeten worden " +
                "zal van iedere tabel de trigger gegeven worden"}", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "");
  
        }

        /// <summary>
        /// Copies the log table name into frmLogTable when the text box loses focus, so the value
        /// is only picked up after the user leaves the box.
        /// </summary>
        private void tbNaamLogTabel_Leave(object sender, EventArgs e)
        {
            frmLogTable = tbNaamLogTabel.Text;
        }

        private void knReset_Click(object sender, EventArgs e)
        {
            // Setting the index to -1 leaves mcbTabellen with no item selected.
            mcbTabellen.SelectedIndex = -1;
        }
        /// <summary>
        /// Adds the CRM field sets (notes, note types, trajectory status, trajectory kind and
        /// trajectory) and saves through the save button's handler. Unlike the other preset
        /// handlers, nothing here is awaited.
        /// </summary>
        private void knCRM_Click(object sender, EventArgs e)
        {

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
            // The starting number comes from the grid's highest TabelVeldNummer after a descending
            // sort, so the grid needs at least one numbered row.
            int intVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            TabelNaamDefault = "CRMAantekeningen";

            Veldstructuur VeldS = InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer++, "AantekeningNummer", 1, 1, 0, 2201, true,  false,false);
            if (!ToevoegenVeld(VeldS))
                return;

            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer ++, "CRMAantekeningNummer", 1, 0, 0, 0, true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer++, "CRMAantekeningType", 1, 0, 1, 0, true, false, false) );
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer++, "PatientNummer", 1, 0, 1, 0, true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), intVeldNummer++, "AantekeningDatum", 1, 0, 0,false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++ , "Gebruiker", 1, 0, 0, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(),  intVeldNummer++, "Computer",  1, 0, 0, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "Aantekening", 1, 0, 0, 0, 30000, true));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer++, "CRMTraject", 1, 0, 1, 0, true,  false, false));

            // From here each group of calls belongs to the table named just before it. The counter
            // keeps rising across tables, so field numbers stay in one sequence for the whole CRM
            // set.
            TabelNaamDefault = "CRMAantekeningTypes";
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),   intVeldNummer++, "CRMAantekeningType", 1, 1, 0, 2210, true, false,false) );
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "TypeOmschrijving", 1, 0, 0, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(),  intVeldNummer++, "TypeSorteerCode", 1, 0, 0, 0, 10, true));

            TabelNaamDefault = "CRMTrajectStatus";
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer++, "CRMTrajectStatus", 1, 1, 0, 2203, true, false, false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(),  intVeldNummer++, "StatusOmschrijving", 1, 0, 0, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++ , "StatusSorteerCode", 1, 0, 0, 0, 10, true));

            TabelNaamDefault = "CRMTrajectSoort";
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer ++, "CRMTrajectSoort", 1, 1, 0, 2220, true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "TrajectOmschrijving", 1, 0, 0, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer++, "TrajectDagen", 1, 0, 0, 0, true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer++, "CRMTrajectStatus", 1, 0, 0, 0, true,  false, false) );


            TabelNaamDefault = "CRMTraject";
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer++, "CRMTraject", 1, 1, 0, 2202, true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intVeldNummer++, "RelatieNummer", 1, 0, 1, 0, true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intVeldNummer++, "Omschrijving", 1, 0, 0, 0, 250, true));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),  intVeldNummer++, "CRMTrajectStatus", 1, 0, 1,0, true, false, false));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), intVeldNummer++, "TrajectStartDatum", 1, 0, 0, false));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), intVeldNummer++, "TrajectDoelDatum", 1, 0, 0, false));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), intVeldNummer++, "OpvolgingsDatum", 1, 0, 0, false));
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(),intVeldNummer++, "CRMTrajectSoort", 1, 0, 1, 0,true,  false, false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(),  intVeldNummer++, "TrajectAantekening", 1, 0, 0, 0, 250, true));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), intVeldNummer++, "CRMTrajectLopend", 1, 0, 1, 1,false));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(),  intVeldNummer++, "TrajectSuccesvol",  1, 0, 1,0, false));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(),  intVeldNummer++, "TrajectNietSuccesvol",  1, 0, 1, 0, false));

            // Rebinds and sorts the grid, then calls KnBewaar_Click directly to store the new
            // rows.
            DgvTabelVelden.DataSource = dtTabelVelden;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);
            KnBewaar_Click(sender, e);
        }

        /// <summary>
        /// Appends one empty row to the bound table so the user can fill it in the grid. Every
        /// column starts with its default value.
        /// </summary>
        private void knNieuwRegel_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)DgvTabelVelden.DataSource;
            DataRow rw1 = dt.NewRow();
            dt.Rows.Add(rw1);
            DgvTabelVelden.DataSource = dt;
        }

        private void knView_Click(object sender, EventArgs e)
        {
            // The next field number is looked up from the stored catalogue table through
            // HaalVolgendTabelVeldNummer, not from the grid.
            int intVelvolgendVeldNummer = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);

            String sApplicatiePrefix = Program.ApplicatiePrefix;
            Boolean bClientTabel = false;
            DataTable dt = (DataTable)DgvTabelVelden.DataSource;
            // Rows are added only for the 16-column layout, because the values are positional and
            // follow that column order. With any other column count nothing is added, but
            // processing below still runs.
            if (dt.Columns.Count == 16)
            {
                // The twelfth value fills SysteemTabelVolgnummer, and DatumVervallen is set to 1
                // January 2000. The comment text written into the row tells the user to enter
                // ViewNummer by hand.
                dt.Rows.Add(new object[] { intVelvolgendVeldNummer, sApplicatiePrefix + "ccViews", "ViewNummer", 0, "int", 0, bClientTabel, 0, 1, 0, "Vul dit nummer handmatig in", 0, DateTime.Today, 0, 0, new DateTime(2000, 1, 1) });
                dt.Rows.Add(new object[] { Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring), sApplicatiePrefix + "ccViews", "ViewTekst", 0, "text", 1000, bClientTabel, 0, 0, 0, "De viewtext, geef nn voor vestigingstring", 0, DateTime.Today, 0, 0, new DateTime(2000, 1, 1) });
            }
            DgvTabelVelden.DataSource = dt;
            // Processes the view definitions straight away through KnVerwerk_Click.
            KnVerwerk_Click(sender, e);
        }


        /// <summary>
        /// Empties every table marked as a client table for one branch. Truncation removes all rows
        /// and cannot be undone by the program, hence the two confirmations.
        /// </summary>
        private async void knLegen_Click(object sender, EventArgs e)
        {
            // First confirmation. Any answer other than Yes ends the handler before anything is
            // asked or run.
            if (ZendatixMessageBoxNew.Show($"{"U gaat nu tabellen definitief legen, doe dit alleen als het echt moet!"}", "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "") != DialogResult.Yes)
                return;

            // The branch number is entered as free text. Input containing any non-digit character
            // ends the handler silently.
            String Vestiging = InputBox.Show("Welke vestiging?", "Vestiging","",false,false).Text;
            if (string.IsNullOrEmpty(Vestiging) || !Vestiging.All(char.IsDigit))
                return;

            // The second confirmation comes after the branch is known, so the user confirms once
            // more before any table is emptied.
            if (ZendatixMessageBoxNew.Show($"{"U gaat nu tabellen definitief legen, doe dit alleen als het echt moet!"}", "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "") != DialogResult.Yes)
                return;

            // Reads the distinct table names flagged ClientTabel = true from the catalogue table.
            // These are base names without prefix or branch.
            DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync("Select distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel + " where ClientTabel = true",pubConnectstring,"Terug",false);
            for (int i = 0; i < dtTabellen.Rows.Count; i++)
            {
                // The physical name is the application prefix, then the branch padded with leading
                // zeros to AantalCijfersClientTabel digits, then the base name. For example, with
                // a width of 3, branch 7 and base name X, the result is prefix + "007X". Longer
                // branch numbers are not shortened. Tables are emptied one at a time in the order
                // returned.
                await ZendatixMySql.RunSQLAsync("Truncate Table " + Program.ApplicatiePrefix + Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + dtTabellen.Rows[i]["TabelNaam"].ToString(), pubConnectstring);
            }
        }
    }
}
