namespace RenteNix
{
    partial class FrmZendatixFunctionaliteitsWensenMaint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblWensID = new RenteNix.ZendatixLabel();
            this.tbWensID = new RenteNix.ZendatixTextBox();
            this.lblWensTitel = new RenteNix.ZendatixLabel();
            this.tbWensTitel = new RenteNix.ZendatixTextBox();
            this.lblWensOmschrijving = new RenteNix.ZendatixLabel();
            this.tbWensOmschrijving = new RenteNix.ZendatixTextBox();
            this.lblWensStatus = new RenteNix.ZendatixLabel();
            this.tbWensStatus = new RenteNix.ZendatixTextBox();
            this.cbWensActief = new RenteNix.ZendatixCheckBox();
            this.cbWensAfgerond = new RenteNix.ZendatixCheckBox();
            this.lblWensVestiging = new RenteNix.ZendatixLabel();
            this.tbWensVestiging = new RenteNix.ZendatixTextBox();
            this.lblWensGebruiker = new RenteNix.ZendatixLabel();
            this.tbWensGebruiker = new RenteNix.ZendatixTextBox();
            this.lblWensComputer = new RenteNix.ZendatixLabel();
            this.tbWensComputer = new RenteNix.ZendatixTextBox();
            this.lblWensDatum = new RenteNix.ZendatixLabel();
            this.tbWensDatum = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // lblWensID
            // 
            this.lblWensID.AutoSize = true;
            this.lblWensID.ContextHelpID = "lblWensID";
            this.lblWensID.Location = new System.Drawing.Point(30, 58);
            this.lblWensID.Name = "lblWensID";
            this.lblWensID.ZendatixVeld = true;
            this.lblWensID.TabIndex = 2;
            this.lblWensID.Text = "Nummer";
            // 
            // tbWensID
            // 
            this.tbWensID.ContextHelpID = "tbWensID";
            this.tbWensID.Location = new System.Drawing.Point(230, 55);
            this.tbWensID.Name = "tbWensID";
            this.tbWensID.ZendatixVeld = true;
            this.tbWensID.Size = new System.Drawing.Size(100, 20);
            this.tbWensID.TabIndex = 3;
            this.tbWensID.Enabled = false;
            // 
            // lblWensTitel
            // 
            this.lblWensTitel.AutoSize = true;
            this.lblWensTitel.ContextHelpID = "lblWensTitel";
            this.lblWensTitel.Location = new System.Drawing.Point(30, 86);
            this.lblWensTitel.Name = "lblWensTitel";
            this.lblWensTitel.ZendatixVeld = false;
            this.lblWensTitel.TabIndex = 4;
            this.lblWensTitel.Text = "Titel";
            // 
            // tbWensTitel
            // 
            this.tbWensTitel.ContextHelpID = "tbWensTitel";
            this.tbWensTitel.Location = new System.Drawing.Point(230, 83);
            this.tbWensTitel.Name = "tbWensTitel";
            this.tbWensTitel.ZendatixVeld = false;
            this.tbWensTitel.Size = new System.Drawing.Size(400, 20);
            this.tbWensTitel.TabIndex = 5;
            this.tbWensTitel.MaxLength = 100;
            // 
            // lblWensOmschrijving
            // 
            this.lblWensOmschrijving.AutoSize = true;
            this.lblWensOmschrijving.ContextHelpID = "lblWensOmschrijving";
            this.lblWensOmschrijving.Location = new System.Drawing.Point(30, 114);
            this.lblWensOmschrijving.Name = "lblWensOmschrijving";
            this.lblWensOmschrijving.ZendatixVeld = false;
            this.lblWensOmschrijving.TabIndex = 6;
            this.lblWensOmschrijving.Text = "Omschrijving";
            // 
            // tbWensOmschrijving
            // 
            this.tbWensOmschrijving.ContextHelpID = "tbWensOmschrijving";
            this.tbWensOmschrijving.Location = new System.Drawing.Point(230, 111);
            this.tbWensOmschrijving.Name = "tbWensOmschrijving";
            this.tbWensOmschrijving.ZendatixVeld = false;
            this.tbWensOmschrijving.Size = new System.Drawing.Size(400, 20);
            this.tbWensOmschrijving.TabIndex = 7;
            this.tbWensOmschrijving.Multiline = true;
            this.tbWensOmschrijving.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWensOmschrijving.Size = new System.Drawing.Size(400, 70);
            // 
            // lblWensStatus
            // 
            this.lblWensStatus.AutoSize = true;
            this.lblWensStatus.ContextHelpID = "lblWensStatus";
            this.lblWensStatus.Location = new System.Drawing.Point(30, 194);
            this.lblWensStatus.Name = "lblWensStatus";
            this.lblWensStatus.ZendatixVeld = true;
            this.lblWensStatus.TabIndex = 8;
            this.lblWensStatus.Text = "Status";
            // 
            // tbWensStatus
            // 
            this.tbWensStatus.ContextHelpID = "tbWensStatus";
            this.tbWensStatus.Location = new System.Drawing.Point(230, 191);
            this.tbWensStatus.Name = "tbWensStatus";
            this.tbWensStatus.ZendatixVeld = true;
            this.tbWensStatus.Size = new System.Drawing.Size(400, 20);
            this.tbWensStatus.TabIndex = 9;
            this.tbWensStatus.Multiline = true;
            this.tbWensStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWensStatus.Size = new System.Drawing.Size(400, 70);
            // 
            // cbWensActief
            // 
            this.cbWensActief.AutoSize = true;
            this.cbWensActief.Checked = true;
            this.cbWensActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWensActief.ContextHelpID = "cbWensActief";
            this.cbWensActief.Location = new System.Drawing.Point(230, 271);
            this.cbWensActief.Name = "cbWensActief";
            this.cbWensActief.ZendatixVeld = true;
            this.cbWensActief.TabIndex = 10;
            this.cbWensActief.Text = "Actief";
            this.cbWensActief.UseVisualStyleBackColor = true;
            // 
            // cbWensAfgerond
            // 
            this.cbWensAfgerond.AutoSize = true;
            this.cbWensAfgerond.ContextHelpID = "cbWensAfgerond";
            this.cbWensAfgerond.Location = new System.Drawing.Point(230, 299);
            this.cbWensAfgerond.Name = "cbWensAfgerond";
            this.cbWensAfgerond.ZendatixVeld = true;
            this.cbWensAfgerond.TabIndex = 11;
            this.cbWensAfgerond.Text = "Afgerond";
            this.cbWensAfgerond.UseVisualStyleBackColor = true;
            // 
            // lblWensVestiging
            // 
            this.lblWensVestiging.AutoSize = true;
            this.lblWensVestiging.ContextHelpID = "lblWensVestiging";
            this.lblWensVestiging.Location = new System.Drawing.Point(30, 330);
            this.lblWensVestiging.Name = "lblWensVestiging";
            this.lblWensVestiging.ZendatixVeld = true;
            this.lblWensVestiging.TabIndex = 12;
            this.lblWensVestiging.Text = "Vestiging";
            // 
            // tbWensVestiging
            // 
            this.tbWensVestiging.ContextHelpID = "tbWensVestiging";
            this.tbWensVestiging.Location = new System.Drawing.Point(230, 327);
            this.tbWensVestiging.Name = "tbWensVestiging";
            this.tbWensVestiging.ZendatixVeld = true;
            this.tbWensVestiging.Size = new System.Drawing.Size(100, 20);
            this.tbWensVestiging.TabIndex = 13;
            this.tbWensVestiging.ReadOnly = true;
            this.tbWensVestiging.TabStop = false;
            // 
            // lblWensGebruiker
            // 
            this.lblWensGebruiker.AutoSize = true;
            this.lblWensGebruiker.ContextHelpID = "lblWensGebruiker";
            this.lblWensGebruiker.Location = new System.Drawing.Point(30, 358);
            this.lblWensGebruiker.Name = "lblWensGebruiker";
            this.lblWensGebruiker.ZendatixVeld = true;
            this.lblWensGebruiker.TabIndex = 14;
            this.lblWensGebruiker.Text = "Gebruiker";
            // 
            // tbWensGebruiker
            // 
            this.tbWensGebruiker.ContextHelpID = "tbWensGebruiker";
            this.tbWensGebruiker.Location = new System.Drawing.Point(230, 355);
            this.tbWensGebruiker.Name = "tbWensGebruiker";
            this.tbWensGebruiker.ZendatixVeld = true;
            this.tbWensGebruiker.Size = new System.Drawing.Size(150, 20);
            this.tbWensGebruiker.TabIndex = 15;
            this.tbWensGebruiker.ReadOnly = true;
            this.tbWensGebruiker.TabStop = false;
            // 
            // lblWensComputer
            // 
            this.lblWensComputer.AutoSize = true;
            this.lblWensComputer.ContextHelpID = "lblWensComputer";
            this.lblWensComputer.Location = new System.Drawing.Point(30, 386);
            this.lblWensComputer.Name = "lblWensComputer";
            this.lblWensComputer.ZendatixVeld = true;
            this.lblWensComputer.TabIndex = 16;
            this.lblWensComputer.Text = "Computer";
            // 
            // tbWensComputer
            // 
            this.tbWensComputer.ContextHelpID = "tbWensComputer";
            this.tbWensComputer.Location = new System.Drawing.Point(230, 383);
            this.tbWensComputer.Name = "tbWensComputer";
            this.tbWensComputer.ZendatixVeld = true;
            this.tbWensComputer.Size = new System.Drawing.Size(150, 20);
            this.tbWensComputer.TabIndex = 17;
            this.tbWensComputer.ReadOnly = true;
            this.tbWensComputer.TabStop = false;
            // 
            // lblWensDatum
            // 
            this.lblWensDatum.AutoSize = true;
            this.lblWensDatum.ContextHelpID = "lblWensDatum";
            this.lblWensDatum.Location = new System.Drawing.Point(30, 414);
            this.lblWensDatum.Name = "lblWensDatum";
            this.lblWensDatum.ZendatixVeld = true;
            this.lblWensDatum.TabIndex = 18;
            this.lblWensDatum.Text = "Datum";
            // 
            // tbWensDatum
            // 
            this.tbWensDatum.ContextHelpID = "tbWensDatum";
            this.tbWensDatum.Location = new System.Drawing.Point(230, 411);
            this.tbWensDatum.Name = "tbWensDatum";
            this.tbWensDatum.ZendatixVeld = true;
            this.tbWensDatum.Size = new System.Drawing.Size(100, 20);
            this.tbWensDatum.TabIndex = 19;
            this.tbWensDatum.ReadOnly = true;
            this.tbWensDatum.TabStop = false;
            // 
            // FrmZendatixFunctionaliteitsWensenMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 459);
            this.Controls.Add(this.lblWensID);
            this.Controls.Add(this.tbWensID);
            this.Controls.Add(this.lblWensTitel);
            this.Controls.Add(this.tbWensTitel);
            this.Controls.Add(this.lblWensOmschrijving);
            this.Controls.Add(this.tbWensOmschrijving);
            this.Controls.Add(this.lblWensStatus);
            this.Controls.Add(this.tbWensStatus);
            this.Controls.Add(this.cbWensActief);
            this.Controls.Add(this.cbWensAfgerond);
            this.Controls.Add(this.lblWensVestiging);
            this.Controls.Add(this.tbWensVestiging);
            this.Controls.Add(this.lblWensGebruiker);
            this.Controls.Add(this.tbWensGebruiker);
            this.Controls.Add(this.lblWensComputer);
            this.Controls.Add(this.tbWensComputer);
            this.Controls.Add(this.lblWensDatum);
            this.Controls.Add(this.tbWensDatum);
            this.Name = "FrmZendatixFunctionaliteitsWensenMaint";
            this.Text = "Functionaliteitswens";
            this.Shown += new System.EventHandler(this.FrmZendatixFunctionaliteitsWensenMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel lblWensID;
        private ZendatixTextBox tbWensID;
        private ZendatixLabel lblWensTitel;
        private ZendatixTextBox tbWensTitel;
        private ZendatixLabel lblWensOmschrijving;
        private ZendatixTextBox tbWensOmschrijving;
        private ZendatixLabel lblWensStatus;
        private ZendatixTextBox tbWensStatus;
        private ZendatixCheckBox cbWensActief;
        private ZendatixCheckBox cbWensAfgerond;
        private ZendatixLabel lblWensVestiging;
        private ZendatixTextBox tbWensVestiging;
        private ZendatixLabel lblWensGebruiker;
        private ZendatixTextBox tbWensGebruiker;
        private ZendatixLabel lblWensComputer;
        private ZendatixTextBox tbWensComputer;
        private ZendatixLabel lblWensDatum;
        private ZendatixTextBox tbWensDatum;
    }
}
