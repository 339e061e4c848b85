namespace RenteNix
{
    partial class FrmZendatixTimer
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
            this.components = new System.ComponentModel.Container();
            this.tbMededeling = new ZendatixTextBox();
            this.ttFormulier = new System.Windows.Forms.Timer(this.components);
            this.knYes = new ZendatixButton();
            this.knNo = new ZendatixButton();
            this.SuspendLayout();
            // 
            // tbMededeling
            // 
            this.tbMededeling.ContextHelpID = "tbMededeling";
            this.tbMededeling.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMededeling.Location = new System.Drawing.Point(21, 18);
            this.tbMededeling.Multiline = true;
            this.tbMededeling.Name = "tbMededeling";
            this.tbMededeling.ReadOnly = true;
            this.tbMededeling.ZendatixAnalyeseerVeld = true;
            this.tbMededeling.ZendatixDatumVeld = false;
            this.tbMededeling.ZendatixDbType = null;
            this.tbMededeling.ZendatixDoubleVeld = false;
            this.tbMededeling.ZendatixHelpNummer = 0;
            this.tbMededeling.ZendatixTextDUT = null;
            this.tbMededeling.ZendatixTextENG = null;
            this.tbMededeling.ZendatixTextGER = null;
            this.tbMededeling.ZendatixToolTipENG = null;
            this.tbMededeling.ZendatixVeld = false;
            this.tbMededeling.Size = new System.Drawing.Size(662, 200);
            this.tbMededeling.TabIndex = 0;
            this.tbMededeling.TextOld = null;
            // 
            // ttFormulier
            // 
            this.ttFormulier.Tick += new System.EventHandler(this.ttFormulier_Tick);
            // 
            // knYes
            // 
            this.knYes.ContextHelpID = "FrmZendatixTimer.knYes";
            this.knYes.Location = new System.Drawing.Point(212, 245);
            this.knYes.Name = "knYes";
            this.knYes.pubBijbehorendeTextBox = null;
            this.knYes.ZendatixTextDUT = null;
            this.knYes.ZendatixTextENG = null;
            this.knYes.ZendatixTextGER = null;
            this.knYes.ZendatixToolTipENG = null;
            this.knYes.ZendatixVeld = false;
            this.knYes.Size = new System.Drawing.Size(97, 38);
            this.knYes.TabIndex = 1;
            this.knYes.Text = "Yes";
            this.knYes.UseVisualStyleBackColor = true;
            this.knYes.Visible = false;
            // 
            // knNo
            // 
            this.knNo.ContextHelpID = "FrmZendatixTimer.knNo";
            this.knNo.Location = new System.Drawing.Point(334, 244);
            this.knNo.Name = "knNo";
            this.knNo.pubBijbehorendeTextBox = null;
            this.knNo.ZendatixTextDUT = null;
            this.knNo.ZendatixTextENG = null;
            this.knNo.ZendatixTextGER = null;
            this.knNo.ZendatixToolTipENG = null;
            this.knNo.ZendatixVeld = false;
            this.knNo.Size = new System.Drawing.Size(96, 39);
            this.knNo.TabIndex = 2;
            this.knNo.Text = "No";
            this.knNo.UseVisualStyleBackColor = true;
            this.knNo.Visible = false;
            // 
            // FrmZendatixTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 295);
            this.ControlBox = false;
            this.Controls.Add(this.knNo);
            this.Controls.Add(this.knYes);
            this.Controls.Add(this.tbMededeling);
            this.Name = "FrmZendatixTimer";
            this.Text = "FrmZendatixTimer";
            this.Load += new System.EventHandler(this.FrmZendatixTimer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixTextBox tbMededeling;
        private System.Windows.Forms.Timer ttFormulier;
        private ZendatixButton knYes;
        private ZendatixButton knNo;
    }
}
