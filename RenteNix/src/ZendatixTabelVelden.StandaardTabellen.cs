/*
 * Fills the form's field grid with column definitions for one new table at a time, without
 * creating the table. Each AddTabel… method builds a definition table with MaakdtVelden and adds
 * one row per column, either by position with Rows.Add or by column name through AddRowToDTVelden.
 * It then awaits AddTabel, which numbers the fields on from the highest number in use, turns each
 * row into a Veldstructuur according to its type, adds it with ToevoegenVeld into dtTabelVelden,
 * and rebinds DgvTabelVelden. knFunctionaliteit_Click does the same for one fixed table, with the
 * fields written out directly. Both paths empty the combo box and run its Leave handler before
 * touching the grid's table, and both set the shared TabelNaamDefault before the first field is
 * added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using IxteRen;
using RenteNix;


namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        //
        // * Doel        : Invullen van de detailvelden van een tabel. De detailvelden worden nog niet daadwerkelijk gemaakt
        // 

        private void knFunctionaliteit_Click(object sender, EventArgs e)
        {
            //Leeg ComboBox om deadlock te voorkomen
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen_Leave(sender, e);


            //Dan eerst TabelVeldNummer bepalen
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            int TabelVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;



            // The grid's own bound table is reused, so clearing it empties the grid at once. Rows
            // of every table are dropped, not only those of this table. AddTabel differs here: it
            // keeps the rows already defined for the same table name.
            dtTabelVelden = (DataTable)(DgvTabelVelden.DataSource);
            dtTabelVelden.Clear();
            // Set before the first ToevoegenVeld call, in the same order AddTabel uses, so every
            // add below runs with this table's name in the shared field.
            TabelNaamDefault = Program.ApplicatiePrefix + "ccFunctionaliteitsWensen";


            // Post-increment hands the current number to this field and moves the counter on, so
            // consecutive adds get consecutive numbers, e.g. 8, 9, 10. Only this first add is
            // checked: if ToevoegenVeld returns false, a message is shown and the method stops
            // before any other field is added.
            if (!ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), TabelVeldNummer++, "WensID", 0, 1, 0, 0, false
                                                          , false, false)))
            {
                ZendatixMessageBoxNew.Show("Veldstructuur past niet");
                return;
            }

            // The remaining adds ignore ToevoegenVeld's result. Compared with AddTabel's calls,
            // the integers after the name are the client flag, primary, index and a fixed 0. So
            // WensID above is the primary field and this field is indexed.
            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), TabelVeldNummer++, "WensVestiging", 0, 0, 1, 0, true,
                                                     false, false));
            // For varchar the values after the four integers are length, nullable, default and the
            // ZendatixVeld flag. This gives an indexed, nullable column of length 50 with an empty
            // default, not marked as a Zendatix field.
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, "WensGebruiker", 0, 0, 1, 0, 50,
                                                         true, "", false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, "WensComputer", 0, 0, 1, 0, 50,
                                                         true, "", false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, "WensTitel", 0, 0, 0, 0, 100, true,
                                                         "", false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, "WensOmschrijving", 0, 0, 1, 0,
                                                         10000, true, "", false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, "WensStatus", 0, 0, 1, 0, 10000,
                                                         true, "", false));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), TabelVeldNummer++, "WensActief", 0, 0, 0, 1, false));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), TabelVeldNummer++, "WensAfgerond", 0, 0, 0, 1, false));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), TabelVeldNummer++, "WensDatum", 0, 0, 0, false));

            // Shown only after all ten fields are in the grid. Auto-increment for WensID is not
            // set anywhere in this method, so the user must set it before processing.
            ZendatixMessageBoxNew.Show("Zet veld WensID op autoincrement voordat op verwerk gedrukt wordt");
        }


        // *********************************** AddTable (generiek) ***********************************
        private async Task AddTabel(string TabelNaam, DataTable dtVelden, bool ClientTabel)
        {
            // tabelveldnummer,	tabelveldnaam, tabelveldtype, tabelveldprimary, tabelveldindex, tabelveldlengte

            if (dtVelden.Rows.Count == 0)
            {
                // An empty definition stops here, before the combo box, the grid or the field
                // numbering are touched.
                ZendatixMessageBoxNew.Show("Geen velden gedefinieerd");
                return;
            }

            // Tables made by MaakdtVelden always contain both TabelVeldDefault and
            // TabelVeldNullable, so neither warning appears for them. The warnings are only for
            // definitions built another way.
            if (!dtVelden.Columns.Contains("TabelVeldDefault"))
            {
                ZendatixMessageBoxNew.Show(
                                          "Veld TabelVeldDefault ontbreekt in deze definitie, tiny integers worden op 0 gezet");
            }

            // AlleVeldenNullable is true only when the definition has no TabelVeldNullable column.
            // In that case every field is added as nullable and the column is never read. When the
            // column is present, each row's own value is used instead; a row without one stays nullable.
            bool AlleVeldenNullable = true;
            if (!dtVelden.Columns.Contains("TabelVeldNullable"))
            {
                ZendatixMessageBoxNew.Show(
                                          "Veld TabelVeldNullable ontbreekt in deze definitie, Nullable wordt op true gezet voor alle velden");
            }
            else
            {
                AlleVeldenNullable = false;
            }



            //Leeg ComboBox om deadlock te voorkomen
            mcbTabellen.SelectedIndex = -1;
            //Call leave function of ComboBox because the function isn't call automatically
            mcbTabellen_Leave(new object(), new EventArgs());

            //Bepaal hoogste tabelveldnummer in aantal nog te maken velden voor table
            int TabelVeldNummer = await ZoekHoogsteTabelVeldNummer();
            // The awaited value is incremented once here and then post-incremented for each added
            // field. For example, 41 gives the new fields 42, 43, 44 in the row order of dtVelden.
            TabelVeldNummer++;


            // Define table dtTabelVelden
            dtTabelVelden = (DataTable)(DgvTabelVelden.DataSource);
            // Keeps only the grid rows already defined for this table name, as a new detached
            // copy. CopyToDataTable throws InvalidOperationException when no row matches; the
            // catch then clears the grid's whole table instead. Either way, dtTabelVelden is the
            // table the loop below works on.
            try
            {
                dtTabelVelden = dtTabelVelden.Select("TabelNaam = '" + TabelNaam + "'").CopyToDataTable();
            }
            catch
            {
                // Table is filled, make it empty
                dtTabelVelden.Clear();
            }

            // Used for autonummering
            TabelNaamDefault = TabelNaam;

            // Voeg velden toe
            for (int i = 0; i < dtVelden.Rows.Count; i++)
            {
                // Haal veldgegevens op
                string VeldType = dtVelden.Rows[i]["TabelVeldType"].ToString();
                string VeldNaam = dtVelden.Rows[i]["TabelVeldNaam"].ToString();
                // Convert.ToInt32 turns the Boolean TabelVeldPrimary and TabelVeldIndex values
                // into 1 or 0, the integer form the Initialize calls take. ClientTabel is
                // converted the same way in every call below.
                int Primary = Convert.ToInt32(dtVelden.Rows[i]["TabelVeldPrimary"]);
                int Index = Convert.ToInt32(dtVelden.Rows[i]["TabelVeldIndex"]);
                int Lengte = Convert.ToInt32(dtVelden.Rows[i]["TabelVeldLengte"]);

                // Set default value for use by DropDown box for types varchar, int, date and bool
                string DefaultWaarde = "0";
                // Any exception in this check leaves DefaultWaarde at "0". Only the varchar, text
                // and tiny branches below pass DefaultWaarde on to their field structure.
                try
                {
                    if ((VeldDefaultWaarde)Convert.ToInt32(dtVelden.Rows[i]["TabelVeldDefault"]) == VeldDefaultWaarde.Nul)
                    {
                        DefaultWaarde = dtVelden.Rows[i]["TabelVeldDefault"].ToString();
                    }
                }
                catch
                {
                    // Not defined, do nothing
                }

                bool VeldNullable = true;
                if (!AlleVeldenNullable && dtVelden.Rows[i]["TabelVeldNullable"] != DBNull.Value)
                {
                    VeldNullable = Convert.ToBoolean(dtVelden.Rows[i]["TabelVeldNullable"]);
                }

                bool IsZendatixVeldBool = false;
                // A missing TabelVeldZendatixVeld column, or a value Convert.ToBoolean cannot
                // convert, throws here. The catch then leaves the field as a normal, non-Zendatix
                // field.
                try
                {
                    IsZendatixVeldBool = Convert.ToBoolean(dtVelden.Rows[i]["TabelVeldZendatixVeld"]);
                }
                catch
                {
                    // Normal field, do nothing
                }

                // Voeg veld toe
                if (VeldType.ToLower() == "int")
                {
                    // Types are compared after ToLower, so "Tiny" and "tiny" take the same branch.
                    // Every branch that adds a field post-increments TabelVeldNummer, so field
                    // numbers follow the row order of dtVelden without gaps.
                    ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel), Primary,
                                                             Index, 0, VeldNullable, IsZendatixVeldBool, dtVelden.Rows[i]["Auto_Increment"].Equals(true)
                                 ));
                }
                else if (VeldType.ToLower() == "varchar")
                {
                    // varchar fields are built from the row's length, nullable flag, computed
                    // default and ZendatixVeld flag. The fixed 0 takes the same place as in the int
                    // call.
                    ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel),
                                                                 Primary, Index, 0, Lengte, VeldNullable, DefaultWaarde,
                                                                 IsZendatixVeldBool
                                 ));
                }
                else if (VeldType.ToLower() == "text")
                {
                    // text is built exactly like varchar. A text row of length 1000 therefore goes
                    // through InitializeVeldstructuurVarchar with length 1000; only the matched
                    // type string differs.
                    ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel),
                                                                 Primary, Index, 0, Lengte, VeldNullable, DefaultWaarde,
                                                                 IsZendatixVeldBool
                                 ));
                }
                else if (VeldType.ToLower() == "bool")
                {
                    // Bool fields always pass zeros after the client flag. The row's primary and
                    // index flags are not handed on, so a bool field never becomes primary or
                    // indexed through this path.
                    ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel),
                                                              0, 0, 0, IsZendatixVeldBool));
                }
                else if (VeldType.ToLower() == "date")
                {
                    // date and datetime share InitializeVeldstructuurDate with the same arguments,
                    // including the row's primary and index flags.
                    ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel),
                                                              Primary, Index, IsZendatixVeldBool));
                }
                else if (VeldType.ToLower() == "tiny")
                {
                    // Tiny fields receive the computed DefaultWaarde. When none was taken from the
                    // definition this is "0", the value the TabelVeldDefault warning above
                    // announces.
                    ToevoegenVeld(InitializeVeldstructuurTiny(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel),
                                                              Primary, Index, 0, DefaultWaarde, IsZendatixVeldBool, false));
                }
                else if (VeldType.ToLower() == "double")
                {
                    // There is no double initializer. The field is built as an int and added, and
                    // then the first row in dtTabelVelden whose TabelVeldnaam matches gets its
                    // TabelVeldType overwritten with "double". With duplicate names, the earlier
                    // row is the one changed. With no match, [0] throws IndexOutOfRangeException.
                    ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel), Primary,
                                                             Index, 0, VeldNullable, IsZendatixVeldBool, false));

                    // Work-around for feature
                    dtTabelVelden.Select("TabelVeldnaam = '" + VeldNaam + "'")[0]["TabelVeldType"] = "double";
                }
                else if (VeldType.ToLower() == "datetime")
                {
                    ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), TabelVeldNummer++, VeldNaam, Convert.ToInt32(ClientTabel),
                                                              Primary, Index, IsZendatixVeldBool));
                }
                else
                {
                    // An unknown type only shows a message. The loop continues and no number is
                    // used up, so the next known field takes that number.
                    ZendatixMessageBoxNew.Show("Voor veldtype " + VeldType + " is nog geen ToevoegenVeld gedefinieerd "
                                                                         );
                }
            } // Einde Voeg velden toe

            // Update DataGrid
            DgvTabelVelden.DataSource = dtTabelVelden;
        }


        // *********************************** AddTable (tabel specifiek) ***********************************
        private async void AddTabelBevoegdheden()
        {
            DataTable dtVelden = MaakdtVelden(6);

            dtVelden.Rows.Add("BevoegdheidNummer", "int", true, false, 0, true, "", false);
            dtVelden.Rows.Add("CategorieNummer", "int", false, true, 0, false, "", false);
            dtVelden.Rows.Add("BevoegdheidCode", "varchar", false, true, 10, false, "", false);
            dtVelden.Rows.Add("BevoegdheidText", "varchar", false, false, 50, false, "", false);
            dtVelden.Rows.Add("BevoegdheidOmschrijving", "varchar", false, false, 250, false, "", false);
            dtVelden.Rows.Add("BevoegdheidDefault", "bool", false, false, 0, false, "0", false);
            // The method is async void, so its caller cannot await it. The work after AddTabel's
            // first await finishes later. An exception from AddTabel is raised on the form's
            // synchronization context rather than to the caller.
            await AddTabel(Program.ApplicatiePrefix + "ccBevoegdheden", dtVelden, false);
        }

        private async void AddTabelMailDataTableToZendatix()
        {
            // Rows.Add fills columns by position in the order MaakdtVelden declares them. Here the
            // eight values are name, type, primary, index, length, Auto_Increment, default and
            // nullable. TabelVeldZendatixVeld, DirectoryVeld and Commentaar stay DBNull.
            DataTable dtVelden = MaakdtVelden();

            dtVelden.Rows.Add("MailTableNummer", "int", true, false, 0, true, "", false);
            dtVelden.Rows.Add("MailTableName", "varchar", false, true, 100, false, "", false);
            dtVelden.Rows.Add("MailTable", "bool", false, false, 0, false, "1", false);
            await AddTabel(Program.ApplicatiePrefix + "ccMailDataTableToZendatix", dtVelden, false);
        }

        /// <summary>
        /// Builds a row by column name rather than position, so it works regardless of column
        /// order. Each optional column is set in its own try, so a definition table lacking one
        /// skips only that column while the others are still filled. The optional parameters come
        /// in this order: ZendatixVeld, DirectoryVeld, AutoIncrement, VeldNullable, DefaultWaarde,
        /// Commentaar.
        /// </summary>
        private void AddRowToDTVelden(DataTable dtVelden, string Veldnaam, string VeldType, bool PrimaryVeld, bool IndexVeld, int Lengte,
                                      bool ZendatixVeld = false, bool DirectoryVeld = false, bool AutoIncrement = false, bool VeldNullable = false,
                                      string DefaultWaarde = "", string Commentaar = "")
        {
            DataRow drVeld = dtVelden.NewRow();
            // These five assignments are not guarded. A definition table lacking one of these
            // columns makes the indexer throw ArgumentException, and no row is added.
            drVeld["TabelVeldNaam"] = Veldnaam;
            drVeld["TabelVeldType"] = VeldType;
            drVeld["TabelVeldPrimary"] = PrimaryVeld;
            drVeld["TabelVeldIndex"] = IndexVeld;
            drVeld["TabelVeldLengte"] = Lengte;

            try
            {
                drVeld["TabelVeldZendatixVeld"] = ZendatixVeld;
            }
            catch
            {
                // No Zendatix Field, do nothing
            }


            try
            {
                drVeld["DirectoryVeld"] = DirectoryVeld;
            }
            catch
            {
                // No Directory Field, do nothing
            }

            try
            {
                drVeld["Auto_Increment"] = AutoIncrement;
            }
            catch
            {
                // No Auto_Increment Field, do nothing
            }

            try
            {
                drVeld["TabelVeldDefault"] = DefaultWaarde;
            }
            catch
            {
                // No TabelVeldDefault Field, do nothing
            }

            try
            {
                drVeld["TabelVeldNullable"] = VeldNullable;
            }
            catch
            {
                // No TabelVeldNullable Field, do nothing
            }

            try
            {
                drVeld["Commentaar"] = Commentaar;
            }
            catch
            {
                // No Commentaar Field, do nothing
            }

            // The row joins dtVelden only here, after every existing column has been filled, so a
            // failure in the unguarded assignments above leaves dtVelden unchanged.
            dtVelden.Rows.Add(drVeld);
        }

        private async void AddTabelCSVMappingsDetails()
        {
            DataTable dtVelden = MaakdtVelden(9);


            // true, false, true after the length sets ZendatixVeld, leaves DirectoryVeld off and
            // sets Auto_Increment. VeldNullable keeps its false default, so the key is a
            // non-nullable primary field.
            AddRowToDTVelden(dtVelden, "ImportMappingDetailID", "int", true, false, 0, true, false, true);

            // The link to the parent mapping is indexed and flagged as a Zendatix field, but is not
            // a primary key here.
            AddRowToDTVelden(dtVelden, "ImportMappingID", "int", false, true, 0, true);
            AddRowToDTVelden(dtVelden, "ImportMappingActive", "tiny", false, false, 0);
            AddRowToDTVelden(dtVelden, "ImportMappingCode", "varchar", false, false, 10);
            AddRowToDTVelden(dtVelden, "ImportMappingCSVColumnName", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "ImportMappingDescription", "varchar", false, false, 250);
            // The Log fields set only ZendatixVeld. Nullable, default and comment keep their
            // defaults of false and empty.
            AddRowToDTVelden(dtVelden, "ImportMappingLogComputer", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogProgramVersion", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogUser", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingTableColumnName", "varchar", false, false, 50);
            // Every optional value up to Commentaar has to be written out, because C# positional
            // optional arguments cannot be skipped. The final text is stored in the Commentaar
            // column.
            AddRowToDTVelden(dtVelden, "ImportMappingIndexColumn", "tiny", false, false, 0, false, false, false, false, "",
                             "Include this column when searching existing values");
            // The ninth argument, true, sets TabelVeldNullable, so both datetime fields are the
            // nullable ones of this table.
            AddRowToDTVelden(dtVelden, "ImportMappingLastChangeDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogDate", "datetime", false, false, 0, true, false, false, true);
            // A text row with length 1000, which AddTabel builds as a varchar structure of that
            // length.
            AddRowToDTVelden(dtVelden, "ImportMappingLogNote", "text", false, false, 1000, true);
            await AddTabel(Program.ApplicatiePrefix + "ccImportMappingsDetails", dtVelden, false);
        }

        private async void AddTabelTraceRoute()
        {
            DataTable dtVelden = MaakdtVelden(8);

            // The explicit false for VeldNullable repeats the default. The ID is primary, flagged
            // as Zendatix and has Auto_Increment set.
            AddRowToDTVelden(dtVelden, "TraceRouteID", "int", true, false, 0, true, false, true, false);

            AddRowToDTVelden(dtVelden, "TraceRouteIP", "varchar", false, true, 100);
            AddRowToDTVelden(dtVelden, "TraceRouteComputer", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "TraceRouteUser", "varchar", false, false, 50);
            // Only the date field is nullable here. The other fields keep the false default and
            // are not flagged as Zendatix fields.
            AddRowToDTVelden(dtVelden, "TraceRouteDate", "datetime", false, false, 0, false, false, false, true);
            AddRowToDTVelden(dtVelden, "TraceRouteNote", "text", false, false, 1000);
            AddRowToDTVelden(dtVelden, "TraceRouteResult", "text", false, false, 1000);
            AddRowToDTVelden(dtVelden, "TraceRouteTotal", "int", false, false, 0);
            // This table has no application prefix, and ClientTabel true is passed to every field
            // as 1.
            await AddTabel("TraceRouteResults", dtVelden, ClientTabel: true);
        }

        private async void AddTabelCodeGeneratieLog()
        {
            DataTable dtVelden = MaakdtVelden(8);


            AddRowToDTVelden(dtVelden, "CodeGeneratieID", "int", true, false, 0, true, false, true, false);

            // The name of the generated table is the only indexed field besides the primary key.
            AddRowToDTVelden(dtVelden, "CodeGeneratieTabel", "varchar", false, true, 100);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogComputer", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogGebruiker", "varchar", false, false, 50);
            // Both datetime fields pass true in the nullable position, so they are the nullable
            // columns of the log.
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogDatum", "datetime", false, false, 0, false, false, false, true);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogAantekening", "text", false, false, 1000);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLastChangeDate", "datetime", false, false, 0, false, false, false, true);
            await AddTabel(Program.ApplicatiePrefix + "ccCodeGeneratieLog", dtVelden, false);
        }

        private async void AddTabelCSVMappings()
        {
            DataTable dtVelden = MaakdtVelden(8);


            // The ID is primary and flagged as Zendatix. AutoIncrement is not passed, so its
            // Auto_Increment column stays false, unlike in the details table.
            AddRowToDTVelden(dtVelden, "ImportMappingID", "int", true, false, 0, true);

            // tiny fields take length 0; AddTabel builds them with the computed default instead.
            AddRowToDTVelden(dtVelden, "ImportMappingActive", "tiny", false, false, 0);
            AddRowToDTVelden(dtVelden, "ImportMappingCode", "varchar", false, false, 10);
            AddRowToDTVelden(dtVelden, "ImportMappingTable", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "ImportMappingDescription", "varchar", false, false, 250);
            AddRowToDTVelden(dtVelden, "ImportMappingLogComputer", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogProgramVersion", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogUser", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLastChangeDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogNote", "text", false, false, 1000, true);
            await AddTabel(Program.ApplicatiePrefix + "ccImportMappings", dtVelden, false);
        }

        private async void AddTabelAVWAfletter()
        {
            // The discard makes clear that the dialog's return value is ignored. The message
            // appears before AddTabel starts, because it comes before the await.
            _ = ZendatixMessageBoxNew.Show(
                                          "Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            DataTable dtVelden = MaakdtVelden(5);

            // Five values fill only name, type, primary, index and length. Every later column,
            // including TabelVeldDefault and TabelVeldNullable, stays DBNull.
            dtVelden.Rows.Add("AVWRecordID", "varchar", true, false, 50);
            dtVelden.Rows.Add("AVWAccount", "varchar", false, true, 10);
            dtVelden.Rows.Add("AVWAdmin", "varchar", false, true, 10);
            dtVelden.Rows.Add("AVWAfletterNummer", "int", false, true, 0);
            // double rows are built as int fields and then retyped to "double" inside AddTabel.
            dtVelden.Rows.Add("AVWAmount", "double", false, false, 0);
            dtVelden.Rows.Add("AVWBeginBalans", "tiny", false, false, 0);
            dtVelden.Rows.Add("AVWDatum", "date", false, false, 0);
            dtVelden.Rows.Add("AVWDocument", "varchar", false, false, 20);
            dtVelden.Rows.Add("AVWIngelezen", "tiny", false, false, 0);
            dtVelden.Rows.Add("AVWOmschrijving", "varchar", false, false, 100);
            dtVelden.Rows.Add("AVWSubNr", "varchar", false, false, 20);
            // No application prefix, and client fields get client flag 1.
            await AddTabel("AVWAfletter", dtVelden, ClientTabel: true);
        }

        private async void AddTabelBIFFacturen()
        {
            DataTable dtVelden = MaakdtVelden(5);

            _ = ZendatixMessageBoxNew.Show(
                                          "Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // Omdat de Excelbeschrijving nog net even anders is, hieronder de beschrijving:

            // Omschrijving	Veldnaam	Type	Flag	Actief	Opm
            //1	(owninguser autonummer)	int	prim	no  	eerste veld moet primary zijn

            //Administratie, zie administratie
            //API Test met EasyCash	BIFAdministratie	varchar	index
            //ja (Andere tabellen)	ja (Je kunt dit kiezen)
            //Dagboek, incl. bankrekening dus je kunt in theorie ook rekeningen in de boekhouding bijhouden met behulp van Boekhouden in Factuur
            //BIFDagboek	varchar	index	ja (Andere tabellen)	ja (Je kunt dit kiezen)
            //Goedgekeurd, ja of nee (evt. wisselen naar tiny als je later andere tranistiestappen wil (Klaargezet)
            //BIFGoedgekeurd	tiny	index	nee default	boolean
            //Gemakspostjes worden ook hiermee uitgesloten
            //Backofficecode: C of D	BIFSortCode	varchar	no	ja (Andere tabellen)	bijplaatsen bij export
            //ALsook type
            //Gekoppeld aan boekhouding	BIBFBoek	varchar	no	ja (Andere tabellen)
            //IDEE: pdf bladzijde, kan makkelijker zoeken als ik bv krantenartelen heb
            //pdf bladzijde - werkt nu nog niet	BIFPag
            //Aantekening	BIFAantekening	varchar 2500		IDEE: extra tabel die van meerdere factuurregels gebruik kan maken
            //Project code	BIFProject	varchar	index	nee default	verplicht invoeren: alleen actieve projecten
            //Rekeningnummer	BIFGrootboek	varchar	index default	nee	moet actief zijn
            //Subrekeningnummer	BIFSubNr	varchar	index default	nee	moet actief zijn
            //Factuurbedrag	BIFAmount	double	ind	nee default
            //Actief	BIFFactuurActief	tiny	ind default	nee	is para/non-actief. Afletter > 10 euro verschil
            //Informatieve velden
            //Betaald gebruiker	BIFBetaalGebruiker	varchar default	 	nee	 
            //Betaald pc	BIFBetaalComputer	varchar	 	nee	 
            //Betaald datum	BIFBetaalDatum	date 0	 	nee	 
            //Invoer gebruiker	BIFInvoerGebruiker	varchar default	 	nee	 
            //Invoer pc	BIFInvoerComputer	varchar default	 	nee	 
            //INvoer datum	BIFInvoerDatum	date 0	 	nee	 
            //Goedgekeur gebruiker	BIFGoedgekeurdGebruiker	varchar default	 	nee	 
            //Goedgekeur pc	BIFGoedgekeurdComputer	varchar	 	nee	 
            //Goedgekeur datum	BIFGoedgekeurdDatum	date 0	 	nee	 
            //Factuurdatum	BIFFactuurDatum	date 0	 index	nee	 
            //Factuurnummer crediteur	BIFFactuurNummerCrediteur	varchar	 	nee	 

            dtVelden.Rows.Add("BIFFactuurNummmer", "int", true, false, 0);
            dtVelden.Rows.Add("BIFAdministratie", "varchar", false, true, 10);
            dtVelden.Rows.Add("BIFDagboek", "varchar", false, true, 10);
            // An indexed tiny field. For tiny, AddTabel passes the primary and index flags on,
            // unlike for bool.
            dtVelden.Rows.Add("BIFGoedgekeurd", "tiny", false, true, 0);
            dtVelden.Rows.Add("BIFDagboekBladzijde", "varchar", false, true, 10);
            dtVelden.Rows.Add("BIFBestandsnaam", "varchar", false, false, 250);
            dtVelden.Rows.Add("BIFAantekening", "varchar", false, false, 2500);
            dtVelden.Rows.Add("BIFAantekeningHistorie", "varchar", false, false, 12500);
            dtVelden.Rows.Add("BIFProject", "varchar", false, false, 100);
            dtVelden.Rows.Add("BIFGrootboek", "varchar", false, false, 100);
            dtVelden.Rows.Add("BIFSubNr", "varchar", false, false, 10);
            dtVelden.Rows.Add("BIFAmount", "double", false, false, 0);
            // The capitalised "Tiny" still reaches the tiny branch, because AddTabel compares
            // types after ToLower.
            dtVelden.Rows.Add("BIFFactuurActief", "Tiny", false, false, 0);
            dtVelden.Rows.Add("BIFBetaalGebruiker", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFBetaalComputer", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFBetaalDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFInvoerGebruiker", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFInvoerComputer", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFInvoerDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFGoedgekeurdGebruiker", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFGoedgekeurdComputer", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFGoedgekeurdDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFFactuurDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFFactuurNummerCrediteur", "varchar", false, false, 20);

            await AddTabel("BIFFacturen", dtVelden, ClientTabel: true);

            // Because of the await above, this appears only after AddTabel has filled the grid.
            _ = ZendatixMessageBoxNew.Show(
                                          "Controleer of autonummer op true staat voor het veld BIFFactuurNummer voordat op verwerk gedrukt wordt");
        }


        private async void AddTabelNieuwste30()
        {
            DataTable dtVelden = MaakdtVelden(8);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // Omdat de Excelbeschrijving nog net even anders is, hieronder de beschrijving:

            //Omschrijving	Veldnaam	Type	Flag	Actief (IQ)	Opm
            //1	Nieuwste30Nummer (owninguser autonumber)	int	primary index al	auto	#	is geldig gebleken
            //Menuoptie naam	Nieuwste30MenuoptieNaam	varchar index 50	non 	group	#	wat tonen we in het menu? Alleen <buiten> dag zorgen voor -2
            //Menuoptie tooltip	Nieuwste30MenuoptieTooltip	varchar 255	non 	default	#	in het lokaliseringssjabloon, de tooltip. Parameters: {0} = aantal records, {1} totaal aantal bedrgen, {2} sluittijd of een spatie bij geformateerde datum
            //	Nieuwste30AanmaakDatum	date	non 	default	#	onuitgewoond invoerveld 
            //SQL tijdens bijwerken	Nieuwste30SQL	varchar 2500	non 	not	#	NIET GEBLEKEN 
            //groepsnaam in het top menu	Nieuwste30VerzamelMenuOptie	varchar 50	non 	group	#	
            //Aanmaakgebruiker	Nieuwste30AanmaakGebruiker	varchar default	non 	default	#	zendatix velden niet invullen
            //Aanmaak computer	Nieuwste30AanmaakComputer	varchar product	non 	default	#	wat is daasrt beter aan?
            //Actief	Nieuwste30Actief	tiny default	non 	group	#	tiny met default is sneller geloof ik net zoals int   
            string LeegVeld = "";
            // The local Nullable only names the eighth position, the TabelVeldNullable column;
            // false there means not nullable.
            bool Nullable = true;
            dtVelden.Rows.Add("Nieuwste30Nummer", "int", true, false, 0, true, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieNaam", "varchar", false, true, 50, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieTooltip", "varchar", false, false, 250, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("Nieuwste30AanmaakDatum", "date", false, false, 0, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("Nieuwste30SQL", "varchar", false, false, 2500, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30VerzamelMenuOptie", "varchar", false, true, 50, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30AanmaakGebruiker", "varchar", false, false, 10, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30AanmaakComputer", "varchar", false, false, 10, false, LeegVeld, false);
            // The "1" is stored in TabelVeldDefault, and the tiny branch in AddTabel can pass that
            // column's value on as the default.
            dtVelden.Rows.Add("Nieuwste30Actief", "tiny", false, false, 10, false, "1", false);
            await AddTabel(Program.ApplicatiePrefix + "ccNieuwste30", dtVelden, ClientTabel: false);

            // The yellow KnVerwerk marks the next step once the grid is filled. Nothing in this
            // method resets the colour.
            KnVerwerk.BackColor = System.Drawing.Color.Yellow;
            ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren");
        }

        private async void AddTabelNieuwste30Kolommen()
        {
            DataTable dtVelden = MaakdtVelden(8);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // Omdat de Excelbeschrijving nog net even anders is, hieronder de beschrijving:

            //Omschrijving	Veldnaam	Type	Flag	Actief	Opm
            //1	Nieuwste30KolomNummer  owninguser autonumber	int	primary index	Act 	none   #	autonummer
            //Menuoptie nummer	Nieuwste30MenuoptieNummer	int index	default	none   #	als je het nieuwe menu wilt gebruiken is dit het selecterende veld
            //Menuoptie naam	Nieuwste30MenuoptieNaam	varchar index	default	none   #	moet gelijk zijn matchen aan de ….menuoptienummerveld wilt selecteren
            //Volgorde in het grid van links naar rechts	Nieuwste30KolomVolgorde	int	 	none   #	
            //Datum wanneer deze kolom is aangemaakt ADMIN	Nieuwste30KolomAanmaakDatum	date	 	none   #	
            //VeldNaam om te tonen in de kolom	Nieuwste30KolomVeldNaam	varchar	 	none   #	
            //De naam van de kolom in de grid (header)	Nieuwste30KolomVeldHeader	varchar index	default	none   #	moet uniek genoeg zijn
            //Breedte van de kolom, 0 standaard	Nieuwste30KolomVeldBreedte	int	 	none   #	
            //AanmaakGebruiker	Nieuwste30KolomAanmaakGebruiker	varchar	 	No	#	zendatix velden niet invullen
            //Aanmaak computer	Nieuwste30KolomAanmaakComputer	varchar	 	No	#	zendatix velden niet invullen
            //Actief	Nieuwste30KolomActief	tiny	default	Act   #	
            //Een datumveld? Dan maak je er geen tekst van bij de export	Nieuwste30KolomDatumVeld	tiny	default	No   #	
            //Komt er een checkbox in dit veld	Nieuwste30KolomCheckBox	tiny	 	No	#	visueel, geen waarde
            bool Nullable = true;
            string LeegVeld = "";

            // Same eight-column layout as AddTabelNieuwste30. The sixth value, true, sets
            // Auto_Increment only on this key.
            dtVelden.Rows.Add("Nieuwste30KolomNummer", "int", true, false, 0, true, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieNummer", "int", false, true, 0, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieNaam", "varchar", false, true, 50, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30KolomVolgorde", "int", false, false, 0, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("Nieuwste30KolomAanmaakDatum", "date", false, false, 0, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("Nieuwste30KolomVeldNaam", "varchar", false, false, 50, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30KolomVeldHeader", "varchar", false, true, 50, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30KolomVeldBreedte", "int", false, false, 0, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("Nieuwste30KolomAanmaakGebruiker", "varchar", false, false, 10, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30KolomAanmaakComputer", "varchar", false, false, 10, false, LeegVeld, false);
            dtVelden.Rows.Add("Nieuwste30KolomActief", "tiny", false, false, 10, false, "1", false);
            // Date-field and checkbox flags default to "0", while the active flag above defaults
            // to "1".
            dtVelden.Rows.Add("Nieuwste30KolomDatumVeld", "tiny", false, false, 10, false, "0", false);
            dtVelden.Rows.Add("Nieuwste30KolomCheckBox", "tiny", false, false, 10, false, "0", false);

            await AddTabel(Program.ApplicatiePrefix + "ccNieuwste30Kolommen", dtVelden, ClientTabel: false);

            KnVerwerk.BackColor = System.Drawing.Color.Yellow;
            ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren");
        }

        private async void AddTabelHelpTeksten()
        {

            DataTable dtVelden = MaakdtVelden(9);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            //#	omschrijving	Veldnaam	Type	Flag	Actief	AANGEPAST	NULLLABLE	Zendatixveld index
            //1	ZendatixHelp_ID	ZendatixHelpID	int	primary index	Act 	default	not	#	yes	not	Not		
            //2	Vestigingsnummer bijhouden	ZendatixHelpVestiging	int	index	Act	default	not	#	not	not	Not		
            //3	Gebruiker	ZendatixHelpGebruiker	varchar 50	index	Act	default	not	#	not	Yes	Not		
            //4	Naam van het formulier wat in aanmerking komt voor helppagina's	ZendatixHelpFormulier	varchar 250	index	Act	default	not	#	not	not			
            //5	De content van de help vanuit de Wysiwyg editor	ZendatixHelpHTML	Text 10000	default	Act	default	not	#	not	not	Not		
            //6	Aanmaak gebruiker	ZendatixHelpLogGebruiker	varchar	default	Act	default	not	#	not	not	True		
            //7	Aanmaak computer	ZendatixHelpLogComputer	varchar	default	Act	default	not	#	not	not	True		
            //8	datum van bijhouden	ZendatixHelpLogDatum	datetime	default	Act	default	not	#	Yes	Yes	True		

            string LeegVeld = "";

            // Nine values reach one column further than the others: after nullable, the
            // VeldZendatixVeld value is placed in TabelVeldZendatixVeld by position.
            dtVelden.Rows.Add("ZendatixHelpID", "int", true, false, 0, true, LeegVeld, VeldNullable.Nee, VeldZendatixVeld.Nee);

            dtVelden.Rows.Add("ZendatixHelpVestiging", "int", false, true, 0, false, LeegVeld, VeldNullable.Nee, VeldZendatixVeld.Nee);
            // The user field is indexed and the only nullable text field; the form name below is
            // indexed but not nullable.
            dtVelden.Rows.Add("ZendatixHelpGebruiker", "varchar", false, true, 50, false, LeegVeld, VeldNullable.Ja, VeldZendatixVeld.Nee);

            dtVelden.Rows.Add("ZendatixHelpFormulier", "varchar", false, true, 250, false, LeegVeld, VeldNullable.Nee, VeldZendatixVeld.Nee);
            dtVelden.Rows.Add("ZendatixHelpHTML", "text", false, false, 10000, false, LeegVeld, VeldNullable.Nee, VeldZendatixVeld.Nee);
            // The three Log fields are the ones flagged as Zendatix fields; only the date among
            // them is nullable.
            dtVelden.Rows.Add("ZendatixHelpLogGebruiker", "varchar", false, false, 50, false, LeegVeld, VeldNullable.Nee, VeldZendatixVeld.Ja);
            dtVelden.Rows.Add("ZendatixHelpLogComputer", "varchar", false, false, 50, false, LeegVeld, VeldNullable.Nee, VeldZendatixVeld.Ja);
            dtVelden.Rows.Add("ZendatixHelpLogDatum", "datetime", false, false, 0, false, LeegVeld, VeldNullable.Ja, VeldZendatixVeld.Ja);

            await AddTabel(Program.ApplicatiePrefix + "ccZendatixHelp", dtVelden, ClientTabel: false);

            KnVerwerk.BackColor = System.Drawing.Color.Yellow;
            ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren");
        }

        private async void AddTabelBIFAdministraties()
        {
            DataTable dtVelden = MaakdtVelden(8);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // Omdat de Excelbeschrijving nog net even anders is, hieronder de beschrijving:

            /*	#	omschrijving	Veldnaam	Type	Flag	Actief	AANGEPAST	NULLLABLE	Opm
    3	1	autonummer	BIFAdministratieNummmer	int	primary index	Act 	default	not		
    4	Naam van administratie	BIFAdministratieCode	varchar 10	Default	Act	default			
    5	De aantekening van de administratie	BIFAdministratieAantekening	varchar 2500	Default	Act	default			
    6	Hierop wordt gesorteerd met default 1	BIFAdministratieSorteerCode	varchar 1	Default	Act	default			
    7	directory van waar de export klaarstaat, is op het web	BIFAdministratieDirectory	varchar 250	Default	Act	default			
    8	rekeningnummer van crediteuren	BIFAdministratieCrediteurenRekening	varchar 10	Default	Act	default			
    9	Invoergebruiker van webmedewerker	BIFAdministratieInvoerGebruiker	varchar	Default	Act	default			
    10	Invoerpc van omvang systeem	BIFAdministratieInvoerComputer	varchar 50	Default	Act	default			
    11	Administratie is actief of niet	BIFAdministratieInvoerDatum	date	Default	Act	default			
    12			BIFAdministratieActief default 1	Default	Act	default			
    */

            string LeegVeld = "";
            bool Nullable = true;
            // Only the key is not nullable; every other field passes the local Nullable.
            dtVelden.Rows.Add("BIFAdministratieNummmer", "int", true, false, 0, true, LeegVeld, false);
            dtVelden.Rows.Add("BIFAdministratieCode", "varchar", false, true, 10, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieAantekening", "varchar", false, false, 2500, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieSorteerCode", "varchar", false, false, 1, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieDirectory", "varchar", false, false, 250, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieCrediteurenRekening", "varchar", false, false, 10, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieInvoerGebruiker", "varchar", false, false, 50, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieInvoerComputer", "varchar", false, false, 50, false, LeegVeld, Nullable);
            dtVelden.Rows.Add("BIFAdministratieInvoerDatum", "date", false, false, 0, false, LeegVeld, Nullable);
            // A bool field with "1" in TabelVeldDefault.
            dtVelden.Rows.Add("BIFAdministratieActief", "bool", false, false, 0, false, "1", Nullable);

            // No application prefix, and client flag 1 for every field.
            await AddTabel("BIFAdministraties", dtVelden, ClientTabel: true);

            KnVerwerk.BackColor = System.Drawing.Color.Yellow;
            ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren");
        }


        // *********************************** Default table definition with columns ***********************************
        private static DataTable MaakdtVelden(int AantalVelden = 8)
        {
            // Creates a new, empty table with eleven typed columns on every call. Column order is
            // a contract for callers that use positional Rows.Add: inserting or reordering a
            // column here shifts the meaning of their values. AddRowToDTVelden is not affected,
            // because it sets columns by name.
            DataTable dtVelden = new DataTable
            {
            Columns =
            {
                new DataColumn("TabelVeldNaam", typeof(string)),
                new DataColumn("TabelVeldType", typeof(string)),
                new DataColumn("TabelVeldPrimary", typeof(bool)),
                new DataColumn("TabelVeldIndex", typeof(bool)),
                new DataColumn("TabelVeldLengte", typeof(int)),
                new DataColumn("Auto_Increment", typeof(bool)),
                new DataColumn("TabelVeldDefault", typeof(string)),
                new DataColumn("TabelVeldNullable", typeof(bool)),
                new DataColumn("TabelVeldZendatixVeld", typeof(bool)),
                new DataColumn("DirectoryVeld", typeof(bool)),
                new DataColumn("Commentaar", typeof(string))
            }
            };
            // Each caller gets its own table, so definitions for different tables never share
            // rows.
            return dtVelden;
        }
    } // ZendatixTabelVelden
}
