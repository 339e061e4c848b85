namespace RenteNix
{
    partial class FrmZendatixBevoegdhedenSelect
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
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
        /// Vereiste methode voor Designer-ondersteuning - wijzig de inhoud van deze methode niet
        /// met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbCategorie = new RenteNix.ZendatixTextBox();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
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
            // tbCategorie
            // 
            this.tbCategorie.ZendatixTextDUT = null;
            this.tbCategorie.ZendatixTextENG = null;
            this.tbCategorie.ZendatixDbType = null;
            this.tbCategorie.Location = new System.Drawing.Point(740, 19);
            this.tbCategorie.Name = "tbCategorie";
            this.tbCategorie.ZendatixHelpNummer = 0;
            this.tbCategorie.Size = new System.Drawing.Size(100, 20);
            this.tbCategorie.TabIndex = 4;
            this.tbCategorie.TextOld = null;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.Location = new System.Drawing.Point(673, 22);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel1.TabIndex = 5;
            this.zendatixLabel1.Text = "Categorie";
            // 
            // FrmZendatixBevoegdhedenSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.tbCategorie);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixBevoegdhedenSelect";
            this.Text = "FrmZendatixBevoegdhedenSelect";
            this.Load += new System.EventHandler(this.FrmZendatixBevoegdhedenSelect_Load);
            this.Activated += new System.EventHandler(this.FrmZendatixBevoegdhedenSelect_Activated);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbCategorie, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZendatixTextBox tbCategorie;
        private ZendatixLabel zendatixLabel1;
    }
}
