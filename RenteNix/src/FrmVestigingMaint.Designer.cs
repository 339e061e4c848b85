namespace RenteNix
{
    partial class FrmVestigingMaint
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVestigingMaint));
            this.tbVestigingNummer = new ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbVestigingNaam = new ZendatixTextBox();
            this.knBewaar = new ZendatixButton();
            this.knSluiten = new ZendatixButton();
            this.SuspendLayout();
            // 
            // tbVestigingNummer
            // 
            this.tbVestigingNummer.ContextHelpID = "tbVestigingNummer";
            this.tbVestigingNummer.Enabled = false;
            this.tbVestigingNummer.Location = new System.Drawing.Point(80, 22);
            this.tbVestigingNummer.Name = "tbVestigingNummer";
            this.tbVestigingNummer.ZendatixAnalyeseerVeld = true;
            this.tbVestigingNummer.ZendatixAutoTextVeld = true;
            this.tbVestigingNummer.ZendatixDatumTijdVeld = false;
            this.tbVestigingNummer.ZendatixDatumVeld = false;
            this.tbVestigingNummer.ZendatixDbType = null;
            this.tbVestigingNummer.ZendatixDoubleVeld = false;
            this.tbVestigingNummer.ZendatixHelpNummer = 0;
            this.tbVestigingNummer.ZendatixTextDUT = null;
            this.tbVestigingNummer.ZendatixTextENG = null;
            this.tbVestigingNummer.ZendatixTextGER = null;
            this.tbVestigingNummer.ZendatixTijdVeld = false;
            this.tbVestigingNummer.ZendatixToolTipENG = null;
            this.tbVestigingNummer.ZendatixVeld = false;
            this.tbVestigingNummer.Size = new System.Drawing.Size(100, 20);
            this.tbVestigingNummer.TabIndex = 0;
            this.tbVestigingNummer.TextOld = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vestiging";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Naam";
            // 
            // tbVestigingNaam
            // 
            this.tbVestigingNaam.ContextHelpID = "tbVestigingNaam";
            this.tbVestigingNaam.Location = new System.Drawing.Point(80, 48);
            this.tbVestigingNaam.Name = "tbVestigingNaam";
            this.tbVestigingNaam.ZendatixAnalyeseerVeld = true;
            this.tbVestigingNaam.ZendatixAutoTextVeld = true;
            this.tbVestigingNaam.ZendatixDatumTijdVeld = false;
            this.tbVestigingNaam.ZendatixDatumVeld = false;
            this.tbVestigingNaam.ZendatixDbType = null;
            this.tbVestigingNaam.ZendatixDoubleVeld = false;
            this.tbVestigingNaam.ZendatixHelpNummer = 0;
            this.tbVestigingNaam.ZendatixTextDUT = null;
            this.tbVestigingNaam.ZendatixTextENG = null;
            this.tbVestigingNaam.ZendatixTextGER = null;
            this.tbVestigingNaam.ZendatixTijdVeld = false;
            this.tbVestigingNaam.ZendatixToolTipENG = null;
            this.tbVestigingNaam.ZendatixVeld = false;
            this.tbVestigingNaam.Size = new System.Drawing.Size(236, 20);
            this.tbVestigingNaam.TabIndex = 2;
            this.tbVestigingNaam.TextOld = null;
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmVestigingMaint.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(218, 367);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixTextDUT = null;
            this.knBewaar.ZendatixTextENG = null;
            this.knBewaar.ZendatixTextGER = null;
            this.knBewaar.ZendatixToolTipENG = null;
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(98, 29);
            this.knBewaar.TabIndex = 4;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "FrmVestigingMaint.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(80, 367);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ZendatixTextDUT = null;
            this.knSluiten.ZendatixTextENG = null;
            this.knSluiten.ZendatixTextGER = null;
            this.knSluiten.ZendatixToolTipENG = null;
            this.knSluiten.ZendatixVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(86, 29);
            this.knSluiten.TabIndex = 5;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // FrmVestigingMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 408);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbVestigingNaam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbVestigingNummer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmVestigingMaint";
            this.Text = "FrmVestigingMaint";
            this.Load += new System.EventHandler(this.FrmVestigingMaint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected ZendatixTextBox tbVestigingNummer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        protected ZendatixTextBox tbVestigingNaam;
        protected ZendatixButton knBewaar;
        protected ZendatixButton knSluiten;
    }
}
