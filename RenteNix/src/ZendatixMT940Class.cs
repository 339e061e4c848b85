/*
 * Reads bank statement text files in MT940 layout into DataTables of transactions. The three
 * readers dt940Amro, dt940Rabo and dt940ING each check that the file exists and that its header
 * line or lines match an expected literal. Each then passes its open StreamReader, already past
 * the header, to mt940Lezen, which fills a table from CreateEmptyDtMutaties. dt940INGOud has its
 * own header check, its own tag-driven loop and its own table layout. On a missing file or a wrong
 * header, every reader shows a message and returns null instead of a table.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;

namespace RenteNix
{
    public class ZendatixMT940Class
    {

        /// <summary>
        /// Builds the result layout shared by the three readers that use mt940Lezen. mt940Lezen
        /// fills only DatumMutatie, Bedrag, DC, Rekening, Omschrijving1 and Omschrijving2, so every
        /// other column of a row stays DBNull.
        /// </summary>
        static DataTable CreateEmptyDtMutaties()
        {
            DataTable dtMutaties = new DataTable()             {
                Columns =
                {
                    new DataColumn("DatumMutatie",typeof(System.DateTime)),
                    new DataColumn("TegenPartij", typeof(string)),
                    new DataColumn("Rekening", typeof(string)),
                    new DataColumn("TegenRekening", typeof(string)),
                    new DataColumn("Code", typeof(string)),
                    new DataColumn("DC", typeof(string)),
                    new DataColumn("Bedrag", typeof(double)),
                    new DataColumn("MutatieSoort", typeof(string)),
                    new DataColumn("Omschrijving1", typeof(string)),
                    new DataColumn("Omschrijving2",typeof(string)),
                    new DataColumn("Omschrijving3",typeof(string)),
                    new DataColumn("Omschrijving4",typeof(string)),
                    new DataColumn("Onbekend4",typeof(string)),
                    new DataColumn("Onbekend5", typeof(string)),
                    new DataColumn("Valuta", typeof(string)),
                    new DataColumn("Datum2", typeof(string)),
                    new DataColumn("Onbekend1", typeof(string))
                } };

            return dtMutaties;
        }

        /// <summary>
        /// Accepts the file only if its very first line is exactly "ABNANL2A". That line is
        /// consumed here, so mt940Lezen starts reading at the second line.
        /// </summary>
        public static DataTable dt940Amro(string LocationStructuredMT940)
        {

            DataTable dtBankMutaties = CreateEmptyDtMutaties();

            FileInfo FileInfoStructuredMT940 = new FileInfo(LocationStructuredMT940);
            if (FileInfoStructuredMT940.Exists == false)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940,
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srStructuredMT940 = new StreamReader(LocationStructuredMT940);
            string ABNZegDat = srStructuredMT940.ReadLine();
            if (ABNZegDat != "ABNANL2A")
            {
                ZendatixMessageBoxNew.Show("Dit is geen ABN Amro bestand?",
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            return mt940Lezen(dtBankMutaties, srStructuredMT940);
        }


        /// <summary>
        /// Follows the same flow as dt940Amro, but the first line must be exactly ":940:".
        /// mt940Lezen then starts at the second line.
        /// </summary>
        public static DataTable dt940Rabo(string LocationStructuredMT940)
        {

            DataTable dtBankMutaties = CreateEmptyDtMutaties();
            
            FileInfo FileInfoStructuredMT940 = new FileInfo(LocationStructuredMT940);

            if (FileInfoStructuredMT940.Exists == false )
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940,
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srStructuredMT940 = new StreamReader(LocationStructuredMT940);
            string RaboMT940 = srStructuredMT940.ReadLine();
            if (RaboMT940 != ":940:")
            {
                ZendatixMessageBoxNew.Show("Dit is geen Rabo bestand?", 
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                    return null;

            }

            return mt940Lezen(dtBankMutaties, srStructuredMT940);

        }

        /// <summary>
        /// Scans the remaining lines and turns each :61: line, together with the :86: line that
        /// follows it, into one row. AccountNumber carries over between lines: the value from the
        /// latest :25: line is stamped on every later row, and it stays empty if no :25: line came
        /// first.
        /// </summary>
        private static DataTable mt940Lezen(DataTable dtBankMutaties, StreamReader srStructuredMT940)
        {
            string mutatieDatum = "";
            string AccountNumber = "";
            string leesRegel = "";
            while (srStructuredMT940.EndOfStream == false)
            {
                leesRegel = srStructuredMT940.ReadLine();
                if (leesRegel.Length > 0)
                {
                    // The tag runs from the start up to and including the second colon, so
                    // ":61:2301..." gives ":61:". With no second colon, IndexOf returns -1 and the
                    // length becomes 0. The empty tag matches no case, so the line is ignored.
                    string SearchCode = leesRegel.Substring(0, leesRegel.IndexOf(":", 1) + 1);
                    if (SearchCode == ":25:")
                    {
                        // Everything after the four-character ":25:" tag is kept as the account
                        // for all rows that follow.
                        AccountNumber = leesRegel.Substring(4);
                    }
                    if (SearchCode == ":60F:")
                    {
                        string mutatieDatumOpeningsSaldo = leesRegel.Substring(6, 6);
                        string mutatieOpeningsSaldoEUR = leesRegel.Substring(leesRegel.IndexOf("EUR") + 3);
                    }
                    if (SearchCode == ":61:")
                    {
                        // The six characters right after ":61:" hold the date as YYMMDD, which is
                        // turned into a DateTime further down.
                        mutatieDatum = leesRegel.Substring(4, 6);

                        // Picks whichever of "D" or "C" occurs first from index 4 on. The date
                        // digits cannot match, so the first letter after them decides. If there is
                        // no "D", the "C" position is used instead.
                        int Startpositie = leesRegel.IndexOf("D", 4); if (leesRegel.IndexOf("C", 4) > -1 && leesRegel.IndexOf("C", 4) < Startpositie) { Startpositie = leesRegel.IndexOf("C", 4); }
                            if ( Startpositie == -1)
                        {
                            Startpositie = leesRegel.IndexOf("C", 4);
                        }

                        string DorC = leesRegel.Substring(Startpositie, 1);
                        // The amount is the text between the D/C letter and the next "N". For
                        // ":61:230115D12,5NTRF", the D is at index 10, the N at 15, and the length
                        // 15 - 10 - 1 = 4 gives "12,5".
                        string BedragString = leesRegel.Substring(Startpositie + 1, leesRegel.IndexOf("N", Startpositie + 1) - Startpositie - 1);
                        int iLengte = BedragString.IndexOf(",");
                        int mLengte = BedragString.Length;

                        // Pads the decimals toward two digits. For "12,5", the comma is at index 2
                        // and the length is 4, so |4 - 2 - 3| = 1 and the text becomes "12,50".
                        // "12,50" gets 0 and stays as it is. Without a comma IndexOf gives -1, so
                        // "12" also gets |2 + 1 - 3| = 0.
                        int sLengte = Math.Abs(mLengte - iLengte - 3);
                        BedragString = BedragString.PadRight(mLengte + sLengte, '0');

                        string OmschrijvingFromBank = "";
                        string HetSchuitje = "";
                        bool VindSchuitje = true;
                        // Reads forward until the :86: description line. Any lines between the
                        // :61: line and that line are read and dropped.
                        while (VindSchuitje == true)
                        {
                            leesRegel = srStructuredMT940.ReadLine();
                            if (leesRegel.Substring(0, 4) == ":86:")
                            {
                                OmschrijvingFromBank = leesRegel.Substring(4);
                                // Peek looks at the first character of the next line without
                                // consuming it. If it is a colon, the next tag is left for the
                                // outer loop; otherwise the line is read as a possible second
                                // description line.
                                leesRegel = srStructuredMT940.Peek() == ':' ? "" : srStructuredMT940.ReadLine();
                                if (leesRegel.Length > 0)
                                {
                                    if (leesRegel.Substring(0, 1) != ":")
                                    {
                                        // Only one continuation line is kept. Any further untagged
                                        // lines are left for the outer loop.
                                        HetSchuitje = leesRegel;
                                    }
                                }
                                VindSchuitje = false;
                            }
                        }
                        DataRow dr = dtBankMutaties.NewRow();
                        // Debit lines become negative amounts; credit lines stay positive.
                        int HetGetal = 1;
                        if (DorC == "D")
                        {
                            HetGetal = -1;
                        }
                        // nl-NL uses the comma as its decimal separator, so "12,50" parses as
                        // 12.5, which gives -12.5 on a D line.
                        dr["Bedrag"] = Convert.ToDouble(BedragString, System.Globalization.CultureInfo.GetCultureInfo("nl-NL")) * HetGetal;
                        // YY is read as a year from 2000 on, so YY 23 gives year 2023. Month and
                        // day come from the next two pairs of digits.
                        dr["DatumMutatie"] = new DateTime(Convert.ToInt32(mutatieDatum.Substring(0, 2)) + 2000, Convert.ToInt32(mutatieDatum.Substring(2, 2)), Convert.ToInt32(mutatieDatum.Substring(4, 2)));
                        dr["Omschrijving1"] = OmschrijvingFromBank.ToString();
                        dr["Omschrijving2"] = HetSchuitje.ToString();
                        dr["DC"] = DorC;
                        dr["Rekening"] = AccountNumber;

                        dtBankMutaties.Rows.Add(dr);

                    }
                }
            }

            return dtBankMutaties;
        }


        public static DataTable dt940ING(string LocationStructuredMT940)
        {

            DataTable dtBankMutaties = CreateEmptyDtMutaties();

            FileInfo FileInfoStructuredMT940 = new FileInfo(LocationStructuredMT940);
            if (FileInfoStructuredMT940.Exists == false)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940,
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srStructuredMT940 = new StreamReader(LocationStructuredMT940);
            // The first two lines are skipped without any check. Only the third must read exactly
            // "940 00", and mt940Lezen continues from the fourth line.
            srStructuredMT940.ReadLine();
            srStructuredMT940.ReadLine();
            string INGZegDat = srStructuredMT940.ReadLine();
            if (INGZegDat != "940 00")
            {
                ZendatixMessageBoxNew.Show("Dit is geen ING bestand?",
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            return mt940Lezen(dtBankMutaties, srStructuredMT940);
        }

        /// <summary>
        /// Parses the file itself instead of going through mt940Lezen, using its own columns:
        /// TransactionID, Datum, StatementID, Amount, Description and TegenRekening. It returns
        /// only the transaction table; statement data is gathered alongside in dtStatement.
        /// </summary>
        public static DataTable dt940INGOud(string LocationStructuredMT940)
        {

            int StatementID = 1;
            int TransactionID = 1;

            FileInfo FileInfoStructuredMT940 = new FileInfo(LocationStructuredMT940);
            if (FileInfoStructuredMT940.Exists == false)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940,
                "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader sr = new StreamReader(LocationStructuredMT940);

            string Line;

            Line = sr.ReadLine();
            // A first line of ":940:" is accepted at once. Otherwise the second and third lines
            // are read, and the third must be "940 00". At end of file ReadLine returns null,
            // which fails the comparison and gives the same message.
            if (Line != ":940:")
            {
                try
                {
                    Line = sr.ReadLine();
                    Line = sr.ReadLine();
                    if (Line == "940 00") { }
                    else
                    {
                        ZendatixMessageBoxNew.Show(LocationStructuredMT940 + " is geen structured MT940 bestand",
                        "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                        return null;
                    }
                }
                catch
                {
                    ZendatixMessageBoxNew.Show(LocationStructuredMT940 + " is geen structured MT940 bestand",
                    "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                    return null;

                }

            }

            DataTable dtStatement = new DataTable();
            dtStatement.Columns.Add(new DataColumn("StatementID", typeof(System.Int32)));
            dtStatement.Columns.Add(new DataColumn("Account", typeof(System.String)));
            dtStatement.Columns.Add(new DataColumn("Statement", typeof(System.String)));
            dtStatement.Columns.Add(new DataColumn("Currency", typeof(System.String)));
            dtStatement.Columns.Add(new DataColumn("BalanceOpening", typeof(System.Double)));
            dtStatement.Columns.Add(new DataColumn("BalanceClosing", typeof(System.Double)));

            DataTable dtTransaction = new DataTable();
            dtTransaction.Columns.Add(new DataColumn("TransactionID", typeof(System.Int32)));
            dtTransaction.Columns.Add(new DataColumn("Datum", typeof(System.DateTime)));
            dtTransaction.Columns.Add(new DataColumn("StatementID", typeof(System.Int32)));
            dtTransaction.Columns.Add(new DataColumn("Amount", typeof(System.Double)));
            dtTransaction.Columns.Add(new DataColumn("Description", typeof(System.String)));
            dtTransaction.Columns.Add(new DataColumn("TegenRekening", typeof(System.String)));

            // Both current rows exist before any tag is read, so :86: lines and continuation lines
            // always have a row to write into. The counters are post-incremented, so IDs start at
            // 1.
            DataRow drStatement = dtStatement.NewRow();
            drStatement["StatementID"] = StatementID++;
            DataRow drTransaction = dtTransaction.NewRow();
            drTransaction["TransactionID"] = TransactionID++;

            string fieldTag = "";
            // subfield is false only on the iteration that read a tagged line. It is set true at
            // the end of every iteration, so untagged lines that follow are handled as
            // continuations of the last tag.
            bool subfield = false;
            string currentTransDesc = "";
            bool StoppenLezen = false;

            while (!sr.EndOfStream)
            {

                Line = sr.ReadLine();

                //operation code should always be at the start of the field
                if (Line.Substring(0, 1) == ":")//if starts with designated division (:)
                {
                    //get the field tag from the line
                    fieldTag = Line.Substring(0, Line.IndexOf(":", 1) + 1);
                    // A new tag resets subfield, so the :61: case below treats this line as a new
                    // transaction.
                    subfield = false;
                    //remove the field tag from the line, adjust the string
                    Line = Line.Substring(fieldTag.Length);

                }

                //----------------------------------------------------------
                // PROCESS THE FIELDS
                //----------------------------------------------------------
                switch (fieldTag)
                {
                    // A :20: line starts a new statement. The previous statement row is stored
                    // only if it already has a Statement value. DBNull.ToString() gives an empty
                    // string, so the first :20: does not add an empty row.
                    case ":20:":
                        //new field means new row, add the previous 
                        if (drStatement["Statement"].ToString() != "")
                        {
                            dtStatement.Rows.Add(drStatement);

                            drStatement = dtStatement.NewRow();
                            drStatement["StatementID"] = StatementID++;

                            currentTransDesc = "";
                        }

                        // Keeps the text from the fifth character after the tag onward.
                        drStatement["Statement"] = Line.Substring(4);
                        break;
                    case ":25:":
                        // Takes the text after the last colon of the remainder, or all of it when
                        // there is no colon.
                        drStatement["Account"] = Line.Substring(Line.LastIndexOf(":") + 1);
                        break;
                    // :28: and :28C: are recognised and skipped, so they never reach the default
                    // message.
                    case ":28:":
                    case ":28C:":
                        break;

                    case ":60F:":
                    case ":60M:":
                        // After the tag come a D/C letter, a six-digit date, a three-letter
                        // currency and then the amount, so the amount starts at index 10.
                        // "C230115EUR1234,56" gives 1234.56, and a leading D makes it negative.
                        double balance = Convert.ToDouble(Line.Substring(10), System.Globalization.CultureInfo.GetCultureInfo("nl-NL"));
                        if (Line.Substring(0, 1) == "D") { balance = balance * -1; }
                        drStatement["BalanceOpening"] = balance;
                        break;

                    case ":61:":
                        // Only the tagged :61: line starts a transaction; an untagged line after
                        // it goes to the else branch.
                        if (!subfield)
                        {
                            // The previous transaction is kept only if a :86: line gave it a
                            // description. So the placeholder row made before the loop is dropped
                            // at the first :61: unless a :86: came earlier, and returned
                            // TransactionIDs normally start at 2.
                            if (drTransaction["Description"].ToString() != "")
                            {
                                dtTransaction.Rows.Add(drTransaction);
                            }


                            drTransaction = dtTransaction.NewRow();
                            // Datum is a DateTime column; the "20YY-MM-DD" text built next is
                            // converted when it is assigned.
                            drTransaction["TransactionID"] = TransactionID++;

                            //------------------------------------------------------
                            // get date
                            drTransaction["Datum"] = "20" + Line.Substring(0, 2) + "-" + Line.Substring(2, 2) + "-" + Line.Substring(4, 2);


                            //------------------------------------------------------
                            //         get the amount
                            int next = Line.IndexOf(',', 7);
                            // Expects the D/C letter at index 6 and the amount from index 7 with
                            // two decimals. In "230115C12,50NTRF" the comma is at 9, so the length
                            // 9 - 4 = 5 takes "12,50", which parses as 12.5.
                            System.Double amount = Convert.ToDouble(Line.Substring(7, next - 4), System.Globalization.CultureInfo.GetCultureInfo("nl-NL"));
                            if (Line.Substring(6, 1) == "D") { amount = amount * -1; }
                            drTransaction["Amount"] = amount;
                        }
                        else
                        {

                            // Each untagged line after a :61: line overwrites TegenRekening, so
                            // only the last such line remains.
                            drTransaction["TegenRekening"] = Line;

                        }

                        break;
                    case ":62F:":
                    case ":62M:":
                        // Uses the same D/C letter, date, currency and amount layout as the
                        // opening balance.
                        double balanceClosing = Convert.ToDouble(Line.Substring(10), System.Globalization.CultureInfo.GetCultureInfo("nl-NL"));
                        if (Line.Substring(0, 1) == "D") { balanceClosing = balanceClosing * -1; }
                        drStatement["BalanceClosing"] = balanceClosing;
                        break;
                    case ":86:":
                        currentTransDesc = Line;
                        // Appends with a space, so a :86: line and its untagged continuation lines
                        // join into one Description. An unset value (DBNull) gives an empty
                        // string, and Trim removes the leading space.
                        drTransaction["Description"] = (drTransaction["Description"]?.ToString() + " " + currentTransDesc).Trim();
                        break;
                    case ":64:":
                    case ":65:":
                        // :64: and :65: end reading, so no later line is processed.
                        StoppenLezen = true;
                        break;
                    default:
                        // Any other tag, or untagged text before the first tag, shows the tag and
                        // the line, and reading then continues.
                        ZendatixMessageBoxNew.Show("Onbekend regeltype " + fieldTag + " waarschuw Zendatix Consultancy\r\ninhoud regel\r\n" + Line,
                        "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                        break;
                }
                if (StoppenLezen) { break; }
                subfield = true;

            }

            // The last transaction is added without the description check used inside the loop.
            dtTransaction.Rows.Add(drTransaction);

            sr.Close();



            return dtTransaction;

        }
    }
}
