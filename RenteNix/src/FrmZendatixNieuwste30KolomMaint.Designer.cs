namespace RenteNix
{
    partial class FrmZendatixNieuwste30KolomMaint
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
            this.lblNieuwste30KolomNummer = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomNummer = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30MenuoptieNummer = new RenteNix.ZendatixLabel();
            this.tbNieuwste30MenuoptieNummer = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30MenuoptieNaam = new RenteNix.ZendatixLabel();
            this.tbNieuwste30MenuoptieNaam = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30KolomVolgorde = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomVolgorde = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30KolomVeldNaam = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomVeldNaam = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30KolomVeldHeader = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomVeldHeader = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30KolomVeldBreedte = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomVeldBreedte = new RenteNix.ZendatixTextBox();
            this.cbNieuwste30KolomDatumVeld = new RenteNix.ZendatixCheckBox();
            this.cbNieuwste30KolomCheckBox = new RenteNix.ZendatixCheckBox();
            this.cbNieuwste30KolomActief = new RenteNix.ZendatixCheckBox();
            this.lblNieuwste30KolomAanmaakDatum = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomAanmaakDatum = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30KolomAanmaakGebruiker = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomAanmaakGebruiker = new RenteNix.ZendatixTextBox();
            this.lblNieuwste30KolomAanmaakComputer = new RenteNix.ZendatixLabel();
            this.tbNieuwste30KolomAanmaakComputer = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // lblNieuwste30KolomNummer
            // 
            this.lblNieuwste30KolomNummer.AutoSize = true;
            this.lblNieuwste30KolomNummer.ContextHelpID = "lblNieuwste30KolomNummer";
            this.lblNieuwste30KolomNummer.Location = new System.Drawing.Point(30, 58);
            this.lblNieuwste30KolomNummer.Name = "lblNieuwste30KolomNummer";
            this.lblNieuwste30KolomNummer.ZendatixVeld = true;
            this.lblNieuwste30KolomNummer.TabIndex = 2;
            this.lblNieuwste30KolomNummer.Text = "Kolomnummer";
            // 
            // tbNieuwste30KolomNummer
            // 
            this.tbNieuwste30KolomNummer.ContextHelpID = "tbNieuwste30KolomNummer";
            this.tbNieuwste30KolomNummer.Location = new System.Drawing.Point(230, 55);
            this.tbNieuwste30KolomNummer.Name = "tbNieuwste30KolomNummer";
            this.tbNieuwste30KolomNummer.ZendatixVeld = true;
            this.tbNieuwste30KolomNummer.Size = new System.Drawing.Size(100, 20);
            this.tbNieuwste30KolomNummer.TabIndex = 3;
            this.tbNieuwste30KolomNummer.Enabled = false;
            // 
            // lblNieuwste30MenuoptieNummer
            // 
            this.lblNieuwste30MenuoptieNummer.AutoSize = true;
            this.lblNieuwste30MenuoptieNummer.ContextHelpID = "lblNieuwste30MenuoptieNummer";
            this.lblNieuwste30MenuoptieNummer.Location = new System.Drawing.Point(30, 86);
            this.lblNieuwste30MenuoptieNummer.Name = "lblNieuwste30MenuoptieNummer";
            this.lblNieuwste30MenuoptieNummer.ZendatixVeld = false;
            this.lblNieuwste30MenuoptieNummer.TabIndex = 4;
            this.lblNieuwste30MenuoptieNummer.Text = "Menuoptie";
            // 
            // tbNieuwste30MenuoptieNummer
            // 
            this.tbNieuwste30MenuoptieNummer.ContextHelpID = "tbNieuwste30MenuoptieNummer";
            this.tbNieuwste30MenuoptieNummer.Location = new System.Drawing.Point(230, 83);
            this.tbNieuwste30MenuoptieNummer.Name = "tbNieuwste30MenuoptieNummer";
            this.tbNieuwste30MenuoptieNummer.ZendatixVeld = false;
            this.tbNieuwste30MenuoptieNummer.Size = new System.Drawing.Size(100, 20);
            this.tbNieuwste30MenuoptieNummer.TabIndex = 5;
            this.tbNieuwste30MenuoptieNummer.ReadOnly = true;
            this.tbNieuwste30MenuoptieNummer.TabStop = false;
            // 
            // lblNieuwste30MenuoptieNaam
            // 
            this.lblNieuwste30MenuoptieNaam.AutoSize = true;
            this.lblNieuwste30MenuoptieNaam.ContextHelpID = "lblNieuwste30MenuoptieNaam";
            this.lblNieuwste30MenuoptieNaam.Location = new System.Drawing.Point(30, 114);
            this.lblNieuwste30MenuoptieNaam.Name = "lblNieuwste30MenuoptieNaam";
            this.lblNieuwste30MenuoptieNaam.ZendatixVeld = false;
            this.lblNieuwste30MenuoptieNaam.TabIndex = 6;
            this.lblNieuwste30MenuoptieNaam.Text = "Menuoptie naam";
            // 
            // tbNieuwste30MenuoptieNaam
            // 
            this.tbNieuwste30MenuoptieNaam.ContextHelpID = "tbNieuwste30MenuoptieNaam";
            this.tbNieuwste30MenuoptieNaam.Location = new System.Drawing.Point(230, 111);
            this.tbNieuwste30MenuoptieNaam.Name = "tbNieuwste30MenuoptieNaam";
            this.tbNieuwste30MenuoptieNaam.ZendatixVeld = false;
            this.tbNieuwste30MenuoptieNaam.Size = new System.Drawing.Size(300, 20);
            this.tbNieuwste30MenuoptieNaam.TabIndex = 7;
            this.tbNieuwste30MenuoptieNaam.ReadOnly = true;
            this.tbNieuwste30MenuoptieNaam.TabStop = false;
            // 
            // lblNieuwste30KolomVolgorde
            // 
            this.lblNieuwste30KolomVolgorde.AutoSize = true;
            this.lblNieuwste30KolomVolgorde.ContextHelpID = "lblNieuwste30KolomVolgorde";
            this.lblNieuwste30KolomVolgorde.Location = new System.Drawing.Point(30, 142);
            this.lblNieuwste30KolomVolgorde.Name = "lblNieuwste30KolomVolgorde";
            this.lblNieuwste30KolomVolgorde.ZendatixVeld = false;
            this.lblNieuwste30KolomVolgorde.TabIndex = 8;
            this.lblNieuwste30KolomVolgorde.Text = "Volgorde";
            // 
            // tbNieuwste30KolomVolgorde
            // 
            this.tbNieuwste30KolomVolgorde.ContextHelpID = "tbNieuwste30KolomVolgorde";
            this.tbNieuwste30KolomVolgorde.Location = new System.Drawing.Point(230, 139);
            this.tbNieuwste30KolomVolgorde.Name = "tbNieuwste30KolomVolgorde";
            this.tbNieuwste30KolomVolgorde.ZendatixVeld = false;
            this.tbNieuwste30KolomVolgorde.Size = new System.Drawing.Size(60, 20);
            this.tbNieuwste30KolomVolgorde.TabIndex = 9;
            // 
            // lblNieuwste30KolomVeldNaam
            // 
            this.lblNieuwste30KolomVeldNaam.AutoSize = true;
            this.lblNieuwste30KolomVeldNaam.ContextHelpID = "lblNieuwste30KolomVeldNaam";
            this.lblNieuwste30KolomVeldNaam.Location = new System.Drawing.Point(30, 170);
            this.lblNieuwste30KolomVeldNaam.Name = "lblNieuwste30KolomVeldNaam";
            this.lblNieuwste30KolomVeldNaam.ZendatixVeld = false;
            this.lblNieuwste30KolomVeldNaam.TabIndex = 10;
            this.lblNieuwste30KolomVeldNaam.Text = "Veldnaam";
            // 
            // tbNieuwste30KolomVeldNaam
            // 
            this.tbNieuwste30KolomVeldNaam.ContextHelpID = "tbNieuwste30KolomVeldNaam";
            this.tbNieuwste30KolomVeldNaam.Location = new System.Drawing.Point(230, 167);
            this.tbNieuwste30KolomVeldNaam.Name = "tbNieuwste30KolomVeldNaam";
            this.tbNieuwste30KolomVeldNaam.ZendatixVeld = false;
            this.tbNieuwste30KolomVeldNaam.Size = new System.Drawing.Size(300, 20);
            this.tbNieuwste30KolomVeldNaam.TabIndex = 11;
            this.tbNieuwste30KolomVeldNaam.MaxLength = 50;
            // 
            // lblNieuwste30KolomVeldHeader
            // 
            this.lblNieuwste30KolomVeldHeader.AutoSize = true;
            this.lblNieuwste30KolomVeldHeader.ContextHelpID = "lblNieuwste30KolomVeldHeader";
            this.lblNieuwste30KolomVeldHeader.Location = new System.Drawing.Point(30, 198);
            this.lblNieuwste30KolomVeldHeader.Name = "lblNieuwste30KolomVeldHeader";
            this.lblNieuwste30KolomVeldHeader.ZendatixVeld = false;
            this.lblNieuwste30KolomVeldHeader.TabIndex = 12;
            this.lblNieuwste30KolomVeldHeader.Text = "Kolomkop";
            // 
            // tbNieuwste30KolomVeldHeader
            // 
            this.tbNieuwste30KolomVeldHeader.ContextHelpID = "tbNieuwste30KolomVeldHeader";
            this.tbNieuwste30KolomVeldHeader.Location = new System.Drawing.Point(230, 195);
            this.tbNieuwste30KolomVeldHeader.Name = "tbNieuwste30KolomVeldHeader";
            this.tbNieuwste30KolomVeldHeader.ZendatixVeld = false;
            this.tbNieuwste30KolomVeldHeader.Size = new System.Drawing.Size(300, 20);
            this.tbNieuwste30KolomVeldHeader.TabIndex = 13;
            this.tbNieuwste30KolomVeldHeader.MaxLength = 50;
            // 
            // lblNieuwste30KolomVeldBreedte
            // 
            this.lblNieuwste30KolomVeldBreedte.AutoSize = true;
            this.lblNieuwste30KolomVeldBreedte.ContextHelpID = "lblNieuwste30KolomVeldBreedte";
            this.lblNieuwste30KolomVeldBreedte.Location = new System.Drawing.Point(30, 226);
            this.lblNieuwste30KolomVeldBreedte.Name = "lblNieuwste30KolomVeldBreedte";
            this.lblNieuwste30KolomVeldBreedte.ZendatixVeld = false;
            this.lblNieuwste30KolomVeldBreedte.TabIndex = 14;
            this.lblNieuwste30KolomVeldBreedte.Text = "Breedte (0 = standaard)";
            // 
            // tbNieuwste30KolomVeldBreedte
            // 
            this.tbNieuwste30KolomVeldBreedte.ContextHelpID = "tbNieuwste30KolomVeldBreedte";
            this.tbNieuwste30KolomVeldBreedte.Location = new System.Drawing.Point(230, 223);
            this.tbNieuwste30KolomVeldBreedte.Name = "tbNieuwste30KolomVeldBreedte";
            this.tbNieuwste30KolomVeldBreedte.ZendatixVeld = false;
            this.tbNieuwste30KolomVeldBreedte.Size = new System.Drawing.Size(60, 20);
            this.tbNieuwste30KolomVeldBreedte.TabIndex = 15;
            // 
            // cbNieuwste30KolomDatumVeld
            // 
            this.cbNieuwste30KolomDatumVeld.AutoSize = true;
            this.cbNieuwste30KolomDatumVeld.ContextHelpID = "cbNieuwste30KolomDatumVeld";
            this.cbNieuwste30KolomDatumVeld.Location = new System.Drawing.Point(230, 251);
            this.cbNieuwste30KolomDatumVeld.Name = "cbNieuwste30KolomDatumVeld";
            this.cbNieuwste30KolomDatumVeld.ZendatixVeld = false;
            this.cbNieuwste30KolomDatumVeld.TabIndex = 16;
            this.cbNieuwste30KolomDatumVeld.Text = "Datumveld";
            this.cbNieuwste30KolomDatumVeld.UseVisualStyleBackColor = true;
            // 
            // cbNieuwste30KolomCheckBox
            // 
            this.cbNieuwste30KolomCheckBox.AutoSize = true;
            this.cbNieuwste30KolomCheckBox.ContextHelpID = "cbNieuwste30KolomCheckBox";
            this.cbNieuwste30KolomCheckBox.Location = new System.Drawing.Point(230, 279);
            this.cbNieuwste30KolomCheckBox.Name = "cbNieuwste30KolomCheckBox";
            this.cbNieuwste30KolomCheckBox.ZendatixVeld = false;
            this.cbNieuwste30KolomCheckBox.TabIndex = 17;
            this.cbNieuwste30KolomCheckBox.Text = "Checkbox";
            this.cbNieuwste30KolomCheckBox.UseVisualStyleBackColor = true;
            // 
            // cbNieuwste30KolomActief
            // 
            this.cbNieuwste30KolomActief.AutoSize = true;
            this.cbNieuwste30KolomActief.Checked = true;
            this.cbNieuwste30KolomActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNieuwste30KolomActief.ContextHelpID = "cbNieuwste30KolomActief";
            this.cbNieuwste30KolomActief.Location = new System.Drawing.Point(230, 307);
            this.cbNieuwste30KolomActief.Name = "cbNieuwste30KolomActief";
            this.cbNieuwste30KolomActief.ZendatixVeld = false;
            this.cbNieuwste30KolomActief.TabIndex = 18;
            this.cbNieuwste30KolomActief.Text = "Actief";
            this.cbNieuwste30KolomActief.UseVisualStyleBackColor = true;
            // 
            // lblNieuwste30KolomAanmaakDatum
            // 
            this.lblNieuwste30KolomAanmaakDatum.AutoSize = true;
            this.lblNieuwste30KolomAanmaakDatum.ContextHelpID = "lblNieuwste30KolomAanmaakDatum";
            this.lblNieuwste30KolomAanmaakDatum.Location = new System.Drawing.Point(30, 338);
            this.lblNieuwste30KolomAanmaakDatum.Name = "lblNieuwste30KolomAanmaakDatum";
            this.lblNieuwste30KolomAanmaakDatum.ZendatixVeld = true;
            this.lblNieuwste30KolomAanmaakDatum.TabIndex = 19;
            this.lblNieuwste30KolomAanmaakDatum.Text = "Aanmaakdatum";
            // 
            // tbNieuwste30KolomAanmaakDatum
            // 
            this.tbNieuwste30KolomAanmaakDatum.ContextHelpID = "tbNieuwste30KolomAanmaakDatum";
            this.tbNieuwste30KolomAanmaakDatum.Location = new System.Drawing.Point(230, 335);
            this.tbNieuwste30KolomAanmaakDatum.Name = "tbNieuwste30KolomAanmaakDatum";
            this.tbNieuwste30KolomAanmaakDatum.ZendatixVeld = true;
            this.tbNieuwste30KolomAanmaakDatum.Size = new System.Drawing.Size(100, 20);
            this.tbNieuwste30KolomAanmaakDatum.TabIndex = 20;
            this.tbNieuwste30KolomAanmaakDatum.ReadOnly = true;
            this.tbNieuwste30KolomAanmaakDatum.TabStop = false;
            // 
            // lblNieuwste30KolomAanmaakGebruiker
            // 
            this.lblNieuwste30KolomAanmaakGebruiker.AutoSize = true;
            this.lblNieuwste30KolomAanmaakGebruiker.ContextHelpID = "lblNieuwste30KolomAanmaakGebruiker";
            this.lblNieuwste30KolomAanmaakGebruiker.Location = new System.Drawing.Point(30, 366);
            this.lblNieuwste30KolomAanmaakGebruiker.Name = "lblNieuwste30KolomAanmaakGebruiker";
            this.lblNieuwste30KolomAanmaakGebruiker.ZendatixVeld = true;
            this.lblNieuwste30KolomAanmaakGebruiker.TabIndex = 21;
            this.lblNieuwste30KolomAanmaakGebruiker.Text = "Aanmaakgebruiker";
            // 
            // tbNieuwste30KolomAanmaakGebruiker
            // 
            this.tbNieuwste30KolomAanmaakGebruiker.ContextHelpID = "tbNieuwste30KolomAanmaakGebruiker";
            this.tbNieuwste30KolomAanmaakGebruiker.Location = new System.Drawing.Point(230, 363);
            this.tbNieuwste30KolomAanmaakGebruiker.Name = "tbNieuwste30KolomAanmaakGebruiker";
            this.tbNieuwste30KolomAanmaakGebruiker.ZendatixVeld = true;
            this.tbNieuwste30KolomAanmaakGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbNieuwste30KolomAanmaakGebruiker.TabIndex = 22;
            this.tbNieuwste30KolomAanmaakGebruiker.ReadOnly = true;
            this.tbNieuwste30KolomAanmaakGebruiker.TabStop = false;
            // 
            // lblNieuwste30KolomAanmaakComputer
            // 
            this.lblNieuwste30KolomAanmaakComputer.AutoSize = true;
            this.lblNieuwste30KolomAanmaakComputer.ContextHelpID = "lblNieuwste30KolomAanmaakComputer";
            this.lblNieuwste30KolomAanmaakComputer.Location = new System.Drawing.Point(30, 394);
            this.lblNieuwste30KolomAanmaakComputer.Name = "lblNieuwste30KolomAanmaakComputer";
            this.lblNieuwste30KolomAanmaakComputer.ZendatixVeld = true;
            this.lblNieuwste30KolomAanmaakComputer.TabIndex = 23;
            this.lblNieuwste30KolomAanmaakComputer.Text = "Aanmaakcomputer";
            // 
            // tbNieuwste30KolomAanmaakComputer
            // 
            this.tbNieuwste30KolomAanmaakComputer.ContextHelpID = "tbNieuwste30KolomAanmaakComputer";
            this.tbNieuwste30KolomAanmaakComputer.Location = new System.Drawing.Point(230, 391);
            this.tbNieuwste30KolomAanmaakComputer.Name = "tbNieuwste30KolomAanmaakComputer";
            this.tbNieuwste30KolomAanmaakComputer.ZendatixVeld = true;
            this.tbNieuwste30KolomAanmaakComputer.Size = new System.Drawing.Size(100, 20);
            this.tbNieuwste30KolomAanmaakComputer.TabIndex = 24;
            this.tbNieuwste30KolomAanmaakComputer.ReadOnly = true;
            this.tbNieuwste30KolomAanmaakComputer.TabStop = false;
            // 
            // FrmZendatixNieuwste30KolomMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 439);
            this.Controls.Add(this.lblNieuwste30KolomNummer);
            this.Controls.Add(this.tbNieuwste30KolomNummer);
            this.Controls.Add(this.lblNieuwste30MenuoptieNummer);
            this.Controls.Add(this.tbNieuwste30MenuoptieNummer);
            this.Controls.Add(this.lblNieuwste30MenuoptieNaam);
            this.Controls.Add(this.tbNieuwste30MenuoptieNaam);
            this.Controls.Add(this.lblNieuwste30KolomVolgorde);
            this.Controls.Add(this.tbNieuwste30KolomVolgorde);
            this.Controls.Add(this.lblNieuwste30KolomVeldNaam);
            this.Controls.Add(this.tbNieuwste30KolomVeldNaam);
            this.Controls.Add(this.lblNieuwste30KolomVeldHeader);
            this.Controls.Add(this.tbNieuwste30KolomVeldHeader);
            this.Controls.Add(this.lblNieuwste30KolomVeldBreedte);
            this.Controls.Add(this.tbNieuwste30KolomVeldBreedte);
            this.Controls.Add(this.cbNieuwste30KolomDatumVeld);
            this.Controls.Add(this.cbNieuwste30KolomCheckBox);
            this.Controls.Add(this.cbNieuwste30KolomActief);
            this.Controls.Add(this.lblNieuwste30KolomAanmaakDatum);
            this.Controls.Add(this.tbNieuwste30KolomAanmaakDatum);
            this.Controls.Add(this.lblNieuwste30KolomAanmaakGebruiker);
            this.Controls.Add(this.tbNieuwste30KolomAanmaakGebruiker);
            this.Controls.Add(this.lblNieuwste30KolomAanmaakComputer);
            this.Controls.Add(this.tbNieuwste30KolomAanmaakComputer);
            this.Name = "FrmZendatixNieuwste30KolomMaint";
            this.Text = "Nieuwste30 kolom";
            this.Shown += new System.EventHandler(this.FrmZendatixNieuwste30KolomMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel lblNieuwste30KolomNummer;
        private ZendatixTextBox tbNieuwste30KolomNummer;
        private ZendatixLabel lblNieuwste30MenuoptieNummer;
        private ZendatixTextBox tbNieuwste30MenuoptieNummer;
        private ZendatixLabel lblNieuwste30MenuoptieNaam;
        private ZendatixTextBox tbNieuwste30MenuoptieNaam;
        private ZendatixLabel lblNieuwste30KolomVolgorde;
        private ZendatixTextBox tbNieuwste30KolomVolgorde;
        private ZendatixLabel lblNieuwste30KolomVeldNaam;
        private ZendatixTextBox tbNieuwste30KolomVeldNaam;
        private ZendatixLabel lblNieuwste30KolomVeldHeader;
        private ZendatixTextBox tbNieuwste30KolomVeldHeader;
        private ZendatixLabel lblNieuwste30KolomVeldBreedte;
        private ZendatixTextBox tbNieuwste30KolomVeldBreedte;
        private ZendatixCheckBox cbNieuwste30KolomDatumVeld;
        private ZendatixCheckBox cbNieuwste30KolomCheckBox;
        private ZendatixCheckBox cbNieuwste30KolomActief;
        private ZendatixLabel lblNieuwste30KolomAanmaakDatum;
        private ZendatixTextBox tbNieuwste30KolomAanmaakDatum;
        private ZendatixLabel lblNieuwste30KolomAanmaakGebruiker;
        private ZendatixTextBox tbNieuwste30KolomAanmaakGebruiker;
        private ZendatixLabel lblNieuwste30KolomAanmaakComputer;
        private ZendatixTextBox tbNieuwste30KolomAanmaakComputer;
    }
}
