namespace BankAccount
{
    partial class FrmBAStamBankenMaint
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
            this.lblBankID = new RenteNix.ZendatixLabel();
            this.tbBankID = new RenteNix.ZendatixTextBox();
            this.lblBankNaam = new RenteNix.ZendatixLabel();
            this.tbBankNaam = new RenteNix.ZendatixTextBox();
            this.lblBankSeparator = new RenteNix.ZendatixLabel();
            this.tbBankSeparator = new RenteNix.ZendatixTextBox();
            this.lblBankKopRegels = new RenteNix.ZendatixLabel();
            this.tbBankKopRegels = new RenteNix.ZendatixTextBox();
            this.lblBankDatumFormaat = new RenteNix.ZendatixLabel();
            this.tbBankDatumFormaat = new RenteNix.ZendatixTextBox();
            this.lblBankDecimaalTeken = new RenteNix.ZendatixLabel();
            this.tbBankDecimaalTeken = new RenteNix.ZendatixTextBox();
            this.lblBankKolomDatum = new RenteNix.ZendatixLabel();
            this.tbBankKolomDatum = new RenteNix.ZendatixTextBox();
            this.lblBankKolomBedrag = new RenteNix.ZendatixLabel();
            this.tbBankKolomBedrag = new RenteNix.ZendatixTextBox();
            this.lblBankKolomDC = new RenteNix.ZendatixLabel();
            this.tbBankKolomDC = new RenteNix.ZendatixTextBox();
            this.lblBankDebetWaarde = new RenteNix.ZendatixLabel();
            this.tbBankDebetWaarde = new RenteNix.ZendatixTextBox();
            this.lblBankKolomRekening = new RenteNix.ZendatixLabel();
            this.tbBankKolomRekening = new RenteNix.ZendatixTextBox();
            this.lblBankKolomTegenRekening = new RenteNix.ZendatixLabel();
            this.tbBankKolomTegenRekening = new RenteNix.ZendatixTextBox();
            this.lblBankKolomTegenPartij = new RenteNix.ZendatixLabel();
            this.tbBankKolomTegenPartij = new RenteNix.ZendatixTextBox();
            this.lblBankKolomOmschrijving = new RenteNix.ZendatixLabel();
            this.tbBankKolomOmschrijving = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // lblBankID
            // 
            this.lblBankID.AutoSize = true;
            this.lblBankID.Location = new System.Drawing.Point(18, 53);
            this.lblBankID.Name = "lblBankID";
            this.lblBankID.TabIndex = 16;
            this.lblBankID.Text = "ID";
            // 
            // tbBankID
            // 
            this.tbBankID.Location = new System.Drawing.Point(200, 50);
            this.tbBankID.Name = "tbBankID";
            this.tbBankID.ZendatixAnalyeseerVeld = true;
            this.tbBankID.ReadOnly = true;
            this.tbBankID.Size = new System.Drawing.Size(100, 20);
            this.tbBankID.TabIndex = 17;
            // 
            // lblBankNaam
            // 
            this.lblBankNaam.AutoSize = true;
            this.lblBankNaam.Location = new System.Drawing.Point(18, 79);
            this.lblBankNaam.Name = "lblBankNaam";
            this.lblBankNaam.TabIndex = 18;
            this.lblBankNaam.Text = "Naam bank";
            // 
            // tbBankNaam
            // 
            this.tbBankNaam.Location = new System.Drawing.Point(200, 76);
            this.tbBankNaam.Name = "tbBankNaam";
            this.tbBankNaam.ZendatixAnalyeseerVeld = true;
            this.tbBankNaam.Size = new System.Drawing.Size(200, 20);
            this.tbBankNaam.TabIndex = 19;
            // 
            // lblBankSeparator
            // 
            this.lblBankSeparator.AutoSize = true;
            this.lblBankSeparator.Location = new System.Drawing.Point(18, 105);
            this.lblBankSeparator.Name = "lblBankSeparator";
            this.lblBankSeparator.TabIndex = 20;
            this.lblBankSeparator.Text = "Scheidingsteken";
            // 
            // tbBankSeparator
            // 
            this.tbBankSeparator.Location = new System.Drawing.Point(200, 102);
            this.tbBankSeparator.Name = "tbBankSeparator";
            this.tbBankSeparator.ZendatixAnalyeseerVeld = true;
            this.tbBankSeparator.Size = new System.Drawing.Size(100, 20);
            this.tbBankSeparator.TabIndex = 21;
            this.tbBankSeparator.Text = ";";
            // 
            // lblBankKopRegels
            // 
            this.lblBankKopRegels.AutoSize = true;
            this.lblBankKopRegels.Location = new System.Drawing.Point(18, 131);
            this.lblBankKopRegels.Name = "lblBankKopRegels";
            this.lblBankKopRegels.TabIndex = 22;
            this.lblBankKopRegels.Text = "Regels voor kolomnamenregel";
            // 
            // tbBankKopRegels
            // 
            this.tbBankKopRegels.Location = new System.Drawing.Point(200, 128);
            this.tbBankKopRegels.Name = "tbBankKopRegels";
            this.tbBankKopRegels.ZendatixAnalyeseerVeld = true;
            this.tbBankKopRegels.Size = new System.Drawing.Size(100, 20);
            this.tbBankKopRegels.TabIndex = 23;
            this.tbBankKopRegels.Text = "0";
            // 
            // lblBankDatumFormaat
            // 
            this.lblBankDatumFormaat.AutoSize = true;
            this.lblBankDatumFormaat.Location = new System.Drawing.Point(18, 157);
            this.lblBankDatumFormaat.Name = "lblBankDatumFormaat";
            this.lblBankDatumFormaat.TabIndex = 24;
            this.lblBankDatumFormaat.Text = "Datumformaat";
            // 
            // tbBankDatumFormaat
            // 
            this.tbBankDatumFormaat.Location = new System.Drawing.Point(200, 154);
            this.tbBankDatumFormaat.Name = "tbBankDatumFormaat";
            this.tbBankDatumFormaat.ZendatixAnalyeseerVeld = true;
            this.tbBankDatumFormaat.Size = new System.Drawing.Size(100, 20);
            this.tbBankDatumFormaat.TabIndex = 25;
            this.tbBankDatumFormaat.Text = "dd-MM-yyyy";
            // 
            // lblBankDecimaalTeken
            // 
            this.lblBankDecimaalTeken.AutoSize = true;
            this.lblBankDecimaalTeken.Location = new System.Drawing.Point(18, 183);
            this.lblBankDecimaalTeken.Name = "lblBankDecimaalTeken";
            this.lblBankDecimaalTeken.TabIndex = 26;
            this.lblBankDecimaalTeken.Text = "Decimaalteken";
            // 
            // tbBankDecimaalTeken
            // 
            this.tbBankDecimaalTeken.Location = new System.Drawing.Point(200, 180);
            this.tbBankDecimaalTeken.Name = "tbBankDecimaalTeken";
            this.tbBankDecimaalTeken.ZendatixAnalyeseerVeld = true;
            this.tbBankDecimaalTeken.Size = new System.Drawing.Size(100, 20);
            this.tbBankDecimaalTeken.TabIndex = 27;
            this.tbBankDecimaalTeken.Text = ",";
            // 
            // lblBankKolomDatum
            // 
            this.lblBankKolomDatum.AutoSize = true;
            this.lblBankKolomDatum.Location = new System.Drawing.Point(18, 209);
            this.lblBankKolomDatum.Name = "lblBankKolomDatum";
            this.lblBankKolomDatum.TabIndex = 28;
            this.lblBankKolomDatum.Text = "Kolom datum";
            // 
            // tbBankKolomDatum
            // 
            this.tbBankKolomDatum.Location = new System.Drawing.Point(200, 206);
            this.tbBankKolomDatum.Name = "tbBankKolomDatum";
            this.tbBankKolomDatum.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomDatum.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomDatum.TabIndex = 29;
            this.tbBankKolomDatum.Text = "0";
            // 
            // lblBankKolomBedrag
            // 
            this.lblBankKolomBedrag.AutoSize = true;
            this.lblBankKolomBedrag.Location = new System.Drawing.Point(18, 235);
            this.lblBankKolomBedrag.Name = "lblBankKolomBedrag";
            this.lblBankKolomBedrag.TabIndex = 30;
            this.lblBankKolomBedrag.Text = "Kolom bedrag";
            // 
            // tbBankKolomBedrag
            // 
            this.tbBankKolomBedrag.Location = new System.Drawing.Point(200, 232);
            this.tbBankKolomBedrag.Name = "tbBankKolomBedrag";
            this.tbBankKolomBedrag.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomBedrag.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomBedrag.TabIndex = 31;
            this.tbBankKolomBedrag.Text = "0";
            // 
            // lblBankKolomDC
            // 
            this.lblBankKolomDC.AutoSize = true;
            this.lblBankKolomDC.Location = new System.Drawing.Point(18, 261);
            this.lblBankKolomDC.Name = "lblBankKolomDC";
            this.lblBankKolomDC.TabIndex = 32;
            this.lblBankKolomDC.Text = "Kolom af/bij (0 = teken bedrag)";
            // 
            // tbBankKolomDC
            // 
            this.tbBankKolomDC.Location = new System.Drawing.Point(200, 258);
            this.tbBankKolomDC.Name = "tbBankKolomDC";
            this.tbBankKolomDC.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomDC.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomDC.TabIndex = 33;
            this.tbBankKolomDC.Text = "0";
            // 
            // lblBankDebetWaarde
            // 
            this.lblBankDebetWaarde.AutoSize = true;
            this.lblBankDebetWaarde.Location = new System.Drawing.Point(18, 287);
            this.lblBankDebetWaarde.Name = "lblBankDebetWaarde";
            this.lblBankDebetWaarde.TabIndex = 34;
            this.lblBankDebetWaarde.Text = "Waarde voor af (debet)";
            // 
            // tbBankDebetWaarde
            // 
            this.tbBankDebetWaarde.Location = new System.Drawing.Point(200, 284);
            this.tbBankDebetWaarde.Name = "tbBankDebetWaarde";
            this.tbBankDebetWaarde.ZendatixAnalyeseerVeld = true;
            this.tbBankDebetWaarde.Size = new System.Drawing.Size(100, 20);
            this.tbBankDebetWaarde.TabIndex = 35;
            // 
            // lblBankKolomRekening
            // 
            this.lblBankKolomRekening.AutoSize = true;
            this.lblBankKolomRekening.Location = new System.Drawing.Point(18, 313);
            this.lblBankKolomRekening.Name = "lblBankKolomRekening";
            this.lblBankKolomRekening.TabIndex = 36;
            this.lblBankKolomRekening.Text = "Kolom rekening";
            // 
            // tbBankKolomRekening
            // 
            this.tbBankKolomRekening.Location = new System.Drawing.Point(200, 310);
            this.tbBankKolomRekening.Name = "tbBankKolomRekening";
            this.tbBankKolomRekening.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomRekening.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomRekening.TabIndex = 37;
            this.tbBankKolomRekening.Text = "0";
            // 
            // lblBankKolomTegenRekening
            // 
            this.lblBankKolomTegenRekening.AutoSize = true;
            this.lblBankKolomTegenRekening.Location = new System.Drawing.Point(18, 339);
            this.lblBankKolomTegenRekening.Name = "lblBankKolomTegenRekening";
            this.lblBankKolomTegenRekening.TabIndex = 38;
            this.lblBankKolomTegenRekening.Text = "Kolom tegenrekening";
            // 
            // tbBankKolomTegenRekening
            // 
            this.tbBankKolomTegenRekening.Location = new System.Drawing.Point(200, 336);
            this.tbBankKolomTegenRekening.Name = "tbBankKolomTegenRekening";
            this.tbBankKolomTegenRekening.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomTegenRekening.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomTegenRekening.TabIndex = 39;
            this.tbBankKolomTegenRekening.Text = "0";
            // 
            // lblBankKolomTegenPartij
            // 
            this.lblBankKolomTegenPartij.AutoSize = true;
            this.lblBankKolomTegenPartij.Location = new System.Drawing.Point(18, 365);
            this.lblBankKolomTegenPartij.Name = "lblBankKolomTegenPartij";
            this.lblBankKolomTegenPartij.TabIndex = 40;
            this.lblBankKolomTegenPartij.Text = "Kolom tegenpartij";
            // 
            // tbBankKolomTegenPartij
            // 
            this.tbBankKolomTegenPartij.Location = new System.Drawing.Point(200, 362);
            this.tbBankKolomTegenPartij.Name = "tbBankKolomTegenPartij";
            this.tbBankKolomTegenPartij.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomTegenPartij.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomTegenPartij.TabIndex = 41;
            this.tbBankKolomTegenPartij.Text = "0";
            // 
            // lblBankKolomOmschrijving
            // 
            this.lblBankKolomOmschrijving.AutoSize = true;
            this.lblBankKolomOmschrijving.Location = new System.Drawing.Point(18, 391);
            this.lblBankKolomOmschrijving.Name = "lblBankKolomOmschrijving";
            this.lblBankKolomOmschrijving.TabIndex = 42;
            this.lblBankKolomOmschrijving.Text = "Kolom omschrijving";
            // 
            // tbBankKolomOmschrijving
            // 
            this.tbBankKolomOmschrijving.Location = new System.Drawing.Point(200, 388);
            this.tbBankKolomOmschrijving.Name = "tbBankKolomOmschrijving";
            this.tbBankKolomOmschrijving.ZendatixAnalyeseerVeld = true;
            this.tbBankKolomOmschrijving.Size = new System.Drawing.Size(100, 20);
            this.tbBankKolomOmschrijving.TabIndex = 43;
            this.tbBankKolomOmschrijving.Text = "0";
            // 
            // FrmBAStamBankenMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblBankID);
            this.Controls.Add(this.tbBankID);
            this.Controls.Add(this.lblBankNaam);
            this.Controls.Add(this.tbBankNaam);
            this.Controls.Add(this.lblBankSeparator);
            this.Controls.Add(this.tbBankSeparator);
            this.Controls.Add(this.lblBankKopRegels);
            this.Controls.Add(this.tbBankKopRegels);
            this.Controls.Add(this.lblBankDatumFormaat);
            this.Controls.Add(this.tbBankDatumFormaat);
            this.Controls.Add(this.lblBankDecimaalTeken);
            this.Controls.Add(this.tbBankDecimaalTeken);
            this.Controls.Add(this.lblBankKolomDatum);
            this.Controls.Add(this.tbBankKolomDatum);
            this.Controls.Add(this.lblBankKolomBedrag);
            this.Controls.Add(this.tbBankKolomBedrag);
            this.Controls.Add(this.lblBankKolomDC);
            this.Controls.Add(this.tbBankKolomDC);
            this.Controls.Add(this.lblBankDebetWaarde);
            this.Controls.Add(this.tbBankDebetWaarde);
            this.Controls.Add(this.lblBankKolomRekening);
            this.Controls.Add(this.tbBankKolomRekening);
            this.Controls.Add(this.lblBankKolomTegenRekening);
            this.Controls.Add(this.tbBankKolomTegenRekening);
            this.Controls.Add(this.lblBankKolomTegenPartij);
            this.Controls.Add(this.tbBankKolomTegenPartij);
            this.Controls.Add(this.lblBankKolomOmschrijving);
            this.Controls.Add(this.tbBankKolomOmschrijving);
            this.Name = "FrmBAStamBankenMaint";
            this.Text = "Bank";
            this.Load += new System.EventHandler(this.FrmBAStamBankenMaint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenteNix.ZendatixLabel lblBankID;
        private RenteNix.ZendatixTextBox tbBankID;
        private RenteNix.ZendatixLabel lblBankNaam;
        private RenteNix.ZendatixTextBox tbBankNaam;
        private RenteNix.ZendatixLabel lblBankSeparator;
        private RenteNix.ZendatixTextBox tbBankSeparator;
        private RenteNix.ZendatixLabel lblBankKopRegels;
        private RenteNix.ZendatixTextBox tbBankKopRegels;
        private RenteNix.ZendatixLabel lblBankDatumFormaat;
        private RenteNix.ZendatixTextBox tbBankDatumFormaat;
        private RenteNix.ZendatixLabel lblBankDecimaalTeken;
        private RenteNix.ZendatixTextBox tbBankDecimaalTeken;
        private RenteNix.ZendatixLabel lblBankKolomDatum;
        private RenteNix.ZendatixTextBox tbBankKolomDatum;
        private RenteNix.ZendatixLabel lblBankKolomBedrag;
        private RenteNix.ZendatixTextBox tbBankKolomBedrag;
        private RenteNix.ZendatixLabel lblBankKolomDC;
        private RenteNix.ZendatixTextBox tbBankKolomDC;
        private RenteNix.ZendatixLabel lblBankDebetWaarde;
        private RenteNix.ZendatixTextBox tbBankDebetWaarde;
        private RenteNix.ZendatixLabel lblBankKolomRekening;
        private RenteNix.ZendatixTextBox tbBankKolomRekening;
        private RenteNix.ZendatixLabel lblBankKolomTegenRekening;
        private RenteNix.ZendatixTextBox tbBankKolomTegenRekening;
        private RenteNix.ZendatixLabel lblBankKolomTegenPartij;
        private RenteNix.ZendatixTextBox tbBankKolomTegenPartij;
        private RenteNix.ZendatixLabel lblBankKolomOmschrijving;
        private RenteNix.ZendatixTextBox tbBankKolomOmschrijving;
    }
}
