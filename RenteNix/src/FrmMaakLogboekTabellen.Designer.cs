namespace RenteNix {
    partial class FrmMaakLogboekTabellen {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DgvTabelvelden = new ZendatixDataGridView();
            this.knSluiten = new ZendatixButton();
            this.knBewaar = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTabelvelden)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvTabelvelden
            // 
            this.DgvTabelvelden.AllowUserToAddRows = false;
            this.DgvTabelvelden.AllowUserToDeleteRows = false;
            this.DgvTabelvelden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DgvTabelvelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvTabelvelden.Location = new System.Drawing.Point(12, 12);
            this.DgvTabelvelden.Name = "DgvTabelvelden";
            this.DgvTabelvelden.Size = new System.Drawing.Size(512, 461);
            this.DgvTabelvelden.TabIndex = 1;
            // 
            // knSluiten
            // 
            this.knSluiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knSluiten.Location = new System.Drawing.Point(361, 479);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new System.Drawing.Size(68, 23);
            this.knSluiten.TabIndex = 2;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knBewaar.Location = new System.Drawing.Point(456, 479);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(68, 23);
            this.knBewaar.TabIndex = 3;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // FrmMaakLogboekTabellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 510);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.DgvTabelvelden);
            this.Name = "FrmBSMaakLogboekTabellen";
            this.Text = "FrmBSMaakLogboekTabellen";
            this.Load += new System.EventHandler(this.FrmMaakLogboekTabellen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvTabelvelden)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ZendatixDataGridView DgvTabelvelden;
        private ZendatixButton knSluiten;
        private ZendatixButton knBewaar;
    }
}
