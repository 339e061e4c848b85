/*
 * Lists a form's direct child controls as a table of name, runtime type name and top-left
 * position. Only the form's own Controls collection is walked, so controls nested inside panels or
 * tab pages do not appear.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace RenteNix
{
    public static class AnalyzeForm
    {
        public static DataTable dtFormProperties(Form frmTeAnalyseren)
        {
            DataTable dtProperties = new DataTable();

            dtProperties.Columns.Add("Naam", typeof(string));
            dtProperties.Columns.Add("Type", typeof(string));
            // X and Y are taken from Left and Top, which are relative to the form's client area.
            dtProperties.Columns.Add("X", typeof(int));
            dtProperties.Columns.Add("Y", typeof(int));

            for (int i = 0; i < frmTeAnalyseren.Controls.Count; i++)
            {
                string strNaam = frmTeAnalyseren.Controls[i].Name;
                string strType = frmTeAnalyseren.Controls[i].GetType().ToString();
                int intX = frmTeAnalyseren.Controls[i].Left;
                int intY = frmTeAnalyseren.Controls[i].Top;

                dtProperties.Rows.Add(strNaam, strType, intX, intY);
            }

            return dtProperties;
        }
    }
}
