/*
 * Helpers for a partial class: a name search through a form's nested controls, handling of the XML
 * access file with encrypted user names and passwords, and filling a MultiColumnComboBox from a
 * database table. CreateEncryptedAccessFile reads active users, encrypts name and password with
 * Encryptie.Encrypt and a key hashed by PhpCompatible.Md5Hash, and saves the rows as XML to the
 * path in the application settings. ValidateUser encrypts the typed credentials with that same
 * call and key, then looks in that file for a matching row. EncriptedFileExists and
 * BrowseAccessFile find the file, or let the user pick one, before it is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Edneeis.Controls;

namespace RenteNix
{
    public partial class Formulieren
    {

        /// <summary>
        /// Depth-first, pre-order search for a control whose Name equals ControlName exactly
        /// (case-sensitive), covering the form's own controls and four levels below them; the first
        /// match in that order is returned, and anything nested deeper than five levels is not
        /// found.
        /// </summary>
        public static Control getFromTabControls(Form frm, string ControlName)
        {
            Control obj1 = null;
            for (int i1 = 0; i1 < frm.Controls.Count; i1++)
            {
                var x1o = frm.Controls[i1];
                if (frm.Controls[i1].Name == ControlName)
                {
                    obj1 = frm.Controls[i1];
                    return frm.Controls[i1];
                }
                else
                {
                    // Only when the level-one control does not match are its children searched,
                    // before the loop moves on to the next level-one control.
                    for (int i2 = 0; i2 < x1o.Controls.Count; i2++)
                    {
                        var x2 = x1o.Controls[i2];
                        if (x2.Name == ControlName)
                        {
                            obj1 = x2;
                            return x2;
                        }
                        else
                        {//nu moet er gekeken worden naar x3
                            for (int i3 = 0; i3 < x2.Controls.Count; i3++)
                            {
                                var x3 = x2.Controls[i3];
                                if (x3.Name == ControlName)
                                {
                                    obj1 = x3;
                                    return x3;
                                }
                                else
                                {
                                    for (int i4 = 0; i4 < x3.Controls.Count; i4++)
                                    {
                                        var x4 = x3.Controls[i4];
                                        if (x4.Name == ControlName)
                                        {
                                            obj1 = x4;
                                            return x4;
                                        }
                                        else
                                        {
                                            // Fifth and deepest level; the matches here are not
                                            // searched any further.
                                            for (int i5 = 0; i5 < x4.Controls.Count; i5++)
                                            {
                                                var x5 = x4.Controls[i5];
                                                if (x5.Name == ControlName)
                                                {
                                                    obj1 = x5;
                                                    return x5;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reaching this point means no level gave a match, so the result is null.
            if (obj1 == null)//zo niet hebben we niks gevonden
            {
                return null;
            }
            else
                return obj1;
        }
        /// <summary>
        /// Static fields, shared by every use of Formulieren in the process and built once, when
        /// the class is first used.
        /// </summary>
        private static bool MessageEncrypted = false;
        private static int prvErrorEmailsSent = 0;
        public static DataTable dtGeopendeTabbladen = new DataTable();
        private static DataTable _dtFormulierVelden = new DataTable();
        public static DataTable dtKolomBreedtes = new DataTable();
        private static DataTable dtFormulierControls = new DataTable();

        private static int RecordNummer = 0;
        private static Font FontVerdanaBody = new Font("Verdana", 10f);

        private static StringFormat strC = new StringFormat();
        private static StringFormat strF = new StringFormat();
        private static StringFormat strN = new StringFormat();
        public static Boolean SortDGVColumnsProgrammatically = false;
        private static string MessageLast = "";
        public static Boolean MessageSaveStamgegevensShown = false;
        public static DataTable dtAlleFormulierVelden = new DataTable();
        private static bool MededelingLogSQLBestaatNietGegeven = false;
        private static bool ReplicatieMededeling = false;
        private static DataTable dtAlleTabellen = new DataTable();






        public static bool ValidateUser(string UserName, string UserPassword)
        {
            // Both values are encrypted the same way CreateEncryptedAccessFile encrypts the stored
            // columns, so the encrypted forms are compared directly and the plain text is never
            // needed.
            string user = RenteNix.Encryptie.Encrypt(UserName, true, PhpCompatible.Md5Hash("ENCRYPTION_KEY_PLACEHOLDER"));
            string wachtwoord = RenteNix.Encryptie.Encrypt(UserPassword, true, PhpCompatible.Md5Hash("ENCRYPTION_KEY_PLACEHOLDER"));
            string EncriptedFilePath = Properties.Settings.Default.Encrypted_File_Path;
            string MyExpression = ""; //om te kijken of de gebruiker voldoet
            // Matches any Terug row under NewDataSet whose GebruikersNaam and WachtWoord both
            // equal the encrypted input; that layout is what DataTable.WriteXml writes under its
            // default DataSet name.
            MyExpression = "NewDataSet/Terug [GebruikersNaam='" + user + "' and WachtWoord='" + wachtwoord + "']";

            XPathDocument doc;
            // DTD processing is prohibited and no resolver is set, so the load pulls in no
            // external entities or documents; there is no try/catch, so a missing or malformed
            // file throws to the caller.
            using (XmlReader reader = XmlReader.Create(EncriptedFilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                doc = new XPathDocument(reader);
            }
            XPathNavigator nav = doc.CreateNavigator();
            XPathExpression expr = nav.Compile(MyExpression);

            // One matching row is enough; duplicate rows for the same user still give true.
            if (nav.Select(expr).Count > 0) //gebruiker bestaat
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true with NewFilePath set either to the given path, when that file exists, or to
        /// a file the user picks; every other route returns false with NewFilePath left empty.
        /// </summary>
        public static bool EncriptedFileExists(string EncriptedFilePath, out string NewFilePath)
        {
            NewFilePath = "";
            try
            {
                if(!string.IsNullOrEmpty(EncriptedFilePath))
                {
                    if (File.Exists(EncriptedFilePath))
                    {
                        NewFilePath = EncriptedFilePath;
                        return true;
                    }
                    else
                    {
                        // When the configured path is set but its file is gone, the user can
                        // choose Yes to browse for a replacement, and the result of that dialog
                        // becomes the result here.
                        if (ZendatixMessageBoxNew.Show("Toegangbestand is niet gevonden, wilt u bladeren naar een bestaand toegangbestand?", "Toegangsbestand",MessageBoxButtons.YesNo,  MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes)
                            return BrowseAccessFile(EncriptedFilePath, out NewFilePath);
                        else
                            return false;
                    }    
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Toegangsbestand niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
                

            }
            catch (Exception ex)
            {
                // Any exception is shown in full and turned into false, so callers only ever see
                // the boolean.
                ZendatixMessageBoxNew.Show(ex.ToString(), "", MessageBoxButtons.OK,  MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

        }
        /// <summary>
        /// Shows an open-file dialog limited to .xml and .txt files, and returns true with the
        /// chosen path, or false with an empty path when nothing was chosen.
        /// </summary>
        private static bool BrowseAccessFile(string EncriptedFilePath, out string NewFilePath)
        {
            NewFilePath = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "XML Files|*.xml|TXT files|*.txt";
            openFileDialog1.SupportMultiDottedExtensions = true;
            openFileDialog1.RestoreDirectory = true;
            // The dialog starts in the folder of the given path, for example the folder part of
            // C:/Toegangbestand/Toegangbestand.xml; an empty path leaves the start folder to the
            // dialog.
            openFileDialog1.InitialDirectory = string.IsNullOrEmpty(EncriptedFilePath) ? "" : Path.GetDirectoryName(EncriptedFilePath);//zet op laatst gevonden bestand (of
            //standaard de plek waar het bestand is ingeleverd tijdens installatie
            openFileDialog1.ShowDialog();

            // A cancelled dialog leaves FileName empty, which is what this check uses to tell a
            // choice from a cancel.
            if (openFileDialog1.FileName != "")
            {
                NewFilePath = openFileDialog1.FileName;
                openFileDialog1.Dispose();
                return true;
            }
            else
            {
                openFileDialog1.Dispose();
                return false;
            }
        }


        /// <summary>
        /// Yes rebuilds the access file from the database; No goes to the browse dialog instead.
        /// </summary>
        public static void CreateEncryptedAccessFile(string Connectstring)
        {
            if (ZendatixMessageBoxNew.Show("Wilt u een toegangsbestand aanmaken (Ja) of naar een bestaand toegangsbestand bladeren Nee)", "Maak toegang tot bestand", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes)
            {
                // Only rows with Actief=true are read, so inactive users are left out of the file
                // and ValidateUser will reject them.
                DataTable dtNewGebruikers = ZendatixMySql.dtAlgemeen("SELECT BeheerdersID, GebruikersNaam, WachtWoord, Actief FROM  PHccBeheerders where Actief=true;", Connectstring, "", true);

                // The name and password are encrypted in place in the DataTable; BeheerdersID and
                // Actief stay as read.
                foreach (DataRow dr in dtNewGebruikers.Rows)
                {
                    dr["GebruikersNaam"] = Encryptie.Encrypt(dr["GebruikersNaam"].ToString(), true
                        , PhpCompatible.Md5Hash("ENCRYPTION_KEY_PLACEHOLDER"));
                    dr["WachtWoord"] = Encryptie.Encrypt(dr["WachtWoord"].ToString(), true
                       , PhpCompatible.Md5Hash("ENCRYPTION_KEY_PLACEHOLDER"));
                }
               
                StringWriter sw = new StringWriter(new StringBuilder());
                // The table is written as XML to memory, then loaded and saved, which overwrites
                // any file already at the configured path.
                dtNewGebruikers.WriteXml(sw);
                XmlDataDocument dsnew = new System.Xml.XmlDataDocument();
                dsnew.LoadXml(sw.ToString());
                dsnew.Save(Properties.Settings.Default.Encrypted_File_Path);
            }
            else
            {
                // When no path is configured, the user is asked for a location, with a proposed
                // default, before the browse dialog opens.
                if(string.IsNullOrEmpty(Properties.Settings.Default.Encrypted_File_Path))
                {
                    InputBox.Show("Voer de locatie voor toegangbestand", "toegang tot bestand locatie", "C:/Toegangbestand/Toegangbestand.xml");
                }    
                BrowseAccessFile(Properties.Settings.Default.Encrypted_File_Path, out string NewFilePath);
                
            }

        }

        /// <summary>
        /// Shorthand with no filter and no preselected value.
        /// </summary>
        public static void LoadMultiColumnCombobox(MultiColumnComboBox MCBCombobox, string ValueMember, string DispalyMember, string[] Members, string[] ColumnNames, bool ShowHeader, string TableName, string TabelPrefix, string Vestiging, int AantalCijfersClientTabel
            , string ConnectString)
        {
            LoadMultiColumnCombobox(MCBCombobox, ValueMember, DispalyMember, Members, ColumnNames, "", "", "", ShowHeader, TableName, TabelPrefix, Vestiging, AantalCijfersClientTabel, ConnectString);
        }
        /// <summary>
        /// Shorthand with no filter but with a value to preselect.
        /// </summary>
        public static void LoadMultiColumnCombobox(MultiColumnComboBox MCBCombobox, string ValueMember, string DispalyMember, string[] Members, string[] ColumnNames, string SelectedValue, bool ShowHeader, string TableName, string TabelPrefix, string Vestiging, int AantalCijfersClientTabel
            , string ConnectString)
        {
            LoadMultiColumnCombobox(MCBCombobox, ValueMember, DispalyMember, Members, ColumnNames, "", "", SelectedValue, ShowHeader, TableName, TabelPrefix, Vestiging, AantalCijfersClientTabel, ConnectString);
        }
        /// <summary>
        /// Laad combobox vanuit databasetabel
        /// </summary>
        public static void LoadMultiColumnCombobox(MultiColumnComboBox MCBCombobox, string ValueMember, string DispalyMember, string[] Members, string[] ColumnNames, string FilterField, string FilterValue, string SelectedValue, bool ShowHeader, string TableName, string TabelPrefix, string Vestiging, int AantalCijfersClientTabel
            , string ConnectString)
        {
            try
            {

                // Builds the physical table name, for example prefix "tbl", Vestiging "7", 3
                // digits and TableName "Klanten" give "tbl007Klanten"; PadLeft only adds zeros, so
                // a Vestiging longer than the digit count is kept whole.
                string temp = TabelPrefix + Vestiging.ToString().PadLeft(AantalCijfersClientTabel, '0') + TableName;
                string Sel = "";
                if (FilterField != "")
                {
                    // FilterValue goes into the SQL exactly as given, so a text value must already
                    // carry its own quotes.
                    Sel = "select *  from " + temp + " where " + FilterField + "=" + FilterValue;
                }
                else
                {
                    Sel = "select *  from " + temp;
                }
                DataTable dt = ZendatixMySql.dtAlgemeen(Sel, ConnectString, "", true);
                MCBCombobox.DataSource = dt;
                // Members and ColumnNames are paired by index; ColumnNames needs at least as many
                // entries as Members, otherwise the index error is caught below.
                for (int i = 0; i < Members.Length; i++)
                {
                    // Columns are appended to whatever the combobox already has, so loading the
                    // same combobox twice gives two sets of columns.
                    MCBCombobox.Columns.Add(new MultiColumnComboBox.Column(Members[i], ColumnNames[i]));
                }
                MCBCombobox.ValueMember = ValueMember;
                MCBCombobox.DisplayMember = DispalyMember;
                MCBCombobox.ShowColumns = true;
                MCBCombobox.ShowColumnHeader = ShowHeader;
                if (SelectedValue != "")
                {
                    MCBCombobox.SelectedValue = SelectedValue;
                }
                else
                {
                    // An empty SelectedValue leaves the combobox with no item selected, instead of
                    // the first row.
                    MCBCombobox.SelectedIndex = -1;
                }
            }
            catch (System.Exception ex)
            {
                // Errors from the query or the binding are shown in full and not rethrown, which
                // can leave the combobox partly set up.
                ZendatixMessageBoxNew.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }
    }
}
