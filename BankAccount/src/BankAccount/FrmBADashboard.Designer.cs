namespace BankAccount
{
    partial class FrmBADashboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBADashboard));
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.lblVestigingNaam = new RenteNix.ZendatixLabel();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(27, 69);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(53, 13);
            this.zendatixLabel1.TabIndex = 1;
            this.zendatixLabel1.Text = "Ingelezen";
            // 
            // lblVestigingNaam
            // 
            this.lblVestigingNaam.AutoSize = true;
            this.lblVestigingNaam.ContextHelpID = "lblVestigingNaam";
            this.lblVestigingNaam.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVestigingNaam.Location = new System.Drawing.Point(30, 13);
            this.lblVestigingNaam.Name = "lblVestigingNaam";
            this.lblVestigingNaam.ZendatixDatum = new System.DateTime(0L);
            this.lblVestigingNaam.ZendatixTextDUT = null;
            this.lblVestigingNaam.ZendatixTextENG = null;
            this.lblVestigingNaam.ZendatixTextGER = null;
            this.lblVestigingNaam.ZendatixToolTipENG = null;
            this.lblVestigingNaam.ZendatixVeld = false;
            this.lblVestigingNaam.Size = new System.Drawing.Size(110, 25);
            this.lblVestigingNaam.TabIndex = 2;
            this.lblVestigingNaam.Text = "Vestiging";
            // 
            // FrmBADashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblVestigingNaam);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBADashboard";
            this.Text = "FrmBADashboard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenteNix.ZendatixLabel zendatixLabel1;
        private RenteNix.ZendatixLabel lblVestigingNaam;
    }
}
