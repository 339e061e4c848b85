/*
 * Reads a delimited text file into a DataTable of string columns and can turn a filled table into
 * CREATE TABLE text. The static CSVFile2Datatable overloads check that the file exists, set up an
 * instance with file name and separator, and call the instance method, which reads the first line
 * as column names and every further line as a row. The column count grows when a row has more
 * fields than the header.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenteNix
{
    public class CSV
    {
        public char separator = ';';
        public string pubFilename;
        public string separatorstring = "";
        /// <summary>
        /// Target table; when set through dtCSV before reading, the file's header line is skipped
        /// and rows go into that existing table.
        /// </summary>
        private DataTable m_dtCSV;
        private int m_iColumnCount;


        /// <summary>
        /// Maak een tabel op basis van het datatable
        /// </summary>
        public static string CreateTABLE(string connectionString, string tableName, DataTable table)
        {
            // Builds the statement text only and does not run it. Int32 maps to int, DateTime to
            // datetime, every other type to nvarchar sized by the longest value; each column gets
            // a trailing comma and the last one is cut off. Example: table T with one string
            // column Naam whose longest value has 12 characters gives
            // "CREATE TABLE T(Naam nvarchar(12) )".
            string sqlsc;
            sqlsc = "CREATE TABLE " + tableName + "(";
            for (int i = 0; i < table.Columns.Count; i++)
            {
                sqlsc += table.Columns[i].ColumnName;
                if (table.Columns[i].DataType.ToString().Contains("System.Int32"))
                    sqlsc += " int ";
                else if (table.Columns[i].DataType.ToString().Contains("System.DateTime"))
                    sqlsc += " datetime ";
                else if (table.Columns[i].DataType.ToString().Contains("System.String"))
                    sqlsc += " nvarchar(" + BerekenMaxBreedteKolom(table, i).ToString() + ") ";
                else
                    sqlsc += " nvarchar(" + BerekenMaxBreedteKolom(table, i).ToString() + ") ";

                if (!table.Columns[i].AllowDBNull)
                    sqlsc += " NOT NULL ";
                sqlsc += ",";
            }

            return sqlsc.Substring(0, sqlsc.Length - 1) + ")";
        }

        /// <summary>
        /// Longest text length in the column over all rows; a table without rows gives 0.
        /// </summary>
        private static int BerekenMaxBreedteKolom(DataTable dtTable, int KolomNummer)
        {
            int MaxValueLengteCellString = 0;
            for (int iRegel = 0; iRegel < dtTable.Rows.Count; iRegel++)
            {
                int ValueLengteCellString = dtTable.Rows[iRegel][KolomNummer].ToString().Length;
                if(ValueLengteCellString > MaxValueLengteCellString)
                    MaxValueLengteCellString = ValueLengteCellString;
            }
            return MaxValueLengteCellString;
        }


        public DataTable dtCSV
        {
            get { return m_dtCSV; }
            set { m_dtCSV = value; }
        }


        public DataTable CSVFile2Datatable()
        {
            // Only an empty name is caught here; a file that cannot be opened surfaces as the
            // retry question in PopulateDataTableFromUploadedFile.
            if (pubFilename == "")
            {
                ZendatixMessageBoxNew.Show("Stel de filename nog in");
                return null;
            }
            PopulateDataTableFromUploadedFile();
            return m_dtCSV;
        }

        public static DataTable CSVFile2Datatable(string FileName)
        {
            // The default separator is the three characters quote, comma, quote, matching lines
            // written as "a","b".
            return CSVFile2Datatable(FileName, "\",\"");
        }

        public static DataTable CSVFile2Datatable(string FileName, string SeparatorString)
        {
            FileInfo fileinfo = new FileInfo(FileName);
            if (fileinfo.Exists == false)
            {
                ZendatixMessageBoxNew.Show("Bestand " + FileName + " niet aangetroffen, bewerking afgebroken");
                return null;
            }
            CSV x = new CSV();
            x.pubFilename = FileName;
            x.separatorstring = SeparatorString;
            return x.CSVFile2Datatable();
        }
        #region private members

        public bool Test()
        {
            return true;
        }

        private void PopulateDataTableFromUploadedFile()
        {
            StreamReader csvreader = null;
            try
            {
                 csvreader  = new StreamReader(pubFilename) ;
            }
            catch
            {
                // Yes reads again through a recursive call; No returns with the table unchanged,
                // so the caller gets null or the table set beforehand.
                DialogResult d = ZendatixMessageBoxNew.Show("Geen toegang tot bestand, is het wellicht geopend in een ander programma? " +
               "\r\n" + "Nogmaals proberen?","Nogmaals",MessageBoxButtons.YesNo);
                if(d == DialogResult.Yes)
                {
                    PopulateDataTableFromUploadedFile();
                }
                return;
            }
            string inputLine = "";
            int nieuweColomKolom = 0;
            while ((inputLine = csvreader.ReadLine()) != null)
            {
                bool isEerste = false;
                // Only the first line read is treated as the header; the counter matters only for
                // this test.
                if (nieuweColomKolom++ == 0)
                {
                    isEerste= true;
                    if (m_dtCSV == null)
                    {
                        m_dtCSV = CreateDataTableForCSVData(inputLine);
                    }
                    else
                        m_iColumnCount = m_dtCSV.Columns.Count;
                }
                if (!isEerste)
                    AddDataRowToTable(inputLine, m_dtCSV);
            }
            csvreader.Close();
        }

        /// <summary>
        /// Create columns in the data table according to the 
        /// number of columns in the CSV file
        /// </summary>
        private DataTable CreateDataTableForCSVData(string strLine)
        {
            DataTable dtCSV = new DataTable("CSVTable");
            if (separatorstring == "") 
                { 
                    separatorstring = Convert.ToString(separator);
                }
            // The separator string is used as a regular expression pattern, so regex characters in
            // it change how the header splits; names lose their spaces and surrounding quotes and get
            // underscores for hyphens, e.g. "Land-code" becomes Land_code.
            string[] columns = Regex.Split(strLine, separatorstring);
            m_iColumnCount = columns.Length;

            foreach (string item in columns)
                dtCSV.Columns.Add(item.ToString().Trim('"').Replace(" ","").Replace("-","_"), typeof(string));

            return dtCSV;
        }

        /// <summary>
        ///  Populate the data table with a data rows from the CSV file
        /// </summary>
        private DataRow AddDataRowToTable(string strCSVLine, DataTable dt)
        {
            bool dubbel = false;
            StringBuilder SB = new StringBuilder();
            foreach (char c in strCSVLine)
            {
                // Quote characters are dropped and toggle an in-quotes flag; commas and semicolons
                // inside quotes become a placeholder so the split below keeps the field whole, and
                // are restored afterwards. Example: a,"b,c",d yields a, b,c and d.
                if (c == '"') dubbel = !dubbel;
                else if (dubbel && c == ',') SB.Append("[COMMA]");
                else if (dubbel && c == ';') SB.Append("[SEMICOLON]");
                else SB.Append(c);
            }

            char SplitChar =',';

            // Only ";", "," and the quote-comma-quote separator are recognised; any other shows a
            // message and splits on a comma.
            if (separatorstring == ";")
            {
                SplitChar = ';';
            }
            else if (separatorstring == "\",\"" || separatorstring == ",")
            { 
                SplitChar = ',';
            }
            else
            {
                ZendatixMessageBoxNew.Show("SplitChar wordt niet ingesteld, break de code en kijk wat er gedaan moet worden");
            }

            string[] Items = SB.ToString().Split(SplitChar);

            for (int i = 0; i < Items.Length; i++)
                Items[i] = Items[i].Replace("[COMMA]", ",").Replace("[SEMICOLON]", ";");

            int columncount = Items.Length;
            // Fields beyond the known column count get new string columns named Column_N, N
            // counting on from the current count, e.g. a fourth field on a three-column table adds
            // Column_3.
            if (columncount > m_iColumnCount)
            {
                int ontbrekendekolommen = columncount - m_iColumnCount;
                for (int x = 0; x < ontbrekendekolommen; x++)
                {
                    string columnName = String.Format("Column_{0}", m_iColumnCount + x);
                    dt.Columns.Add(columnName, System.Type.GetType("System.String"));
                }
                m_iColumnCount = columncount;
            }

            DataRow dr = dt.NewRow();

            for (int i = 0; i < Items.Length; i++)
                dr[i] = Formulieren.StripSpaces(Items[i].Trim(), new[] { '\"' });

            dt.Rows.Add(dr);
            return dr;
        }

        #endregion

    }


}
