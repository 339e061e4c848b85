namespace RenteNix {
    partial class ZendatixFrmDatagridView {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.dgvZendatixDt = new RenteNix.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZendatixDt)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvZendatixDt
            // 
            this.dgvZendatixDt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvZendatixDt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZendatixDt.Location = new System.Drawing.Point(12, 12);
            this.dgvZendatixDt.Name = "dgvZendatixDt";
            this.dgvZendatixDt.Size = new System.Drawing.Size(260, 238);
            this.dgvZendatixDt.TabIndex = 0;
            // 
            // ZendatixFrmDatagridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.dgvZendatixDt);
            this.Name = "ZendatixFrmDatagridView";
            this.Text = "ZendatixFrmDatagridView";
            this.Shown += new System.EventHandler(this.ZendatixFrmDatagridView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZendatixDt)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private RenteNix.ZendatixDataGridView dgvZendatixDt;
    }
}
