/*
 * Moves tabular data between a DataTable and two file forms: semicolon-separated CSV through the
 * static Excel class, and a single-sheet .xlsx through ExcelXLSXDataWriter using the Open XML SDK.
 * Export quotes only the fields that need it, and the import parser undoes that quoting when
 * Aanhalingstekens is set. Every public method catches its own exceptions and does not rethrow
 * them; most failures show a message box, and the CSV methods also return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace RenteNix
{
    /// <summary>
    /// CSV (scheidingsteken ';') van en naar een DataTable.
    /// </summary>
    public static class Excel
    {
        /// <summary>
        /// Schrijft dt als CSV naar Bestandsnaam; bij een lege bestandsnaam gaat de CSV naar het klembord.
        /// </summary>
        public static bool ExportdtNaarCSV(string Bestandsnaam, DataTable dt, bool MetKolomnamen)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                if (MetKolomnamen)
                {
                    // Column names go through the same quoting as values, so a name containing ';'
                    // stays a single header field.
                    sb.AppendLine(string.Join(";", dt.Columns.Cast<DataColumn>().Select(c => CSVVeld(c.ColumnName))));
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToString turns DBNull into an empty field and formats numbers and
                    // dates in the current culture. Because ';' is the separator, a decimal comma
                    // needs no quoting.
                    sb.AppendLine(string.Join(";", dr.ItemArray.Select(v => CSVVeld(Convert.ToString(v)))));
                }
                if (Bestandsnaam == "")
                {
                    // Clipboard access needs an STA thread. A failure here returns false without
                    // any message, because the message below is shown only for file targets.
                    Clipboard.SetText(sb.ToString());
                }
                else
                {
                    // Encoding.UTF8 writes a byte order mark before the text.
                    File.WriteAllText(Bestandsnaam, sb.ToString(), Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (Bestandsnaam != "")
                {
                    ZendatixMessageBoxNew.Show("CSV bestand " + Bestandsnaam + " niet geschreven:\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }
        }

        /// <summary>
        /// Quotes a field only when it contains the separator, a double quote or a line break, and
        /// doubles any inner quotes: a;b becomes "a;b" and 5" becomes "5""".
        /// </summary>
        private static string CSVVeld(string Waarde)
        {
            if (Waarde.IndexOfAny(new[] { ';', '"', '\r', '\n' }) == -1) { return Waarde; }
            return "\"" + Waarde.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Leest een CSV bestand in dt (opnieuw aangemaakt, alle kolommen string). Met KolomnamenEersteRegel
        /// geeft de eerste regel de kolomnamen, anders heten ze Kolom1, Kolom2, ...; met Aanhalingstekens
        /// worden velden tussen "" (met "" voor een " en met scheidingstekens en regeleinden erin) herkend.
        /// </summary>
        public static bool ImportCSVtoDt(string Bestandsnaam, ref DataTable dt, char Scheidingsteken, bool KolomnamenEersteRegel, bool Aanhalingstekens)
        {
            // Every parsed line is collected here as a list of fields before the table is built,
            // so dt is replaced only after the whole file has been read.
            List<List<string>> regels = new List<List<string>>();
            try
            {
                string tekst = File.ReadAllText(Bestandsnaam);
                List<string> regel = new List<string>();
                StringBuilder veld = new StringBuilder();
                bool tussenQuotes = false;
                // Reads one character at a time. Inside quotes, only a doubled quote (kept as one)
                // or a closing quote is special, so separators and line breaks there stay part of
                // the field; without Aanhalingstekens, a quote is ordinary text. With ';' and
                // quoting on, a;"b;c";"d""e" gives the fields a, b;c and d"e.
                for (int i = 0; i < tekst.Length; i++)
                {
                    char c = tekst[i];
                    if (tussenQuotes)
                    {
                        if (c == '"' && i + 1 < tekst.Length && tekst[i + 1] == '"') { veld.Append('"'); i++; }
                        else if (c == '"') { tussenQuotes = false; }
                        else { veld.Append(c); }
                    }
                    else if (c == '"' && Aanhalingstekens) { tussenQuotes = true; }
                    else if (c == Scheidingsteken) { regel.Add(veld.ToString()); veld.Clear(); }
                    else if (c == '\r' || c == '\n')
                    {
                        // A CR LF pair counts as one line break, and a lone CR or LF also ends the
                        // line.
                        if (c == '\r' && i + 1 < tekst.Length && tekst[i + 1] == '\n') { i++; }
                        regel.Add(veld.ToString()); veld.Clear();
                        regels.Add(regel); regel = new List<string>();
                    }
                    else { veld.Append(c); }
                }
                // Adds a last line that has no trailing line break. After a final break, both the
                // field and the line are empty and nothing is added.
                if (veld.Length > 0 || regel.Count > 0) { regel.Add(veld.ToString()); regels.Add(regel); }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("CSV bestand " + Bestandsnaam + " niet ingelezen:\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            // A blank line parses as one empty field and is dropped, so it gives no empty row. A
            // file of only blank lines returns false without a message.
            regels.RemoveAll(r => r.Count == 1 && r[0] == "");
            if (regels.Count == 0) { return false; }

            // dt is replaced only on this path; on every false return, the caller's table is left
            // as it was.
            dt = new DataTable();
            // The widest line sets the column count, so rows with fewer fields leave their last
            // columns DBNull.
            int AantalKolommen = regels.Max(r => r.Count);
            for (int k = 0; k < AantalKolommen; k++)
            {
                // A missing or blank header field falls back to Kolom plus the 1-based position.
                string naam = KolomnamenEersteRegel && k < regels[0].Count && regels[0][k].Trim() != "" ? regels[0][k].Trim() : "Kolom" + (k + 1).ToString();
                // A duplicate name gets _position appended until it is unique: a second Naam in
                // the third column becomes Naam_3.
                while (dt.Columns.Contains(naam)) { naam += "_" + (k + 1).ToString(); }
                dt.Columns.Add(naam, typeof(string));
            }
            // With header names, the first line is not read as data. A file with only a header
            // line gives a table with columns and no rows, and still returns true.
            for (int r = KolomnamenEersteRegel ? 1 : 0; r < regels.Count; r++)
            {
                DataRow dr = dt.NewRow();
                for (int k = 0; k < regels[r].Count; k++) { dr[k] = regels[r][k]; }
                dt.Rows.Add(dr);
            }
            return true;
        }
    }

    /// <summary>
    /// Schrijft een DataTable als .xlsx werkblad (kopregel met kolomnamen, daarna de rijen).
    /// </summary>
    public class ExcelXLSXDataWriter
    {
        /// <summary>
        /// Bij een lege Bestandsnaam komt het bestand in de tijdelijke map; met Openen wordt het daarna
        /// geopend in het programma dat bij .xlsx hoort.
        /// </summary>
        public void ExcelWrite(DataTable dt, string Bestandsnaam, bool MetKolomnamen, bool Openen)
        {
            // The default name is the table name (or Export) plus a yyyyMMddHHmmss timestamp, so
            // exports made in different seconds get different files.
            if (Bestandsnaam == "")
            {
                Bestandsnaam = Path.Combine(Path.GetTempPath(), (dt.TableName != "" ? dt.TableName : "Export") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx");
            }
            try
            {
                // The package is written out when this using block disposes it, which happens
                // before the file is opened below.
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(Bestandsnaam, SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart workbookPart = document.AddWorkbookPart();
                    workbookPart.Workbook = new Workbook();
                    WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    SheetData sheetData = new SheetData();
                    worksheetPart.Worksheet = new Worksheet(sheetData);
                    // The sheet entry points to the worksheet part through the relationship id
                    // returned by GetIdOfPart.
                    workbookPart.Workbook.AppendChild(new Sheets()).AppendChild(new Sheet
                    {
                        Id = workbookPart.GetIdOfPart(worksheetPart),
                        SheetId = 1,
                        Name = "Blad1"
                    });

                    if (MetKolomnamen)
                    {
                        Row kop = new Row();
                        foreach (DataColumn kolom in dt.Columns) { kop.AppendChild(TekstCel(kolom.ColumnName)); }
                        sheetData.AppendChild(kop);
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        Row rij = new Row();
                        foreach (DataColumn kolom in dt.Columns)
                        {
                            object waarde = dr[kolom];
                            // All built-in integral and floating types become numeric cells,
                            // written with the invariant culture because cell values use '.' as
                            // decimal separator: a decimal 12.5 is stored as 12.5, never 12,5.
                            if (waarde is byte || waarde is short || waarde is int || waarde is long || waarde is float || waarde is double || waarde is decimal
                                || waarde is sbyte || waarde is ushort || waarde is uint || waarde is ulong)
                            {
                                rij.AppendChild(new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(waarde, CultureInfo.InvariantCulture)) });
                            }
                            else if (waarde is DateTime)
                            {
                                // Dates are written as text, not as spreadsheet date numbers. The
                                // time part is added only when it is not exactly midnight.
                                DateTime datum = (DateTime)waarde;
                                rij.AppendChild(TekstCel(datum.TimeOfDay == TimeSpan.Zero ? datum.ToString("dd-MM-yyyy") : datum.ToString("dd-MM-yyyy HH:mm:ss")));
                            }
                            else
                            {
                                // Everything else, DBNull included, becomes an inline text cell;
                                // DBNull gives an empty string.
                                rij.AppendChild(TekstCel(Convert.ToString(waarde)));
                            }
                        }
                        sheetData.AppendChild(rij);
                    }
                    workbookPart.Workbook.Save();
                }
                if (Openen)
                {
                    // Runs after the using block has closed the package, so the associated program
                    // gets the complete file.
                    System.Diagnostics.Process.Start(Bestandsnaam);
                }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Excel bestand " + Bestandsnaam + " niet geschreven of geopend:\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }

        /// <summary>
        /// Inline strings keep the text inside the cell itself, so no shared-string part is needed.
        /// </summary>
        private static Cell TekstCel(string Tekst)
        {
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(Tekst)) };
        }
    }
}
