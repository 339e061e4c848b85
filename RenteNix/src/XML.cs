/*
 * Writes a copy of a DataTable, renamed to TabelNaam, to an XML file through a new DataSet.
 */
using System.Data;

namespace RenteNix
{
    public static class XML
    {
        public static bool writeXMLfromDatatable(string Filenaam, DataTable DatatableToXML, string TabelNaam)
        {
            DataSet DatasetOmTeXMLen = new DataSet();
            // Copying leaves the caller's table and its name untouched.
            DatatableToXML = DatatableToXML.Copy();
            DatatableToXML.TableName = TabelNaam;
            DatasetOmTeXMLen.Tables.Add(DatatableToXML);
            DatasetOmTeXMLen.WriteXml(Filenaam);
            return true;
        }
    }
}
