namespace RenteNix
{
    partial class frmZendatixTwoFactorQR
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZendatixTwoFactorQR));
            this.pbQR = new System.Windows.Forms.PictureBox();
            this.tbSleutel = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.tbApplicatie = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.zendatixLabel1 = new ZendatixLabel();
            this.knSluiten = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbQR)).BeginInit();
            this.SuspendLayout();
            // 
            // pbQR
            // 
            this.pbQR.Location = new System.Drawing.Point(135, 107);
            this.pbQR.Name = "pbQR";
            this.pbQR.Size = new System.Drawing.Size(291, 230);
            this.pbQR.TabIndex = 0;
            this.pbQR.TabStop = false;
            // 
            // tbSleutel
            // 
            this.tbSleutel.ZendatixTextDUT = null;
            this.tbSleutel.ZendatixTextENG = null;
            this.tbSleutel.ContextHelpID = "zendatixTextBox1";
            this.tbSleutel.ZendatixDbType = null;
            this.tbSleutel.Location = new System.Drawing.Point(305, 408);
            this.tbSleutel.Name = "tbSleutel";
            this.tbSleutel.ZendatixHelpNummer = 0;
            this.tbSleutel.ZendatixVeld = false;
            this.tbSleutel.Size = new System.Drawing.Size(222, 20);
            this.tbSleutel.TabIndex = 6;
            this.tbSleutel.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel4.Location = new System.Drawing.Point(140, 411);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(45, 13);
            this.zendatixLabel4.TabIndex = 5;
            this.zendatixLabel4.Text = "Sleutel: ";
            // 
            // tbApplicatie
            // 
            this.tbApplicatie.ZendatixTextDUT = null;
            this.tbApplicatie.ZendatixTextENG = null;
            this.tbApplicatie.ContextHelpID = "tbApplicatie";
            this.tbApplicatie.ZendatixDbType = null;
            this.tbApplicatie.Location = new System.Drawing.Point(305, 382);
            this.tbApplicatie.Name = "tbApplicatie";
            this.tbApplicatie.ZendatixHelpNummer = 0;
            this.tbApplicatie.ZendatixVeld = false;
            this.tbApplicatie.Size = new System.Drawing.Size(222, 20);
            this.tbApplicatie.TabIndex = 4;
            this.tbApplicatie.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(140, 385);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(131, 13);
            this.zendatixLabel3.TabIndex = 3;
            this.zendatixLabel3.Text = "Applicatie (Accountnaam):";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(136, 69);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(285, 13);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Scan onderstaande QR-Code vanuit Google Authenticator:";
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(137, 359);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(220, 13);
            this.zendatixLabel1.TabIndex = 1;
            this.zendatixLabel1.Text = "Of geef handmatig de volgende gegevens in:";
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "frmZendatixTwoFactorQR.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(25, 18);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ZendatixVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.TabIndex = 7;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // frmZendatixTwoFactorQR
            // 
            this.AcceptButton = this.knSluiten;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 495);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.tbSleutel);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbApplicatie);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.pbQR);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmZendatixTwoFactorQR";
            this.Text = "frmZendatixTwoFactorQR";
            this.Load += new System.EventHandler(this.frmZendatixTwoFactorQR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbQR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbQR;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbApplicatie;
        private ZendatixTextBox tbSleutel;
        private ZendatixLabel zendatixLabel4;
        private ZendatixButton knSluiten;
    }
}
