namespace RenteNix
{
    partial class FrmBSToonAfbeelding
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBSToonAfbeelding));
            this.pbAfbeelding = new QAlbum.ScalablePictureBox();
            this.tbDatum = new RenteNix.ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbOmschrijving = new RenteNix.ZendatixTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.knSluiten = new RenteNix.ZendatixButton();
            this.knBewaar = new RenteNix.ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knDownload = new RenteNix.ZendatixButton();
            this.knRotateLeft = new RenteNix.ZendatixButton();
            this.tbScanNummer = new RenteNix.ZendatixTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAfbeelding = new System.Windows.Forms.CheckBox();
            this.knAfdruk = new RenteNix.ZendatixButton();
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            this.SuspendLayout();
            // 
            // pbAfbeelding
            // 
            this.pbAfbeelding.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAfbeelding.Location = new System.Drawing.Point(26, 11);
            this.pbAfbeelding.Name = "pbAfbeelding";
            this.pbAfbeelding.Size = new System.Drawing.Size(631, 470);
            this.pbAfbeelding.TabIndex = 1;
            // 
            // tbDatum
            // 
            this.tbDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDatum.Enabled = false;
            this.tbDatum.Location = new System.Drawing.Point(779, 222);
            this.tbDatum.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Size = new System.Drawing.Size(76, 20);
            this.tbDatum.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(673, 224);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Datum";
            // 
            // tbOmschrijving
            // 
            this.tbOmschrijving.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOmschrijving.Enabled = false;
            this.tbOmschrijving.Location = new System.Drawing.Point(676, 265);
            this.tbOmschrijving.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbOmschrijving.Multiline = true;
            this.tbOmschrijving.Name = "tbOmschrijving";
            this.tbOmschrijving.Size = new System.Drawing.Size(180, 67);
            this.tbOmschrijving.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(673, 249);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Omschrijving";
            // 
            // knSluiten
            // 
            this.knSluiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knSluiten.Location = new System.Drawing.Point(676, 353);
            this.knSluiten.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new System.Drawing.Size(74, 56);
            this.knSluiten.TabIndex = 18;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knBewaar.Location = new System.Drawing.Point(779, 352);
            this.knBewaar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(74, 56);
            this.knBewaar.TabIndex = 19;
            this.knBewaar.Text = "Bewaar";
            this.toolTip1.SetToolTip(this.knBewaar, "Bewaar eventueel gewijzigde gegevens");
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knDownload
            // 
            this.knDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knDownload.Location = new System.Drawing.Point(779, 426);
            this.knDownload.Name = "knDownload";
            this.knDownload.Size = new System.Drawing.Size(74, 54);
            this.knDownload.TabIndex = 25;
            this.knDownload.Text = "Download";
            this.toolTip1.SetToolTip(this.knDownload, "Download deze afbeekding naar de locale computer");
            this.knDownload.UseVisualStyleBackColor = true;
            this.knDownload.Click += new System.EventHandler(this.knDownload_Click);
            // 
            // knRotateLeft
            // 
            this.knRotateLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knRotateLeft.Location = new System.Drawing.Point(681, 504);
            this.knRotateLeft.Name = "knRotateLeft";
            this.knRotateLeft.Size = new System.Drawing.Size(64, 48);
            this.knRotateLeft.TabIndex = 27;
            this.knRotateLeft.Text = "Draai Links";
            this.toolTip1.SetToolTip(this.knRotateLeft, "Draai de afbeelding een kwartslag naar links");
            this.knRotateLeft.UseVisualStyleBackColor = true;
            this.knRotateLeft.Click += new System.EventHandler(this.knRotateLeft_Click);
            // 
            // tbScanNummer
            // 
            this.tbScanNummer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbScanNummer.Enabled = false;
            this.tbScanNummer.Location = new System.Drawing.Point(780, 26);
            this.tbScanNummer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbScanNummer.Name = "tbScanNummer";
            this.tbScanNummer.Size = new System.Drawing.Size(76, 20);
            this.tbScanNummer.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(782, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "ScanNummer";
            // 
            // cbAfbeelding
            // 
            this.cbAfbeelding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAfbeelding.AutoSize = true;
            this.cbAfbeelding.Enabled = false;
            this.cbAfbeelding.Location = new System.Drawing.Point(675, 11);
            this.cbAfbeelding.Name = "cbAfbeelding";
            this.cbAfbeelding.Size = new System.Drawing.Size(76, 17);
            this.cbAfbeelding.TabIndex = 22;
            this.cbAfbeelding.Text = "Afbeelding";
            this.cbAfbeelding.UseVisualStyleBackColor = true;
            // 
            // knAfdruk
            // 
            this.knAfdruk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knAfdruk.Location = new System.Drawing.Point(676, 426);
            this.knAfdruk.Name = "knAfdruk";
            this.knAfdruk.Size = new System.Drawing.Size(75, 55);
            this.knAfdruk.TabIndex = 23;
            this.knAfdruk.Text = "Afdruk";
            this.knAfdruk.UseVisualStyleBackColor = true;
            this.knAfdruk.Click += new System.EventHandler(this.knAfdruk_Click);
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axAcroPDF1.Enabled = true;
            this.axAcroPDF1.Location = new System.Drawing.Point(30, 10);
            this.axAcroPDF1.Name = "axAcroPDF1";
            this.axAcroPDF1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF1.OcxState")));
            this.axAcroPDF1.Size = new System.Drawing.Size(474, 470);
            this.axAcroPDF1.TabIndex = 24;
            // 
            // FrmBSToonAfbeelding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 551);
            this.Controls.Add(this.knRotateLeft);
            this.Controls.Add(this.knDownload);
            this.Controls.Add(this.axAcroPDF1);
            this.Controls.Add(this.knAfdruk);
            this.Controls.Add(this.cbAfbeelding);
            this.Controls.Add(this.tbScanNummer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.tbOmschrijving);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbAfbeelding);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmBSToonAfbeelding";
            this.ShowInTaskbar = false;
            this.Text = "FrmBSToonAfbeelding";
            this.Load += new System.EventHandler(this.FrmBSToonAfbeelding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QAlbum.ScalablePictureBox pbAfbeelding;
        private RenteNix.ZendatixTextBox tbDatum;
        private System.Windows.Forms.Label label1;
        private RenteNix.ZendatixTextBox tbOmschrijving;
        private System.Windows.Forms.Label label3;
        private RenteNix.ZendatixButton knSluiten;
        private RenteNix.ZendatixButton knBewaar;
        private System.Windows.Forms.ToolTip toolTip1;
        private RenteNix.ZendatixTextBox tbScanNummer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbAfbeelding;
        private RenteNix.ZendatixButton knAfdruk;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;
        private RenteNix.ZendatixButton knDownload;
        private RenteNix.ZendatixButton knRotateLeft;
    }
}
