/*
 * Appends the field definitions of the prefixed ccFormulierVelden table to the DataTable behind
 * DgvTabelVelden, numbering each new row one above the highest TabelVeldNummer shown in the grid.
 * Numbering depends on re-sorting the grid descending before every read, so the grid's order and
 * the table's contents are the state that links the steps. One field, FrmEncrypted, is instead
 * built by InitializeVeldstructuurBool and passed to ToevoegenVeld, numbered from the grid's top
 * row in the same way. The InitializeVeldstructuur helpers fill a passed
 * Veldstructuur in place for one column type and return that same object, taking the table name
 * from TabelNaamDefault. ControleerReedsBestaand filters the grid's table to tell whether a table
 * already has a field of a given name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
	public partial class ZendatixTabelVelden : ZendatixForm
	{
        /// <summary>
        /// Numbers each row from the grid's top row. If the highest existing number is 40,
        /// FormVeldNummer gets 41 and FormVeldFormulier 42, because each added row becomes the new
        /// top of the descending sort before the next read. The handler does not call
        /// ControleerReedsBestaand, so each click appends the whole set again.
        /// </summary>
        private void KnFormulierVelden_Click(object sender, EventArgs e)
        {
            // The cast requires the grid to be bound directly to a DataTable. Rows added to myDT
            // therefore appear in the grid and in its sort.
            DataTable myDT = (DataTable)DgvTabelVelden.DataSource;
            // These rows stay detached until Rows.Add. dr11 is created later, just before it is
            // used.
            DataRow dr1 = myDT.NewRow();
            DataRow dr2 = myDT.NewRow();
            DataRow dr3 = myDT.NewRow();
            DataRow dr4 = myDT.NewRow();
            DataRow dr5 = myDT.NewRow();
            DataRow dr6 = myDT.NewRow();
            DataRow dr7 = myDT.NewRow();
            DataRow dr8 = myDT.NewRow();
            DataRow dr9 = myDT.NewRow();
            DataRow dr10 = myDT.NewRow();
            DataRow dr12 = myDT.NewRow();
            DataRow dr13 = myDT.NewRow();
            DataRow dr14 = myDT.NewRow();

            // Nieuwe tabelnaam en tabelveldnaam met inloopwaarden opstellen

            string TabelNaam = Program.ApplicatiePrefix + "ccFormulierVelden";

            // Sorting descending puts the highest TabelVeldNummer at visible row 0, which is the
            // only place the next number is read from.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);

            // Only this first read handles an empty grid, which starts numbering at 1. Once dr1 is
            // added the grid always has a row, so the later reads need no check.
            if (DgvTabelVelden.Rows.Count > 0)
            { dr1["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1; }
            else
            {
                dr1["TabelVeldNummer"] = (int)1;
            }
            // FormVeldNummer is the only row with TabelVeldPrimary 1 and Auto_Increment 1. Every
            // other row in this handler sets both to 0.
            dr1["TabelNaam"] = TabelNaam;
            dr1["TabelVeldNaam"] = "FormVeldNummer";
            dr1["ClientTabel"] = 0;
            dr1["TabelVeldType"] = "Int";
            dr1["TabelVeldLengte"] = 0; // Aantal posities...
            dr1["TabelVeldNullable"] = 0;
            dr1["Standaard"] = "";
            dr1["TabelVeldPrimary"] = 1;
            dr1["TabelVeldIndex"] = 0;
            dr1["Commentaar"] = "";
            // Datum holds today's date without a time part, whereas the helpers below store
            // DateTime.Now with the time. DatumVervallen is given as a string, and the DataColumn
            // converts it to its own type when it is set.
            dr1["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr1["Auto_Increment"] = 1;
            dr1["Vervallen"] = 0;
            dr1["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr1);

            // Re-sorting after each Add brings the row just added, now the highest number, to row
            // 0, so the next row gets one more.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr2["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr2["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr2["TabelVeldNaam"] = "FormVeldFormulier";
            dr2["ClientTabel"] = 0;
            dr2["TabelVeldType"] = "Varchar";
            dr2["TabelVeldLengte"] = 100; // Aantal posities...
            dr2["TabelVeldNullable"] = 0;
            dr2["Standaard"] = "";
            dr2["TabelVeldPrimary"] = 0;
            // FormVeldFormulier is the only row in this handler marked with TabelVeldIndex 1.
            dr2["TabelVeldIndex"] = 1;            
            dr2["Commentaar"] = "";
            dr2["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr2["Auto_Increment"] = 0;
            dr2["Vervallen"] = 0;
            dr2["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr2);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr3["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr3["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr3["TabelVeldNaam"] = "FormVeldFormVeld";
            dr3["ClientTabel"] = 0;
            dr3["TabelVeldType"] = "Varchar";
            dr3["TabelVeldLengte"] = 100; // Aantal posities...
            dr3["TabelVeldNullable"] = 0;
            dr3["Standaard"] = "";
            dr3["TabelVeldPrimary"] = 0;
            dr3["TabelVeldIndex"] = 0;
            dr3["Commentaar"] = "";
            dr3["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr3["Auto_Increment"] = 0;
            dr3["Vervallen"] = 0;
            dr3["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr3);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr4["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr4["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr4["TabelVeldNaam"] = "FormVeldTabel";
            dr4["ClientTabel"] = 0;
            dr4["TabelVeldType"] = "Varchar";
            // FormVeldTabel is the one Varchar field of length 50. The other Varchar fields here
            // use 100.
            dr4["TabelVeldLengte"] = (int)50; // Aantal posities...
            dr4["TabelVeldNullable"] = 0;
            dr4["Standaard"] = "";
            dr4["TabelVeldPrimary"] = 0;
            dr4["TabelVeldIndex"] = 0;
            dr4["Commentaar"] = "";
            dr4["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr4["Auto_Increment"] = 0;
            dr4["Vervallen"] = 0;
            dr4["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr4);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr5["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr5["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr5["TabelVeldNaam"] = "FormVeldTabelVeld";
            dr5["ClientTabel"] = 0;
            dr5["TabelVeldType"] = "Varchar";
            dr5["TabelVeldLengte"] = 100; // Aantal posities...
            dr5["TabelVeldNullable"] = 0;
            dr5["Standaard"] = "";
            dr5["TabelVeldPrimary"] = 0;
            dr5["TabelVeldIndex"] = 0;
            dr5["Commentaar"] = "";
            dr5["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr5["Auto_Increment"] = 0;
            dr5["Vervallen"] = 0;
            dr5["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr5);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr6["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr6["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr6["TabelVeldNaam"] = "FormKeyVeld";
            dr6["ClientTabel"] = 0;
            dr6["TabelVeldType"] = "Tinyint";
            dr6["TabelVeldLengte"] = 0; // Aantal posities...
            dr6["TabelVeldNullable"] = 0;
            // From this row on, the fields are Tinyint with Standaard 0. That default is an
            // integer, not the empty string used by the earlier rows.
            dr6["Standaard"] = 0;
            dr6["TabelVeldPrimary"] = 0;
            dr6["TabelVeldIndex"] = 0;
            dr6["Commentaar"] = "";
            dr6["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr6["Auto_Increment"] = 0;
            dr6["Vervallen"] = 0;
            dr6["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr6);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr7["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr7["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr7["TabelVeldNaam"] = "FormCheckBox";
            dr7["ClientTabel"] = 0;
            dr7["TabelVeldType"] = "Tinyint";
            dr7["TabelVeldLengte"] = 0; // Aantal posities...
            dr7["TabelVeldNullable"] = 0;
            dr7["Standaard"] = 0;
            dr7["TabelVeldPrimary"] = 0;
            dr7["TabelVeldIndex"] = 0;
            dr7["Commentaar"] = "";
            dr7["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr7["Auto_Increment"] = 0;
            dr7["Vervallen"] = 0;
            dr7["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr7);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr8["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr8["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr8["TabelVeldNaam"] = "FormDatumVeld";
            dr8["ClientTabel"] = 0;
            dr8["TabelVeldType"] = "Tinyint";
            dr8["TabelVeldLengte"] = 0; // Aantal posities...
            dr8["TabelVeldNullable"] = 0;
            dr8["Standaard"] = 0;
            dr8["TabelVeldPrimary"] = 0;
            dr8["TabelVeldIndex"] = 0;
            dr8["Commentaar"] = "";
            dr8["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr8["Auto_Increment"] = 0;
            dr8["Vervallen"] = 0;
            dr8["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr8);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr9["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr9["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr9["TabelVeldNaam"] = "FormLtb";
            dr9["ClientTabel"] = 0;
            dr9["TabelVeldType"] = "Tinyint";
            dr9["TabelVeldLengte"] = 0; // Aantal posities...
            dr9["TabelVeldNullable"] = 0;
            dr9["Standaard"] = 0;
            dr9["TabelVeldPrimary"] = 0;
            dr9["TabelVeldIndex"] = 0;
            dr9["Commentaar"] = "";
            dr9["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr9["Auto_Increment"] = 0;
            dr9["Vervallen"] = 0;
            dr9["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr9);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr10["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr10["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr10["TabelVeldNaam"] = "FrmRtb";
            dr10["ClientTabel"] = 0;
            dr10["TabelVeldType"] = "Tinyint";
            dr10["TabelVeldLengte"] = 0; // Aantal posities...
            dr10["TabelVeldNullable"] = 0;
            dr10["Standaard"] = 0;
            dr10["TabelVeldPrimary"] = 0;
            dr10["TabelVeldIndex"] = 0;
            dr10["Commentaar"] = "";
            dr10["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr10["Auto_Increment"] = 0;
            dr10["Vervallen"] = 0;
            dr10["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr10);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            // This is the same numbering step as for the other rows, only routed through
            // volgendNummer, with dr11 created here. The resulting number follows on from dr10 in
            // the same way.
            int volgendNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            DataRow dr11 = myDT.NewRow();
            dr11["TabelVeldNummer"] = volgendNummer;
            dr11["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr11["TabelVeldNaam"] = "FrmMcb";
            dr11["ClientTabel"] = 0;
            dr11["TabelVeldType"] = "Tinyint";
            dr11["TabelVeldLengte"] = 0; // Aantal posities...
            dr11["TabelVeldNullable"] = 0;
            dr11["Standaard"] = 0;
            dr11["TabelVeldPrimary"] = 0;
            dr11["TabelVeldIndex"] = 0;
            dr11["Commentaar"] = "";
            dr11["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr11["Auto_Increment"] = 0;
            dr11["Vervallen"] = 0;
            dr11["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr11);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr12["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr12["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr12["TabelVeldNaam"] = "FormKeyVeldInt";
            dr12["ClientTabel"] = 0;
            dr12["TabelVeldType"] = "Tinyint";
            dr12["TabelVeldLengte"] = 0; // Aantal posities...
            dr12["TabelVeldNullable"] = 0;
            dr12["Standaard"] = 0;
            dr12["TabelVeldPrimary"] = 0;
            dr12["TabelVeldIndex"] = 0;
            dr12["Commentaar"] = "";
            dr12["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr12["Auto_Increment"] = 0;
            dr12["Vervallen"] = 0;
            dr12["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr12);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            dr13["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr13["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr13["TabelVeldNaam"] = "FormDouble";
            dr13["ClientTabel"] = 0;
            dr13["TabelVeldType"] = "Tinyint";
            dr13["TabelVeldLengte"] = 0; // Aantal posities...
            dr13["TabelVeldNullable"] = 0;
            dr13["Standaard"] = 0;
            dr13["TabelVeldPrimary"] = 0;
            dr13["TabelVeldIndex"] = 0;
            dr13["Commentaar"] = "";
            dr13["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr13["Auto_Increment"] = 0;
            dr13["Vervallen"] = 0;
            dr13["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr13);

            // FrmEncrypted takes a different route. Its number comes from the grid's top row like
            // the other rows. InitializeVeldstructuurBool makes it a non-nullable tiny field with
            // Standaard "0", and its TabelNaam is then set to the ccFormulierVelden name.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            Veldstructuur veldEncrypted = InitializeVeldstructuurBool(new Veldstructuur(), Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1,
                                                     "FrmEncrypted", 0, 0, 0, 0,false);
            veldEncrypted.TabelNaam = TabelNaam;
            ToevoegenVeld(veldEncrypted);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            // dr14 is numbered from the grid's top row again, as read after this sort.
            dr14["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            dr14["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            dr14["TabelVeldNaam"] = "AlleenSave";
            dr14["ClientTabel"] = 0;
            dr14["TabelVeldType"] = "Tinyint";
            dr14["TabelVeldLengte"] = 0; // Aantal posities...
            dr14["TabelVeldNullable"] = 0;
            dr14["Standaard"] = 0;
            dr14["TabelVeldPrimary"] = 0;
            dr14["TabelVeldIndex"] = 0;
            dr14["Commentaar"] = "";
            dr14["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr14["Auto_Increment"] = 0;
            dr14["Vervallen"] = 0;
            dr14["DatumVervallen"] = "01/01/2000";
            myDT.Rows.Add(dr14);


            // The same table is assigned back to the grid. The grid is then left sorted by
            // TabelNaam ascending rather than by number, which groups the new rows under their
            // table name.
            DgvTabelVelden.DataSource = myDT;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], ListSortDirection.Ascending);


        }




		/// <summary>
		/// Treats Enter in the grid as a click on the first selected cell by passing that cell's
		/// column and row to DgvTabelvelden_CellClick. Because it reads SelectedCells[0], at least
		/// one cell must be selected when Enter is pressed.
		/// </summary>
		private void DgvTabelvelden_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				DataGridViewCellEventArgs m = new DataGridViewCellEventArgs(DgvTabelVelden.SelectedCells[0].ColumnIndex, DgvTabelVelden.SelectedCells[0].RowIndex);
				DgvTabelvelden_CellClick(sender, m);
			}
		}

		/// <summary>
		/// Fills regel as a nullable date field with length 0 and an empty default. Unlike the int
		/// and tiny helpers, it does not check TabelNaamDefault first. SysteemTabelVolgnummer is
		/// always reset to 0.
		/// </summary>
		private Veldstructuur InitializeVeldstructuurDate(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary,
													 int TabelVeldIndex, bool ZendatixVeld = false)
		{

			regel.TabelNaam = TabelNaamDefault;
			regel.TabelVeldNummer = TabelVeldNummer;
			regel.TabelVeldNaam = TabelVeldNaam;
			regel.ClientTabel = ClientTabel;
			regel.TabelVeldType = "date";
			regel.TabelVeldLengte = 0;
			regel.TabelVeldNullable = true;
			regel.Standaard = "";
			regel.TabelVeldPrimary = TabelVeldPrimary;
			regel.TabelVeldIndex = TabelVeldIndex;
			regel.Commentaar = "";
			regel.Datum = DateTime.Now;
			regel.Auto_Increment = 0;
			regel.Vervallen = 0;
			regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
			regel.SysteemTabelVolgnummer = 0;
			regel.TabelVeldZendatixVeld = ZendatixVeld;

			return regel;
		}

		/// <summary>
		/// Returns true when the grid's table holds at least one current row (added, modified or
		/// unchanged, but not deleted) matching both TabelNaam and TabelVeldNaam. For example,
		/// FrmMcb with the prefixed ccFormulierVelden name gives true once the button handler above
		/// has run.
		/// </summary>
		private bool ControleerReedsBestaand(string TabelVeldNaam, string TabelNaam)
		{
			// Both names are placed between single quotes in the filter expression, so neither may
			// contain a quote character. A new DataView is built on each call, so it reflects the
			// table's rows at that moment.
			DataView dv = new DataView((DataTable)DgvTabelVelden.DataSource, "TabelNaam = '" + TabelNaam + "' and TabelVeldNaam = '" + TabelVeldNaam + "'", null, DataViewRowState.CurrentRows);
			if (dv.Count == 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		/// <summary>
		/// Builds an int field. By default it is nullable, not a Zendatix field and not
		/// auto-increment.
		/// </summary>
		private Veldstructuur InitializeVeldstructuurInt(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary,
													 int TabelVeldIndex, int SysteemTabelVolgnummer, bool VeldNullable = true, bool ZendatixVeld = false, bool Auto_Increment = false)
		{
			// When TabelNaamDefault is empty, a message is shown and regel is returned unchanged.
			// The caller then receives an unfilled object rather than an exception, so it must not
			// assume the fields were set.
			if (TabelNaamDefault == "")
			{
				ZendatixMessageBoxNew.Show("Definieer de tabelnaamdefault nog, bewerking afgebroken");
				return (regel);
			}

			regel.TabelNaam = TabelNaamDefault;
			regel.TabelVeldNummer = TabelVeldNummer;
			regel.TabelVeldNaam = TabelVeldNaam;
			regel.ClientTabel = ClientTabel;
			regel.TabelVeldType = "int";
			regel.TabelVeldLengte = 0;
			regel.TabelVeldNullable = VeldNullable;
			regel.Standaard = "";
			regel.TabelVeldPrimary = TabelVeldPrimary;
			regel.TabelVeldIndex = TabelVeldIndex;
			regel.Commentaar = "";
			regel.Datum = DateTime.Now;
			// The bool is stored as a number through Convert.ToInt32, so true becomes 1 and false
			// becomes 0.
			regel.Auto_Increment = Convert.ToInt32(Auto_Increment);
			regel.Vervallen = 0;
			regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
			regel.SysteemTabelVolgnummer = SysteemTabelVolgnummer;
			regel.TabelVeldZendatixVeld = ZendatixVeld;
			return (regel);
		}

		/// <summary>
		/// Builds a tiny field that is always nullable, with the caller's DefaultValue stored as
		/// the Standaard text. The same empty-TabelNaamDefault guard as in the int helper applies.
		/// </summary>
		private Veldstructuur InitializeVeldstructuurTiny(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary,
													  int TabelVeldIndex, int SysteemTabelVolgnummer, string DefaultValue, bool ZendatixVeld = false, bool Auto_Increment = false)
		{

			if (TabelNaamDefault == "")
			{
				ZendatixMessageBoxNew.Show("Definieer de tabelnaamdefault nog, bewerking afgebroken");
				return (regel);
			}

			regel.TabelNaam = TabelNaamDefault;
			regel.TabelVeldNummer = TabelVeldNummer;
			regel.TabelVeldNaam = TabelVeldNaam;
			regel.ClientTabel = ClientTabel;
			regel.TabelVeldType = "tiny";
			regel.TabelVeldLengte = 0;
			regel.TabelVeldNullable = true;
			regel.Standaard = DefaultValue;
			regel.TabelVeldPrimary = TabelVeldPrimary;
			regel.TabelVeldIndex = TabelVeldIndex;
			regel.Commentaar = "";
			regel.Datum = DateTime.Now;
			regel.Auto_Increment = Convert.ToInt32(Auto_Increment);
			regel.Vervallen = 0;
			regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
			regel.SysteemTabelVolgnummer = SysteemTabelVolgnummer;
			regel.TabelVeldZendatixVeld = ZendatixVeld;
			return (regel);
		}

		/// <summary>
		/// Builds a non-nullable tiny field whose integer default is stored as text, so
		/// StandaardWaarde 0 gives Standaard "0". It has no TabelNaamDefault guard. It also never
		/// sets SysteemTabelVolgnummer, which keeps whatever value the passed object already had.
		/// </summary>
		private Veldstructuur InitializeVeldstructuurBool(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary,
													int TabelVeldIndex, int StandaardWaarde, bool ZendatixVeld = false)
		{
			regel.TabelNaam = TabelNaamDefault;
			regel.TabelVeldNummer = TabelVeldNummer;
			regel.TabelVeldNaam = TabelVeldNaam;
			regel.ClientTabel = ClientTabel;
			regel.TabelVeldType = "tiny";
			regel.TabelVeldLengte = 0;
			regel.TabelVeldNullable = false;
			regel.Standaard = StandaardWaarde.ToString();
			regel.TabelVeldPrimary = TabelVeldPrimary;
			regel.TabelVeldIndex = TabelVeldIndex;
			regel.Commentaar = "";
			regel.Datum = DateTime.Now;
			regel.Auto_Increment = 0;
			regel.Vervallen = 0;
			regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
			regel.TabelVeldZendatixVeld = ZendatixVeld;
			return (regel);
		}

		/// <summary>
		/// Builds a character field whose type depends on VeldLengte. It has no TabelNaamDefault
		/// guard.
		/// </summary>
		private Veldstructuur InitializeVeldstructuurVarchar(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary,
													int TabelVeldIndex, int SysteemTabelVolgnummer,
													int VeldLengte, bool VeldNullable = true, string VeldDefaultWaarde = "", bool ZendatixVeld = false)
		{
			regel.TabelNaam = TabelNaamDefault;
			regel.TabelVeldNummer = TabelVeldNummer;
			regel.TabelVeldNaam = TabelVeldNaam;
			regel.ClientTabel = ClientTabel;
			// Lengths over 250 switch the type to text and drop the default. VeldLengte 300 gives
			// "text" with Standaard "", while 250 gives "varchar" with VeldDefaultWaarde.
			// TabelVeldLengte keeps the requested length in both cases.
			if (VeldLengte > 250)
			{
				regel.TabelVeldType = "text";
				regel.Standaard = "";
			}
			else
			{
				regel.TabelVeldType = "varchar";
				regel.Standaard = VeldDefaultWaarde;
			}
			regel.TabelVeldLengte = VeldLengte;
			regel.TabelVeldNullable = VeldNullable;
			regel.TabelVeldPrimary = TabelVeldPrimary;
			regel.TabelVeldIndex = TabelVeldIndex;
			regel.Commentaar = "";
			regel.Datum = DateTime.Now;
			regel.Auto_Increment = 0;
			regel.Vervallen = 0;
			regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
			regel.SysteemTabelVolgnummer = SysteemTabelVolgnummer;
			regel.TabelVeldZendatixVeld = ZendatixVeld;
			return (regel);
		}

		/// <summary>
		/// Sets the base values of an int field with ClientTabel 1. It leaves TabelVeldNummer and
		/// TabelVeldNaam untouched, so the caller must fill those itself.
		/// </summary>
		private Veldstructuur InitializeVeldstructuur(Veldstructuur regel)
		{
			regel.TabelNaam = TabelNaamDefault;
			regel.ClientTabel = (int)1;
			regel.TabelVeldType = "int";
			regel.TabelVeldLengte = 0;
			regel.TabelVeldNullable = true;
			regel.Standaard = "";
			regel.TabelVeldPrimary = 0;
			regel.TabelVeldIndex = 0;
			regel.Commentaar = "";
			regel.Datum = DateTime.Now;
			regel.Auto_Increment = 0;
			regel.Vervallen = 0;
			regel.SysteemTabelVolgnummer = 0;
			regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
			regel.TabelVeldZendatixVeld = false;

			return (regel);
		}
	}
}
