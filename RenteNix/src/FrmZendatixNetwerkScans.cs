/*
 * Steps through the scan files in a chosen directory, showing PDF files in an Acrobat ActiveX
 * viewer laid over the picture box. Picking any file with the browse button lists every file in
 * its directory into ScanBestanden, creates the viewer and shows index 0. The next and delete
 * buttons then move BekekenScan forward through that array. Saving and closing go through virtual
 * methods, and the base save only shows a message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

namespace RenteNix
{
    public class FrmZendatixNetwerkScans : Form
    {
        private AxAcroPDFLib.AxAcroPDF axAcroPDF2 = new AxAcroPDFLib.AxAcroPDF();  // bestand weergeven

        /// <summary>
        /// Create PdfViewer control
        /// </summary>
        public void CreatePDFViewer()
        {
            // Copies the picture box bounds so the viewer covers exactly the same area.
            axAcroPDF2.Width = this.spbScanJPG.Width;
            axAcroPDF2.Height = this.spbScanJPG.Height;
            axAcroPDF2.Left = this.spbScanJPG.Left;
            axAcroPDF2.Top = this.spbScanJPG.Top;
            axAcroPDF2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.Add(axAcroPDF2);
        }

        protected void BekijkPDF(string BestandsNaam)
        {
            // Hiding the picture box and bringing the viewer forward keeps the picture box from
            // covering the loaded PDF.
            axAcroPDF2.LoadFile(BestandsNaam);
            this.spbScanJPG.Visible = false;
            axAcroPDF2.Show();
            axAcroPDF2.BringToFront();
        }  
 
        protected string[] ScanBestanden;  //array met dir 
        protected int BekekenScan;   // welke scan kijken
        /// <summary>
        /// Moves BekekenScan by AantalVerder and shows that file. Past the end the index is held at
        /// the last entry: with five files at index 4, a step of 1 gives 5, which exceeds the upper
        /// bound 4, so a message shows and index 4 is shown again.
        /// </summary>
        protected void BekijkScan(int AantalVerder)
        {
            BekekenScan += AantalVerder;

            if (BekekenScan < 0)
            {
                ZendatixMessageBoxNew.Show("Eerste scan bereikt");
            }

            if (BekekenScan > ScanBestanden.GetUpperBound(0))
            {
                ZendatixMessageBoxNew.Show("Laatste scan bereikt");
                BekekenScan = ScanBestanden.GetUpperBound(0);
            }

            // The last four characters are lowercased, so both scan.pdf and SCAN.PDF open in the
            // viewer, and any other file only gets a message.
            if (ScanBestanden[BekekenScan].Substring(ScanBestanden[BekekenScan].Length - 4).ToLower() == ".pdf")
            {
                BekijkPDF(ScanBestanden[BekekenScan]);
                return;
            }

            ZendatixMessageBoxNew.Show("JPG nog te programmeren");


        }

        #region FormCode
        public FrmZendatixNetwerkScans()
        {
            InitializeComponent();
        }

        private void knZoekDirectory_Click(object sender, EventArgs e)
        {
            OpenFileDialog k = new OpenFileDialog();
            k.FileName = "*.jpg; *.pdf";
            k.Multiselect = false;
            if (k.ShowDialog() == DialogResult.OK)
            {
                tbDirectory.Text = Formulieren.ExtractDirnaam(k.FileName);
                // Directory.GetFiles returns every file in the directory, not only jpg and pdf
                // files.
                ScanBestanden = Directory.GetFiles(tbDirectory.Text);
                CreatePDFViewer();
                // The index is reset before BekijkScan(0) so that a new directory starts at its
                // first file.
                BekekenScan = 0;
                BekijkScan(0);
            }
        }

        private void knVolgende_Click(object sender, EventArgs e)
        {
            BekijkScan(1);
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
            Bewaren();
        }

        /// <summary>
        /// Derived forms override this to store the current scan; this version returns false after
        /// its message.
        /// </summary>
        protected virtual Boolean Bewaren()
        {
            ZendatixMessageBoxNew.Show("Functie Bewaren nog te overschrijven in applicatie, waarschuw Zendatix Consultancy");
            return false;
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            Sluiten();
        }

        protected virtual void Sluiten()
        {
            this.Close();
        }

        private void knVerwijder_Click(object sender, EventArgs e)
        {
            Verwijderen();
        }

        protected Boolean Verwijderen()
        {
            try
            {
                File.Delete(ScanBestanden[BekekenScan]);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Bestand kon niet verwijderd worden, probeer handmatig");
                return false;
            }

            // ScanBestanden keeps the deleted entry, so the index still counts positions in the
            // original listing. With three files, deleting at index 1 moves to index 2, and
            // deleting at index 2 closes the form.
            if (BekekenScan == ScanBestanden.GetUpperBound(0))
            {
                ZendatixMessageBoxNew.Show("Laatste scan verwijderd, formulier wordt gesloten");
                this.Sluiten();
                return true;
            }
            else
            {
                BekijkScan(1);
                return true;
            }
        }

        #endregion

        #region Windows Form Designer generated code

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

        #region zendatix code
        private System.ComponentModel.IContainer components;
        private QAlbum.ScalablePictureBox spbScanJPG;
        private ZendatixTextBox tbDirectory;
        private System.Windows.Forms.Label label1;
        private ZendatixButton knZoekDirectory;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knBewaar;
        private ZendatixButton knVolgende;
        private ZendatixButton knSluiten;
        private ZendatixButton knVerwijder;
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spbScanJPG = new QAlbum.ScalablePictureBox();
            this.tbDirectory = new RenteNix.ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.knZoekDirectory = new RenteNix.ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knBewaar = new RenteNix.ZendatixButton();
            this.knVolgende = new RenteNix.ZendatixButton();
            this.knSluiten = new RenteNix.ZendatixButton();
            this.knVerwijder = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // spbScanJPG
            // 
            this.spbScanJPG.Location = new System.Drawing.Point(12, 12);
            this.spbScanJPG.Name = "spbScanJPG";
            this.spbScanJPG.Size = new System.Drawing.Size(521, 507);
            this.spbScanJPG.TabIndex = 0;
            // 
            // tbDirectory
            // 
            this.tbDirectory.Location = new System.Drawing.Point(554, 36);
            this.tbDirectory.Name = "tbDirectory";
            this.tbDirectory.Size = new System.Drawing.Size(334, 20);
            this.tbDirectory.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(555, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Directory";
            // 
            // knZoekDirectory
            // 
            this.knZoekDirectory.Location = new System.Drawing.Point(898, 34);
            this.knZoekDirectory.Name = "knZoekDirectory";
            this.knZoekDirectory.Size = new System.Drawing.Size(46, 23);
            this.knZoekDirectory.TabIndex = 3;
            this.knZoekDirectory.Text = "...";
            this.toolTip1.SetToolTip(this.knZoekDirectory, "Blader naar de directory met de scans");
            this.knZoekDirectory.UseVisualStyleBackColor = true;
            this.knZoekDirectory.Click += new System.EventHandler(this.knZoekDirectory_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.Location = new System.Drawing.Point(582, 411);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(113, 46);
            this.knBewaar.TabIndex = 4;
            this.knBewaar.Text = "Bewaar";
            this.toolTip1.SetToolTip(this.knBewaar, "Bewaar scan");
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knVolgende
            // 
            this.knVolgende.Location = new System.Drawing.Point(714, 411);
            this.knVolgende.Name = "knVolgende";
            this.knVolgende.Size = new System.Drawing.Size(113, 46);
            this.knVolgende.TabIndex = 5;
            this.knVolgende.Text = "Volgende";
            this.toolTip1.SetToolTip(this.knVolgende, "Ga naar volgende scan in directory");
            this.knVolgende.UseVisualStyleBackColor = true;
            this.knVolgende.Click += new System.EventHandler(this.knVolgende_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.Location = new System.Drawing.Point(582, 473);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new System.Drawing.Size(113, 46);
            this.knSluiten.TabIndex = 6;
            this.knSluiten.Text = "Sluiten";
            this.toolTip1.SetToolTip(this.knSluiten, "Sluit formulier");
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // knVerwijder
            // 
            this.knVerwijder.Location = new System.Drawing.Point(714, 473);
            this.knVerwijder.Name = "knVerwijder";
            this.knVerwijder.Size = new System.Drawing.Size(113, 46);
            this.knVerwijder.TabIndex = 7;
            this.knVerwijder.Text = "Verwijder";
            this.toolTip1.SetToolTip(this.knVerwijder, "Delete deze scan");
            this.knVerwijder.UseVisualStyleBackColor = true;
            this.knVerwijder.Click += new System.EventHandler(this.knVerwijder_Click);
            // 
            // FrmZendatixNetwerkScans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 543);
            this.Controls.Add(this.knVerwijder);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knVolgende);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knZoekDirectory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDirectory);
            this.Controls.Add(this.spbScanJPG);
            this.Name = "FrmZendatixNetwerkScans";
            this.Text = "FrmZendatixNetwerkScans";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
