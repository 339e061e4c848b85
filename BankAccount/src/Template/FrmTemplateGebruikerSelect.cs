/*
 * User list form that opens FrmTemplateGebruikerMaint on a tab named Gebruiker, either empty for a
 * new user or loaded with an existing user name. Before opening either one it sets
 * pubVerversDGVonActivated. The form's Name is set to a namespace-qualified value in the
 * constructor and again in Load, which replaces the designer's plain name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenteNix;

namespace Template
{
    public class FrmTemplateGebruikerSelect : FrmZendatixGebruikerSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmTemplateGebruikerSelect()
        {
            InitializeComponent();
            // Replaces the designer's unqualified Name; Load repeats this after the base load has
            // run.
            Name = "Template.FrmTemplateGebruikerSelect";
            Text = "Gebruiker Select";
        }
        #region Zendatix routines

        protected override async void Nieuw()
        {
            pubVerversDGVonActivated = true;
            // pubVerversDGVonActivated is set before the tab opens, so it is already true when
            // this form is activated again.
            await Formulieren.FormulierOpTabblad(new FrmTemplateGebruikerMaint(), "Gebruiker");
        }
        protected override async void BewerkGebruiker(string Gebruikersnaam)
        {
            pubVerversDGVonActivated = true;
            // The maintenance form receives the chosen user through pubGebruikersnaam, set in the
            // initializer before the tab opens.
            await Formulieren.FormulierOpTabblad(new FrmTemplateGebruikerMaint() { pubGebruikersnaam = Gebruikersnaam }, "Gebruiker");
        }
        #endregion
        #region Eigen programma
        private void FrmTemplateGebruikerSelect_Load(object sender, EventArgs e)
        {
            // FrmZendatixGebruikerSelect_Load zet de naam terug, dan herkent FormulierOpTabblad dit formulier niet meer
            Name = "Template.FrmTemplateGebruikerSelect";
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // FrmTemplateGebruikerSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTemplateGebruikerSelect";
            this.Text = "FrmTemplateGebruikerSelect";
            this.Load += new System.EventHandler(this.FrmTemplateGebruikerSelect_Load);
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
