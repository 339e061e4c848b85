namespace RenteNix
{
    partial class FrmZendatixMailDataTableToZendatix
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
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            // 
            // FrmZendatixMailDataTableToZendatix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 602);
            this.Name = "FrmZendatixMailDataTableToZendatix";
            this.Text = "FrmZendatixMailDataTableToZendatix";
            this.Load += new System.EventHandler(this.FrmZendatixMailDataTableToZendatix_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
