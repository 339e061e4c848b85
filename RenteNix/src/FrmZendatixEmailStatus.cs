/*
 * Shows the emails sent to one address during the last month, with delivery details from SMTP2GO.
 * On Load the address in pubEmailAdres is copied into the text box, and VulDGVAsync runs.
 * VulDGVAsync reads sent emails joined to their recipients from MySQL and adds four empty columns.
 * It fills those columns from the SMTP2GO events for the same address and period, then binds the
 * table to the grid. The refresh button reruns this with the text box's current content, so an
 * edited address is queried too.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using IxteRen;

namespace RenteNix
{
    public class FrmZendatixEmailStatus : RenteNix.FrmZendatixBasis
    {
        public string pubEmailAdres;
        private IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbEmailAdres;
        private ZendatixButton knVervers;
        private ZendatixDataGridView dgvSelect;

        public FrmZendatixEmailStatus()
        {
            InitializeComponent();
        }

        private async void FrmZendatixEmailStatus_Load(object sender, EventArgs e)
        {
            // Only an empty string gives the warning; a null address is not caught here. In both
            // cases loading goes on.
            if (pubEmailAdres == "")
            {
                ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, pubEmailAdres is leeg", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "FrmZendatixEmailStatus");
            }
            tbEmailAdres.Text = pubEmailAdres;
            await VulDGVAsync();
        }

        private async Task VulDGVAsync()
        {
            // Doubles backslashes and single quotes so the address fits inside the quoted MySQL
            // literal below.
            string emailAdresSql = tbEmailAdres.Text.Replace("\\", "\\\\").Replace("'", "''");
            // Table names are the application prefix plus the branch string plus the base name;
            // rows are newest email first, from emails dated after one month before today.
            string sqlEmails = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenAan as Aan inner join " +
               Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzonden as Email  on Aan.EmailNummerFKAan = Email.EmailNummer " +
               " where Aan.EmailAanAdres = '" + emailAdresSql + "' and Email.EmailDatum > " + ZendatixMySql.MaakMySqlDatum(DateTime.Today.AddMonths(-1)) + " order by Email.EmailNummer DESC";
            DataTable dtEmails = await ZendatixMySql.dtAlgemeenAsync(sqlEmails, "", "Terug", false);
            // These columns are not in the query result; they stay empty unless a matching SMTP2GO
            // event fills them.
            dtEmails.Columns.Add(new DataColumn("Verzonden", typeof(DateTime)));
            dtEmails.Columns.Add(new DataColumn("Ontvangst", typeof(DateTime)));
            dtEmails.Columns.Add(new DataColumn("Seconden", typeof(int)));
            dtEmails.Columns.Add(new DataColumn("SMTPStatus", typeof(string)));

            clSMTP2GO clSMTP = new clSMTP2GO();
            // Uses the same address and start date as the query, so events and rows cover the same
            // month.
            clSMTP2GO.Data retourData = clSMTP2GO.RetourStatus(tbEmailAdres.Text, DateTime.Today.AddMonths(-1));
            string lastEmailID = "";
            for (int recordID = 0; recordID < retourData.total_events; recordID++)
            {
                // Events are matched to rows on EmailSMTPID, and only the first matching row is
                // updated.
                DataRow[] SelRows = dtEmails.Select("EmailSMTPID = '" + retourData.events[recordID].email_id + "'");
                // An upper bound of -1 means no row matched, so an event for an email missing from
                // the query is skipped.
                if (SelRows.GetUpperBound(0) > -1)
                {
                    // The first event of a run with one email_id goes to Ontvangst. Following
                    // events in that run go to Verzonden, and each one overwrites the previous
                    // value.
                    if (retourData.events[recordID].email_id != lastEmailID)
                    {
                        lastEmailID = retourData.events[recordID].email_id;
                        try
                        {
                            SelRows[0]["Ontvangst"] = retourData.events[recordID].date.ToLocalTime();
                            if (retourData.events[recordID].smtp_response != null)
                            {
                                string _x = retourData.events[recordID].smtp_response.ToString().Trim();
                                // The literal backslash-n sequences in the response become dashes
                                // so the status reads as one line.
                                SelRows[0]["SMTPStatus"] = _x.Replace("\\n", "-");
                            }
                        }
                        catch (Exception)
                        {
                            // Only staff see this message; for other users a failing event is
                            // skipped silently and the loop goes on.
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show("drEmail niet kunnen vullen, automatsche break", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "FrmZendatixEmailStatus");
                            }
                        }
                    }
                    else
                    {
                        // Tweede keer gelijk email_id
                        try
                        {
                            SelRows[0]["Verzonden"] = retourData.events[recordID].date.ToLocalTime();
                            // Delivery time minus send time; for example, Ontvangst 10:00:05 and
                            // Verzonden 10:00:02 give 3 seconds.
                            SelRows[0]["Seconden"] = ((DateTime)SelRows[0]["Ontvangst"]).Subtract(((DateTime)SelRows[0]["Verzonden"])).TotalSeconds;
                            if (retourData.events[recordID].smtp_response != null)
                            {
                                string _x = retourData.events[recordID].smtp_response.ToString().Trim();
                                SelRows[0]["SMTPStatus"] = _x.Replace("\\n", "-");
                            }
                        }
                        catch (Exception)
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show("drEmail niet kunnen vullen, automatsche break", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "FrmZendatixEmailStatus");
                            }
                        }
                    }
                }
            }
            dgvSelect.Columns.Clear();
            // The grid keeps the query text, and its columns are rebuilt after binding, one column
            // per listed field.
            dgvSelect.pubSQLDGV = sqlEmails;
            dgvSelect.DataSource = dtEmails;
            Formulieren.AddTekstKolom(dgvSelect, "EmailDatum", "Datum", "EmailDatum", 10, -1, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Verzonden", "Verzonden", "Verzonden", 10, -4, "Tijdstip ontvangen emailserver", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Ontvangst", "Ontvangen", "Ontvangst", 10, -4, "Tijdstip afgeleverd emailserver geaddresseerde", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Seconden", "Seconden", "Seconden", 10, 0, "Seconden tot aflevering", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "EmailGebruiker", "Gebruiker", "EmailGebruiker", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "EmailOnderwerp", "Onderwerp", "EmailOnderwerp", 50, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SMTPStatus", "Status (250 is bezorgd)", "SMTPStatus", 50, 0, "", "L", false, true, false, false);
        }

        private async void knVervers_Click(object sender, EventArgs e)
        {
            // Reruns the query and the status lookup for whatever address is in the text box now.
            await VulDGVAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmZendatixEmailStatus));
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbEmailAdres = new ZendatixTextBox();
            this.knVervers = new ZendatixButton();
            this.dgvSelect = new ZendatixDataGridView();
            ((ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new Point(44, 24);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new Size(80, 16);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Email adres";
            // 
            // tbEmailAdres
            // 
            this.tbEmailAdres.ContextHelpID = "zendatixTextBox1";
            this.tbEmailAdres.Location = new Point(47, 43);
            this.tbEmailAdres.Name = "tbEmailAdres";
            this.tbEmailAdres.ZendatixAnalyeseerVeld = true;
            this.tbEmailAdres.ZendatixAutoTextVeld = true;
            this.tbEmailAdres.ZendatixDatumTijdVeld = false;
            this.tbEmailAdres.ZendatixDatumVeld = false;
            this.tbEmailAdres.ZendatixDbType = null;
            this.tbEmailAdres.ZendatixDoubleVeld = false;
            this.tbEmailAdres.ZendatixHelpNummer = 0;
            this.tbEmailAdres.ZendatixTextDUT = null;
            this.tbEmailAdres.ZendatixTextENG = null;
            this.tbEmailAdres.ZendatixTextGER = null;
            this.tbEmailAdres.ZendatixTijdVeld = false;
            this.tbEmailAdres.ZendatixToolTipENG = null;
            this.tbEmailAdres.ZendatixVeld = false;
            this.tbEmailAdres.Size = new Size(386, 22);
            this.tbEmailAdres.TabIndex = 1;
            this.tbEmailAdres.TextOld = null;
            // 
            // knVervers
            // 
            this.knVervers.ContextHelpID = "FrmZendatixBasis.knVervers";
            this.knVervers.Location = new Point(450, 43);
            this.knVervers.Name = "knVervers";
            this.knVervers.pubBijbehorendeTextBox = null;
            this.knVervers.ZendatixTextDUT = null;
            this.knVervers.ZendatixTextENG = null;
            this.knVervers.ZendatixTextGER = null;
            this.knVervers.ZendatixToolTipENG = null;
            this.knVervers.ZendatixVeld = false;
            this.knVervers.Size = new Size(75, 23);
            this.knVervers.TabIndex = 2;
            this.knVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knVervers, "Haal opnieuw de status van de emails op");
            this.knVervers.UseVisualStyleBackColor = true;
            this.knVervers.Click += new EventHandler(this.knVervers_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "dgvSelect";
            this.dgvSelect.Location = new Point(47, 80);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.RowTemplate.Height = 24;
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new Size(1683, 461);
            this.dgvSelect.TabIndex = 3;
            // 
            // FrmZendatixEmailStatus
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1772, 553);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.knVervers);
            this.Controls.Add(this.tbEmailAdres);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixEmailStatus";
            this.Text = "FrmZendatixEmailStatus";
            this.Load += new EventHandler(this.FrmZendatixEmailStatus_Load);
            ((ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
