namespace RenteNix
{
    partial class FrmZendatixInlezenCSV
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up alle gebruikte bronnen.
        /// </summary>
        /// <param name="disposing">True als beheerde middelen moeten worden verwijderd; anders false.</param>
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
        /// Vereiste methode voor ontwerpondersteuning. Wijzig de inhoud van deze methode niet
        /// met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbTabelNaam = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.knBlader = new RenteNix.ZendatixButton();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbCSVBestand = new RenteNix.ZendatixTextBox();
            this.knInlezen = new RenteNix.ZendatixButton();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbSeparator = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // tbTabelNaam
            // 
            this.tbTabelNaam.ZendatixTextDUT = null;
            this.tbTabelNaam.ZendatixTextENG = null;
            this.tbTabelNaam.ZendatixDbType = null;
            this.tbTabelNaam.Location = new System.Drawing.Point(186, 80);
            this.tbTabelNaam.Name = "tbTabelNaam";
            this.tbTabelNaam.ZendatixHelpNummer = 0;
            this.tbTabelNaam.Size = new System.Drawing.Size(212, 20);
            this.tbTabelNaam.TabIndex = 5;
            this.tbTabelNaam.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.Location = new System.Drawing.Point(43, 83);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.Size = new System.Drawing.Size(62, 13);
            this.zendatixLabel2.TabIndex = 4;
            this.zendatixLabel2.Text = "TabelNaam";
            // 
            // knBlader
            // 
            this.knBlader.ContextHelpID = "FrmZendatixInlezenCSV.knBlader";
            this.knBlader.Location = new System.Drawing.Point(411, 42);
            this.knBlader.Name = "knBlader";
            this.knBlader.pubBijbehorendeTextBox = null;
            this.knBlader.Size = new System.Drawing.Size(75, 23);
            this.knBlader.TabIndex = 3;
            this.knBlader.Text = "...";
            this.knBlader.UseVisualStyleBackColor = true;
            this.knBlader.Click += new System.EventHandler(this.knBlader_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.Location = new System.Drawing.Point(43, 47);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.Size = new System.Drawing.Size(70, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "CSV Bestand";
            // 
            // tbCSVBestand
            // 
            this.tbCSVBestand.ZendatixTextDUT = null;
            this.tbCSVBestand.ZendatixTextENG = null;
            this.tbCSVBestand.ZendatixDbType = null;
            this.tbCSVBestand.Location = new System.Drawing.Point(187, 44);
            this.tbCSVBestand.Name = "tbCSVBestand";
            this.tbCSVBestand.ZendatixHelpNummer = 0;
            this.tbCSVBestand.Size = new System.Drawing.Size(212, 20);
            this.tbCSVBestand.TabIndex = 1;
            this.tbCSVBestand.TextOld = null;
            // 
            // knInlezen
            // 
            this.knInlezen.ContextHelpID = "FrmZendatixInlezenCSV.knInlezen";
            this.knInlezen.Location = new System.Drawing.Point(187, 197);
            this.knInlezen.Name = "knInlezen";
            this.knInlezen.pubBijbehorendeTextBox = null;
            this.knInlezen.Size = new System.Drawing.Size(75, 23);
            this.knInlezen.TabIndex = 0;
            this.knInlezen.Text = "Inlezen";
            this.knInlezen.UseVisualStyleBackColor = true;
            this.knInlezen.Click += new System.EventHandler(this.knInlezen_Click);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.Location = new System.Drawing.Point(43, 135);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.Size = new System.Drawing.Size(78, 13);
            this.zendatixLabel3.TabIndex = 6;
            this.zendatixLabel3.Text = "Separatorstring";
            // 
            // tbSeparator
            // 
            this.tbSeparator.ZendatixTextDUT = null;
            this.tbSeparator.ZendatixTextENG = null;
            this.tbSeparator.ZendatixDbType = null;
            this.tbSeparator.Location = new System.Drawing.Point(187, 132);
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.ZendatixHelpNummer = 0;
            this.tbSeparator.Size = new System.Drawing.Size(100, 20);
            this.tbSeparator.TabIndex = 7;
            this.tbSeparator.Text = "\",\"";
            this.tbSeparator.TextOld = null;
            // 
            // FrmZendatixInlezenCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 422);
            this.Controls.Add(this.tbSeparator);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbTabelNaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.knBlader);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbCSVBestand);
            this.Controls.Add(this.knInlezen);
            this.Name = "FrmZendatixInlezenCSV";
            this.Text = "FrmZendatixInlezenCSV";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixButton knInlezen;
        private ZendatixTextBox tbCSVBestand;
        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knBlader;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbTabelNaam;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbSeparator;
    }
}
