/*
 * Keeps, for the running process, a list of extra grid columns per form, each filled by a SQL
 * query. AddSessionColumnDGV registers a definition. ShowSessionColumnDGV adds a text column to a
 * grid for each of the form's definitions and fills every row by running the query with a
 * bracketed field name replaced by that row's cell value. Both methods first call
 * dtSessionColumnsCreate, which builds the table's columns on first use.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public static class clDGVSessionColumn
    {
        /// <summary>
        /// Registrations are never removed, so registering the same column twice makes it show
        /// twice.
        /// </summary>
        private static DataTable dtSessionColumns = new DataTable();
        public static void AddSessionColumnDGV(string FormulierNaam, string KolomSQL, string KolomKop, string ToolTipTekst)
        {
            dtSessionColumnsCreate();
            DataRow drNieuw = dtSessionColumns.NewRow();
            drNieuw["FormulierNaam"] = FormulierNaam;
            drNieuw["KolomSQL"] = KolomSQL;
            drNieuw["KolomKop"] = KolomKop;
            drNieuw["KolomToolTip"] = ToolTipTekst;
            dtSessionColumns.Rows.Add(drNieuw);
        }

        private static void dtSessionColumnsCreate()
        {
            // The columns are added only once; once they exist, later calls do nothing.
            if (dtSessionColumns.Columns.Count == 0)
            {
                dtSessionColumns.Columns.Add(new DataColumn("FormulierNaam", typeof(string)));
                dtSessionColumns.Columns.Add(new DataColumn("KolomSQL", typeof(string)));
                dtSessionColumns.Columns.Add(new DataColumn("KolomKop", typeof(string)));
                dtSessionColumns.Columns.Add(new DataColumn("KolomToolTip", typeof(string)));
            }
        }

        public static void ShowSessionColumnDGV(string FormulierNaam, ZendatixDataGridView dgvSelect)
        {
            dtSessionColumnsCreate();

            DataRow[] drSessionColumns = dtSessionColumns.Select("FormulierNaam = '" + FormulierNaam + "'");
            for (int i = 0; i <= drSessionColumns.GetUpperBound(0); i++)
            {
                // The new column is named after KolomKop, and the cell lookup below uses that name
                // to address it.
                Formulieren.AddTekstKolom(dgvSelect, drSessionColumns[i]["KolomKop"].ToString(), drSessionColumns[i]["KolomKop"].ToString(), drSessionColumns[i]["KolomKop"].ToString(), 10, 0, drSessionColumns[i]["KolomToolTip"].ToString(), "L", false, true);
                for (int k = 0; k < dgvSelect.Rows.Count; k++)
                {
                    string strSQL = drSessionColumns[i]["KolomSQL"].ToString();
                    // Example: "select Naam from Klant where Nr = '[KlantNr]'" gives strVeld
                    // "KlantNr", and the row's escaped KlantNr value replaces "[KlantNr]". Only
                    // the first bracket pair is handled, and any quotes have to be part of
                    // KolomSQL itself.
                    string strVeld = strSQL.Substring(strSQL.IndexOf("[") + 1, strSQL.IndexOf("]") - strSQL.IndexOf("[") - 1);
                    string VeldWaarde = dgvSelect.Rows[k].Cells[strVeld].Value.ToString();
                    strSQL = strSQL.Replace("[" + strVeld + "]", SqlTekst(VeldWaarde));

                    // One query runs per grid row per column. The first field of the first result
                    // row fills the cell, and an empty result leaves "".
                    DataTable dtRes = ZendatixMySql.dtAlgemeen(strSQL, "", "", true);
                    dgvSelect.Rows[k].Cells[drSessionColumns[i]["KolomKop"].ToString()].Value = dtRes.Rows.Count > 0 ? dtRes.Rows[0][0].ToString() : "";
                }
            }
        }

        private static string SqlTekst(string Waarde)
        {
            return (Waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
