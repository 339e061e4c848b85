/*
 * Turns data into DataTables: a generic list via reflection, or a CSV file either by splitting
 * lines itself or through the ODBC text driver. It also offers a file-open dialog for picking the
 * source file and clears cached tables held by other classes. Errors are shown in a message box
 * and reported to the caller as null.
 */
using RenteNix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RenteNix
{
    public static class Datatables
    {
        /// <summary>
        /// Shared adapter that the ODBC overload of dtCSVnaarDataTable replaces on every call.
        /// </summary>
        private static OdbcDataAdapter obj_oledb_da = new OdbcDataAdapter();
        /// <summary>
        /// Creer een datatable vanuit een generic list 
        /// </summary>
        public static DataTable ListToDataTable<T>(List<T> items)
        {
            // One column per public instance property, in the order reflection returns them;
            // columns are added without a type, so they are string columns and each property value
            // is stored as text. A null list throws.
            DataTable dataTable = new DataTable(typeof(T).Name);
            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                dataTable.Columns.Add(prop.Name);
            }
            foreach (T item in items)
            {
                var values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }

        public static void VerversStamtabellen()
        {
            // Replaces each cached table with a new, empty one, dropping whatever rows it held.
            SysteemTabel.dtSysteemTabelVestiging = new DataTable();
            SysteemTabel.dtSysteemTabelAlgemeen = new DataTable();
            Formulieren.dtFormulierVelden = new DataTable();
            Formulieren.dtKolomBreedtes = new DataTable();
            EMail.dtMailDataTables = new DataTable();
        }

        public static string BladerNaarBestaandBestand(string OpeningsDirectory, string FilterExpressie)
        {
            // An empty directory or filter keeps the dialog's defaults; cancelling returns an
            // empty string instead of a path.
            OpenFileDialog of = new OpenFileDialog();
            if (OpeningsDirectory != "")
            {
                of.InitialDirectory = OpeningsDirectory;
            }
            if (FilterExpressie != "")
            {
                of.Filter = FilterExpressie;
            }


            if (of.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return of.FileName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Convert het aangegeven CSV bestand naar een datatable object
        /// </summary>
        public static DataTable dtCSVnaarDataTable(string CSVbestandsNaam, string Separator, int RegelsOverslaan)
        {
            // Opens and closes the file once only to test access, so a locked or missing file
            // gives a message and null before any parsing.
            try
            {
                StreamReader myReader1 = new StreamReader(CSVbestandsNaam) ;
                myReader1.Dispose();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Inlezen van bestand " + CSVbestandsNaam + " is mislukt, is het wellicht in een ander programma geopend?");
                return null;
            }
            using (StreamReader myReader = new StreamReader(CSVbestandsNaam))
            {
                string sLijn;
                string[] aSplitstring = new string[] { Separator };
                bool NamenrijGepasseerd = false;
                DataTable dt = new DataTable();
                for (int Teller = 0; Teller < 100000; Teller++)
                {
                    sLijn = myReader.ReadLine();
                    if (Teller >= RegelsOverslaan)
                    {
                        if (sLijn == null)
                        {
                            return dt;
                        }

                        // Beyond line index 10 a line starting with ";;" ends the read, whatever
                        // Separator is.
                        if(sLijn.StartsWith(";;", StringComparison.Ordinal) && Teller > 10)
                        {
                            return dt; 
                        }

                        string[] aSplitteren = sLijn.Split(aSplitstring, StringSplitOptions.None);
                        // Kolomnamen op basis van records
                        if (sLijn == "")
                        {
                            // An empty line ends the read too and the table built so far is
                            // returned.
                            break;
                        }
                        else
                        {
                            if (NamenrijGepasseerd == false)
                            {
                                for (int i = 0; i <= aSplitteren.GetUpperBound(0); i++)
                                {
                                    // Empty header fields create no column; a repeated name makes
                                    // Columns.Add throw and aborts the whole read with null.
                                    if (aSplitteren[i].ToString() != "")
                                    {
                                        try
                                        {
                                            dt.Columns.Add(new DataColumn(Formulieren.StripSpaces(aSplitteren[i], new[] { '"' }), typeof(string)));
                                        }
                                        catch (DuplicateNameException ex)
                                        {
                                            ZendatixMessageBoxNew.Show(ex.Message + "\r\nHaal deze kolom eruit en probeer het nog een keer");
                                            return null;
                                        }
                                        catch (Exception ex)
                                        {
                                            ZendatixMessageBoxNew.Show(ex.Message + "\r\nProcedure afgebroken");
                                            return null;
                                        }
                                    }
                                }
                                NamenrijGepasseerd = true;
                            }
                            else
                            {
                                // Rows whose first field is empty are skipped; column i takes
                                // field i of the line.
                                if (aSplitteren[0] != "")
                                {
                                    DataRow dr = dt.NewRow();
                                    for (int i = 0; i < dt.Columns.Count && i < aSplitteren.Length; i++)
                                    {
                                        dr[i] = aSplitteren[i];
                                    }
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                    }
                }
                return dt;
            }
        }

        public static DataTable dtCSVnaarDataTable(string CSVbestandsNaam)
        {
            DataSet ds = new DataSet();
            try
            {
                // Connects through the ODBC text driver with the file's folder as Dbq and the bare
                // file name in the query, fills a table named Stocks and returns it; any failure,
                // including a missing driver, shows the exception text and returns null.
                string Cstr = "Driver={Microsoft Text Driver (*.txt; *.csv)};Dbq=" + Path.GetDirectoryName(CSVbestandsNaam.Trim()) + ";Extensions=asc,csv,tab,txt; Persist Security Info=False";
                OdbcConnection obj_oledb_con = new OdbcConnection(Cstr.Trim());
                obj_oledb_con.Open();

                obj_oledb_da = new OdbcDataAdapter("select * from [" + Path.GetFileName(CSVbestandsNaam.Trim()) + "]", obj_oledb_con);
                obj_oledb_da.Fill(ds, "Stocks");
                obj_oledb_con.Close();
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show(ex.Message);
                return null;
            }
            return ds.Tables[0];
        }
    }
}
