namespace RenteNix
{
    partial class FrmZendatixNieuwste30
    {
        private System.ComponentModel.IContainer components = null;
        private ZendatixButton knVelden;
        private ZendatixButton knPlus30;
        private ZendatixButton knMinus30;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixNieuwste30));
            this.knVelden = new ZendatixButton();
            this.knPlus30 = new ZendatixButton();
            this.knMinus30 = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2);
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // rbAlles
            // 
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            // 
            // rbActief
            // 
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            // 
            // knVelden
            // 
            this.knVelden.ContextHelpID = "FrmZendatixSelect.knVelden";
            this.knVelden.Location = new System.Drawing.Point(765, 19);
            this.knVelden.Margin = new System.Windows.Forms.Padding(2);
            this.knVelden.Name = "knVelden";
            this.knVelden.pubBijbehorendeTextBox = null;
            this.knVelden.ZendatixVeld = true;
            this.knVelden.Size = new System.Drawing.Size(56, 19);
            this.knVelden.TabIndex = 7;
            this.knVelden.Text = "Velden";
            this.ttZendatix.SetToolTip(this.knVelden, "Laat de velden van de onderliggende tabel zien");
            this.knVelden.UseVisualStyleBackColor = true;
            this.knVelden.Click += new System.EventHandler(this.knVelden_Click);
            // 
            // knPlus30
            // 
            this.knPlus30.ContextHelpID = "FrmZendatixSelect.knPlus30";
            this.knPlus30.Location = new System.Drawing.Point(508, 17);
            this.knPlus30.Name = "knPlus30";
            this.knPlus30.pubBijbehorendeTextBox = null;
            this.knPlus30.ZendatixVeld = false;
            this.knPlus30.Size = new System.Drawing.Size(41, 23);
            this.knPlus30.TabIndex = 8;
            this.knPlus30.Text = "+ 30";
            this.knPlus30.UseVisualStyleBackColor = true;
            this.knPlus30.Click += new System.EventHandler(this.knPlus30_Click);
            // 
            // knMinus30
            // 
            this.knMinus30.ContextHelpID = "FrmZendatixSelect.knMinus30";
            this.knMinus30.Location = new System.Drawing.Point(555, 18);
            this.knMinus30.Name = "knMinus30";
            this.knMinus30.pubBijbehorendeTextBox = null;
            this.knMinus30.ZendatixVeld = false;
            this.knMinus30.Size = new System.Drawing.Size(41, 23);
            this.knMinus30.TabIndex = 9;
            this.knMinus30.Text = "- 30";
            this.ttZendatix.SetToolTip(this.knMinus30, "Vorige 30 regels");
            this.knMinus30.UseVisualStyleBackColor = true;
            this.knMinus30.Click += new System.EventHandler(this.knMinus30_Click);
            // 
            // FrmZendatixNieuwste30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 489);
            this.Controls.Add(this.knMinus30);
            this.Controls.Add(this.knPlus30);
            this.Controls.Add(this.knVelden);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmZendatixNieuwste30";
            this.Text = "FrmZendatixNieuwste30";
            this.ttZendatix.SetToolTip(this, "Laat de volgende 30 regels zien");
            this.Load += new System.EventHandler(this.FrmZendatixNieuwste30_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixNieuwste30_Shown);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.knVelden, 0);
            this.Controls.SetChildIndex(this.knPlus30, 0);
            this.Controls.SetChildIndex(this.knMinus30, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
