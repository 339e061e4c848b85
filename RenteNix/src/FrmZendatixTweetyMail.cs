/*
 * Sends a short message typed into the form as an email, using its first words as the subject and
 * the rest as the body. On success it logs the message into the table named by NaamTweetyTabel via
 * ConnectString. The text-changed handler shows a live character count, coloured by how far the
 * text runs past 140.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTweetyMail : Form
    {
        /// <summary>
        /// Both must be set by the caller before sending, because the insert uses them.
        /// </summary>
        public String ConnectString = "";
        public String NaamTweetyTabel = "";

        public FrmZendatixTweetyMail()
        {
            InitializeComponent();
            tbEmailAfzender.Text = "afzender@mailhost.example";
        }

        private async void knVerstuur_Click(object sender, EventArgs e)
        {
            if (this.tbTweet.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de tweet nog in, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Over 140 characters the user must confirm; choosing No cancels without sending.
            if (this.tbTweet.Text.Length > 140)
            {
                if (ZendatixMessageBoxNew.Show("Lengte tweet groter dan 140 tekens, weet je zeker dat je wilt versturen?", "Lengte" + this.tbTweet.Text.Length.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == System.Windows.Forms.DialogResult.No) { return; }
            }
            EMailObject tweet = new EMailObject();
            tweet.Applicatie = "RenteNix.FrmZendatixTweetyMail";
            tweet.Gebruiker = "TweetyMail";
            tweet.pubAfzender = this.tbEmailAfzender.Text;
            tweet.pubGeadresseerde = "tweet@tweetymail.com";
            tweet.CC = "tweetkopie@mail.example";
            // The subject ends at the first space found from min(30, length − 10), floored at 0. A
            // 50-character text splits at the first space from index 30; a 15-character text
            // splits from index 5.
            Int32 onderwerpeindpos = Math.Max(0, Math.Min(30, this.tbTweet.Text.Length - 10));
            onderwerpeindpos = this.tbTweet.Text.IndexOf(' ', onderwerpeindpos);
            // With no space, the whole text becomes the subject and the body stays empty.
            if (onderwerpeindpos == -1) { onderwerpeindpos = this.tbTweet.Text.Length; }
            tweet.pubOnderwerp = this.tbTweet.Text.Substring(0, onderwerpeindpos);
            tweet.pubInhoud = onderwerpeindpos < this.tbTweet.Text.Length ? this.tbTweet.Text.Substring(onderwerpeindpos + 1) : "";
            if (await tweet.Verstuur() == true)
            {
                // The text is stored only after a successful send; on failure nothing is stored.
                await ZendatixMySql.RunSQLAsync("Insert into " + NaamTweetyTabel + " (TweetInhoud, TweetDatum, TweetGebruiker) values ('" + Formulieren.EscapeQuotes(this.tbTweet.Text) + "', " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ",'ZendatixConsultancy')", ConnectString, true, true, "Aanroepende functie niet ingesteld");
                this.Close();
            }
            else { ZendatixMessageBoxNew.Show("Tweet wordt ook niet bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
        }

        private void tbTweet_TextChanged(object sender, EventArgs e)
        {
            int lengte = this.tbTweet.Text.Length;
            this.tbLengte.Text = lengte.ToString();
            // The colour is reset to white first, and each later check overrides the one before,
            // so 155 characters ends orange.
            this.tbLengte.BackColor = System.Drawing.Color.White;
            if (lengte > 140) { this.tbLengte.BackColor = System.Drawing.Color.Yellow; }
            if (lengte > 150) { this.tbLengte.BackColor = System.Drawing.Color.Orange; }
            if (lengte > 160) { this.tbLengte.BackColor = System.Drawing.Color.Red; }
        }

    }
}
