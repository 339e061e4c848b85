namespace RenteNix
{
    partial class ZendatixFormulierVelden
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZendatixFormulierVelden));
            this.KnBewaar = new RenteNix.ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knSluit = new RenteNix.ZendatixButton();
            this.knReset = new RenteNix.ZendatixButton();
            this.knAnalyseer = new RenteNix.ZendatixButton();
            this.knExcel = new RenteNix.ZendatixButton();
            this.knZendatixMaintFields = new RenteNix.ZendatixButton();
            this.tbAantalFormulierVelden = new RenteNix.ZendatixTextBox();
            this.tbKiesFormulier = new RenteNix.ZendatixTextBox();
            this.DgvFormulierVelden = new RenteNix.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFormulierVelden)).BeginInit();
            this.SuspendLayout();
            // 
            // KnBewaar
            // 
            this.KnBewaar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.KnBewaar.ContextHelpID = "ZendatixFormulierVelden.KnBewaar";
            this.KnBewaar.Location = new System.Drawing.Point(12, 335);
            this.KnBewaar.Name = "KnBewaar";
            this.KnBewaar.pubBijbehorendeTextBox = null;
            this.KnBewaar.ZendatixVeld = false;
            this.KnBewaar.Size = new System.Drawing.Size(75, 23);
            this.KnBewaar.TabIndex = 2;
            this.KnBewaar.Text = "&Bewaar";
            this.toolTip1.SetToolTip(this.KnBewaar, "Bewaar en sluit");
            this.KnBewaar.UseVisualStyleBackColor = true;
            this.KnBewaar.Click += new System.EventHandler(this.KnBewaar_Click);
            // 
            // knSluit
            // 
            this.knSluit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knSluit.ContextHelpID = "ZendatixFormulierVelden.knSluit";
            this.knSluit.Location = new System.Drawing.Point(97, 335);
            this.knSluit.Name = "knSluit";
            this.knSluit.pubBijbehorendeTextBox = null;
            this.knSluit.ZendatixVeld = false;
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 3;
            this.knSluit.Text = "Sluit";
            this.toolTip1.SetToolTip(this.knSluit, "Sluit formulier zonder de wijzigingen te bewaren");
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // knReset
            // 
            this.knReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knReset.ContextHelpID = "ZendatixFormulierVelden.knReset";
            this.knReset.Location = new System.Drawing.Point(182, 336);
            this.knReset.Name = "knReset";
            this.knReset.pubBijbehorendeTextBox = null;
            this.knReset.ZendatixVeld = false;
            this.knReset.Size = new System.Drawing.Size(75, 23);
            this.knReset.TabIndex = 4;
            this.knReset.Text = "Reset";
            this.toolTip1.SetToolTip(this.knReset, "Maak de selectie op één formulier ongedaan");
            this.knReset.UseVisualStyleBackColor = true;
            this.knReset.Click += new System.EventHandler(this.knReset_Click);
            // 
            // knAnalyseer
            // 
            this.knAnalyseer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knAnalyseer.ContextHelpID = "ZendatixFormulierVelden.knAnalyseer";
            this.knAnalyseer.Location = new System.Drawing.Point(354, 335);
            this.knAnalyseer.Name = "knAnalyseer";
            this.knAnalyseer.pubBijbehorendeTextBox = null;
            this.knAnalyseer.ZendatixVeld = false;
            this.knAnalyseer.Size = new System.Drawing.Size(75, 23);
            this.knAnalyseer.TabIndex = 8;
            this.knAnalyseer.Text = "Analyseer";
            this.toolTip1.SetToolTip(this.knAnalyseer, "Zoek alle velden in een formulier");
            this.knAnalyseer.UseVisualStyleBackColor = true;
            this.knAnalyseer.Click += new System.EventHandler(this.knAnalyseer_Click);
            // 
            // knExcel
            // 
            this.knExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knExcel.ContextHelpID = "ZendatixFormulierVelden.knExcel";
            this.knExcel.Location = new System.Drawing.Point(266, 335);
            this.knExcel.Name = "knExcel";
            this.knExcel.pubBijbehorendeTextBox = null;
            this.knExcel.ZendatixVeld = false;
            this.knExcel.Size = new System.Drawing.Size(75, 23);
            this.knExcel.TabIndex = 5;
            this.knExcel.Text = "Excel";
            this.toolTip1.SetToolTip(this.knExcel, "Automatisch aanmaken formuliervelden voor export Excel");
            this.knExcel.UseVisualStyleBackColor = true;
            this.knExcel.Click += new System.EventHandler(this.knExcel_Click);
            // 
            // knZendatixMaintFields
            // 
            this.knZendatixMaintFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knZendatixMaintFields.ContextHelpID = "ZendatixFormulierVelden.knZendatixMaintFields";
            this.knZendatixMaintFields.Location = new System.Drawing.Point(435, 334);
            this.knZendatixMaintFields.Name = "knZendatixMaintFields";
            this.knZendatixMaintFields.pubBijbehorendeTextBox = null;
            this.knZendatixMaintFields.ZendatixVeld = false;
            this.knZendatixMaintFields.Size = new System.Drawing.Size(50, 23);
            this.knZendatixMaintFields.TabIndex = 9;
            this.knZendatixMaintFields.Text = "Maint";
            this.toolTip1.SetToolTip(this.knZendatixMaintFields, "Vul de standaardvelden van een maintenance formulier");
            this.knZendatixMaintFields.UseVisualStyleBackColor = true;
            this.knZendatixMaintFields.Click += new System.EventHandler(this.knZendatixMaintFields_Click);
            // 
            // tbAantalFormulierVelden
            // 
            this.tbAantalFormulierVelden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbAantalFormulierVelden.ZendatixTextDUT = null;
            this.tbAantalFormulierVelden.ZendatixTextENG = null;
            this.tbAantalFormulierVelden.ContextHelpID = "tbAantalFormulierVelden";
            this.tbAantalFormulierVelden.Location = new System.Drawing.Point(502, 339);
            this.tbAantalFormulierVelden.Name = "tbAantalFormulierVelden";
            this.tbAantalFormulierVelden.ZendatixDbType = null;
            this.tbAantalFormulierVelden.ZendatixDoubleVeld = false;
            this.tbAantalFormulierVelden.ZendatixHelpNummer = 0;
            this.tbAantalFormulierVelden.ZendatixVeld = false;
            this.tbAantalFormulierVelden.Size = new System.Drawing.Size(71, 20);
            this.tbAantalFormulierVelden.TabIndex = 6;
            this.tbAantalFormulierVelden.TextOld = null;
            // 
            // tbKiesFormulier
            // 
            this.tbKiesFormulier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbKiesFormulier.ZendatixTextDUT = null;
            this.tbKiesFormulier.ZendatixTextENG = null;
            this.tbKiesFormulier.ContextHelpID = "tbKiesFormulier";
            this.tbKiesFormulier.Location = new System.Drawing.Point(589, 337);
            this.tbKiesFormulier.Name = "tbKiesFormulier";
            this.tbKiesFormulier.ZendatixDbType = null;
            this.tbKiesFormulier.ZendatixDoubleVeld = false;
            this.tbKiesFormulier.ZendatixHelpNummer = 0;
            this.tbKiesFormulier.ZendatixVeld = false;
            this.tbKiesFormulier.Size = new System.Drawing.Size(148, 20);
            this.tbKiesFormulier.TabIndex = 7;
            this.tbKiesFormulier.TextOld = null;
            this.tbKiesFormulier.Click += new System.EventHandler(this.tbKiesFormulier_Click);
            // 
            // DgvFormulierVelden
            // 
            this.DgvFormulierVelden.AllowUserToAddRows = false;
            this.DgvFormulierVelden.AllowUserToDeleteRows = false;
            this.DgvFormulierVelden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvFormulierVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvFormulierVelden.ContextHelpID = "DgvFormulierVelden";
            this.DgvFormulierVelden.Location = new System.Drawing.Point(12, 12);
            this.DgvFormulierVelden.Name = "DgvFormulierVelden";
            this.DgvFormulierVelden.Size = new System.Drawing.Size(725, 317);
            this.DgvFormulierVelden.TabIndex = 1;
            this.DgvFormulierVelden.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFormulierVelden_CellClick);
            this.DgvFormulierVelden.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFormulierVelden_CellLeave);
            this.DgvFormulierVelden.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFormulierVelden_CellValidated);
            this.DgvFormulierVelden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvFormulierVelden_KeyDown);
            // 
            // ZendatixFormulierVelden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 370);
            this.ControlBox = false;
            this.Controls.Add(this.knZendatixMaintFields);
            this.Controls.Add(this.knAnalyseer);
            this.Controls.Add(this.tbKiesFormulier);
            this.Controls.Add(this.tbAantalFormulierVelden);
            this.Controls.Add(this.knExcel);
            this.Controls.Add(this.knReset);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.KnBewaar);
            this.Controls.Add(this.DgvFormulierVelden);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZendatixFormulierVelden";
            this.Text = "ZendatixFormulierVelden";
            this.Load += new System.EventHandler(this.ZendatixFormulierVelden_Load);
            this.Shown += new System.EventHandler(this.ZendatixFormulierVelden_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DgvFormulierVelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RenteNix.ZendatixDataGridView DgvFormulierVelden;
        private RenteNix.ZendatixButton KnBewaar;
        private System.Windows.Forms.ToolTip toolTip1;
        private RenteNix.ZendatixButton knSluit;
        private RenteNix.ZendatixButton knReset;
        private RenteNix.ZendatixButton knExcel;
        private RenteNix.ZendatixTextBox tbAantalFormulierVelden;
        private RenteNix.ZendatixTextBox tbKiesFormulier;
        private RenteNix.ZendatixButton knAnalyseer;
        private RenteNix.ZendatixButton knZendatixMaintFields;
    }
}
