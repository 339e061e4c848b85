namespace RenteNix
{
    partial class FrmZendatixBevoegdhedenMaint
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
            this.lblBevoegdheidNummer = new RenteNix.ZendatixLabel();
            this.tbBevoegdheidNummer = new RenteNix.ZendatixTextBox();
            this.lblCategorieNummer = new RenteNix.ZendatixLabel();
            this.tbCategorieNummer = new RenteNix.ZendatixTextBox();
            this.lblBevoegdheidCode = new RenteNix.ZendatixLabel();
            this.tbBevoegdheidCode = new RenteNix.ZendatixTextBox();
            this.lblBevoegdheidText = new RenteNix.ZendatixLabel();
            this.tbBevoegdheidText = new RenteNix.ZendatixTextBox();
            this.lblBevoegdheidOmschrijving = new RenteNix.ZendatixLabel();
            this.tbBevoegdheidOmschrijving = new RenteNix.ZendatixTextBox();
            this.cbBevoegdheidDefault = new RenteNix.ZendatixCheckBox();
            this.cbBevoegdheidActief = new RenteNix.ZendatixCheckBox();
            this.SuspendLayout();
            // 
            // lblBevoegdheidNummer
            // 
            this.lblBevoegdheidNummer.AutoSize = true;
            this.lblBevoegdheidNummer.ContextHelpID = "lblBevoegdheidNummer";
            this.lblBevoegdheidNummer.Location = new System.Drawing.Point(30, 58);
            this.lblBevoegdheidNummer.Name = "lblBevoegdheidNummer";
            this.lblBevoegdheidNummer.ZendatixVeld = false;
            this.lblBevoegdheidNummer.TabIndex = 2;
            this.lblBevoegdheidNummer.Text = "Bevoegdheidnummer";
            // 
            // tbBevoegdheidNummer
            // 
            this.tbBevoegdheidNummer.ContextHelpID = "tbBevoegdheidNummer";
            this.tbBevoegdheidNummer.Location = new System.Drawing.Point(230, 55);
            this.tbBevoegdheidNummer.Name = "tbBevoegdheidNummer";
            this.tbBevoegdheidNummer.ZendatixVeld = false;
            this.tbBevoegdheidNummer.Size = new System.Drawing.Size(100, 20);
            this.tbBevoegdheidNummer.TabIndex = 3;
            this.tbBevoegdheidNummer.Enabled = false;
            // 
            // lblCategorieNummer
            // 
            this.lblCategorieNummer.AutoSize = true;
            this.lblCategorieNummer.ContextHelpID = "lblCategorieNummer";
            this.lblCategorieNummer.Location = new System.Drawing.Point(30, 86);
            this.lblCategorieNummer.Name = "lblCategorieNummer";
            this.lblCategorieNummer.ZendatixVeld = false;
            this.lblCategorieNummer.TabIndex = 4;
            this.lblCategorieNummer.Text = "Categorie";
            // 
            // tbCategorieNummer
            // 
            this.tbCategorieNummer.ContextHelpID = "tbCategorieNummer";
            this.tbCategorieNummer.Location = new System.Drawing.Point(230, 83);
            this.tbCategorieNummer.Name = "tbCategorieNummer";
            this.tbCategorieNummer.ZendatixVeld = false;
            this.tbCategorieNummer.Size = new System.Drawing.Size(250, 20);
            this.tbCategorieNummer.TabIndex = 5;
            // 
            // lblBevoegdheidCode
            // 
            this.lblBevoegdheidCode.AutoSize = true;
            this.lblBevoegdheidCode.ContextHelpID = "lblBevoegdheidCode";
            this.lblBevoegdheidCode.Location = new System.Drawing.Point(30, 114);
            this.lblBevoegdheidCode.Name = "lblBevoegdheidCode";
            this.lblBevoegdheidCode.ZendatixVeld = false;
            this.lblBevoegdheidCode.TabIndex = 6;
            this.lblBevoegdheidCode.Text = "Code";
            // 
            // tbBevoegdheidCode
            // 
            this.tbBevoegdheidCode.ContextHelpID = "tbBevoegdheidCode";
            this.tbBevoegdheidCode.Location = new System.Drawing.Point(230, 111);
            this.tbBevoegdheidCode.Name = "tbBevoegdheidCode";
            this.tbBevoegdheidCode.ZendatixVeld = false;
            this.tbBevoegdheidCode.Size = new System.Drawing.Size(100, 20);
            this.tbBevoegdheidCode.TabIndex = 7;
            this.tbBevoegdheidCode.MaxLength = 10;
            this.tbBevoegdheidCode.Leave += new System.EventHandler(this.tbBevoegdheidCode_Leave);
            // 
            // lblBevoegdheidText
            // 
            this.lblBevoegdheidText.AutoSize = true;
            this.lblBevoegdheidText.ContextHelpID = "lblBevoegdheidText";
            this.lblBevoegdheidText.Location = new System.Drawing.Point(30, 142);
            this.lblBevoegdheidText.Name = "lblBevoegdheidText";
            this.lblBevoegdheidText.ZendatixVeld = false;
            this.lblBevoegdheidText.TabIndex = 8;
            this.lblBevoegdheidText.Text = "Tekst";
            // 
            // tbBevoegdheidText
            // 
            this.tbBevoegdheidText.ContextHelpID = "tbBevoegdheidText";
            this.tbBevoegdheidText.Location = new System.Drawing.Point(230, 139);
            this.tbBevoegdheidText.Name = "tbBevoegdheidText";
            this.tbBevoegdheidText.ZendatixVeld = false;
            this.tbBevoegdheidText.Size = new System.Drawing.Size(300, 20);
            this.tbBevoegdheidText.TabIndex = 9;
            this.tbBevoegdheidText.MaxLength = 50;
            // 
            // lblBevoegdheidOmschrijving
            // 
            this.lblBevoegdheidOmschrijving.AutoSize = true;
            this.lblBevoegdheidOmschrijving.ContextHelpID = "lblBevoegdheidOmschrijving";
            this.lblBevoegdheidOmschrijving.Location = new System.Drawing.Point(30, 170);
            this.lblBevoegdheidOmschrijving.Name = "lblBevoegdheidOmschrijving";
            this.lblBevoegdheidOmschrijving.ZendatixVeld = false;
            this.lblBevoegdheidOmschrijving.TabIndex = 10;
            this.lblBevoegdheidOmschrijving.Text = "Omschrijving";
            // 
            // tbBevoegdheidOmschrijving
            // 
            this.tbBevoegdheidOmschrijving.ContextHelpID = "tbBevoegdheidOmschrijving";
            this.tbBevoegdheidOmschrijving.Location = new System.Drawing.Point(230, 167);
            this.tbBevoegdheidOmschrijving.Name = "tbBevoegdheidOmschrijving";
            this.tbBevoegdheidOmschrijving.ZendatixVeld = false;
            this.tbBevoegdheidOmschrijving.Size = new System.Drawing.Size(400, 20);
            this.tbBevoegdheidOmschrijving.TabIndex = 11;
            this.tbBevoegdheidOmschrijving.MaxLength = 250;
            // 
            // cbBevoegdheidDefault
            // 
            this.cbBevoegdheidDefault.AutoSize = true;
            this.cbBevoegdheidDefault.ContextHelpID = "cbBevoegdheidDefault";
            this.cbBevoegdheidDefault.Location = new System.Drawing.Point(230, 195);
            this.cbBevoegdheidDefault.Name = "cbBevoegdheidDefault";
            this.cbBevoegdheidDefault.ZendatixVeld = false;
            this.cbBevoegdheidDefault.TabIndex = 12;
            this.cbBevoegdheidDefault.Text = "Standaard toekennen";
            this.cbBevoegdheidDefault.UseVisualStyleBackColor = true;
            // 
            // cbBevoegdheidActief
            // 
            this.cbBevoegdheidActief.AutoSize = true;
            this.cbBevoegdheidActief.Checked = true;
            this.cbBevoegdheidActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBevoegdheidActief.ContextHelpID = "cbBevoegdheidActief";
            this.cbBevoegdheidActief.Location = new System.Drawing.Point(230, 223);
            this.cbBevoegdheidActief.Name = "cbBevoegdheidActief";
            this.cbBevoegdheidActief.ZendatixVeld = false;
            this.cbBevoegdheidActief.TabIndex = 13;
            this.cbBevoegdheidActief.Text = "Actief";
            this.cbBevoegdheidActief.UseVisualStyleBackColor = true;
            // 
            // FrmZendatixBevoegdhedenMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 271);
            this.Controls.Add(this.lblBevoegdheidNummer);
            this.Controls.Add(this.tbBevoegdheidNummer);
            this.Controls.Add(this.lblCategorieNummer);
            this.Controls.Add(this.tbCategorieNummer);
            this.Controls.Add(this.lblBevoegdheidCode);
            this.Controls.Add(this.tbBevoegdheidCode);
            this.Controls.Add(this.lblBevoegdheidText);
            this.Controls.Add(this.tbBevoegdheidText);
            this.Controls.Add(this.lblBevoegdheidOmschrijving);
            this.Controls.Add(this.tbBevoegdheidOmschrijving);
            this.Controls.Add(this.cbBevoegdheidDefault);
            this.Controls.Add(this.cbBevoegdheidActief);
            this.Name = "FrmZendatixBevoegdhedenMaint";
            this.Text = "Bevoegdheid";
            this.Load += new System.EventHandler(this.FrmZendatixBevoegdhedenMaint_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixBevoegdhedenMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel lblBevoegdheidNummer;
        private ZendatixTextBox tbBevoegdheidNummer;
        private ZendatixLabel lblCategorieNummer;
        private ZendatixTextBox tbCategorieNummer;
        private ZendatixLabel lblBevoegdheidCode;
        private ZendatixTextBox tbBevoegdheidCode;
        private ZendatixLabel lblBevoegdheidText;
        private ZendatixTextBox tbBevoegdheidText;
        private ZendatixLabel lblBevoegdheidOmschrijving;
        private ZendatixTextBox tbBevoegdheidOmschrijving;
        private ZendatixCheckBox cbBevoegdheidDefault;
        private ZendatixCheckBox cbBevoegdheidActief;
    }
}
