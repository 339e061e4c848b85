namespace RenteNix
{
    partial class FrmZendatixTablesMaint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixTablesMaint));
            this.knZendatixSluiten = new ZendatixButton();
            this.knZendatixAlles = new ZendatixButton();
            this.dgvSelect = new ZendatixDataGridView();
            this.zendatixLabel1 = new ZendatixLabel();
            this.knFormuliervelden = new ZendatixButton();
            this.knSysteemTabel = new ZendatixButton();
            this.tbToelichting = new ZendatixTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // knZendatixSluiten
            // 
            this.knZendatixSluiten.ContextHelpID = "FrmZendatixBasis.knZendatixSluiten";
            this.knZendatixSluiten.Location = new System.Drawing.Point(27, 12);
            this.knZendatixSluiten.Name = "knZendatixSluiten";
            this.knZendatixSluiten.pubBijbehorendeTextBox = null;
            this.knZendatixSluiten.ZendatixTextDUT = null;
            this.knZendatixSluiten.ZendatixTextENG = null;
            this.knZendatixSluiten.ZendatixTextGER = null;
            this.knZendatixSluiten.ZendatixToolTipENG = null;
            this.knZendatixSluiten.ZendatixVeld = false;
            this.knZendatixSluiten.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluiten.TabIndex = 0;
            this.knZendatixSluiten.Text = "Sluiten";
            this.knZendatixSluiten.UseVisualStyleBackColor = true;
            this.knZendatixSluiten.Click += new System.EventHandler(this.knZendatixSluiten_Click);
            // 
            // knZendatixAlles
            // 
            this.knZendatixAlles.ContextHelpID = "FrmZendatixBasis.knZendatixAlles";
            this.knZendatixAlles.Location = new System.Drawing.Point(27, 41);
            this.knZendatixAlles.Name = "knZendatixAlles";
            this.knZendatixAlles.pubBijbehorendeTextBox = null;
            this.knZendatixAlles.ZendatixTextDUT = null;
            this.knZendatixAlles.ZendatixTextENG = null;
            this.knZendatixAlles.ZendatixTextGER = null;
            this.knZendatixAlles.ZendatixToolTipENG = null;
            this.knZendatixAlles.ZendatixVeld = false;
            this.knZendatixAlles.Size = new System.Drawing.Size(75, 23);
            this.knZendatixAlles.TabIndex = 1;
            this.knZendatixAlles.Text = "Alles";
            this.ttZendatix.SetToolTip(this.knZendatixAlles, "Onderhouden alle tabellen, formuliervelden etc");
            this.knZendatixAlles.UseVisualStyleBackColor = true;
            this.knZendatixAlles.Click += new System.EventHandler(this.knZendatixAlles_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "zendatixDataGridView1";
            this.dgvSelect.Location = new System.Drawing.Point(27, 107);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(430, 331);
            this.dgvSelect.TabIndex = 2;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(24, 81);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(98, 13);
            this.zendatixLabel1.TabIndex = 3;
            this.zendatixLabel1.Text = "Individuele tabellen";
            // 
            // knFormuliervelden
            // 
            this.knFormuliervelden.ContextHelpID = "FrmZendatixBasis.knFormuliervelden";
            this.knFormuliervelden.Location = new System.Drawing.Point(414, 54);
            this.knFormuliervelden.Name = "knFormuliervelden";
            this.knFormuliervelden.pubBijbehorendeTextBox = null;
            this.knFormuliervelden.ZendatixTextDUT = null;
            this.knFormuliervelden.ZendatixTextENG = null;
            this.knFormuliervelden.ZendatixTextGER = null;
            this.knFormuliervelden.ZendatixToolTipENG = null;
            this.knFormuliervelden.ZendatixVeld = false;
            this.knFormuliervelden.Size = new System.Drawing.Size(114, 25);
            this.knFormuliervelden.TabIndex = 4;
            this.knFormuliervelden.Text = "Formuliervelden";
            this.ttZendatix.SetToolTip(this.knFormuliervelden, "Aanmaken standaard formuliervelden");
            this.knFormuliervelden.UseVisualStyleBackColor = true;
            this.knFormuliervelden.Click += new System.EventHandler(this.knFormuliervelden_Click);
            // 
            // knSysteemTabel
            // 
            this.knSysteemTabel.ContextHelpID = "FrmZendatixBasis.knSysteemTabel";
            this.knSysteemTabel.Location = new System.Drawing.Point(534, 55);
            this.knSysteemTabel.Name = "knSysteemTabel";
            this.knSysteemTabel.pubBijbehorendeTextBox = null;
            this.knSysteemTabel.ZendatixTextDUT = null;
            this.knSysteemTabel.ZendatixTextENG = null;
            this.knSysteemTabel.ZendatixTextGER = null;
            this.knSysteemTabel.ZendatixToolTipENG = null;
            this.knSysteemTabel.ZendatixVeld = false;
            this.knSysteemTabel.Size = new System.Drawing.Size(111, 23);
            this.knSysteemTabel.TabIndex = 5;
            this.knSysteemTabel.Text = "Systeemtabel";
            this.ttZendatix.SetToolTip(this.knSysteemTabel, "Vul SysteemTabelStandaard met standaard waardes");
            this.knSysteemTabel.UseVisualStyleBackColor = true;
            this.knSysteemTabel.Click += new System.EventHandler(this.knSysteemTabel_Click);
            // 
            // tbToelichting
            // 
            this.tbToelichting.ContextHelpID = "tbToelichting";
            this.tbToelichting.Location = new System.Drawing.Point(507, 107);
            this.tbToelichting.Multiline = true;
            this.tbToelichting.Name = "tbToelichting";
            this.tbToelichting.ZendatixAnalyeseerVeld = true;
            this.tbToelichting.ZendatixAutoTextVeld = true;
            this.tbToelichting.ZendatixDatumTijdVeld = false;
            this.tbToelichting.ZendatixDatumVeld = false;
            this.tbToelichting.ZendatixDbType = null;
            this.tbToelichting.ZendatixDoubleVeld = false;
            this.tbToelichting.ZendatixHelpNummer = 0;
            this.tbToelichting.ZendatixTextDUT = null;
            this.tbToelichting.ZendatixTextENG = null;
            this.tbToelichting.ZendatixTextGER = null;
            this.tbToelichting.ZendatixTijdVeld = false;
            this.tbToelichting.ZendatixToolTipENG = null;
            this.tbToelichting.ZendatixVeld = false;
            this.tbToelichting.Size = new System.Drawing.Size(255, 331);
            this.tbToelichting.TabIndex = 6;
            this.tbToelichting.Text = "Toelichting";
            this.tbToelichting.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbToelichting, "Wordt gevuld bij het load event van het formulier");
            // 
            // FrmZendatixTablesMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbToelichting);
            this.Controls.Add(this.knSysteemTabel);
            this.Controls.Add(this.knFormuliervelden);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.knZendatixAlles);
            this.Controls.Add(this.knZendatixSluiten);
            this.Name = "FrmZendatixTablesMaint";
            this.Text = "FrmZendatixTablesMaint";
            this.Load += new System.EventHandler(this.FrmZendatixTablesMaint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixButton knZendatixSluiten;
        private ZendatixButton knZendatixAlles;
        private ZendatixDataGridView dgvSelect;
        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knFormuliervelden;
        private ZendatixButton knSysteemTabel;
        private ZendatixTextBox tbToelichting;
    }
}
