/*
 * Loads a semicolon-separated text file into a grid for preview and leaves the actual import to
 * derived forms. The user types a path and the load button reads it through csvToDataTable into an
 * all-string DataTable that is bound to the grid. The import button then runs CheckImport and
 * Import, which are both virtual so a subclass can validate and write the rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenteNix
{
    // q997 nieuw - formulier met basisfuncties voor csv inlezen
    public partial class FrmZendatixCSVImport : Form
    {
        public DataTable dtImportTo;
        private System.ComponentModel.IContainer components;
        private ZendatixTextBox tbFileName;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knSearchFile;
        private ZendatixButton knLoadData;
        private ZendatixDataGridView dgvImport;
        private System.Windows.Forms.Label label1;
        private ZendatixButton knImport;
        private ZendatixButton knHelp;
        public FrmZendatixCSVImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A file that cannot be read yields null from csvToDataTable, which leaves the grid with
        /// no data source.
        /// </summary>
        private void knLoadData_Click(object sender, EventArgs e)
        {
            DataTable dtImport = csvToDataTable(tbFileName.Text, true);
            dgvImport.AutoGenerateColumns = true;
            dgvImport.DataSource = dtImport;
            dgvImport.pubSQLDGV = "SQL in import van " + tbFileName.Text;
        }
        /// <summary>
        /// Shows the error and returns null when the file cannot be read, and throws when it has no
        /// lines. The first line fixes the column count. With isRowOneHeader its fields become the
        /// column names with spaces removed; otherwise the columns are named col1, col2 and so on.
        /// </summary>
        public static DataTable csvToDataTable(string file, bool isRowOneHeader)
        {
            DataTable csvData = new DataTable();
            string[] allLines = new string[0];
            try
            {
                allLines = File.ReadAllLines(file);
            }
            catch (Exception e)
            {
                ZendatixMessageBoxNew.Show(e.Message);
                return null;
            }

            if (allLines.Length == 0)
            {
                throw new Exception("CSV File Appears to be Empty");
            }

            string[] headers = allLines[0].Split(';');
            int startRow = 0;
            if (isRowOneHeader)
            {
                startRow = 1;
                for (int i = 0; i < headers.Length; i++)
                {
                    headers[i] = headers[i].Replace(" ", "");  // maak geen gebruik van spatie in kolomnaam
                    csvData.Columns.Add(headers[i], typeof(string));
                }
            }
            else
            {
                for (int i = 0; i < headers.Length; i++)
                {
                    csvData.Columns.Add("col" + (i + 1), typeof(string));
                }
            }

            for (int i = startRow; i < allLines.Length; i++)
            {
                DataRow dr = csvData.NewRow();

                // Fields beyond the column count are dropped and missing ones stay DBNull. With
                // columns Naam;Bedrag, the line "Jan;10;x" fills both, while "Jan" leaves Bedrag
                // empty.
                for (int j = 0; j < headers.Length && j < allLines[i].Split(';').Length; j++)
                {
                    dr[j] = allLines[i].Split(';')[j];
                }

                csvData.Rows.Add(dr);
            }

            return csvData;
        }

        /// <summary>
        /// Import only runs when CheckImport returns true, and the base CheckImport always allows
        /// it.
        /// </summary>
        private void knImport_Click(object sender, EventArgs e)
        {
            if (CheckImport())
                Import();
        }
        protected virtual bool CheckImport()
        {
            return true;
        }
        protected virtual void Import()
        {
            ZendatixMessageBoxNew.Show("De functie Importeren moet nog overschreven worden in het afgeleide formulier");
            return;
        }

        private void knHelp_Click(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Gebruik ; als veldscheidingsteken");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbFileName = new ZendatixTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knSearchFile = new ZendatixButton();
            this.knLoadData = new ZendatixButton();
            this.dgvImport = new ZendatixDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.knImport = new ZendatixButton();
            this.knHelp = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(65, 25);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(295, 20);
            this.tbFileName.TabIndex = 0;
            // 
            // knSearchFile
            // 
            this.knSearchFile.Location = new System.Drawing.Point(395, 22);
            this.knSearchFile.Name = "knSearchFile";
            this.knSearchFile.Size = new System.Drawing.Size(75, 23);
            this.knSearchFile.TabIndex = 1;
            this.knSearchFile.Text = "Zoek";
            this.toolTip1.SetToolTip(this.knSearchFile, "Blader naar CSV bestand");
            this.knSearchFile.UseVisualStyleBackColor = true;
            // 
            // knLoadData
            // 
            this.knLoadData.Location = new System.Drawing.Point(476, 22);
            this.knLoadData.Name = "knLoadData";
            this.knLoadData.Size = new System.Drawing.Size(75, 23);
            this.knLoadData.TabIndex = 2;
            this.knLoadData.Text = "Laden";
            this.toolTip1.SetToolTip(this.knLoadData, "Laad de gegevens in DGV");
            this.knLoadData.UseVisualStyleBackColor = true;
            this.knLoadData.Click += new System.EventHandler(this.knLoadData_Click);
            // 
            // dgvImport
            // 
            this.dgvImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImport.Location = new System.Drawing.Point(65, 64);
            this.dgvImport.Name = "dgvImport";
            this.dgvImport.Size = new System.Drawing.Size(1013, 420);
            this.dgvImport.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Klik op de kolomkop om de kolom te definieren";
            // 
            // knImport
            // 
            this.knImport.Location = new System.Drawing.Point(557, 22);
            this.knImport.Name = "knImport";
            this.knImport.Size = new System.Drawing.Size(75, 23);
            this.knImport.TabIndex = 5;
            this.knImport.Text = "Import";
            this.knImport.UseVisualStyleBackColor = true;
            this.knImport.Click += new System.EventHandler(this.knImport_Click);
            // 
            // knHelp
            // 
            this.knHelp.Location = new System.Drawing.Point(1003, 23);
            this.knHelp.Name = "knHelp";
            this.knHelp.Size = new System.Drawing.Size(75, 23);
            this.knHelp.TabIndex = 6;
            this.knHelp.Text = "Help";
            this.knHelp.UseVisualStyleBackColor = true;
            this.knHelp.Click += new System.EventHandler(this.knHelp_Click);
            // 
            // FrmZendatixCSVImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 511);
            this.Controls.Add(this.knHelp);
            this.Controls.Add(this.knImport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvImport);
            this.Controls.Add(this.knLoadData);
            this.Controls.Add(this.knSearchFile);
            this.Controls.Add(this.tbFileName);
            this.Name = "FrmZendatixCSVImport";
            this.Text = "FrmZendatixCSVImport";
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
