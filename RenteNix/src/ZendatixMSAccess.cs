using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Globalization;
using System.Data.OleDb;
namespace RenteNix
{
    public class ZendatixMSAccess
    {
        /// <summary>
        /// Application name printed in each page header; set by DocumentatieTabel before printing
        /// starts and read by the PrintPage handler.
        /// </summary>
        private static string ApplicatieNaam;
        /// <summary>
        /// Schema rows of the table being printed, one per column, shared between DocumentatieTabel
        /// and the print handlers; row 0 also supplies the table name for the header.
        /// </summary>
        private static DataTable fc;
        /// <summary>
        /// Page number printed at the foot; reset to 1 in BeginPrint and raised each time a page
        /// ends with more rows to come.
        /// </summary>
        private static int PaginaNummer;
        /// <summary>
        /// Index of the next schema row to print; it persists across PrintPage calls so each page
        /// resumes where the previous one stopped, and BeginPrint sets it back to 0.
        /// </summary>
        private static int Tabelregel;

        private Font FontVerdanaTekst = new System.Drawing.Font("Verdana", 10);

        /// <summary>
        /// Parses the text with Convert.ToDateTime under the current culture and builds an Access
        /// date literal in year/month/day order without zero padding, so a value parsed as day 5 of
        /// month 3 yields #&lt;year&gt;/3/5#. Text that fails to parse, such as an empty string,
        /// falls back to the 1900/01/01 literal instead of throwing.
        /// </summary>
        public static string MaakAccessDatum(string DatumVeldInhoud)
        {
            try
            {
                DateTime dt1 = Convert.ToDateTime(DatumVeldInhoud);
                return "#" + dt1.Year.ToString() + "/" + dt1.Month + "/" + dt1.Day + "#";
            }
            catch
            {
                return "#1900/01/01#";
            }
        }
        /// <summary>
        /// Same year/month/day literal as the string overload, for a value that is already a
        /// DateTime; the time part is dropped.
        /// </summary>
        public static string MaakAccessDatum(DateTime TeVerwerken)
        {
            return "#" + TeVerwerken.Year.ToString() + "/" + TeVerwerken.Month + "/" + TeVerwerken.Day + "#";
        }
        /// <summary>
        /// Reads the column schema of TabelNaam into the shared fc field, then builds a landscape
        /// PrintDocument whose handlers lay the page out from that field. AfdrukMethode must be
        /// exactly "Preview" or "Print" (case-sensitive); any other text still returns true but
        /// shows or prints nothing. Returns false when the schema lookup failed (null) or found no
        /// columns, for example for a table name that does not exist.
        /// </summary>
        public static bool DocumentatieTabel(string TabelNaam, string ConnectionString, string AfdrukMethode, string ApplicatieNaamAangeleverd)
        {
            ApplicatieNaam = ApplicatieNaamAangeleverd;
            OleDbConnection oConn;
            oConn = new OleDbConnection(ConnectionString);


            // GetFieldsFromTable opens the connection itself; it is closed right after, because
            // the print handlers only use the returned schema table.
            fc = GetFieldsFromTable(oConn, TabelNaam);
            oConn.Close();
            if (fc == null || fc.Rows.Count == 0)
            {
                return false;
            }

            //Voeg afdrukmethode toe Print/Preview
            PrintDocument printDocument10 = new PrintDocument();

            // BeginPrint fires at the start of every print run, including the one the preview
            // dialog performs, and resets the counters that the page handler advances.
            printDocument10.BeginPrint += new PrintEventHandler(pdOverzichten_BeginPrint);
            printDocument10.PrintPage += new PrintPageEventHandler(pdOverzichten_PrintPage);
            printDocument10.DefaultPageSettings.Landscape = true;
            printDocument10.DefaultPageSettings.Landscape = true;
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = printDocument10;
            if (AfdrukMethode == "Preview")
            {
                ppd.ShowDialog();
            }
            else if (AfdrukMethode == "Print")
            {
                printDocument10.Print();
            }
            return true;
        }
        /// <summary>
        /// Draws one page: a header with date, application name and table name, then one line per
        /// column with name, type and description, starting at Tabelregel. After 41 column lines it
        /// prints the page number, sets HasMorePages and returns, and the next call picks up at the
        /// saved row. Example: a table of 50 columns prints rows 0 to 40 on page 1 and rows 41 to
        /// 49 on page 2. With exactly 41 columns the break happens on the last row, so a second
        /// page with only the header and page number follows.
        /// </summary>
        private static void pdOverzichten_PrintPage(object sender, PrintPageEventArgs e)

