namespace RenteNix
{
    partial class FrmSysteemTabelStandaard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.knBewaar = new ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knZoek = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmZendatixSelect.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(304, 18);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 3;
            this.knBewaar.Text = "Bewaar";
            this.toolTip1.SetToolTip(this.knBewaar, "Vul nieuwe waarden in DGV in en bewaar");
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knZoek
            // 
            this.knZoek.ContextHelpID = "FrmZendatixSelect.knZoek";
            this.knZoek.Location = new System.Drawing.Point(614, 19);
            this.knZoek.Name = "knZoek";
            this.knZoek.pubBijbehorendeTextBox = null;
            this.knZoek.Size = new System.Drawing.Size(75, 23);
            this.knZoek.TabIndex = 5;
            this.knZoek.Text = "Zoek";
            this.ttZendatix.SetToolTip(this.knZoek, "Zoek in de omschrijving");
            this.knZoek.UseVisualStyleBackColor = true;
            this.knZoek.Click += new System.EventHandler(this.knZoek_Click);
            // 
            // FrmSysteemTabelStandaard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 634);
            this.Controls.Add(this.knZoek);
            this.Controls.Add(this.knBewaar);
            this.Name = "FrmSysteemTabelStandaard";
            this.Text = "FrmSysteemTabelStandaard";
            this.Load += new System.EventHandler(this.FrmSysteemTabelStandaard_Load);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knBewaar, 0);
            this.Controls.SetChildIndex(this.knZoek, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixButton knBewaar;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knZoek;
    }
}
