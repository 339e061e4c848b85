namespace RenteNix
{
    partial class FrmDocumentatieTabellen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentatieTabellen));
            this.mcbTabellen = new Edneeis.Controls.MultiColumnComboBox();
            this.KnDocumenteer = new ZendatixButton();
            this.label1 = new System.Windows.Forms.Label();
            this.knPreview = new ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // mcbTabellen
            // 
            this.mcbTabellen.ColumnHeaderBorderStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.mcbTabellen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mcbTabellen.FormattingEnabled = true;
            this.mcbTabellen.ImageIndexMember = "";
            this.mcbTabellen.ImageList = null;
            this.mcbTabellen.Location = new System.Drawing.Point(39, 32);
            this.mcbTabellen.Name = "mcbTabellen";
            this.mcbTabellen.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.mcbTabellen.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.mcbTabellen.ShowColumnHeader = false;
            this.mcbTabellen.ShowColumns = false;
            this.mcbTabellen.ShowImageInText = false;
            this.mcbTabellen.Size = new System.Drawing.Size(291, 21);
            this.mcbTabellen.TabIndex = 0;
            // 
            // KnDocumenteer
            // 
            this.KnDocumenteer.ContextHelpID = "FrmDocumentatieTabellen.KnDocumenteer";
            this.KnDocumenteer.Location = new System.Drawing.Point(39, 81);
            this.KnDocumenteer.Name = "KnDocumenteer";
            this.KnDocumenteer.pubBijbehorendeTextBox = null;
            this.KnDocumenteer.ZendatixVeld = false;
            this.KnDocumenteer.Size = new System.Drawing.Size(94, 23);
            this.KnDocumenteer.TabIndex = 1;
            this.KnDocumenteer.Text = "&Documenteer";
            this.toolTip1.SetToolTip(this.KnDocumenteer, "tuur documentatie rechtstreeks naar standaard printer");
            this.KnDocumenteer.UseVisualStyleBackColor = true;
            this.KnDocumenteer.Click += new System.EventHandler(this.KnDocumenteer_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(281, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Test";
            // 
            // knPreview
            // 
            this.knPreview.ContextHelpID = "FrmDocumentatieTabellen.knPreview";
            this.knPreview.Location = new System.Drawing.Point(39, 110);
            this.knPreview.Name = "knPreview";
            this.knPreview.pubBijbehorendeTextBox = null;
            this.knPreview.ZendatixVeld = false;
            this.knPreview.Size = new System.Drawing.Size(94, 24);
            this.knPreview.TabIndex = 3;
            this.knPreview.Text = "&Preview";
            this.toolTip1.SetToolTip(this.knPreview, "Toon op scherm (bijvoorbeeld afdruk naar niet-standaard printer)");
            this.knPreview.UseVisualStyleBackColor = true;
            this.knPreview.Click += new System.EventHandler(this.knPreview_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // FrmDocumentatieTabellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 266);
            this.Controls.Add(this.knPreview);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.KnDocumenteer);
            this.Controls.Add(this.mcbTabellen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDocumentatieTabellen";
            this.Text = "FrmDocumentatieTabellen";
            this.Load += new System.EventHandler(this.FrmDocumentatieTabellen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Edneeis.Controls.MultiColumnComboBox mcbTabellen;
        private ZendatixButton KnDocumenteer;
        private System.Windows.Forms.Label label1;
        private ZendatixButton knPreview;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
