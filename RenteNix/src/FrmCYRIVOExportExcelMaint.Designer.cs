namespace RenteNix
{
    partial class FrmCYRIVOExportExcelMaint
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbVolgnummer = new RenteNix.ZendatixTextBox();
            this.tbOmschrijving = new RenteNix.ZendatixTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbToelichting = new RenteNix.ZendatixTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSQLText = new RenteNix.ZendatixTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbExportExcelCategorie = new RenteNix.ZendatixTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbActief = new System.Windows.Forms.CheckBox();
            this.knBewaar = new RenteNix.ZendatixButton();
            this.knSluit = new RenteNix.ZendatixButton();
            this.tbToelichting2 = new RenteNix.ZendatixTextBox();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Volgnummer";
            // 
            // tbVolgnummer
            // 
            this.tbVolgnummer.ContextHelpID = "tbVolgnummer";
            this.tbVolgnummer.Location = new System.Drawing.Point(223, 50);
            this.tbVolgnummer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbVolgnummer.Name = "tbVolgnummer";
            this.tbVolgnummer.ReadOnly = true;
            this.tbVolgnummer.ZendatixAnalyeseerVeld = true;
            this.tbVolgnummer.ZendatixDatumVeld = false;
            this.tbVolgnummer.ZendatixDbType = null;
            this.tbVolgnummer.ZendatixDoubleVeld = false;
            this.tbVolgnummer.ZendatixHelpNummer = 0;
            this.tbVolgnummer.ZendatixTextDUT = null;
            this.tbVolgnummer.ZendatixTextENG = null;
            this.tbVolgnummer.ZendatixTextGER = null;
            this.tbVolgnummer.ZendatixToolTipENG = null;
            this.tbVolgnummer.ZendatixVeld = false;
            this.tbVolgnummer.Size = new System.Drawing.Size(65, 22);
            this.tbVolgnummer.TabIndex = 1;
            this.tbVolgnummer.TextOld = null;
            // 
            // tbOmschrijving
            // 
            this.tbOmschrijving.ContextHelpID = "tbOmschrijving";
            this.tbOmschrijving.Location = new System.Drawing.Point(223, 82);
            this.tbOmschrijving.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbOmschrijving.MaxLength = 250;
            this.tbOmschrijving.Name = "tbOmschrijving";
            this.tbOmschrijving.ZendatixAnalyeseerVeld = true;
            this.tbOmschrijving.ZendatixDatumVeld = false;
            this.tbOmschrijving.ZendatixDbType = null;
            this.tbOmschrijving.ZendatixDoubleVeld = false;
            this.tbOmschrijving.ZendatixHelpNummer = 0;
            this.tbOmschrijving.ZendatixTextDUT = null;
            this.tbOmschrijving.ZendatixTextENG = null;
            this.tbOmschrijving.ZendatixTextGER = null;
            this.tbOmschrijving.ZendatixToolTipENG = null;
            this.tbOmschrijving.ZendatixVeld = false;
            this.tbOmschrijving.Size = new System.Drawing.Size(708, 22);
            this.tbOmschrijving.TabIndex = 3;
            this.tbOmschrijving.TextOld = null;
            this.toolTip1.SetToolTip(this.tbOmschrijving, "Max 250 tekens");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 82);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Omschrijving";
            // 
            // tbToelichting
            // 
            this.tbToelichting.ContextHelpID = "tbToelichting";
            this.tbToelichting.Location = new System.Drawing.Point(223, 114);
            this.tbToelichting.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbToelichting.Multiline = true;
            this.tbToelichting.Name = "tbToelichting";
            this.tbToelichting.ZendatixAnalyeseerVeld = true;
            this.tbToelichting.ZendatixDatumVeld = false;
            this.tbToelichting.ZendatixDbType = null;
            this.tbToelichting.ZendatixDoubleVeld = false;
            this.tbToelichting.ZendatixHelpNummer = 0;
            this.tbToelichting.ZendatixTextDUT = null;
            this.tbToelichting.ZendatixTextENG = null;
            this.tbToelichting.ZendatixTextGER = null;
            this.tbToelichting.ZendatixToolTipENG = null;
            this.tbToelichting.ZendatixVeld = false;
            this.tbToelichting.Size = new System.Drawing.Size(708, 88);
            this.tbToelichting.TabIndex = 5;
            this.tbToelichting.TextOld = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(69, 114);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Toelichting";
            // 
            // tbSQLText
            // 
            this.tbSQLText.ContextHelpID = "tbSQLText";
            this.tbSQLText.Location = new System.Drawing.Point(223, 210);
            this.tbSQLText.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbSQLText.Multiline = true;
            this.tbSQLText.Name = "tbSQLText";
            this.tbSQLText.ZendatixAnalyeseerVeld = true;
            this.tbSQLText.ZendatixDatumVeld = false;
            this.tbSQLText.ZendatixDbType = null;
            this.tbSQLText.ZendatixDoubleVeld = false;
            this.tbSQLText.ZendatixHelpNummer = 0;
            this.tbSQLText.ZendatixTextDUT = null;
            this.tbSQLText.ZendatixTextENG = null;
            this.tbSQLText.ZendatixTextGER = null;
            this.tbSQLText.ZendatixToolTipENG = null;
            this.tbSQLText.ZendatixVeld = false;
            this.tbSQLText.Size = new System.Drawing.Size(708, 138);
            this.tbSQLText.TabIndex = 7;
            this.tbSQLText.TextOld = null;
            this.toolTip1.SetToolTip(this.tbSQLText, "Gebruik  [] in de sql als er ook % naar MySQL gestuurd moet worden");
            this.tbSQLText.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(69, 210);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "SQLText";
            // 
            // tbExportExcelCategorie
            // 
            this.tbExportExcelCategorie.ContextHelpID = "tbExportExcelCategorie";
            this.tbExportExcelCategorie.Location = new System.Drawing.Point(223, 361);
            this.tbExportExcelCategorie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbExportExcelCategorie.Name = "tbExportExcelCategorie";
            this.tbExportExcelCategorie.ReadOnly = true;
            this.tbExportExcelCategorie.ZendatixAnalyeseerVeld = true;
            this.tbExportExcelCategorie.ZendatixDatumVeld = false;
            this.tbExportExcelCategorie.ZendatixDbType = null;
            this.tbExportExcelCategorie.ZendatixDoubleVeld = false;
            this.tbExportExcelCategorie.ZendatixHelpNummer = 0;
            this.tbExportExcelCategorie.ZendatixTextDUT = null;
            this.tbExportExcelCategorie.ZendatixTextENG = null;
            this.tbExportExcelCategorie.ZendatixTextGER = null;
            this.tbExportExcelCategorie.ZendatixToolTipENG = null;
            this.tbExportExcelCategorie.ZendatixVeld = false;
            this.tbExportExcelCategorie.Size = new System.Drawing.Size(176, 22);
            this.tbExportExcelCategorie.TabIndex = 9;
            this.tbExportExcelCategorie.TextOld = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(68, 364);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Categorie";
            // 
            // cbActief
            // 
            this.cbActief.AutoSize = true;
            this.cbActief.Checked = true;
            this.cbActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbActief.Location = new System.Drawing.Point(861, 357);
            this.cbActief.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActief.Name = "cbActief";
            this.cbActief.Size = new System.Drawing.Size(65, 21);
            this.cbActief.TabIndex = 11;
            this.cbActief.Text = "Actief";
            this.cbActief.UseVisualStyleBackColor = true;
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmCYRIVOExportExcelMaint.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(75, 438);
            this.knBewaar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixTextDUT = null;
            this.knBewaar.ZendatixTextENG = null;
            this.knBewaar.ZendatixTextGER = null;
            this.knBewaar.ZendatixToolTipENG = null;
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(100, 28);
            this.knBewaar.TabIndex = 12;
            this.knBewaar.Text = "&Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluit
            // 
            this.knSluit.ContextHelpID = "FrmCYRIVOExportExcelMaint.knSluit";
            this.knSluit.Location = new System.Drawing.Point(223, 438);
            this.knSluit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.knSluit.Name = "knSluit";
            this.knSluit.pubBijbehorendeTextBox = null;
            this.knSluit.ZendatixTextDUT = null;
            this.knSluit.ZendatixTextENG = null;
            this.knSluit.ZendatixTextGER = null;
            this.knSluit.ZendatixToolTipENG = null;
            this.knSluit.ZendatixVeld = false;
            this.knSluit.Size = new System.Drawing.Size(100, 28);
            this.knSluit.TabIndex = 13;
            this.knSluit.Text = "&Sluit";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // tbToelichting2
            // 
            this.tbToelichting2.ContextHelpID = "tbToelichting2";
            this.tbToelichting2.Enabled = false;
            this.tbToelichting2.Location = new System.Drawing.Point(72, 230);
            this.tbToelichting2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbToelichting2.Multiline = true;
            this.tbToelichting2.Name = "tbToelichting2";
            this.tbToelichting2.ZendatixAnalyeseerVeld = true;
            this.tbToelichting2.ZendatixDatumVeld = false;
            this.tbToelichting2.ZendatixDbType = null;
            this.tbToelichting2.ZendatixDoubleVeld = false;
            this.tbToelichting2.ZendatixHelpNummer = 0;
            this.tbToelichting2.ZendatixTextDUT = null;
            this.tbToelichting2.ZendatixTextENG = null;
            this.tbToelichting2.ZendatixTextGER = null;
            this.tbToelichting2.ZendatixToolTipENG = null;
            this.tbToelichting2.ZendatixVeld = false;
            this.tbToelichting2.Size = new System.Drawing.Size(132, 118);
            this.tbToelichting2.TabIndex = 14;
            this.tbToelichting2.Text = "Gebruik [] voor variabelen die tijdens uitvoering vervangen moeten worden, ## als" +
    " het een datum betreft";
            this.tbToelichting2.TextOld = null;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(324, 50);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(287, 17);
            this.zendatixLabel1.TabIndex = 15;
            this.zendatixLabel1.Text = "Wordt ingesteld op hoogste volgnummer + 1";
            // 
            // FrmCYRIVOExportExcelMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 516);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbToelichting2);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.cbActief);
            this.Controls.Add(this.tbExportExcelCategorie);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbSQLText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbToelichting);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbOmschrijving);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbVolgnummer);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmCYRIVOExportExcelMaint";
            this.Text = "FrmBSExportExcelMaint";
            this.Shown += new System.EventHandler(this.FrmCYRIVOExportExcelMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ZendatixTextBox tbVolgnummer;
        private ZendatixTextBox tbOmschrijving;
        private System.Windows.Forms.Label label2;
        private ZendatixTextBox tbToelichting;
        private System.Windows.Forms.Label label3;
        private ZendatixTextBox tbSQLText;
        private System.Windows.Forms.Label label4;
        private ZendatixTextBox tbExportExcelCategorie;
        private Edneeis.Controls.MultiColumnComboBox mcbCategorie = new Edneeis.Controls.MultiColumnComboBox();
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbActief;
        private ZendatixButton knBewaar;
        private ZendatixButton knSluit;
        private ZendatixTextBox tbToelichting2;
        private ZendatixLabel zendatixLabel1;
    }
}
