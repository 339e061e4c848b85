namespace RenteNix
{
	partial class FrmZendatixShowRecordContent
	{
		private System.ComponentModel.IContainer components = null;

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
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(229, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "This form will be created during the show event";
			// 
			// FrmZendatixShowRecordContent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.label1);
			this.Name = "FrmZendatixShowRecordContent";
			this.Text = "FrmZendatixShowRecordContent";
			this.Shown += new System.EventHandler(this.FrmZendatixShowRecordContent_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label label1;
	}
}
