/*
 * Lists user messages from the database in the inherited select grid, filtered by branch, an
 * optional user name and an optional date range, newest first and capped at pubShowNumberOfRecords
 * rows. VulDGVAsync builds the query from the current filter controls, loads it and rebuilds the
 * grid columns. Changing the branch, leaving the user box or picking either date runs it again.
 * The branch combo box only becomes usable once Load has run, which is tracked by
 * protLoadEventCompleted. Sluiten either removes the hosting tab page or falls back to the base
 * close.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Edneeis.Controls;

namespace RenteNix
{
    public class FrmZendatixUserMessages : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;
        private ZendatixTextBox tbGebruiker;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbDatumVanaf;
        private ZendatixButton knDatumVanaf;
        private ZendatixButton knDatumTM;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbDatumTM;
        /// <summary>
        /// The initial instance keeps the field non-null until Load replaces it with the control
        /// found under the name "mcbVestigingen".
        /// </summary>
        private MultiColumnComboBox mcbVestigingen = new MultiColumnComboBox();
        /// <summary>
        /// Used as the row count of the LIMIT clause, so with the default of 50 at most 50 messages
        /// are shown.
        /// </summary>
        public int pubShowNumberOfRecords = 50;  // aantal records dat getoond moet worden

        public FrmZendatixUserMessages()
        {
            InitializeComponent();
            this.Name = "FrmZendatixUserMessages";
            protLoadEventCompleted = false; // op een tabblad komt Shown voor Load: VulDGVAsync wacht op mcbVestigingen uit Load
        }

        protected override async Task VulDGVAsync()
        {
            // With no branch selected yet, the application's own branch is selected so that
            // SelectedValue can be read into the query.
            if (mcbVestigingen.SelectedIndex == -1)
            {
                mcbVestigingen.SelectedValue = Program.Vestiging;
            }
            // The branch value is appended unquoted through ToString, and every later filter is
            // appended with "and".
            string sqlUserMessages = "Select * from " + Program.ApplicatiePrefix + "ccUserMessages as Messages where  UserMessageVestiging = " + mcbVestigingen.SelectedValue.ToString();

            if (tbGebruiker.Text != "")
            {
                // Backslashes and single quotes are doubled so the name stays inside the quoted
                // literal.
                sqlUserMessages = sqlUserMessages + " and Messages.UserName = '" + tbGebruiker.Text.Replace("\\", "\\\\").Replace("'", "''") + "'";
            }

           // The lower date bound is only added when TestDatum accepts the box, so an empty or
           // rejected box leaves the start open.
           if (Formulieren.TestDatum(tbDatumVanaf, false))
            {
                sqlUserMessages = sqlUserMessages + " and Messages.MessageDate >= " + ZendatixMySql.MaakMySqlDatum(tbDatumVanaf.Text);
            }

            if (Formulieren.TestDatum(tbDatumTM, false))
            {
                // Comparing with "< date + interval 1 day" keeps the whole TM day: with TM on the
                // 5th, any time stamp before midnight at the start of the 6th matches.
                sqlUserMessages = sqlUserMessages + " and Messages.MessageDate < " + ZendatixMySql.MaakMySqlDatum(tbDatumTM.Text) + " + interval 1 day";
            }
            // Sorting on the message number descending before the limit makes the capped set the
            // highest-numbered messages.
            sqlUserMessages += " order by UserMessageNumber DESC ";
            // Beperk tot het maximaal aantal te tonen rijen (laden kostet veel tijd)
            sqlUserMessages = sqlUserMessages + "limit 0," + pubShowNumberOfRecords.ToString();
            DataTable Messages = await ZendatixMySql.dtAlgemeenAsync(sqlUserMessages, Program.ConnectString, "Terug", false);

            // The seven columns below are added again on every refresh, so clearing first keeps
            // them from piling up.
            dgvSelect.Columns.Clear();
            // Haal gegevens uit de database    
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = Messages;
            dgvSelect.pubSQLDGV = sqlUserMessages;

            // Schrijf kolom headers naar DGV

            Formulieren.AddTekstKolom(this.dgvSelect, "UserName", "User", "UserName", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "MessageDate", "Date", "MessageDate", 10, -3, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "MessageText", "Bericht", "MessageText", 30, 0, "", "L", false, true, false, true);
            Formulieren.AddTekstKolom(this.dgvSelect, "Formulier", "Formulier", "Formulier", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "ApplicationVersion", "Versie", "ApplicationVersion", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "UserMessageNumber", "ID", "UserMessageNumber", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "MessageComputer", "Computer", "MessageComputer", 10, 0, "", "L", false, true, false, false);
        }

        protected override void Sluiten()
        {
            // A non-empty container name means the form is hosted as a tab page on another form.
            if (pubNaamContainerFormulierMetTabbladen != "")
            {
                // Formulier staat als tabblad op een ander form: verwijder het tabblad
                try
                {
                    TabControl tabControl = (TabControl)Application.OpenForms[pubNaamContainerFormulierMetTabbladen].Controls[pubNaamTabcontrolOpContainerForm];
                    // The container form and its tab control are looked up by name, and the
                    // currently selected page is removed.
                    tabControl.TabPages.Remove(tabControl.TabPages[tabControl.SelectedTab.Name]);
                }
                catch
                {
                    // Any failure in the lookup, the cast or the removal lands here and only shows
                    // a message, and the form is not closed through the base.
                    ZendatixMessageBoxNew.Show("Mounten tabblad niet gelukt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            else
            {
                base.Sluiten();
            }
        }

        private void FrmZendatixUserMessages_Shown(object sender, EventArgs e)
        {
            // The grid is sized to the form height minus 100 pixels and scrolls vertically only.
            this.dgvSelect.Height = this.Height - 100;
            this.dgvSelect.ScrollBars = ScrollBars.Vertical;
        }

        private void FrmZendatixUserMessages_Load(object sender, EventArgs e)
        {
            // clMCB adds the branch combo box to the form's controls, which is why it is fetched
            // by name on the next line.
            clMCB.mcbVestigingenCreate(this, tbFormulierNaam, ttZendatix, true);
            mcbVestigingen = (MultiColumnComboBox)this.Controls["mcbVestigingen"];
            // The initial branch is set before the handler is attached, so this selection does not
            // trigger an extra reload.
            mcbVestigingen.SelectedValue = Program.Vestiging;
            mcbVestigingen.SelectedIndexChanged += McbVestigingen_SelectedIndexChanged;
            // Set last, once the combo box is in place and VulDGVAsync can read it.
            protLoadEventCompleted = true;
        }

        /// <summary>
        /// Reloads the grid for the newly chosen branch.
        /// </summary>
        private async void McbVestigingen_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        /// <summary>
        /// Reloads when focus leaves the user box, so typing alone does not query the database.
        /// </summary>
        private async void tbGebruiker_Leave(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        /// <summary>
        /// Opens the calendar for the start date and then keeps the range ordered before reloading.
        /// </summary>
        private async void knDatumVanaf_Click(object sender, EventArgs e)
        {
           clKalender Kalender = new clKalender(tbDatumVanaf);
            if(tbDatumVanaf.Text == "")
            {
                // An empty box makes the calendar open on today.
                Kalender.pubDatumInitieel = DateTime.Today;
            }
            Kalender.Show();

            // A missing or rejected end date, or one before the new start, is set to the start
            // date: start on the 10th with end on the 5th gives an end on the 10th.
            if (!Formulieren.TestDatum(tbDatumTM,false))
            {
                tbDatumTM.Text = tbDatumVanaf.Text;
            }
            else if (Convert.ToDateTime(tbDatumVanaf.Text) > Convert.ToDateTime(tbDatumTM.Text))
            {
                tbDatumTM.Text = tbDatumVanaf.Text;
            }
            await VulDGVAsync();
        }

        /// <summary>
        /// Mirror of knDatumVanaf_Click for the end date, with the start date pulled back whenever
        /// the two would cross.
        /// </summary>
        private async void knDatumTM_Click(object sender, EventArgs e)
        {
              clKalender Kalender = new clKalender(tbDatumTM);
            if (tbDatumTM.Text == "")
            {
                Kalender.pubDatumInitieel = DateTime.Today;
            }
            Kalender.Show();

            // A missing start date, or one after the new end date, becomes the end date, so the
            // range never runs backwards.
            if (!Formulieren.TestDatum(tbDatumVanaf, false))
            {
                tbDatumVanaf.Text = tbDatumTM.Text;
            }
            else if (Convert.ToDateTime(tbDatumVanaf.Text) > Convert.ToDateTime(tbDatumTM.Text))
            {
                tbDatumVanaf.Text = tbDatumTM.Text;
            }
            await VulDGVAsync();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbGebruiker = new RenteNix.ZendatixTextBox();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbDatumVanaf = new RenteNix.ZendatixTextBox();
            this.knDatumVanaf = new RenteNix.ZendatixButton();
            this.knDatumTM = new RenteNix.ZendatixButton();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbDatumTM = new RenteNix.ZendatixTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2);
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.ZendatixTextDUT = null;
            this.tbGebruiker.ZendatixTextENG = null;
            this.tbGebruiker.ContextHelpID = "tbGebruiker";
            this.tbGebruiker.Location = new System.Drawing.Point(463, 16);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ZendatixDbType = null;
            this.tbGebruiker.ZendatixDoubleVeld = false;
            this.tbGebruiker.ZendatixHelpNummer = 0;
            this.tbGebruiker.ZendatixVeld = false;
            this.tbGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbGebruiker.TabIndex = 7;
            this.tbGebruiker.TextOld = null;
            this.tbGebruiker.Leave += new System.EventHandler(this.tbGebruiker_Leave);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(490, 3);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(53, 13);
            this.zendatixLabel1.TabIndex = 8;
            this.zendatixLabel1.Text = "Gebruiker";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(601, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(68, 13);
            this.zendatixLabel2.TabIndex = 10;
            this.zendatixLabel2.Text = "Datum vanaf";
            // 
            // tbDatumVanaf
            // 
            this.tbDatumVanaf.ZendatixTextDUT = null;
            this.tbDatumVanaf.ZendatixTextENG = null;
            this.tbDatumVanaf.ContextHelpID = "tbGebruiker";
            this.tbDatumVanaf.Location = new System.Drawing.Point(569, 16);
            this.tbDatumVanaf.Name = "tbDatumVanaf";
            this.tbDatumVanaf.ZendatixDbType = null;
            this.tbDatumVanaf.ZendatixDoubleVeld = false;
            this.tbDatumVanaf.ZendatixHelpNummer = 0;
            this.tbDatumVanaf.ZendatixVeld = false;
            this.tbDatumVanaf.Size = new System.Drawing.Size(100, 20);
            this.tbDatumVanaf.TabIndex = 9;
            this.tbDatumVanaf.TextOld = null;
            // 
            // knDatumVanaf
            // 
            this.knDatumVanaf.ContextHelpID = "FrmZendatixSelect.knDatumVanaf";
            this.knDatumVanaf.Location = new System.Drawing.Point(675, 14);
            this.knDatumVanaf.Name = "knDatumVanaf";
            this.knDatumVanaf.pubBijbehorendeTextBox = null;
            this.knDatumVanaf.ZendatixVeld = false;
            this.knDatumVanaf.Size = new System.Drawing.Size(28, 23);
            this.knDatumVanaf.TabIndex = 11;
            this.knDatumVanaf.Text = "...";
            this.knDatumVanaf.UseVisualStyleBackColor = true;
            this.knDatumVanaf.Click += new System.EventHandler(this.knDatumVanaf_Click);
            // 
            // knDatumTM
            // 
            this.knDatumTM.ContextHelpID = "FrmZendatixSelect.knDatumVanaf";
            this.knDatumTM.Location = new System.Drawing.Point(815, 15);
            this.knDatumTM.Name = "knDatumTM";
            this.knDatumTM.pubBijbehorendeTextBox = null;
            this.knDatumTM.ZendatixVeld = false;
            this.knDatumTM.Size = new System.Drawing.Size(28, 23);
            this.knDatumTM.TabIndex = 14;
            this.knDatumTM.Text = "...";
            this.knDatumTM.UseVisualStyleBackColor = true;
            this.knDatumTM.Click += new System.EventHandler(this.knDatumTM_Click);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(741, 1);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(57, 13);
            this.zendatixLabel3.TabIndex = 13;
            this.zendatixLabel3.Text = "Datum TM";
            // 
            // tbDatumTM
            // 
            this.tbDatumTM.ZendatixTextDUT = null;
            this.tbDatumTM.ZendatixTextENG = null;
            this.tbDatumTM.ContextHelpID = "tbGebruiker";
            this.tbDatumTM.Location = new System.Drawing.Point(709, 17);
            this.tbDatumTM.Name = "tbDatumTM";
            this.tbDatumTM.ZendatixDbType = null;
            this.tbDatumTM.ZendatixDoubleVeld = false;
            this.tbDatumTM.ZendatixHelpNummer = 0;
            this.tbDatumTM.ZendatixVeld = false;
            this.tbDatumTM.Size = new System.Drawing.Size(100, 20);
            this.tbDatumTM.TabIndex = 12;
            this.tbDatumTM.TextOld = null;
            // 
            // FrmZendatixUserMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.knDatumTM);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbDatumTM);
            this.Controls.Add(this.knDatumVanaf);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbDatumVanaf);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbGebruiker);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmZendatixUserMessages";
            this.Text = "FrmZendatixUserMessages";
            this.Load += new System.EventHandler(this.FrmZendatixUserMessages_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixUserMessages_Shown);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbDatumVanaf, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.knDatumVanaf, 0);
            this.Controls.SetChildIndex(this.tbDatumTM, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.knDatumTM, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
