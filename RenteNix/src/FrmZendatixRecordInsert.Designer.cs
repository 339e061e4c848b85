namespace RenteNix
{
    partial class FrmZendatixRecordInsert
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
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbTabel = new ZendatixTextBox();
            this.knInvoegen = new ZendatixButton();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(51, 42);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(44, 17);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Tabel";
            // 
            // tbTabel
            // 
            this.tbTabel.ContextHelpID = "zendatixTextBox1";
            this.tbTabel.Location = new System.Drawing.Point(263, 39);
            this.tbTabel.Name = "tbTabel";
            this.tbTabel.ZendatixAnalyeseerVeld = true;
            this.tbTabel.ZendatixDatumVeld = false;
            this.tbTabel.ZendatixDbType = null;
            this.tbTabel.ZendatixDoubleVeld = false;
            this.tbTabel.ZendatixHelpNummer = 0;
            this.tbTabel.ZendatixTextDUT = null;
            this.tbTabel.ZendatixTextENG = null;
            this.tbTabel.ZendatixTextGER = null;
            this.tbTabel.ZendatixToolTipENG = null;
            this.tbTabel.ZendatixVeld = false;
            this.tbTabel.Size = new System.Drawing.Size(221, 22);
            this.tbTabel.TabIndex = 1;
            this.tbTabel.TextOld = null;
            // 
            // knInvoegen
            // 
            this.knInvoegen.ContextHelpID = "FrmZendatixRecordInsert.knInvoegen";
            this.knInvoegen.Location = new System.Drawing.Point(510, 36);
            this.knInvoegen.Name = "knInvoegen";
            this.knInvoegen.pubBijbehorendeTextBox = null;
            this.knInvoegen.ZendatixTextDUT = null;
            this.knInvoegen.ZendatixTextENG = null;
            this.knInvoegen.ZendatixTextGER = null;
            this.knInvoegen.ZendatixToolTipENG = null;
            this.knInvoegen.ZendatixVeld = false;
            this.knInvoegen.Size = new System.Drawing.Size(100, 28);
            this.knInvoegen.TabIndex = 2;
            this.knInvoegen.Text = "Invoegen";
            this.knInvoegen.UseVisualStyleBackColor = true;
            this.knInvoegen.Click += new System.EventHandler(this.knInvoegen_Click);
            // 
            // FrmZendatixRecordInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knInvoegen);
            this.Controls.Add(this.tbTabel);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixRecordInsert";
            this.Text = "FrmZendatixRecordInsert";
            this.Load += new System.EventHandler(this.FrmZendatixRecordInsert_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbTabel;
        private ZendatixButton knInvoegen;
    }
}
