namespace RenteNix
{
    partial class ZendatixLogSQL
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbDatumVanaf = new RenteNix.ZendatixTextBox();
            this.tbDatumTM = new RenteNix.ZendatixTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbVestiging = new RenteNix.ZendatixTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGebruiker = new RenteNix.ZendatixTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbComputer = new RenteNix.ZendatixTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.knVervers = new RenteNix.ZendatixButton();
            this.knVervers2 = new RenteNix.ZendatixButton();
            this.tbAantal = new RenteNix.ZendatixTextBox();
            this.knOudLogSQL = new RenteNix.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Datum Vanaf";
            // 
            // tbDatumVanaf
            // 
            this.tbDatumVanaf.ContextHelpID = "tbDatumVanaf";
            this.tbDatumVanaf.Location = new System.Drawing.Point(121, 48);
            this.tbDatumVanaf.Name = "tbDatumVanaf";
            this.tbDatumVanaf.ZendatixAnalyeseerVeld = true;
            this.tbDatumVanaf.ZendatixAutoTextVeld = true;
            this.tbDatumVanaf.ZendatixDatumVeld = false;
            this.tbDatumVanaf.ZendatixDbType = null;
            this.tbDatumVanaf.ZendatixDoubleVeld = false;
            this.tbDatumVanaf.ZendatixHelpNummer = 0;
            this.tbDatumVanaf.ZendatixTextDUT = null;
            this.tbDatumVanaf.ZendatixTextENG = null;
            this.tbDatumVanaf.ZendatixTextGER = null;
            this.tbDatumVanaf.ZendatixToolTipENG = null;
            this.tbDatumVanaf.ZendatixVeld = false;
            this.tbDatumVanaf.Size = new System.Drawing.Size(115, 20);
            this.tbDatumVanaf.TabIndex = 5;
            this.tbDatumVanaf.TextOld = null;
            // 
            // tbDatumTM
            // 
            this.tbDatumTM.ContextHelpID = "tbDatumTM";
            this.tbDatumTM.Location = new System.Drawing.Point(367, 46);
            this.tbDatumTM.Name = "tbDatumTM";
            this.tbDatumTM.ZendatixAnalyeseerVeld = true;
            this.tbDatumTM.ZendatixAutoTextVeld = true;
            this.tbDatumTM.ZendatixDatumVeld = false;
            this.tbDatumTM.ZendatixDbType = null;
            this.tbDatumTM.ZendatixDoubleVeld = false;
            this.tbDatumTM.ZendatixHelpNummer = 0;
            this.tbDatumTM.ZendatixTextDUT = null;
            this.tbDatumTM.ZendatixTextENG = null;
            this.tbDatumTM.ZendatixTextGER = null;
            this.tbDatumTM.ZendatixToolTipENG = null;
            this.tbDatumTM.ZendatixVeld = false;
            this.tbDatumTM.Size = new System.Drawing.Size(115, 20);
            this.tbDatumTM.TabIndex = 7;
            this.tbDatumTM.TextOld = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(284, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Datum TM";
            // 
            // tbVestiging
            // 
            this.tbVestiging.ContextHelpID = "tbVestiging";
            this.tbVestiging.Location = new System.Drawing.Point(716, 2);
            this.tbVestiging.Name = "tbVestiging";
            this.tbVestiging.ZendatixAnalyeseerVeld = true;
            this.tbVestiging.ZendatixAutoTextVeld = true;
            this.tbVestiging.ZendatixDatumVeld = false;
            this.tbVestiging.ZendatixDbType = null;
            this.tbVestiging.ZendatixDoubleVeld = false;
            this.tbVestiging.ZendatixHelpNummer = 0;
            this.tbVestiging.ZendatixTextDUT = null;
            this.tbVestiging.ZendatixTextENG = null;
            this.tbVestiging.ZendatixTextGER = null;
            this.tbVestiging.ZendatixToolTipENG = null;
            this.tbVestiging.ZendatixVeld = false;
            this.tbVestiging.Size = new System.Drawing.Size(115, 20);
            this.tbVestiging.TabIndex = 9;
            this.tbVestiging.TextOld = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(633, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Vestiging";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.ContextHelpID = "tbGebruiker";
            this.tbGebruiker.Location = new System.Drawing.Point(922, 2);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbGebruiker.ZendatixAutoTextVeld = true;
            this.tbGebruiker.ZendatixDatumVeld = false;
            this.tbGebruiker.ZendatixDbType = null;
            this.tbGebruiker.ZendatixDoubleVeld = false;
            this.tbGebruiker.ZendatixHelpNummer = 0;
            this.tbGebruiker.ZendatixTextDUT = null;
            this.tbGebruiker.ZendatixTextENG = null;
            this.tbGebruiker.ZendatixTextGER = null;
            this.tbGebruiker.ZendatixToolTipENG = null;
            this.tbGebruiker.ZendatixVeld = false;
            this.tbGebruiker.Size = new System.Drawing.Size(115, 20);
            this.tbGebruiker.TabIndex = 11;
            this.tbGebruiker.TextOld = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(839, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "Gebruiker";
            // 
            // tbComputer
            // 
            this.tbComputer.ContextHelpID = "tbComputer";
            this.tbComputer.Location = new System.Drawing.Point(913, 36);
            this.tbComputer.Name = "tbComputer";
            this.tbComputer.ZendatixAnalyeseerVeld = true;
            this.tbComputer.ZendatixAutoTextVeld = true;
            this.tbComputer.ZendatixDatumVeld = false;
            this.tbComputer.ZendatixDbType = null;
            this.tbComputer.ZendatixDoubleVeld = false;
            this.tbComputer.ZendatixHelpNummer = 0;
            this.tbComputer.ZendatixTextDUT = null;
            this.tbComputer.ZendatixTextENG = null;
            this.tbComputer.ZendatixTextGER = null;
            this.tbComputer.ZendatixToolTipENG = null;
            this.tbComputer.ZendatixVeld = false;
            this.tbComputer.Size = new System.Drawing.Size(115, 20);
            this.tbComputer.TabIndex = 13;
            this.tbComputer.TextOld = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(830, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Computer";
            // 
            // knVervers
            // 
            this.knVervers.ContextHelpID = "FrmZendatixSelect.knVervers";
            this.knVervers.Location = new System.Drawing.Point(488, 46);
            this.knVervers.Name = "knVervers";
            this.knVervers.pubBijbehorendeTextBox = null;
            this.knVervers.ZendatixTextDUT = null;
            this.knVervers.ZendatixTextENG = null;
            this.knVervers.ZendatixTextGER = null;
            this.knVervers.ZendatixToolTipENG = null;
            this.knVervers.ZendatixVeld = false;
            this.knVervers.Size = new System.Drawing.Size(60, 23);
            this.knVervers.TabIndex = 14;
            this.knVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knVervers, "Ververs met aanpassing datum TM");
            this.knVervers.UseVisualStyleBackColor = true;
            this.knVervers.Click += new System.EventHandler(this.knVervers_Click_1);
            // 
            // knVervers2
            // 
            this.knVervers2.ContextHelpID = "FrmZendatixSelect.knVervers2";
            this.knVervers2.Location = new System.Drawing.Point(554, 46);
            this.knVervers2.Name = "knVervers2";
            this.knVervers2.pubBijbehorendeTextBox = null;
            this.knVervers2.ZendatixTextDUT = null;
            this.knVervers2.ZendatixTextENG = null;
            this.knVervers2.ZendatixTextGER = null;
            this.knVervers2.ZendatixToolTipENG = null;
            this.knVervers2.ZendatixVeld = false;
            this.knVervers2.Size = new System.Drawing.Size(75, 23);
            this.knVervers2.TabIndex = 15;
            this.knVervers2.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knVervers2, "Ververs zonder aanpassing datum");
            this.knVervers2.UseVisualStyleBackColor = true;
            this.knVervers2.Click += new System.EventHandler(this.knVervers2_Click);
            // 
            // tbAantal
            // 
            this.tbAantal.ContextHelpID = "tbAantal";
            this.tbAantal.Location = new System.Drawing.Point(336, 20);
            this.tbAantal.Name = "tbAantal";
            this.tbAantal.ZendatixAnalyeseerVeld = true;
            this.tbAantal.ZendatixAutoTextVeld = true;
            this.tbAantal.ZendatixDatumVeld = false;
            this.tbAantal.ZendatixDbType = null;
            this.tbAantal.ZendatixDoubleVeld = false;
            this.tbAantal.ZendatixHelpNummer = 0;
            this.tbAantal.ZendatixTextDUT = null;
            this.tbAantal.ZendatixTextENG = null;
            this.tbAantal.ZendatixTextGER = null;
            this.tbAantal.ZendatixToolTipENG = null;
            this.tbAantal.ZendatixVeld = false;
            this.tbAantal.Size = new System.Drawing.Size(58, 20);
            this.tbAantal.TabIndex = 16;
            this.tbAantal.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbAantal, "Aantal regels getoond in de DGV");
            // 
            // knOudLogSQL
            // 
            this.knOudLogSQL.ContextHelpID = "FrmZendatixSelect.knOudLogSQL";
            this.knOudLogSQL.Location = new System.Drawing.Point(690, 35);
            this.knOudLogSQL.Name = "knOudLogSQL";
            this.knOudLogSQL.pubBijbehorendeTextBox = null;
            this.knOudLogSQL.ZendatixTextDUT = null;
            this.knOudLogSQL.ZendatixTextENG = null;
            this.knOudLogSQL.ZendatixTextGER = null;
            this.knOudLogSQL.ZendatixToolTipENG = null;
            this.knOudLogSQL.ZendatixVeld = false;
            this.knOudLogSQL.Size = new System.Drawing.Size(75, 23);
            this.knOudLogSQL.TabIndex = 17;
            this.knOudLogSQL.Text = "Oud";
            this.ttZendatix.SetToolTip(this.knOudLogSQL, "Ga terug naar oude LogSQL file (juli 2023)");
            this.knOudLogSQL.UseVisualStyleBackColor = true;
            this.knOudLogSQL.Click += new System.EventHandler(this.knOudLogSQL_Click);
            // 
            // ZendatixLogSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.knOudLogSQL);
            this.Controls.Add(this.tbAantal);
            this.Controls.Add(this.knVervers2);
            this.Controls.Add(this.knVervers);
            this.Controls.Add(this.tbComputer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbVestiging);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDatumTM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDatumVanaf);
            this.Controls.Add(this.label1);
            this.Name = "ZendatixLogSQL";
            this.Text = "ZendatixLogSQL";
            this.Shown += new System.EventHandler(this.ZendatixLogSQL_Shown);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbDatumVanaf, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbDatumTM, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbVestiging, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.knVervers, 0);
            this.Controls.SetChildIndex(this.knVervers2, 0);
            this.Controls.SetChildIndex(this.tbAantal, 0);
            this.Controls.SetChildIndex(this.knOudLogSQL, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ZendatixTextBox tbDatumVanaf;
        private ZendatixTextBox tbDatumTM;
        private System.Windows.Forms.Label label2;
        private ZendatixTextBox tbVestiging;
        private System.Windows.Forms.Label label3;
        private ZendatixTextBox tbGebruiker;
        private System.Windows.Forms.Label label4;
        private ZendatixTextBox tbComputer;
        private System.Windows.Forms.Label label5;
        private ZendatixButton knVervers;
        private ZendatixButton knVervers2;
        private ZendatixTextBox tbAantal;
        private ZendatixButton knOudLogSQL;
    }
}
