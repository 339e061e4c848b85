/*
 * Shows a login dialog. The caller sets the pub fields before showing it and reads them back
 * afterwards. Load copies the settings into the controls. knInloggen_Click then finds exactly one
 * user row through ZoekGebruiker and checks, in turn, the password through
 * PhpCompatible.CheckWachtWoord, the Actief column, an optional TOTP code through ControleerCode
 * and Base32Decode, and a branch number. Each failed check shows a message and returns, so the
 * dialog stays open; only after every check passes are the output fields written and the form
 * closed with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Inlogscherm: gebruikersnaam en wachtwoord worden gecontroleerd tegen pubNaamGebruikersTabel
    /// (PhpCompatible.CheckWachtWoord), zo nodig met een verificatiecode (2FactorSecret). Alleen na een
    /// geslaagde controle is pubAuthorisationSuccess true; Annuleren sluit met false.
    /// </summary>
    public partial class FrmWachtWoordInvoer : ZendatixForm
    {
        /// <summary>
        /// When true, a user whose 2FactorSecret is empty or missing is refused outright; either
        /// flag makes the code field visible.
        /// </summary>
        public bool pub2FactorCompulsory = false;
        public bool pub2FactorOptional = false;
        /// <summary>
        /// Alleen bewaard voor de aanroeper; het scherm laat nooit een inlog zonder juist wachtwoord toe
        /// </summary>
        public bool pubAuthorisationAllwaysSuccess = false;
        /// <summary>
        /// Output flag, set only on the success path of knInloggen_Click and cleared by Annuleren.
        /// </summary>
        public bool pubAuthorisationSuccess = false;
        public bool pubShowServerChoice = false;
        public bool pubTestversieVisible = false;
        public bool pubTestversieAangevinkt = false;
        /// <summary>
        /// Used both by ZoekGebruiker and by PhpCompatible.CheckWachtWoord, together with
        /// pubNaamGebruikersTabel, so both must be set before the user clicks Inloggen.
        /// </summary>
        public string pubConnectString = "";
        public string pubNaamGebruikersTabel = "";
        /// <summary>
        /// Output: filled with the user name as stored in the row, not as typed.
        /// </summary>
        public string pubGebruiker = "";
        public Icon pubIcon = null;
        public Image pubImage = null;
        /// <summary>
        /// Both input (shown in tbServerNummer) and output (overwritten only when the server field
        /// is shown and parses as an integer).
        /// </summary>
        public int pubServerNummer = 1;
        public int pubVestiging = 0;

        public FrmWachtWoordInvoer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads, so every pub setting must be assigned before Show or
        /// ShowDialog for it to take effect here.
        /// </summary>
        private void FrmWachtWoordInvoer_Load(object sender, EventArgs e)
        {
            if (pubIcon != null) { this.Icon = pubIcon; }
            pbLogo.Image = pubImage;
            lblCode.Visible = tbCode.Visible = pub2FactorCompulsory || pub2FactorOptional;
            lblServer.Visible = tbServerNummer.Visible = pubShowServerChoice;
            tbServerNummer.Text = pubServerNummer.ToString();
            cbTestversie.Visible = pubTestversieVisible;
            cbTestversie.Checked = pubTestversieAangevinkt;
        }

        private void knInloggen_Click(object sender, EventArgs e)
        {
            if (tbGebruiker.Text.Trim() == "")
            {
                ZendatixMessageBoxNew.Show("Vul de gebruikersnaam in", false);
                tbGebruiker.Select();
                return;
            }

            DataRow rwGebruiker;
            bool WachtwoordJuist = false;
            try
            {
                // Typed name is trimmed; exceptions from the database lookup or the password check
                // land in the catch below and leave the dialog open.
                rwGebruiker = ZoekGebruiker(tbGebruiker.Text.Trim());
                if (rwGebruiker != null)
                {
                    // Passes the stored user name from the row rather than the typed text to the
                    // password check.
                    WachtwoordJuist = PhpCompatible.CheckWachtWoord(pubNaamGebruikersTabel, rwGebruiker["Gebruikersnaam"].ToString(), tbWachtwoord.Text, pubConnectString, false);
                }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Controle van de gebruiker is niet gelukt: " + ex.Message, false);
                return;
            }

            // Also covers an unknown or duplicated user name, because ZoekGebruiker then returns
            // null and WachtwoordJuist stays false, so the message does not reveal which part was
            // wrong.
            if (!WachtwoordJuist)
            {
                ZendatixMessageBoxNew.Show("Gebruikersnaam of wachtwoord onjuist", false);
                tbWachtwoord.Text = "";
                tbWachtwoord.Select();
                return;
            }
            // Checked only after a correct password; a missing Actief column or a NULL value
            // counts as active.
            if (rwGebruiker.Table.Columns.Contains("Actief") && rwGebruiker["Actief"] != DBNull.Value && !Convert.ToBoolean(rwGebruiker["Actief"]))
            {
                ZendatixMessageBoxNew.Show("Deze gebruiker is niet actief", false);
                return;
            }

            string Geheim = rwGebruiker.Table.Columns.Contains("2FactorSecret") ? rwGebruiker["2FactorSecret"].ToString() : "";
            if (pub2FactorCompulsory && Geheim == "")
            {
                ZendatixMessageBoxNew.Show("Tweestapsverificatie is verplicht, maar voor deze gebruiker nog niet ingesteld", false);
                return;
            }
            // With optional verification and no secret stored, the code field is ignored; with a
            // secret, the trimmed code must match one of three time steps.
            if ((pub2FactorCompulsory || pub2FactorOptional) && Geheim != "" && !ControleerCode(Geheim, tbCode.Text.Trim()))
            {
                ZendatixMessageBoxNew.Show("De verificatiecode is onjuist", false);
                tbCode.Text = "";
                tbCode.Select();
                return;
            }

            // Een gebruiker zonder eigen vestiging (0) kiest de vestiging zelf
            int Vestiging = rwGebruiker["Vestiging"] == DBNull.Value ? 0 : Convert.ToInt32(rwGebruiker["Vestiging"]);
            // A stored value above zero wins and tbVestiging is ignored; otherwise the field must
            // parse to a positive number, e.g. row 0 and field "3" gives 3, while field "" or "0"
            // shows the message.
            if (Vestiging <= 0 && (!int.TryParse(tbVestiging.Text, out Vestiging) || Vestiging <= 0))
            {
                ZendatixMessageBoxNew.Show("Vul de vestiging in", false);
                tbVestiging.Select();
                return;
            }
            // Unparseable server text keeps the earlier pubServerNummer instead of failing the
            // login.
            if (pubShowServerChoice && int.TryParse(tbServerNummer.Text, out int ServerNummer))
            {
                pubServerNummer = ServerNummer;
            }

            pubGebruiker = rwGebruiker["Gebruikersnaam"].ToString();
            pubVestiging = Vestiging;
            pubTestversieAangevinkt = cbTestversie.Checked;
            pubAuthorisationSuccess = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void knAnnuleer_Click(object sender, EventArgs e)
        {
            pubAuthorisationSuccess = false;
            this.Close();
        }

        /// <summary>
        /// Returns the row only when exactly one user matches; zero or several matches give null,
        /// which the caller treats as a wrong password.
        /// </summary>
        private DataRow ZoekGebruiker(string Gebruiker)
        {
            DataTable dtGebruiker = new DataTable();
            using (MySqlConnection Verbinding = new MySqlConnection(pubConnectString))
            using (MySqlCommand Opdracht = new MySqlCommand("Select * from " + pubNaamGebruikersTabel + " where Gebruikersnaam = @Gebruiker", Verbinding))
            {
                Opdracht.Parameters.AddWithValue("@Gebruiker", Gebruiker);
                Verbinding.Open();
                using (MySqlDataReader Lezer = Opdracht.ExecuteReader()) { dtGebruiker.Load(Lezer); }
            }
            return dtGebruiker.Rows.Count == 1 ? dtGebruiker.Rows[0] : null;
        }

        #region Tweestapsverificatie
        /// <summary>
        /// TOTP volgens RFC 6238 (HMAC-SHA1, 30 seconden, 6 cijfers), één stap speling. De sleutel is dezelfde
        /// als in de QR-code van clTwoFactor: de eerste 20 tekens van de Base32 codering van het geheim.
        /// </summary>
        private static bool ControleerCode(string Geheim, string Code)
        {
            // The secret's ASCII bytes are Base32-encoded and then decoded again below, so the
            // HMAC key is the bytes that the truncated Base32 text carries.
            string Sleutel = new Base32Encoder().Encode(Encoding.ASCII.GetBytes(Geheim));
            // Twenty characters carry 100 bits, which Base32Decode turns into 12 key bytes,
            // dropping the last 4 bits.
            Sleutel = Sleutel.Substring(0, Math.Min(20, Sleutel.Length)).TrimEnd('=');
            // Unix seconds divided by 30, e.g. 95 seconds gives step 3, so steps 2, 3 and 4 are
            // tried.
            long Stap = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
            using (HMACSHA1 Hmac = new HMACSHA1(Base32Decode(Sleutel)))
            {
                for (long s = Stap - 1; s <= Stap + 1; s++)
                {
                    byte[] Teller = BitConverter.GetBytes(s);
                    // The counter must be an 8-byte big-endian value, so on little-endian machines
                    // the bytes are reversed.
                    if (BitConverter.IsLittleEndian) { Array.Reverse(Teller); }
                    byte[] Hash = Hmac.ComputeHash(Teller);
                    // Low nibble of the last byte gives 0 to 15; with a 20-byte SHA1 hash, reading
                    // four bytes from there stays in range.
                    int Offset = Hash[Hash.Length - 1] & 0x0F;
                    // Masking the top bit with 0x7F keeps the 31-bit result non-negative before
                    // taking the last six digits.
                    int Getal = ((Hash[Offset] & 0x7F) << 24) | (Hash[Offset + 1] << 16) | (Hash[Offset + 2] << 8) | Hash[Offset + 3];
                    // D6 pads with leading zeros, e.g. 1234 becomes "001234", so the typed code
                    // must include those zeros.
                    if ((Getal % 1000000).ToString("D6") == Code) { return true; }
                }
            }
            return false;
        }

        private static byte[] Base32Decode(string Tekst)
        {
            const string Alfabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
            List<byte> Gegevens = new List<byte>();
            int Buffer = 0, Bits = 0;
            // Each character adds 5 bits; once 8 or more are buffered, the top 8 are emitted, e.g.
            // 8 characters give 40 bits and 5 bytes.
            foreach (char c in Tekst.TrimEnd('=').ToUpperInvariant())
            {
                Buffer = (Buffer << 5) | Alfabet.IndexOf(c);
                Bits += 5;
                if (Bits >= 8)
                {
                    Bits -= 8;
                    Gegevens.Add((byte)(Buffer >> Bits));
                    // Keeps only the not yet emitted bits, so Buffer never grows beyond 12 bits.
                    Buffer &= (1 << Bits) - 1;
                }
            }
            // Trailing bits that do not fill a whole byte are dropped.
            return Gegevens.ToArray();
        }
        #endregion
    }
}
