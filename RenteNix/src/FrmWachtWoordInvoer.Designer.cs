namespace RenteNix
{
    partial class FrmWachtWoordInvoer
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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblGebruiker = new RenteNix.ZendatixLabel();
            this.tbGebruiker = new RenteNix.ZendatixTextBox();
            this.lblWachtwoord = new RenteNix.ZendatixLabel();
            this.tbWachtwoord = new RenteNix.ZendatixTextBox();
            this.lblVestiging = new RenteNix.ZendatixLabel();
            this.tbVestiging = new RenteNix.ZendatixTextBox();
            this.lblCode = new RenteNix.ZendatixLabel();
            this.tbCode = new RenteNix.ZendatixTextBox();
            this.lblServer = new RenteNix.ZendatixLabel();
            this.tbServerNummer = new RenteNix.ZendatixTextBox();
            this.cbTestversie = new RenteNix.ZendatixCheckBox();
            this.knInloggen = new RenteNix.ZendatixButton();
            this.knAnnuleer = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Location = new System.Drawing.Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(100, 100);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabStop = false;
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.AutoSize = true;
            this.lblGebruiker.ContextHelpID = "lblGebruiker";
            this.lblGebruiker.Location = new System.Drawing.Point(130, 15);
            this.lblGebruiker.Name = "lblGebruiker";
            this.lblGebruiker.ZendatixVeld = false;
            this.lblGebruiker.TabIndex = 3;
            this.lblGebruiker.Text = "Gebruiker";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.ContextHelpID = "tbGebruiker";
            this.tbGebruiker.Location = new System.Drawing.Point(240, 12);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ZendatixVeld = false;
            this.tbGebruiker.Size = new System.Drawing.Size(170, 20);
            this.tbGebruiker.TabIndex = 4;
            // 
            // lblWachtwoord
            // 
            this.lblWachtwoord.AutoSize = true;
            this.lblWachtwoord.ContextHelpID = "lblWachtwoord";
            this.lblWachtwoord.Location = new System.Drawing.Point(130, 45);
            this.lblWachtwoord.Name = "lblWachtwoord";
            this.lblWachtwoord.ZendatixVeld = false;
            this.lblWachtwoord.TabIndex = 5;
            this.lblWachtwoord.Text = "Wachtwoord";
            // 
            // tbWachtwoord
            // 
            this.tbWachtwoord.ContextHelpID = "tbWachtwoord";
            this.tbWachtwoord.Location = new System.Drawing.Point(240, 42);
            this.tbWachtwoord.Name = "tbWachtwoord";
            this.tbWachtwoord.ZendatixVeld = false;
            this.tbWachtwoord.Size = new System.Drawing.Size(170, 20);
            this.tbWachtwoord.TabIndex = 6;
            this.tbWachtwoord.PasswordChar = '*';
            // 
            // lblVestiging
            // 
            this.lblVestiging.AutoSize = true;
            this.lblVestiging.ContextHelpID = "lblVestiging";
            this.lblVestiging.Location = new System.Drawing.Point(130, 75);
            this.lblVestiging.Name = "lblVestiging";
            this.lblVestiging.ZendatixVeld = false;
            this.lblVestiging.TabIndex = 7;
            this.lblVestiging.Text = "Vestiging";
            // 
            // tbVestiging
            // 
            this.tbVestiging.ContextHelpID = "tbVestiging";
            this.tbVestiging.Location = new System.Drawing.Point(240, 72);
            this.tbVestiging.Name = "tbVestiging";
            this.tbVestiging.ZendatixVeld = false;
            this.tbVestiging.Size = new System.Drawing.Size(60, 20);
            this.tbVestiging.TabIndex = 8;
            this.ttZendatix.SetToolTip(this.tbVestiging, "Alleen nodig voor een gebruiker zonder eigen vestiging");
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ContextHelpID = "lblCode";
            this.lblCode.Location = new System.Drawing.Point(130, 105);
            this.lblCode.Name = "lblCode";
            this.lblCode.ZendatixVeld = false;
            this.lblCode.TabIndex = 9;
            this.lblCode.Text = "Verificatiecode";
            // 
            // tbCode
            // 
            this.tbCode.ContextHelpID = "tbCode";
            this.tbCode.Location = new System.Drawing.Point(240, 102);
            this.tbCode.Name = "tbCode";
            this.tbCode.ZendatixVeld = false;
            this.tbCode.Size = new System.Drawing.Size(80, 20);
            this.tbCode.TabIndex = 10;
            this.ttZendatix.SetToolTip(this.tbCode, "Code uit de authenticator-app");
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.ContextHelpID = "lblServer";
            this.lblServer.Location = new System.Drawing.Point(130, 135);
            this.lblServer.Name = "lblServer";
            this.lblServer.ZendatixVeld = false;
            this.lblServer.TabIndex = 11;
            this.lblServer.Text = "Server";
            // 
            // tbServerNummer
            // 
            this.tbServerNummer.ContextHelpID = "tbServerNummer";
            this.tbServerNummer.Location = new System.Drawing.Point(240, 132);
            this.tbServerNummer.Name = "tbServerNummer";
            this.tbServerNummer.ZendatixVeld = false;
            this.tbServerNummer.Size = new System.Drawing.Size(60, 20);
            this.tbServerNummer.TabIndex = 12;
            // 
            // cbTestversie
            // 
            this.cbTestversie.AutoSize = true;
            this.cbTestversie.ContextHelpID = "cbTestversie";
            this.cbTestversie.Location = new System.Drawing.Point(240, 160);
            this.cbTestversie.Name = "cbTestversie";
            this.cbTestversie.ZendatixVeld = false;
            this.cbTestversie.TabIndex = 13;
            this.cbTestversie.Text = "Testversie";
            this.cbTestversie.UseVisualStyleBackColor = true;
            // 
            // knInloggen
            // 
            this.knInloggen.ContextHelpID = "knInloggen";
            this.knInloggen.Location = new System.Drawing.Point(240, 190);
            this.knInloggen.Name = "knInloggen";
            this.knInloggen.Size = new System.Drawing.Size(75, 23);
            this.knInloggen.TabIndex = 14;
            this.knInloggen.Text = "Inloggen";
            this.knInloggen.UseVisualStyleBackColor = true;
            this.knInloggen.Click += new System.EventHandler(this.knInloggen_Click);
            // 
            // knAnnuleer
            // 
            this.knAnnuleer.ContextHelpID = "knAnnuleer";
            this.knAnnuleer.Location = new System.Drawing.Point(335, 190);
            this.knAnnuleer.Name = "knAnnuleer";
            this.knAnnuleer.Size = new System.Drawing.Size(75, 23);
            this.knAnnuleer.TabIndex = 15;
            this.knAnnuleer.Text = "Annuleren";
            this.knAnnuleer.UseVisualStyleBackColor = true;
            this.knAnnuleer.Click += new System.EventHandler(this.knAnnuleer_Click);
            // 
            // FrmWachtWoordInvoer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 225);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lblGebruiker);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.lblWachtwoord);
            this.Controls.Add(this.tbWachtwoord);
            this.Controls.Add(this.lblVestiging);
            this.Controls.Add(this.tbVestiging);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.tbServerNummer);
            this.Controls.Add(this.cbTestversie);
            this.Controls.Add(this.knInloggen);
            this.Controls.Add(this.knAnnuleer);
            this.AcceptButton = this.knInloggen;
            this.CancelButton = this.knAnnuleer;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmWachtWoordInvoer";
            this.Text = "Inloggen";
            this.Load += new System.EventHandler(this.FrmWachtWoordInvoer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private ZendatixLabel lblGebruiker;
        private ZendatixTextBox tbGebruiker;
        private ZendatixLabel lblWachtwoord;
        private ZendatixTextBox tbWachtwoord;
        private ZendatixLabel lblVestiging;
        private ZendatixTextBox tbVestiging;
        private ZendatixLabel lblCode;
        private ZendatixTextBox tbCode;
        private ZendatixLabel lblServer;
        private ZendatixTextBox tbServerNummer;
        private ZendatixCheckBox cbTestversie;
        private ZendatixButton knInloggen;
        private ZendatixButton knAnnuleer;
    }
}