        {
            string DataType = "";
            int aanvangTop = 0;
            Font VerdanaTekst = new System.Drawing.Font("Arial", 8);
            Font VerdanaTekstBold = new System.Drawing.Font("Arial", 14);
            Font FontVerdanaTekst = new System.Drawing.Font("Verdana", 10);
            Font VerdanaTekstBoldBlue = new System.Drawing.Font("Verdana", 12, FontStyle.Bold);
            aanvangTop = 50;
            int RegelTeller = 1;

            // Header items share the same top offset; the table name comes from the first schema
            // row, since the rowset is restricted to this one table and every row carries its
            // name.
            e.Graphics.DrawString(System.DateTime.Today.ToShortDateString(), VerdanaTekst, Brushes.Black, 250, aanvangTop);
            e.Graphics.DrawString(ApplicatieNaam.ToString(), VerdanaTekst, Brushes.Black, e.PageBounds.Width / 2 - 100, aanvangTop);
            e.Graphics.DrawString(fc.Rows[0]["TABLE_NAME"].ToString(), VerdanaTekstBold, Brushes.Black, 40, aanvangTop);
            // A short dash is drawn at the left edge, halfway down, on every page.
            e.Graphics.DrawString("---", VerdanaTekst, Brushes.Black, 10, e.PageBounds.Height / 2);
            aanvangTop += 30;
            // Starts at the shared Tabelregel instead of 0 so a follow-up page continues after the
            // last row drawn on the previous one.
            for (int i = Tabelregel; i < fc.Rows.Count; i++)
            {
                // The numeric OLE DB type code is mapped to a readable name for the six codes
                // BewaarGegevens also handles; any other code is printed as its number.
                if (fc.Rows[i]["DATA_TYPE"].ToString() == "130")
                {
                    DataType = "String";
                }
                else if (fc.Rows[i]["DATA_TYPE"].ToString() == "3")
                {
                    DataType = "Integer";
                }
                else if (fc.Rows[i]["DATA_TYPE"].ToString() == "11")
                {
                    DataType = "Boolean";
                }
                else if (fc.Rows[i]["DATA_TYPE"].ToString() == "2")
                {
                    DataType = "Small Integer";
                }
                else if (fc.Rows[i]["DATA_TYPE"].ToString() == "5")
                {
                    DataType = "Double";
                }
                else if (fc.Rows[i]["DATA_TYPE"].ToString() == "7")
                {
                    DataType = "Datetime";
                }
                else
                {
                    DataType = fc.Rows[i]["DATA_TYPE"].ToString();
                }
                // Name, type and description sit at fixed x offsets 40, 250 and 400, with 15 units
                // per line, starting 30 below the header.
                e.Graphics.DrawString(fc.Rows[i]["COLUMN_NAME"].ToString(), VerdanaTekst, Brushes.Black, 40, aanvangTop);
                e.Graphics.DrawString(DataType.ToString(), VerdanaTekst, Brushes.Black, 250, aanvangTop);
                e.Graphics.DrawString(fc.Rows[i]["DESCRIPTION"].ToString(), VerdanaTekst, Brushes.Black, 400, aanvangTop);

                RegelTeller++;
                Tabelregel++;

                aanvangTop += 15;
                // RegelTeller starts at 1 and is raised after each line, so the page breaks once
                // 41 lines are drawn; returning here leaves Tabelregel pointing at the first row
                // of the next page.
                if (RegelTeller > 41)
                {
                    e.Graphics.DrawString("Pagina " + PaginaNummer.ToString().PadLeft(3, ' '), VerdanaTekst, Brushes.Black, e.PageBounds.Width / 2 - 100, e.PageBounds.Height - 80);
                    e.HasMorePages = true;
                    PaginaNummer++;
                    return;
                }
            }
            // Reached when all remaining rows fit on this page; HasMorePages false ends the print
            // run.
            e.HasMorePages = false;
            e.Graphics.DrawString("Pagina " + PaginaNummer.ToString().PadLeft(3, ' '), VerdanaTekst, Brushes.Black, e.PageBounds.Width / 2 - 100, e.PageBounds.Height - 80);
        }
        /// <summary>
        /// Runs once per print run before the first page; without this reset a second run, such as
        /// printing from the preview, would start past the last row and at the old page number.
        /// </summary>
        private static void pdOverzichten_BeginPrint(object sender, PrintEventArgs e)
        {
            PaginaNummer = 1;
            Tabelregel = 0;
        }

