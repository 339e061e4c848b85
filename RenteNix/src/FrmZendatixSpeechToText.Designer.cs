namespace RenteNix
{
	partial class FrmZendatixSpeechToText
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
			this.tbInput = new RenteNix.ZendatixTextBox();
			this.knMicrofoon = new RenteNix.ZendatixButton();
			this.SuspendLayout();
			// 
			// tbInput
			// 
			this.tbInput.ContextHelpID = "tbInput";
			this.tbInput.Location = new System.Drawing.Point(46, 81);
			this.tbInput.Multiline = true;
			this.tbInput.Name = "tbInput";
			this.tbInput.ZendatixAnalyeseerVeld = true;
			this.tbInput.ZendatixDatumVeld = false;
			this.tbInput.ZendatixDbType = null;
			this.tbInput.ZendatixDoubleVeld = false;
			this.tbInput.ZendatixHelpNummer = 0;
			this.tbInput.ZendatixTextDUT = null;
			this.tbInput.ZendatixTextENG = null;
			this.tbInput.ZendatixTextGER = null;
			this.tbInput.ZendatixToolTipENG = null;
			this.tbInput.ZendatixVeld = false;
			this.tbInput.Size = new System.Drawing.Size(495, 284);
			this.tbInput.TabIndex = 0;
			this.tbInput.TextOld = null;
			// 
			// knMicrofoon
			// 
			this.knMicrofoon.ContextHelpID = "FrmZendatixSpeechToText.zendatixButton1";
			this.knMicrofoon.Location = new System.Drawing.Point(46, 52);
			this.knMicrofoon.Name = "knMicrofoon";
			this.knMicrofoon.pubBijbehorendeTextBox = null;
			this.knMicrofoon.ZendatixTextDUT = null;
			this.knMicrofoon.ZendatixTextENG = null;
			this.knMicrofoon.ZendatixTextGER = null;
			this.knMicrofoon.ZendatixToolTipENG = null;
			this.knMicrofoon.ZendatixVeld = false;
			this.knMicrofoon.Size = new System.Drawing.Size(75, 23);
			this.knMicrofoon.TabIndex = 1;
			this.knMicrofoon.Text = "Mi&crofoon";
			this.knMicrofoon.UseVisualStyleBackColor = true;
			this.knMicrofoon.Click += new System.EventHandler(this.knMicrofoon_Click);
			// 
			// FrmZendatixSpeechToText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.knMicrofoon);
			this.Controls.Add(this.tbInput);
			this.Name = "FrmZendatixSpeechToText";
			this.Text = "FrmZendatixSpeechToText";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private ZendatixTextBox tbInput;
		private ZendatixButton knMicrofoon;
	}
}
