namespace RenteNix
{
    partial class FrmCYRIVOExportExcelCategorieMaint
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
            this.lblNummer = new RenteNix.ZendatixLabel();
            this.tbNummer = new RenteNix.ZendatixTextBox();
            this.lblExportExcelCategorieCode = new RenteNix.ZendatixLabel();
            this.tbExportExcelCategorieCode = new RenteNix.ZendatixTextBox();
            this.lblExportExcelCategorieOmschrijving = new RenteNix.ZendatixLabel();
            this.tbExportExcelCategorieOmschrijving = new RenteNix.ZendatixTextBox();
            this.knBewaar = new RenteNix.ZendatixButton();
            this.knSluit = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // lblNummer
            // 
            this.lblNummer.AutoSize = true;
            this.lblNummer.ContextHelpID = "lblNummer";
            this.lblNummer.Location = new System.Drawing.Point(30, 23);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.ZendatixVeld = false;
            this.lblNummer.TabIndex = 2;
            this.lblNummer.Text = "Nummer";
            // 
            // tbNummer
            // 
            this.tbNummer.ContextHelpID = "tbNummer";
            this.tbNummer.Location = new System.Drawing.Point(230, 20);
            this.tbNummer.Name = "tbNummer";
            this.tbNummer.ZendatixVeld = false;
            this.tbNummer.Size = new System.Drawing.Size(65, 20);
            this.tbNummer.TabIndex = 3;
            this.tbNummer.ReadOnly = true;
            this.tbNummer.TabStop = false;
            // 
            // lblExportExcelCategorieCode
            // 
            this.lblExportExcelCategorieCode.AutoSize = true;
            this.lblExportExcelCategorieCode.ContextHelpID = "lblExportExcelCategorieCode";
            this.lblExportExcelCategorieCode.Location = new System.Drawing.Point(30, 51);
            this.lblExportExcelCategorieCode.Name = "lblExportExcelCategorieCode";
            this.lblExportExcelCategorieCode.ZendatixVeld = false;
            this.lblExportExcelCategorieCode.TabIndex = 4;
            this.lblExportExcelCategorieCode.Text = "Code";
            // 
            // tbExportExcelCategorieCode
            // 
            this.tbExportExcelCategorieCode.ContextHelpID = "tbExportExcelCategorieCode";
            this.tbExportExcelCategorieCode.Location = new System.Drawing.Point(230, 48);
            this.tbExportExcelCategorieCode.Name = "tbExportExcelCategorieCode";
            this.tbExportExcelCategorieCode.ZendatixVeld = false;
            this.tbExportExcelCategorieCode.Size = new System.Drawing.Size(100, 20);
            this.tbExportExcelCategorieCode.TabIndex = 5;
            this.tbExportExcelCategorieCode.MaxLength = 10;
            // 
            // lblExportExcelCategorieOmschrijving
            // 
            this.lblExportExcelCategorieOmschrijving.AutoSize = true;
            this.lblExportExcelCategorieOmschrijving.ContextHelpID = "lblExportExcelCategorieOmschrijving";
            this.lblExportExcelCategorieOmschrijving.Location = new System.Drawing.Point(30, 79);
            this.lblExportExcelCategorieOmschrijving.Name = "lblExportExcelCategorieOmschrijving";
            this.lblExportExcelCategorieOmschrijving.ZendatixVeld = false;
            this.lblExportExcelCategorieOmschrijving.TabIndex = 6;
            this.lblExportExcelCategorieOmschrijving.Text = "Omschrijving";
            // 
            // tbExportExcelCategorieOmschrijving
            // 
            this.tbExportExcelCategorieOmschrijving.ContextHelpID = "tbExportExcelCategorieOmschrijving";
            this.tbExportExcelCategorieOmschrijving.Location = new System.Drawing.Point(230, 76);
            this.tbExportExcelCategorieOmschrijving.Name = "tbExportExcelCategorieOmschrijving";
            this.tbExportExcelCategorieOmschrijving.ZendatixVeld = false;
            this.tbExportExcelCategorieOmschrijving.Size = new System.Drawing.Size(400, 20);
            this.tbExportExcelCategorieOmschrijving.TabIndex = 7;
            this.tbExportExcelCategorieOmschrijving.MaxLength = 100;
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(230, 114);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 8;
            this.knBewaar.Text = "&Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluit
            // 
            this.knSluit.ContextHelpID = "knSluit";
            this.knSluit.Location = new System.Drawing.Point(311, 114);
            this.knSluit.Name = "knSluit";
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 9;
            this.knSluit.Text = "&Sluit";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // FrmCYRIVOExportExcelCategorieMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 154);
            this.Controls.Add(this.lblNummer);
            this.Controls.Add(this.tbNummer);
            this.Controls.Add(this.lblExportExcelCategorieCode);
            this.Controls.Add(this.tbExportExcelCategorieCode);
            this.Controls.Add(this.lblExportExcelCategorieOmschrijving);
            this.Controls.Add(this.tbExportExcelCategorieOmschrijving);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knSluit);
            this.Name = "FrmCYRIVOExportExcelCategorieMaint";
            this.Text = "RenteNix, Export Excel, Categorie";
            this.Shown += new System.EventHandler(this.FrmCYRIVOExportExcelCategorieMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel lblNummer;
        private ZendatixTextBox tbNummer;
        private ZendatixLabel lblExportExcelCategorieCode;
        private ZendatixTextBox tbExportExcelCategorieCode;
        private ZendatixLabel lblExportExcelCategorieOmschrijving;
        private ZendatixTextBox tbExportExcelCategorieOmschrijving;
        private ZendatixButton knBewaar;
        private ZendatixButton knSluit;
    }
}
