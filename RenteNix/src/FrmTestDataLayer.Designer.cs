namespace RenteNix
{
    partial class FrmTestDataLayer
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
            this.SuspendLayout();
            // 
            // FrmTestDataLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTestDataLayer";
            this.Text = "FrmTestDataLayer";
            this.Load += new System.EventHandler(this.FrmTestDataLayer_Load);
            this.ResumeLayout(false);
        }
    }
}