        /// <summary>
        /// Opens the connection when it is not open and leaves it open for the caller to close. The
        /// restriction array follows the OLE DB Columns schema order (catalog, schema, table,
        /// column), so only the table name is filtered and every column of that table comes back as
        /// one row with COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH and further metadata. Null
        /// arguments throw; any other failure shows the message and returns null, which callers
        /// must check.
        /// </summary>
        public static DataTable GetFieldsFromTable(OleDbConnection dbConn, string tablename)
        {
            //Controleren of nulpointers zijn meegegeven
            if (tablename == null) throw new ArgumentNullException("tablename");
            if (dbConn == null) throw new ArgumentNullException("dbConn");
            try
            {
                //OleDbConnection von OleDbDatenadapter öffnen
                if (dbConn.State != ConnectionState.Open) dbConn.Open();

                //Schemaabfrage für Spaltennamen: liefert DataTable
                System.Guid schemaGuid = System.Data.OleDb.OleDbSchemaGuid.Columns;
                return dbConn.GetOleDbSchemaTable(schemaGuid, new object[] { null, null, tablename, null });
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string for an .mdb file plus a workgroup system
        /// database (.mdw). The four values are inserted verbatim without quoting, and the Data
        /// Source part keeps the space after the equals sign.
        /// </summary>
        public static string ConnectionString(string User, string Password, string locatiemdb, string locatiemdw)
        {
            string ConnectionstringRetour;
            ConnectionstringRetour = "Provider= Microsoft.Jet.OLEDB.4.0;" +
            "Password=" + Password + ";User ID=" + User + ";Data Source= " + locatiemdb + ";Mode=ReadWrite;Jet OLEDB:System database=" + locatiemdw;
            return ConnectionstringRetour;
        }
        /// <summary>
        /// Opens a connection that the caller then owns and can later pass to ADOClose. On failure
        /// it shows a message in Dutch and English about user name and password, then the
        /// provider's own message, and returns null instead of throwing.
        /// </summary>
        public static OleDbConnection ADOOpen(string ConnectionString)
        {

            OleDbConnection m_cnADONetConnection = new OleDbConnection();

            m_cnADONetConnection.ConnectionString = ConnectionString;
            try
            {
                m_cnADONetConnection.Open();
            }
            catch (System.Exception e)
            {
                RenteNixs.ZendatixMessageBox(new string[,] { { "NL", "Geen verbinding met de database kunnen leggen, zijn gebruikersnaam en wachtwoord correct ?" }, { "ENG", "Couldn't connect to database, are username and password correct?" } }, true, true);
                ZendatixMessageBoxNew.Show(e.Message);
                return null;
            }
            return m_cnADONetConnection;
        }
        /// <summary>
        /// Closes the connection and swallows any exception, so the result is true in every case, a
        /// null argument included, and carries no information.
        /// </summary>
        public static bool ADOClose(OleDbConnection m_cnADONetConnection)
        {
            try
            {
                m_cnADONetConnection.Close();
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Runs a select on a connection the caller supplies; OleDbDataAdapter.Fill opens a closed
        /// connection and closes it again afterwards, while an open one stays open. The result is
        /// the table named RetourData inside a fresh DataSet; on failure the SQL is copied to the
        /// clipboard and shown with the error, and null is returned.
        /// </summary>
        public static DataTable dtAlgemeen(string sql, OleDbConnection m_cnADONetConnection)
        {
            OleDbDataAdapter myData1 = new OleDbDataAdapter(sql, m_cnADONetConnection);

            //Declare DataSet to hold the data in memory.
            DataSet dsResult = new DataSet();

            try
            {
                //Use the OleDbDataAdapter Fill method to transfer 
                //the records from Access to the DataSet.
                //using the alias provided as the second argument in the call.
                myData1.Fill(dsResult, "RetourData");
            }
            catch (System.Exception Algemeen)
            {
                // Clipboard.SetText throws on a thread that is not STA, so this error path works
                // only when called from such a thread.
                Clipboard.SetText(sql);
                ZendatixMessageBoxNew.Show("Probleem met de SQL: " + Algemeen.Message + "\r\n SQL is naar clipboard gekopieerd: \r\n " + sql);
                return null;
            }

            //Return table after the DataSet is filled
            return dsResult.Tables["RetourData"];


        }
        /// <summary>
        /// Same query as the connection overload, but on its own connection built from the string:
        /// an open failure shows the message and returns null, and the finally block closes the
        /// connection after both the successful return and the error return.
        /// </summary>
        public static DataTable dtAlgemeen(string sql, string ConnectionString)
        {
            OleDbConnection m_cnADONetConnection = new OleDbConnection();
            m_cnADONetConnection.ConnectionString = ConnectionString;
            try
            {
                m_cnADONetConnection.Open();
            }
            catch (System.Exception e)
            {
                ZendatixMessageBoxNew.Show(e.Message);
                return null;
            }
            OleDbDataAdapter myData1 = new OleDbDataAdapter(sql, m_cnADONetConnection);

            //Declare DataSet to hold the data in memory.
            DataSet dsResult = new DataSet();

            try
            {
                //Use the OleDbDataAdapter Fill method to transfer 
                //the records from Access to the DataSet.
                //using the alias provided as the second argument in the call.
                myData1.Fill(dsResult, "RetourData");
                return dsResult.Tables["RetourData"];

            }
            catch (System.Exception Algemeen)
            {
                Clipboard.SetText(sql);
                ZendatixMessageBoxNew.Show("Probleem met de SQL: " + Algemeen.Message + "\r\n SQL is naar clipboard gekopieerd: \r\n " + sql);
                return null;
            }
            finally
            {
                m_cnADONetConnection.Close();
            }
        }


        /// <summary>
        /// Reads the table's column schema with a temporary connection, then delegates with
        /// AlleenNieuweRecords false, so the key is looked up first and the row is inserted or
        /// updated accordingly. If the schema lookup fails, fc is null and the delegate throws when
        /// it selects from it.
        /// </summary>
        public static bool BewaarGegevens(string ConnectionString, string TabelNaam, string SleutelVeldNaam, int SleutelVeldWaardeInt, string SleutelVeldStringWaarde, string[] velden, string[] waardes)
        {
            OleDbConnection conn;
            conn = new OleDbConnection(ConnectionString);

            DataTable fc;
            fc = GetFieldsFromTable(conn, TabelNaam);
            bool retour = BewaarGegevens(ConnectionString, TabelNaam, SleutelVeldNaam, SleutelVeldWaardeInt, SleutelVeldStringWaarde, velden, waardes, false, fc);
            conn.Close();
            return retour;
        }

        /// <summary>
        /// Saves one record by building literal SQL. velden and waardes are parallel arrays matched
        /// by index, so waardes must be at least as long as velden; fc is a Columns schema table as
        /// GetFieldsFromTable returns, and fields without a schema row are skipped entirely. A
        /// non-empty SleutelVeldStringWaarde selects a quoted text key, otherwise
        /// SleutelVeldWaardeInt is the numeric key. Returns true when RunSQL reports at least one
        /// affected row; every caught SQL error yields 0 and thus false.
        /// </summary>
        public static bool BewaarGegevens(string ConnectionString, string TabelNaam, string SleutelVeldNaam, int SleutelVeldWaardeInt, string SleutelVeldStringWaarde, string[] velden, string[] waardes, bool AlleenNieuweRecords, DataTable fc)
        {

            //Als AlleenNieuweRecords dan wordt sleutelveldnaam niet gebruikt!

            DataTable dt = new DataTable();
            int Verwerkt = 0;

            // The key lookup and the key's insert value are built side by side in the branch
            // below, so the key literal is formatted the same way in both.
            string sql = "Select " + SleutelVeldNaam + " from " + TabelNaam + " where " + SleutelVeldNaam + " = ";

            string sqlVeldwaardes = "";			// waardes van velden voor insert - new record

            // SleutelVeldStringWaarde must not be null: its length chooses between a text key with
            // quotes doubled (it's becomes 'it''s') and the integer key.
            if (SleutelVeldStringWaarde.Length > 0)
            {
                sql = sql + "'" + VerdubbelQuotes(SleutelVeldStringWaarde) + "'";
                sqlVeldwaardes = sqlVeldwaardes + "'" + VerdubbelQuotes(SleutelVeldStringWaarde) + "', ";


            }
            else
            {
                sql = sql + SleutelVeldWaardeInt.ToString();
                sqlVeldwaardes = sqlVeldwaardes + SleutelVeldWaardeInt.ToString() + ", ";
                // With AlleenNieuweRecords an integer key value is dropped, matching the empty
                // column list set further down, so the insert omits the key column.
                if (AlleenNieuweRecords) { sqlVeldwaardes = ""; }
            }

            // dt stays an empty new table when AlleenNieuweRecords is set, which sends the code
            // straight to the insert branch without a lookup.
            if (!AlleenNieuweRecords)
            {
                dt = dtAlgemeen(sql, ConnectionString);
            }

            // A failed lookup (null) is treated like no matching row, so an error in the select
            // leads to an insert attempt.
            if (dt == null || dt.Rows.Count == 0)
            {
                string sqlInsert = "Insert into " + TabelNaam + "(";

                string sqlVeldNamen = SleutelVeldNaam + ",";
                if (AlleenNieuweRecords) { sqlVeldNamen = ""; }
                for (int i = 0; i <= velden.GetUpperBound(0); i++)
                {
                    DataRow[] dr65;


                    dr65 = fc.Select("Column_Name = '" + velden[i] + "'");
                    if (dr65.GetUpperBound(0) > -1)
                    {
                        sqlVeldNamen = sqlVeldNamen + velden[i] + ", ";

                        // Type codes follow the same mapping as the page printer: 130 text, 3 and
                        // 2 integers, 5 double, 7 date, 11 boolean.
                        int VeldType = Convert.ToInt32(dr65[0]["Data_Type"]);
                        if (VeldType == 130)    //String
                        {
                            string[] TeVervangen = { "'", "\"", "\\", "\r", "\n" };
                            // Text longer than the column's maximum length is cut to that length
                            // unless Column_flags equals 234, in which case it is kept whole; with
                            // a limit of 10, "abcdefghijkl" is stored as "abcdefghij". The text
                            // and the list of quote, backslash and line break characters are
                            // passed to Formulieren.StripSpaces.
                            if (waardes[i].ToString().Length > Convert.ToInt32(dr65[0]["Character_Maximum_Length"]) && Convert.ToInt32(dr65[0]["Column_flags"]) != 234)
                            {
                                sqlVeldwaardes = sqlVeldwaardes + "'" + Formulieren.StripSpaces(waardes[i].Substring(0, Convert.ToInt32(dr65[0]["Character_Maximum_Length"])), TeVervangen) + "', ";
                            }
                            else
                            {
                                // Blank or whitespace-only text becomes NULL on insert, whereas
                                // the update branch writes it as a quoted string.
                                if (waardes[i].Trim().Length == 0)
                                {
                                    sqlVeldwaardes = sqlVeldwaardes + "NULL, ";
                                }
                                else
                                {
                                    sqlVeldwaardes = sqlVeldwaardes + "'" + Formulieren.StripSpaces(waardes[i], TeVervangen) + "', ";
                                }
                            }
                        }
                        else if (VeldType == 3)   //Long Int
                        {
                            // An empty string becomes Null; other text must parse under
                            // NumeriekeWaarde's invariant rules, or a FormatException escapes this
                            // method.
                            if (waardes[i] == "")
                            {
                                sqlVeldwaardes = sqlVeldwaardes + "Null, ";
                            }
                            else
                            {
                                sqlVeldwaardes = sqlVeldwaardes + NumeriekeWaarde(waardes[i]) + ", ";
                            }

                        }
                        else if (VeldType == 2)  //Int
                        {
                            sqlVeldwaardes = sqlVeldwaardes + (waardes[i] == "" ? "Null" : NumeriekeWaarde(waardes[i])) + ", ";
                        }
                        else if (VeldType == 5)  //Double
                        {
                            if (waardes[i] == "")
                            {
                                sqlVeldwaardes = sqlVeldwaardes + "Null, ";
                            }
                            else if (dr65[0]["Numeric_Precision"].ToString() == "15")
                            {
                                sqlVeldwaardes = sqlVeldwaardes + Convert.ToDecimal(waardes[i]).ToString(CultureInfo.InvariantCulture) + ", ";
                            }
                            else
                            {
                                sqlVeldwaardes = sqlVeldwaardes + Convert.ToDouble(waardes[i]).ToString(CultureInfo.InvariantCulture) + ", ";
                            }

                        }
                        else if (VeldType == 7)  //Datum
                        {
                            if (waardes[i] == "")
                            {
                                sqlVeldwaardes = sqlVeldwaardes + "Null, ";
                            }
                            else
                            {
                                // Dates are written month/day/year inside # signs, the order
                                // Access SQL reads a literal in, so day 3 of month 2 becomes
                                // #2/3/<year>#; the input itself is parsed with the current
                                // culture.
                                DateTime TeVerwerken = Convert.ToDateTime(waardes[i]);
                                sqlVeldwaardes = sqlVeldwaardes + "#" + TeVerwerken.Month.ToString() + "/" + TeVerwerken.Day.ToString() + "/" + TeVerwerken.Year.ToString() + "#, ";
                            }
                        }
                        else if (VeldType == 11)  //Boolean
                        {
                            // Access stores True as -1, so true maps to -1 and false to 0; text
                            // that is not a boolean, an empty string included, makes
                            // Convert.ToBoolean throw.
                            if (Convert.ToBoolean(waardes[i]) == true)
                            {
                                sqlVeldwaardes = sqlVeldwaardes + "-1, ";
                            }
                            else
                            {
                                sqlVeldwaardes = sqlVeldwaardes + "0, ";
                            }
                        }
                        else
                        {
                            // For other type codes a message is shown and no value is added for
                            // this field.
                            ZendatixMessageBoxNew.Show("VeldType " + VeldType + "(" + velden[i] + ") is onbekend, waarschuw Zendatix Consultancy (RenteNix.ZendatixMSAccess, BewaarGegevens)");
                        }

                    }
                }
                // Both lists end in a comma and a space, which these two lines cut off before the
                // statement is assembled.
                sqlVeldNamen = sqlVeldNamen.Substring(0, sqlVeldNamen.Length - 2);
                sqlVeldwaardes = sqlVeldwaardes.Substring(0, sqlVeldwaardes.Length - 2);
                sqlInsert = sqlInsert + sqlVeldNamen + ") values (" + sqlVeldwaardes + ");";
                if (System.Environment.MachineName == "DEVWERKPLEK")
                {
                    Verwerkt = RunSQL(sqlInsert, ConnectionString, true);
                }
                else
                {
                    Verwerkt = RunSQL(sqlInsert, ConnectionString);
                }
            }
            else
            {
                // Update branch: the key row exists, so each known field gets a name = literal
                // pair; the key column itself is not rewritten.
                string TheString = "Update " + TabelNaam + " set ";
                for (int i = 0; i <= velden.GetUpperBound(0); i++)
                {
                    DataRow[] dr65;
                    dr65 = fc.Select("Column_Name = '" + velden[i] + "'");
                    if (dr65.GetUpperBound(0) > -1)
                    {
                        TheString = TheString + " " + velden[i] + " = ";

                        int VeldType = Convert.ToInt32(dr65[0]["Data_Type"]);
                        if (VeldType == 130)    //String
                        {
                            // Same truncation rule as the insert, but the text only has its single
                            // quotes doubled via VerdubbelQuotes, and empty text stays an empty
                            // quoted string.
                            if (waardes[i].ToString().Length > Convert.ToInt32(dr65[0]["Character_Maximum_Length"]) && Convert.ToInt32(dr65[0]["Column_flags"]) != 234)
                            {
                                TheString = TheString + "'" + VerdubbelQuotes(waardes[i].Substring(0, Convert.ToInt32(dr65[0]["Character_Maximum_Length"]))) + "', ";
                            }
                            else
                            {
                                TheString = TheString + "'" + VerdubbelQuotes(waardes[i]) + "', ";
                            }
                        }
                        else if (VeldType == 2)  //Int
                        {
                            TheString = TheString + (waardes[i] == "" ? "Null" : NumeriekeWaarde(waardes[i])) + ", ";
                        }
                        else if (VeldType == 3)  //Long
                        {
                            TheString = TheString + (waardes[i] == "" ? "Null" : NumeriekeWaarde(waardes[i])) + ", ";
                        }
                        else if (VeldType == 5)  //Real
                        {
                            // All numeric types, type 5 included, go through NumeriekeWaarde here,
                            // so update values must use the invariant decimal point while the
                            // insert parses double fields with the current culture.
                            TheString = TheString + (waardes[i] == "" ? "Null" : NumeriekeWaarde(waardes[i])) + ", ";
                        }
                        else if (VeldType == 7)  //Datum
                        {
                            if (waardes[i] == "")
                            {
                                TheString = TheString + "Null, ";
                            }
                            else
                            {
                                DateTime TeVerwerken = Convert.ToDateTime(waardes[i]);
                                TheString = TheString + "#" + TeVerwerken.Month.ToString() + "/" + TeVerwerken.Day.ToString() + "/" + TeVerwerken.Year.ToString() + "#, ";
                            }
                        }
                        else if (VeldType == 11)  //Boolean
                        {
                            if (Convert.ToBoolean(waardes[i]) == true)
                            {
                                TheString = TheString + "-1, ";
                            }
                            else
                            {
                                TheString = TheString + "0, ";
                            }
                        }
                        else
                        {
                            ZendatixMessageBoxNew.Show("VeldType " + VeldType + " (" + velden[i] + ") is onbekend, waarschuw Zendatix Consultancy (functie BewaarGegevens in RenteNix.ZendatixMSAccess");
                        }

                    }
                }
                // Removes the trailing comma and space left by the last field before the where
                // clause is added.
                TheString = TheString.Substring(0, TheString.Length - 2);

                // The where clause picks the key the same way as the initial lookup, text key
                // first.
                if (SleutelVeldStringWaarde.Length > 0)
                {
                    TheString = TheString + " where " + SleutelVeldNaam + " = '" + VerdubbelQuotes(SleutelVeldStringWaarde) + "'; ";
                }
                else
                {
                    TheString = TheString + " where " + SleutelVeldNaam + " = " + SleutelVeldWaardeInt.ToString() + "; ";
                }
                Verwerkt = RunSQL(TheString, ConnectionString);
            }
            return Verwerkt > 0;
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Float, which allows a sign, a decimal
        /// point, an exponent and surrounding spaces but no thousands separator, and writes the
        /// decimal back invariantly: "1.50" stays 1.50, "1e3" becomes 1000, and "1,5" throws a
        /// FormatException.
        /// </summary>
        private static string NumeriekeWaarde(string waarde)
        {
            return decimal.Parse(waarde, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns an empty definition table with the columns TabelOnderhoud reads: table and field
        /// names, SQL type text, a length (0 for none) and flags for primary key, unique and plain
        /// index.
        /// </summary>
        public static DataTable TabelVelden()
        {
            return new DataTable() { Columns = { { "TabelNaam", typeof(string) }, { "TabelVeldNaam", typeof(string) }, { "TabelVeldType", typeof(string) }, { "TabelVeldLengte", typeof(int) }, { "PrimaryKey", typeof(bool) }, { "UniqueIndex", typeof(bool) }, { "Index", typeof(bool) } } };
        }

        /// <summary>
        /// Brings a database in line with a TabelVelden definition in three passes over the same
        /// rows: create each table with all its fields, add each field with ALTER TABLE, then add
        /// keys and indexes. A failed statement makes RunSQL return 0 and the loop continues, so
        /// tables or columns that already exist do not stop the run; whether a message appears
        /// depends on RunSQL's error handling, since ToonFoutmeldingen false silences only generic
        /// exceptions.
        /// </summary>
        public static void TabelOnderhoud(DataTable TabelVelden, string ConnectionString)
        {
            DataTable TabelNames;
            // ToTable with distinct true gives each table name once, so one CREATE TABLE is built
            // per table.
            TabelNames = TabelVelden.DefaultView.ToTable(true, "TabelNaam");

            for (int i = 0; i < TabelNames.Rows.Count; i++)
            {
                DataRow[] drVeld;
                drVeld = TabelVelden.Select("TabelNaam = '" + TabelNames.Rows[i]["TabelNaam"].ToString() + "'");

                string snCreate = "Create Table " + TabelNames.Rows[i]["TabelNaam"].ToString() + "(";

                // Set after the first field so a separator goes before every field but the first.
                bool EersteKeerHuppeldepup = false;
                for (int ii = 0; ii <= drVeld.GetUpperBound(0); ii++)
                {
                    if (EersteKeerHuppeldepup)
                    {
                        snCreate = snCreate + ", ";
                    }
                    else
                    {
                        EersteKeerHuppeldepup = true;
                    }
                    snCreate = snCreate + drVeld[ii]["TabelVeldNaam"].ToString() + " " + drVeld[ii]["TabelVeldType"].ToString();
                    // A length above 0 is added in brackets, so type TEXT with length 50 gives
                    // TEXT(50) and 0 leaves the type bare; TabelVeldLengte must not be DBNull, or
                    // Convert.ToInt32 throws.
                    if (Convert.ToInt32(drVeld[ii]["TabelVeldLengte"]) > 0)
                    {
                        snCreate = snCreate + "(" + Convert.ToInt32(drVeld[ii]["TabelVeldLengte"]).ToString() + ")";
                    }

                }
                snCreate = snCreate + ")";
                RunSQL(snCreate, ConnectionString, false);
            }
            // Second pass adds every field again by ALTER TABLE; for a table just created these
            // fail on the existing column and return 0, while for a table that already existed
            // they add any fields it lacks.
            for (int ii = 0; ii < TabelVelden.Rows.Count; ii++)
            {
                string snCreate = "Alter Table " + TabelVelden.Rows[ii]["TabelNaam"].ToString() + " ADD Column " + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + " " + TabelVelden.Rows[ii]["TabelVeldType"].ToString();
                if (Convert.ToInt32(TabelVelden.Rows[ii]["TabelVeldLengte"]) > 0)
                {
                    snCreate = snCreate + "(" + Convert.ToInt32(TabelVelden.Rows[ii]["TabelVeldLengte"]).ToString() + ")";
                }
                RunSQL(snCreate, ConnectionString, false);
            }
            // Keys and indexes run with messages on; RunSQL silences the messages it recognises as
            // an existing key or index. Each index is named after its field.
            for (int ii = 0; ii < TabelVelden.Rows.Count; ii++)
            {
                // Flags are compared as lowercase text, so a bool true ("True") matches and DBNull
                // ("") does not.
                if (TabelVelden.Rows[ii]["PrimaryKey"].ToString().ToLower() == "true")
                {   //Primary Key
                    RunSQL("Alter table " + TabelVelden.Rows[ii]["Tabelnaam"].ToString() + " add primary key (" + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + ")", ConnectionString, true);
                }
                if (TabelVelden.Rows[ii]["UniqueIndex"].ToString().ToLower() == "true")
                {   //Unique Index
                    RunSQL("Alter table " + TabelVelden.Rows[ii]["Tabelnaam"].ToString() + " add unique (" + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + ")", ConnectionString, true);
                }
                if (TabelVelden.Rows[ii]["Index"].ToString().ToLower() == "true")
                {   //Index
                    RunSQL("Create index " + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + " ON " + TabelVelden.Rows[ii]["Tabelnaam"].ToString() + "(" + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + ")", ConnectionString, true);
                }
            }
        }

        /// <summary>
        /// Shortcut that opens its own connection with error messages on.
        /// </summary>
        public static int RunSQL(string sql, string ConnectionString)
        {
            return RunSQL(sql, ConnectionString, true);
        }

        /// <summary>
        /// Doubles every single quote so text can sit inside a '...' SQL literal: it's becomes
        /// it''s. Other characters, double quotes and backslashes included, pass unchanged; a null
        /// argument throws.
        /// </summary>
        public static string VerdubbelQuotes(string strOrigineel)
        {
            string strRetour = "";
            for (int ii = 0; ii < strOrigineel.Length; ii++)
            {
                if (strOrigineel[ii] == System.Convert.ToChar(39))
                {
                    strRetour = strRetour + System.Convert.ToChar(39) + System.Convert.ToChar(39);
                }
                else
                {
                    strRetour = strRetour + strOrigineel[ii];
                }

            }
            return strRetour;
        }


        /// <summary>
        /// Runs a non-query on the given connection, opening it only when its state is Closed and
        /// leaving it open afterwards, so the caller closes it. The result is the affected row
        /// count, or 0 after any caught error, so 0 can mean either no rows or failure.
        /// OleDbExceptions with one of three listed codes return 0 silently; other OleDbExceptions
        /// and ConstraintExceptions copy the SQL and show a message regardless of
        /// ToonFoutmeldingen, which only governs the remaining exception types.
        /// </summary>
        public static int RunSQL(string sql, OleDbConnection conn, bool ToonFoutmeldingen)
        {
            OleDbCommand uitvoeren = new OleDbCommand(sql, conn);
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                return uitvoeren.ExecuteNonQuery();
            }

            catch (OleDbException ode)
            {
                if (ode.ErrorCode == -2147467259)
                {
                    return 0;
                }   // Table must be relinked (overwrite table belangrijk)
                else if (ode.ErrorCode == -2147217900)
                {
                    return 0;
                }
                else if (ode.ErrorCode == -2147217887)
                {
                    return 0;
                }
                else
                {
                    Clipboard.SetText(sql);
                    ZendatixMessageBoxNew.Show(ode.ToString());
                    return 0;
                }
            }
            catch (System.Data.ConstraintException cex)
            {
                Clipboard.SetText(sql);
                ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n" + cex.Message + "\r\n" + sql + "\r\n SQL naar clipboard gekopieerd");
                return 0;

            }
            catch (System.Exception ex)
            {
                // With messages on, texts marking an existing primary key or index, or containing
                // " changes you requested", return 0 quietly; duplicate values blocking an index
                // get their own message; anything else shows the generic one. IndexOf > 0 needs
                // the phrase after the first character, so a message starting with it is not
                // matched.
                if (ToonFoutmeldingen)
                {
                    if (ex.Message == "Primary key already exists.")
                    {
                        // dit mogelijk om notificaties in de node foutmeldingen te voorkomen
                        return 0;
                    }
                    else if (ex.Message.IndexOf("already has an index named") > 0)
                    {
                        return 0;
                    }
                    else if (ex.Message.IndexOf(" changes you requested") > 0)
                    {
                        return 0;
                    }
                    else if (ex.Message.IndexOf("create duplicate values in the index") > 0)
                    {
                        Clipboard.SetText(sql);
                        ZendatixMessageBoxNew.Show("Maken van index op tabel niet gelukt, omdat er waardes dubbel voorkomen, waarschuw Zendatix Consultancy, SQL naar clipboard gekopieerd \r\n  \r\n " + sql);
                        return 0;
                    }
                    else
                    {
                        Clipboard.SetText(sql);
                        ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n" + ex.Message + "\r\n" + sql + "\r\n SQL naar clipboard gekopieerd");
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Opens a fresh connection through the connection overload and closes it in finally, also
        /// when that overload returns 0 after an error.
        /// </summary>
        public static int RunSQL(string sql, string ConnectionString, bool ToonFoutmeldingen)
        {
            OleDbConnection conn = new OleDbConnection(ConnectionString);

            try
            {
                return RunSQL(sql, conn, ToonFoutmeldingen);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Shortcut on an existing connection with messages on; the connection stays open
        /// afterwards.
        /// </summary>
        public static int RunSQL(string sql, OleDbConnection OpenDatabase)
        {
            return RunSQL(sql, OpenDatabase, true);
        }


        /// <summary>
        /// Adds the definition columns MaakTabelAccess reads to the given table and returns the
        /// same instance; calling it on a table that already has these columns throws
        /// DuplicateNameException. This layout differs from TabelVelden's, which feeds
        /// TabelOnderhoud.
        /// </summary>
        public static DataTable DefinieerTabelAccess(DataTable TabelDefinitie)
        {
            TabelDefinitie.Columns.Add("TabelNaam", typeof(string));
            TabelDefinitie.Columns.Add("TabelVeldNaam", typeof(string));
            TabelDefinitie.Columns.Add("TabelVeldLengte", typeof(int));
            TabelDefinitie.Columns.Add("TabelVeldType", typeof(string));
            TabelDefinitie.Columns.Add("TabelVeldPrimary", typeof(bool));
            TabelDefinitie.Columns.Add("TabelVeldIndex", typeof(bool));
            TabelDefinitie.Columns.Add("TabelVeldNullable", typeof(bool));
            TabelDefinitie.Columns.Add("Standaard", typeof(string));
            TabelDefinitie.Columns.Add("Description", typeof(string));
            return TabelDefinitie;
        }


        /// <summary>
        /// Applies a DefinieerTabelAccess definition in three passes on one open connection: a
        /// statement per distinct table from MaakTabellen.SQLMaakTabel, a statement per field row
        /// from MaakTabellen.SQLMaakVeld plus an index where TabelVeldIndex is true, and finally a
        /// primary key per table over all fields flagged TabelVeldPrimary. Returns false only when
        /// the connection cannot be opened or the definition names no table; statement failures are
        /// reported or ignored and the result is still true.
        /// </summary>
        public static bool MaakTabelAccess(string ConnectString, DataTable TabelDefinitie)
        {
            OleDbConnection AccessConn = new OleDbConnection(ConnectString);

            OleDbCommand cmn = new OleDbCommand();

            cmn.Connection = AccessConn;
            try
            {
                AccessConn.Open();
            }
            catch
            {
                return false;
            }

            DataTable dtTabellen;
            // SelectDistinct yields one row per TabelNaam; those rows drive the table pass and the
            // primary key pass.
            dtTabellen = MaakTabellen.SelectDistinct("Tabellen", TabelDefinitie, "TabelNaam");
            if (dtTabellen.Rows.Count == 0)
            {
                AccessConn.Close();
                return false;
            }

            string sql;
            string Velden;


            for (int i = 0; i < dtTabellen.Rows.Count; i++)
            {
                string Primary;
                sql = MaakTabellen.SQLMaakTabel(dtTabellen, TabelDefinitie, i, out Primary);

                try
                {
                    cmn.CommandText = sql;
                    cmn.ExecuteNonQuery();
                }
                catch (System.Exception e)
                {
                    // Errors whose message contains "already" past the first character are
                    // ignored; any other error copies the SQL to the clipboard and shows it with
                    // the message.
                    if (e.Message.IndexOf("already") <= 0)
                    {
                        Clipboard.SetText(sql);
                        ZendatixMessageBoxNew.Show(e.Message + System.Convert.ToChar(13).ToString() + sql + System.Convert.ToChar(13).ToString() + System.Convert.ToChar(13).ToString() + "De sql is naar het clipboard gekopieerd");
                    }
                }
            }
            for (int i = 0; i < TabelDefinitie.Rows.Count; i++)
            {
                // Failures of the field statement are swallowed without a message.
                sql = MaakTabellen.SQLMaakVeld(TabelDefinitie, i);
                OleDbCommand cmn1 = new OleDbCommand(sql, AccessConn);
                try
                {
                    cmn1.ExecuteNonQuery();
                }
                catch
                {
                }
                // The index takes the field's name; an error containing "Duplicate key" is
                // ignored, other failures copy the SQL and show the message.
                if (TabelDefinitie.Rows[i]["TabelVeldIndex"].ToString().ToLower() == "true")
                {
                    sql = "Alter Table " + TabelDefinitie.Rows[i]["TabelNaam"].ToString() + " Add Index " + TabelDefinitie.Rows[i]["TabelVeldNaam"].ToString() + "(" + TabelDefinitie.Rows[i]["TabelVeldNaam"].ToString() + ");";

                    cmn1.CommandText = sql;
                    try
                    {
                        cmn1.ExecuteNonQuery();
                    }
                    catch (System.Exception e)
                    {
                        if (e.Message.IndexOf("Duplicate key") < 0)
                        {
                            Clipboard.SetText(sql);
                            ZendatixMessageBoxNew.Show(e.Message);
                        }
                    }
                }

            }
            // Builds a comma-separated list of every primary-flagged field per table, so several
            // flags make one composite key: fields A and B give ADD PRIMARY KEY (A, B).
            for (int i = 0; i < dtTabellen.Rows.Count; i++)
            {
                //Primary Keys toevoegen
                string filter = "Tabelnaam = '" + dtTabellen.Rows[i]["Tabelnaam"].ToString() + "'";
                DataRow[] dr = TabelDefinitie.Select(filter);
                bool VelderTOegevoegd = false;
                Velden = "";
                for (int ii = 0; ii < dr.Length; ii++)
                {
                    // Convert.ToBoolean on DBNull throws InvalidCastException, so TabelVeldPrimary
                    // needs a value in every row of the table.
                    if (Convert.ToBoolean(dr[ii]["TabelVeldPrimary"]))
                    {
                        if (VelderTOegevoegd)
                        {
                            Velden = Velden + ", ";
                        }
                        Velden = Velden + dr[ii]["TabelVeldNaam"].ToString();
                        VelderTOegevoegd = true;
                    }
                }
                if (Velden.Length > 0)
                {
                    sql = "Alter Table " + dtTabellen.Rows[i]["Tabelnaam"].ToString() + "  ADD PRIMARY KEY (" + Velden + ");";
                    cmn.Connection = AccessConn;
                    cmn.CommandText = sql;
                    // If adding the key fails, one combined statement drops the current key and
                    // adds the new one; a failure there is ignored.
                    try
                    {
                        cmn.ExecuteNonQuery();
                    }
                    catch
                    {
                        sql = "Alter Table " + dtTabellen.Rows[i]["Tabelnaam"].ToString() + " DROP PRIMARY KEY, ADD PRIMARY KEY (" + Velden + ");";
                        cmn.Connection = AccessConn;
                        cmn.CommandText = sql;
                        try
                        {
                            cmn.ExecuteNonQuery();
                        }
                        catch
                        {
                        }
                    }
                }

            }
            AccessConn.Close();
            return true;
        }

    }
}
