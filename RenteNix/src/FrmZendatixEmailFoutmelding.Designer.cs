namespace RenteNix
{
    partial class FrmZendatixEmailFoutmelding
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
            this.lblFoutmelding = new RenteNix.ZendatixLabel();
            this.tbFoutmelding = new RenteNix.ZendatixTextBox();
            this.lblToelichting = new RenteNix.ZendatixLabel();
            this.tbToelichting = new RenteNix.ZendatixTextBox();
            this.knVerstuur = new RenteNix.ZendatixButton();
            this.knSluit = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // lblFoutmelding
            // 
            this.lblFoutmelding.AutoSize = true;
            this.lblFoutmelding.ContextHelpID = "lblFoutmelding";
            this.lblFoutmelding.Location = new System.Drawing.Point(12, 12);
            this.lblFoutmelding.Name = "lblFoutmelding";
            this.lblFoutmelding.ZendatixVeld = false;
            this.lblFoutmelding.TabIndex = 2;
            this.lblFoutmelding.Text = "Foutmelding";
            // 
            // tbFoutmelding
            // 
            this.tbFoutmelding.ContextHelpID = "tbFoutmelding";
            this.tbFoutmelding.Location = new System.Drawing.Point(12, 30);
            this.tbFoutmelding.Name = "tbFoutmelding";
            this.tbFoutmelding.ZendatixVeld = false;
            this.tbFoutmelding.Size = new System.Drawing.Size(460, 20);
            this.tbFoutmelding.TabIndex = 3;
            this.tbFoutmelding.Multiline = true;
            this.tbFoutmelding.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFoutmelding.Size = new System.Drawing.Size(460, 150);
            this.tbFoutmelding.ReadOnly = true;
            // 
            // lblToelichting
            // 
            this.lblToelichting.AutoSize = true;
            this.lblToelichting.ContextHelpID = "lblToelichting";
            this.lblToelichting.Location = new System.Drawing.Point(12, 190);
            this.lblToelichting.Name = "lblToelichting";
            this.lblToelichting.ZendatixVeld = false;
            this.lblToelichting.TabIndex = 4;
            this.lblToelichting.Text = "Toelichting (wat deed u op het moment van de fout?)";
            // 
            // tbToelichting
            // 
            this.tbToelichting.ContextHelpID = "tbToelichting";
            this.tbToelichting.Location = new System.Drawing.Point(12, 208);
            this.tbToelichting.Name = "tbToelichting";
            this.tbToelichting.ZendatixVeld = false;
            this.tbToelichting.Size = new System.Drawing.Size(460, 20);
            this.tbToelichting.TabIndex = 5;
            this.tbToelichting.Multiline = true;
            this.tbToelichting.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbToelichting.Size = new System.Drawing.Size(460, 100);
            // 
            // knVerstuur
            // 
            this.knVerstuur.ContextHelpID = "knVerstuur";
            this.knVerstuur.Location = new System.Drawing.Point(316, 320);
            this.knVerstuur.Name = "knVerstuur";
            this.knVerstuur.Size = new System.Drawing.Size(75, 23);
            this.knVerstuur.TabIndex = 6;
            this.knVerstuur.Text = "Verstuur";
            this.knVerstuur.UseVisualStyleBackColor = true;
            this.knVerstuur.Click += new System.EventHandler(this.knVerstuur_Click);
            // 
            // knSluit
            // 
            this.knSluit.ContextHelpID = "knSluit";
            this.knSluit.Location = new System.Drawing.Point(397, 320);
            this.knSluit.Name = "knSluit";
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 7;
            this.knSluit.Text = "Sluiten";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // FrmZendatixEmailFoutmelding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 355);
            this.Controls.Add(this.lblFoutmelding);
            this.Controls.Add(this.tbFoutmelding);
            this.Controls.Add(this.lblToelichting);
            this.Controls.Add(this.tbToelichting);
            this.Controls.Add(this.knVerstuur);
            this.Controls.Add(this.knSluit);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmZendatixEmailFoutmelding";
            this.Text = "Foutmelding mailen";
            this.Shown += new System.EventHandler(this.FrmZendatixEmailFoutmelding_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel lblFoutmelding;
        private ZendatixTextBox tbFoutmelding;
        private ZendatixLabel lblToelichting;
        private ZendatixTextBox tbToelichting;
        private ZendatixButton knVerstuur;
        private ZendatixButton knSluit;
    }
}
