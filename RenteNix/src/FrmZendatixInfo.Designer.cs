namespace RenteNix
{
    partial class FrmZendatixInfo
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up alle gebruikte bronnen.
        /// </summary>
        /// <param name="disposing">True als beheerde middelen moeten worden verwijderd; anders false.</param>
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
        /// Vereiste methode voor ontwerpondersteuning. Wijzig de inhoud van deze methode niet
        /// met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixInfo));
            this.label1 = new System.Windows.Forms.Label();
            this.tbVersie = new RenteNix.ZendatixTextBox();
            this.lblApplicationName = new RenteNix.ZendatixLabel();
            this.tbUserInfo = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 68);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Version";
            // 
            // tbVersie
            // 
            this.tbVersie.ContextHelpID = "tbVersie";
            this.tbVersie.Location = new System.Drawing.Point(135, 64);
            this.tbVersie.Margin = new System.Windows.Forms.Padding(4);
            this.tbVersie.Name = "tbVersie";
            this.tbVersie.ZendatixAnalyeseerVeld = true;
            this.tbVersie.ZendatixDatumVeld = false;
            this.tbVersie.ZendatixDbType = null;
            this.tbVersie.ZendatixDoubleVeld = false;
            this.tbVersie.ZendatixHelpNummer = 0;
            this.tbVersie.ZendatixTextDUT = null;
            this.tbVersie.ZendatixTextENG = null;
            this.tbVersie.ZendatixTextGER = null;
            this.tbVersie.ZendatixToolTipENG = null;
            this.tbVersie.ZendatixVeld = false;
            this.tbVersie.Size = new System.Drawing.Size(132, 22);
            this.tbVersie.TabIndex = 1;
            this.tbVersie.TextOld = null;
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.AutoSize = true;
            this.lblApplicationName.ContextHelpID = "lblApplicationName";
            this.lblApplicationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationName.Location = new System.Drawing.Point(42, 11);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblApplicationName.ZendatixTextDUT = null;
            this.lblApplicationName.ZendatixTextENG = null;
            this.lblApplicationName.ZendatixTextGER = null;
            this.lblApplicationName.ZendatixToolTipENG = null;
            this.lblApplicationName.ZendatixVeld = false;
            this.lblApplicationName.Size = new System.Drawing.Size(211, 38);
            this.lblApplicationName.TabIndex = 2;
            this.lblApplicationName.Text = "zendatixLabel1";
            // 
            // tbUserInfo
            // 
            this.tbUserInfo.ContextHelpID = "tbUserInfo";
            this.tbUserInfo.Location = new System.Drawing.Point(47, 119);
            this.tbUserInfo.Multiline = true;
            this.tbUserInfo.Name = "tbUserInfo";
            this.tbUserInfo.ZendatixAnalyeseerVeld = true;
            this.tbUserInfo.ZendatixDatumVeld = false;
            this.tbUserInfo.ZendatixDbType = null;
            this.tbUserInfo.ZendatixDoubleVeld = false;
            this.tbUserInfo.ZendatixHelpNummer = 0;
            this.tbUserInfo.ZendatixTextDUT = null;
            this.tbUserInfo.ZendatixTextENG = null;
            this.tbUserInfo.ZendatixTextGER = null;
            this.tbUserInfo.ZendatixToolTipENG = null;
            this.tbUserInfo.ZendatixVeld = false;
            this.tbUserInfo.Size = new System.Drawing.Size(818, 282);
            this.tbUserInfo.TabIndex = 3;
            this.tbUserInfo.TextOld = null;
            // 
            // FrmZendatixInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1830, 649);
            this.Controls.Add(this.tbUserInfo);
            this.Controls.Add(this.lblApplicationName);
            this.Controls.Add(this.tbVersie);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmZendatixInfo";
            this.Text = "FrmZendatixInfo";
            this.Load += new System.EventHandler(this.FrmZendatixInfo_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixInfo_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ZendatixTextBox tbVersie;
        private ZendatixLabel lblApplicationName;
        private ZendatixTextBox tbUserInfo;
    }
}
