namespace RenteNix
{
    partial class frmZendatixImportCSV2020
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
            this.knMappingOptions = new ZendatixButton();
            this.knInleesLog = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(298, 0);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(48, 13);
            this.zendatixLabel1.TabIndex = 9;
            this.zendatixLabel1.Text = "Mapping";
            // 
            // knMappingOptions
            // 
            this.knMappingOptions.ContextHelpID = "FrmZendatixSelect.knMappingOptions";
            this.knMappingOptions.Location = new System.Drawing.Point(454, 15);
            this.knMappingOptions.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knMappingOptions.Name = "knMappingOptions";
            this.knMappingOptions.pubBijbehorendeTextBox = null;
            this.knMappingOptions.ZendatixTextDUT = null;
            this.knMappingOptions.ZendatixTextENG = null;
            this.knMappingOptions.ZendatixTextGER = null;
            this.knMappingOptions.ZendatixToolTipENG = "Edit or create mapping";
            this.knMappingOptions.ZendatixVeld = false;
            this.knMappingOptions.Size = new System.Drawing.Size(56, 19);
            this.knMappingOptions.TabIndex = 10;
            this.knMappingOptions.Text = "Options";
            this.ttZendatix.SetToolTip(this.knMappingOptions, "Maak of wijzig mapping");
            this.knMappingOptions.UseVisualStyleBackColor = true;
            this.knMappingOptions.Click += new System.EventHandler(this.knMappingOptions_Click);
            // 
            // knInleesLog
            // 
            this.knInleesLog.ContextHelpID = "FrmZendatixSelect.knInleesLog";
            this.knInleesLog.Location = new System.Drawing.Point(699, 17);
            this.knInleesLog.Name = "knInleesLog";
            this.knInleesLog.pubBijbehorendeTextBox = null;
            this.knInleesLog.ZendatixTextDUT = null;
            this.knInleesLog.ZendatixTextENG = null;
            this.knInleesLog.ZendatixTextGER = null;
            this.knInleesLog.ZendatixToolTipENG = null;
            this.knInleesLog.ZendatixVeld = false;
            this.knInleesLog.Size = new System.Drawing.Size(75, 23);
            this.knInleesLog.TabIndex = 11;
            this.knInleesLog.Text = "Log";
            this.ttZendatix.SetToolTip(this.knInleesLog, "Laat log inleesacties zien");
            this.knInleesLog.UseVisualStyleBackColor = true;
            this.knInleesLog.Click += new System.EventHandler(this.knInleesLog_Click);
            // 
            // frmZendatixImportCSV2020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 496);
            this.Controls.Add(this.knInleesLog);
            this.Controls.Add(this.knMappingOptions);
            this.Controls.Add(this.zendatixLabel1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frmZendatixImportCSV2020";
            this.Text = "frmZendatixImportCSVTable2020";
            this.Load += new System.EventHandler(this.frmZendatixImportCSVTable2020_Load);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.knMappingOptions, 0);
            this.Controls.SetChildIndex(this.knInleesLog, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knMappingOptions;
        private ZendatixButton knInleesLog;
    }
}
