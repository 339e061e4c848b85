// Stand-in for FastReport (not served by any registry). No report engine: the layout in
// ReportResourceString is kept but not used. Prepare() renders plain text lines: the PageHeader
// parameter, the other parameters, every row of each data band's DataSource ("column: value" per line)
// and the PageFooter parameter. PDFExport writes these lines as a simple text-only PDF (Helvetica, A4).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using FastReport.Export;

namespace FastReport
{
    public class DataBand
    {
        public string Name { get; set; }
        /// <summary>
        /// In FastReport DataBand.DataSource is a DataSourceBase; this stub takes a DataTable
        /// directly, and Prepare lists its rows only when it is set.
        /// </summary>
        public DataTable DataSource { get; set; }
    }

    public class Report : Component, ISupportInitialize
    {
        private readonly Dictionary<string, DataTable> gegevens = new Dictionary<string, DataTable>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, DataBand> banden = new Dictionary<string, DataBand>();
        private List<string> regels;

        public string ReportResourceString { get; set; }

        public void RegisterData(DataTable tabel, string naam) => gegevens[naam] = tabel;

        public DataTable GetDataSource(string naam) => gegevens.TryGetValue(naam, out DataTable tabel) ? tabel : null;

        public void SetParameterValue(string naam, object waarde) => parameters[naam] = waarde;

        /// <summary>Alleen databanden zijn bekend: elke gevraagde naam levert (zo nodig nieuw) een DataBand.</summary>
        public object FindObject(string naam)
        {
            // FastReport returns null for a name that matches no object in the report; here every
            // name yields a DataBand, created on first request and kept.
            if (!banden.TryGetValue(naam, out DataBand band))
                banden[naam] = band = new DataBand { Name = naam };
            return band;
        }

        public void Prepare()
        {
            regels = new List<string>();
            if (parameters.ContainsKey("PageHeader"))
                regels.Add(Convert.ToString(parameters["PageHeader"]));
            foreach (KeyValuePair<string, object> parameter in parameters)
                if (parameter.Key != "PageHeader" && parameter.Key != "PageFooter")
                    regels.Add(parameter.Key + ": " + Convert.ToString(parameter.Value));
            foreach (DataBand band in banden.Values)
            {
                if (band.DataSource == null)
                    continue;
                foreach (DataRow rij in band.DataSource.Rows)
                {
                    regels.Add("");
                    foreach (DataColumn kolom in band.DataSource.Columns)
                        regels.Add(kolom.ColumnName + ": " + Convert.ToString(rij[kolom]));
                }
            }
            if (parameters.ContainsKey("PageFooter"))
            {
                regels.Add("");
                regels.Add(Convert.ToString(parameters["PageFooter"]));
            }
        }

        public void Export(ExportBase export, string bestand)
        {
            if (regels == null)
                Prepare();
            export.Schrijf(bestand, regels);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        internal abstract void Schrijf(string bestand, List<string> regels);
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        private const int RegelsPerPagina = 64;

        internal override void Schrijf(string bestand, List<string> regels)
        {
            int paginas = Math.Max(1, (regels.Count + RegelsPerPagina - 1) / RegelsPerPagina);
            List<string> objecten = new List<string>();
            StringBuilder kinderen = new StringBuilder();
            for (int p = 0; p < paginas; p++)
                kinderen.Append(4 + 2 * p).Append(" 0 R ");
            objecten.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objecten.Add("<< /Type /Pages /Kids [" + kinderen + "] /Count " + paginas + " >>");
            objecten.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < paginas; p++)
            {
                StringBuilder tekst = new StringBuilder("BT /F1 9 Tf 12 TL 40 806 Td\n");
                for (int i = p * RegelsPerPagina; i < Math.Min(regels.Count, (p + 1) * RegelsPerPagina); i++)
                    tekst.Append('(').Append(regels[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ")).Append(") '\n");
                tekst.Append("ET");
                objecten.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objecten.Add("<< /Length " + tekst.Length + " >>\nstream\n" + tekst + "\nendstream");
            }
            // Latin-1: one byte per character, so string positions are the byte offsets of the xref table.
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> posities = new List<int>();
            for (int i = 0; i < objecten.Count; i++)
            {
                posities.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objecten[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objecten.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int positie in posities)
                pdf.Append(positie.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objecten.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(bestand, Encoding.GetEncoding(28591).GetBytes(pdf.ToString()));
        }
    }
}
