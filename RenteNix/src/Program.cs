/*
 * Dialog that shows the notes of one database row and lets the user add a new one. The caller sets
 * the public fields and shows the form; on Shown it checks them, loads the existing notes from the
 * table unless the caller supplied them, and fills in the initials. Bewaar puts the new note in
 * front with initials and a timestamp, then either hands the text back in pubAantekeningNieuw for
 * the caller to save or updates the row itself; Sluit returns the old text unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixAantekening : ZendatixForm
    {

        public FrmZendatixAantekening()
        {
            InitializeComponent();
        }
        public System.Drawing.Icon pubIcon;          // 			Welk icoontje moet er in de forms staan
        /// <summary>
        /// These initialisers copy the Program values when the form is constructed; later changes
        /// to Program do not reach an existing form.
        /// </summary>
        public string pubConnectString = Program.ConnectString;
        public int pubVestiging = Program.Vestiging;
        public string pubVestigingString = Program.VestigingString;
        public string pubInitials = "";
        public string pubTabelNaam;              // 			Naam van de tabel in MySql database, zonder prefix en vestiging
        public string pubTabelVeldAantekening;   // 			Veldnaam waar aantekeingen in staan
        /// <summary>
        /// Left null, the form reads the notes from the table on Shown.
        /// </summary>
        public string pubAantekeningBestaand;    //			Indien aantekening door aanroepende formulier wordt gelezen, hier aanmelden als string
        public string pubAantekeningNieuw = "";  //			Nieuwe aantekening wordt door deze forms gemaakt, door GET volgen
        public string pubApplicatiePrefix = Program.ApplicatiePrefix;
        public bool pubBewarenDoorAanroependFormulier;
        public string pubKeyValuenaam;                  //			Naam primary key
        public int pubAantalCijfersClientTabel = Program.AantalCijfersClientTabel;

        private System.ComponentModel.IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAantekening;
        private ZendatixTextBox tbBestaandeAantekening;
        private ZendatixLabel zendatixLabel2;
        private ZendatixButton knBewaar;
        private ZendatixTextBox tbGegevens;
        private ZendatixTextBox tbInitials;
        private ZendatixButton knSluiten;
        private ZendatixLabel zendatixLabel3;

        private void FrmZendatixAantekening_Load(object sender, EventArgs e)
        {
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            // pubAantekeningNieuw then holds the text as last loaded or saved, so the caller reads
            // it the same way after either button.
            pubAantekeningNieuw = pubAantekeningBestaand;  // Geen wijziging, geef oude aantekening terug.
            Close();
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            if (tbInitials.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul uw initialen nog in");
                tbInitials.Select();
                return;
            }
            if (tbAantekening.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef nog een aantekening in");
                return;
            }
            // Newest note first: with "Gebeld", initials "AB" and existing "Brief (CD ...) |" the
            // text becomes "Gebeld (AB <time>) |Brief (CD ...) |". The time uses the current
            // culture's format.
            tbBestaandeAantekening.Text = tbAantekening.Text + " (" + tbInitials.Text + " " + DateTime.Now.ToString() + ") |" + tbBestaandeAantekening.Text;
            pubAantekeningNieuw = tbBestaandeAantekening.Text;
            pubAantekeningBestaand = tbBestaandeAantekening.Text;

            if (pubBewarenDoorAanroependFormulier)
            {
                // Aanroepende functie bewaart aantekening, GET en SET
                Close();
                return;
            }
            // A key counts as missing only when the int is -1 and the string is empty together;
            // either one set is enough.
            if ((pubKeyValueInt == -1 && pubKeyValueString == "") || pubKeyValuenaam == null || pubTabelVeldAantekening == null || pubTabelNaam == null)
            {
                ZendatixMessageBoxNew.Show("Eén van de essentiele publieke variabelen is niet gevuld, bewaren niet mogelijk, overleg met Zendatix Consultancy");
                return;
            }

            // The table name joins prefix, vestiging string and table name; backslashes and double
            // quotes are escaped to fit the double-quoted literal. A non-empty string key wins
            // over the int key.
            string updSql = "Update " + pubApplicatiePrefix + pubVestigingString + pubTabelNaam + " set " + pubTabelVeldAantekening + " = \"" + tbBestaandeAantekening.Text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\" where  " + pubKeyValuenaam + " = ";
            if (!string.IsNullOrEmpty(pubKeyValueString))
            {
                updSql += "'" + Formulieren.EscapeQuotes(pubKeyValueString) + "'";
            } else
            {
                updSql += pubKeyValueInt;
            }

            // The form closes only after the update has finished.
            await ZendatixMySql.RunSQLAsync(updSql,pubConnectString);
            Close();
        }

        private void FrmZendatixAantekening_Shown(object sender, EventArgs e)
        {
            // In the designer nothing is checked or loaded.
            if (!DesignMode)
            {
                if (pubTabelNaam == null && !pubBewarenDoorAanroependFormulier)
                {
                    ZendatixMessageBoxNew.Show("pubTabelNaam is niet gevuld in FrmZendatixAantekening, waarschuw Zendatix Consultancy");
                    // Returning after a warning leaves the text boxes empty.
                    return;
                }
                if (pubTabelVeldAantekening == null && !pubBewarenDoorAanroependFormulier)
                {
                    ZendatixMessageBoxNew.Show("pubTabelVeldAantekening is niet gevuld in FrmZendatixAantekening, waarschuw Zendatix Consultancy");
                    return;
                }
                // This check passes when either the key name or the string key value is set.
                if (pubKeyValuenaam == null && pubKeyValueString == null && !pubBewarenDoorAanroependFormulier)
                {
                    ZendatixMessageBoxNew.Show("pubKeyValuenaam is niet gevuld in FrmZendatixAantekening, waarschuw Zendatix Consultancy");
                    return;
                }
                if (pubIcon != null)
                {
                    this.Icon = pubIcon;
                }
            }
            else
            {
                return;
            }
            // No matching row gives an empty text instead of an error.
            if (pubAantekeningBestaand == null)
            {
                string keyWaarde = !string.IsNullOrEmpty(pubKeyValueString) ? "'" + Formulieren.EscapeQuotes(pubKeyValueString) + "'" : pubKeyValueInt.ToString();
                DataTable dt = ZendatixMySql.dtAlgemeen("Select " + pubTabelVeldAantekening + " from " + pubApplicatiePrefix + pubVestigingString + pubTabelNaam + " where " + pubKeyValuenaam + " =  " + keyWaarde, pubConnectString, "");
                pubAantekeningBestaand = dt.Rows.Count > 0 ? dt.Rows[0][pubTabelVeldAantekening].ToString() : "";
            }
            tbBestaandeAantekening.Text = pubAantekeningBestaand;

            // Empty pubInitials falls back to the user's initials in Program.
            if (pubInitials == "")
            {
                tbInitials.Text = Program.Initials;
            } 
            else
            {
                tbInitials.Text = pubInitials;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// knBewaar is the AcceptButton, but tbAantekening accepts Return, so Enter in that box
        /// adds a new line instead of saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbAantekening = new ZendatixTextBox();
            this.tbBestaandeAantekening = new ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixLabel();
            this.knBewaar = new ZendatixButton();
            this.tbGegevens = new ZendatixTextBox();
            this.tbInitials = new ZendatixTextBox();
            this.knSluiten = new ZendatixButton();
            this.zendatixLabel3 = new ZendatixLabel();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(13, 80);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(105, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Nieuwe aantekening";
            // 
            // tbAantekening
            // 
            this.tbAantekening.AcceptsReturn = true;
            this.tbAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAantekening.ZendatixTextDUT = null;
            this.tbAantekening.ZendatixTextENG = null;
            this.tbAantekening.ContextHelpID = "tbAantekening";
            this.tbAantekening.ZendatixDbType = null;
            this.tbAantekening.Location = new System.Drawing.Point(12, 101);
            this.tbAantekening.Multiline = true;
            this.tbAantekening.Name = "tbAantekening";
            this.tbAantekening.ZendatixHelpNummer = 0;
            this.tbAantekening.ZendatixVeld = false;
            this.tbAantekening.Size = new System.Drawing.Size(489, 53);
            this.tbAantekening.TabIndex = 1;
            this.tbAantekening.TextOld = null;
            // 
            // tbBestaandeAantekening
            // 
            this.tbBestaandeAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBestaandeAantekening.ZendatixTextDUT = null;
            this.tbBestaandeAantekening.ZendatixTextENG = null;
            this.tbBestaandeAantekening.ContextHelpID = "zendatixTextBox1";
            this.tbBestaandeAantekening.ZendatixDbType = null;
            this.tbBestaandeAantekening.Location = new System.Drawing.Point(12, 182);
            this.tbBestaandeAantekening.Multiline = true;
            this.tbBestaandeAantekening.Name = "tbBestaandeAantekening";
            this.tbBestaandeAantekening.ReadOnly = true;
            this.tbBestaandeAantekening.ZendatixHelpNummer = 0;
            this.tbBestaandeAantekening.ZendatixVeld = false;
            this.tbBestaandeAantekening.Size = new System.Drawing.Size(489, 214);
            this.tbBestaandeAantekening.TabIndex = 3;
            this.tbBestaandeAantekening.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(13, 166);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(120, 13);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Bestaande aantekening";
            // 
            // knBewaar
            // 
            this.knBewaar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knBewaar.ContextHelpID = "FrmZendatixAantekening.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(426, 72);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 4;
            this.knBewaar.Text = "&Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // tbGegevens
            // 
            this.tbGegevens.AcceptsReturn = true;
            this.tbGegevens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGegevens.ZendatixTextDUT = null;
            this.tbGegevens.ZendatixTextENG = null;
            this.tbGegevens.ContextHelpID = "zendatixTextBox1";
            this.tbGegevens.ZendatixDbType = null;
            this.tbGegevens.Location = new System.Drawing.Point(12, 12);
            this.tbGegevens.Multiline = true;
            this.tbGegevens.Name = "tbGegevens";
            this.tbGegevens.ReadOnly = true;
            this.tbGegevens.ZendatixHelpNummer = 0;
            this.tbGegevens.ZendatixVeld = false;
            this.tbGegevens.Size = new System.Drawing.Size(489, 53);
            this.tbGegevens.TabIndex = 5;
            this.tbGegevens.TextOld = null;
            // 
            // tbInitials
            // 
            this.tbInitials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInitials.ZendatixTextDUT = null;
            this.tbInitials.ZendatixTextENG = null;
            this.tbInitials.ContextHelpID = "tbInitials";
            this.tbInitials.ZendatixDbType = null;
            this.tbInitials.Location = new System.Drawing.Point(291, 74);
            this.tbInitials.Name = "tbInitials";
            this.tbInitials.ZendatixHelpNummer = 0;
            this.tbInitials.ZendatixVeld = false;
            this.tbInitials.Size = new System.Drawing.Size(38, 20);
            this.tbInitials.TabIndex = 6;
            this.tbInitials.TextOld = null;
            // 
            // knSluiten
            // 
            this.knSluiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knSluiten.ContextHelpID = "FrmZendatixAantekening.knBewaar";
            this.knSluiten.Location = new System.Drawing.Point(345, 72);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.TabIndex = 7;
            this.knSluiten.Text = "Sluit";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(242, 77);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(43, 13);
            this.zendatixLabel3.TabIndex = 8;
            this.zendatixLabel3.Text = "Initialen";
            // 
            // FrmZendatixAantekening
            // 
            this.AcceptButton = this.knBewaar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 408);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.tbInitials);
            this.Controls.Add(this.tbGegevens);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.tbBestaandeAantekening);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAantekening);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixAantekening";
            this.Text = "FrmZendatixAantekening";
            this.Load += new System.EventHandler(this.FrmZendatixAantekening_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixAantekening_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
