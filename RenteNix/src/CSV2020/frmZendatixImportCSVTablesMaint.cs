/*
 * Lays out a maintenance form on FrmZendatixBasisMaint: labelled boxes for ID, table name and
 * description plus a client-table check box, with tooltips set through the inherited ttZendatix.
 * The constructor runs InitializeComponent first, since every control field stays null until it
 * does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix.CSV2020
{
    public class frmZendatixImportCSVTablesMaint : FrmZendatixBasisMaint
    {
        private System.ComponentModel.IContainer components;      
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbZendatixID;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbTableName;
        private ZendatixTextBox tbTableDescription;
        private ZendatixLabel zendatixLabel3;
        private ZendatixCheckBox cbClientTable;

        public frmZendatixImportCSVTablesMaint()
        {
            this.InitializeComponent();
            this.Name = "frmZendatixImportCSVTablesMaint";
            this.pubVestiging = -1;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. As an async void handler it hands control back at
        /// the first await, so the form can appear before its fields are filled.
        /// </summary>
        private async void frmZendatixImportCSVTablesMaint_Load(object sender, EventArgs e)
        {
            // Only a key of 0 or above triggers a load, so a key of 7 fetches that record while -1
            // leaves the boxes empty for a new entry.
            if (pubKeyValueInt > -1) await Formulieren.LaadStamgegevensAsync(this, pubKeyValueInt, "", -1);
        }

        private void zendatixLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are only released on an explicit Dispose, when disposing is true,
            // not from the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in every case, even when components is null, so the base form still gets its
            // chance to clean up.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call with index 0 moves its control to the front, so cbClientTable,
        /// called last, ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbZendatixID = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbTableName = new RenteNix.ZendatixTextBox();
            this.tbTableDescription = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.cbClientTable = new RenteNix.ZendatixCheckBox();
            this.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            //
            // zendatixLabel1
            //
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(522, 28);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(18, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "ID";
            //
            // tbZendatixID
            //
            this.tbZendatixID.ContextHelpID = "tbZendatixID";
            this.tbZendatixID.Location = new System.Drawing.Point(645, 22);
            this.tbZendatixID.Name = "tbZendatixID";
            this.tbZendatixID.ZendatixAnalyeseerVeld = true;
            this.tbZendatixID.ZendatixAutoTextVeld = true;
            this.tbZendatixID.ZendatixDatumTijdVeld = false;
            this.tbZendatixID.ZendatixDatumVeld = false;
            this.tbZendatixID.ZendatixDbType = null;
            this.tbZendatixID.ZendatixDoubleVeld = false;
            this.tbZendatixID.ZendatixHelpNummer = 0;
            this.tbZendatixID.ZendatixTextDUT = null;
            this.tbZendatixID.ZendatixTextENG = null;
            this.tbZendatixID.ZendatixTextGER = null;
            this.tbZendatixID.ZendatixTijdVeld = false;
            this.tbZendatixID.ZendatixToolTipENG = null;
            this.tbZendatixID.ZendatixVeld = false;
            this.tbZendatixID.Size = new System.Drawing.Size(100, 20);
            this.tbZendatixID.TabIndex = 3;
            this.tbZendatixID.TextOld = null;
            //
            // zendatixLabel2
            //
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(23, 88);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(63, 13);
            this.zendatixLabel2.TabIndex = 4;
            this.zendatixLabel2.Text = "Tabel naam";
            //
            // tbTableName
            //
            this.tbTableName.ContextHelpID = "tbTableName";
            this.tbTableName.Location = new System.Drawing.Point(124, 85);
            this.tbTableName.Name = "tbTableName";
            this.tbTableName.ZendatixAnalyeseerVeld = true;
            this.tbTableName.ZendatixAutoTextVeld = true;
            this.tbTableName.ZendatixDatumTijdVeld = false;
            this.tbTableName.ZendatixDatumVeld = false;
            this.tbTableName.ZendatixDbType = null;
            this.tbTableName.ZendatixDoubleVeld = false;
            this.tbTableName.ZendatixHelpNummer = 0;
            this.tbTableName.ZendatixTextDUT = null;
            this.tbTableName.ZendatixTextENG = null;
            this.tbTableName.ZendatixTextGER = null;
            this.tbTableName.ZendatixTijdVeld = false;
            this.tbTableName.ZendatixToolTipENG = null;
            this.tbTableName.ZendatixVeld = false;
            this.tbTableName.Size = new System.Drawing.Size(220, 20);
            this.tbTableName.TabIndex = 5;
            this.tbTableName.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbTableName, "Geef de naam zonder applicatieprefix en cc/nnn");
            //
            // tbTableDescription
            //
            this.tbTableDescription.ContextHelpID = "zendatixTextBox2";
            this.tbTableDescription.Location = new System.Drawing.Point(124, 122);
            this.tbTableDescription.Name = "tbTableDescription";
            this.tbTableDescription.ZendatixAnalyeseerVeld = true;
            this.tbTableDescription.ZendatixAutoTextVeld = true;
            this.tbTableDescription.ZendatixDatumTijdVeld = false;
            this.tbTableDescription.ZendatixDatumVeld = false;
            this.tbTableDescription.ZendatixDbType = null;
            this.tbTableDescription.ZendatixDoubleVeld = false;
            this.tbTableDescription.ZendatixHelpNummer = 0;
            this.tbTableDescription.ZendatixTextDUT = null;
            this.tbTableDescription.ZendatixTextENG = null;
            this.tbTableDescription.ZendatixTextGER = null;
            this.tbTableDescription.ZendatixTijdVeld = false;
            this.tbTableDescription.ZendatixToolTipENG = null;
            this.tbTableDescription.ZendatixVeld = false;
            this.tbTableDescription.Size = new System.Drawing.Size(565, 20);
            this.tbTableDescription.TabIndex = 7;
            this.tbTableDescription.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbTableDescription, "Een optionele toelichting over doel van deze tabel");
            //
            // zendatixLabel3
            //
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(23, 125);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(67, 13);
            this.zendatixLabel3.TabIndex = 6;
            this.zendatixLabel3.Text = "Omschrijving";
            this.zendatixLabel3.Click += new EventHandler(this.zendatixLabel3_Click);
            //
            // cbClientTable
            //
            this.cbClientTable.Adjustable = false;
            this.cbClientTable.AutoSize = true;
            this.cbClientTable.ContextHelpID = "cbClientTable";
            this.cbClientTable.Location = new System.Drawing.Point(412, 87);
            this.cbClientTable.Name = "cbClientTable";
            this.cbClientTable.ZendatixBevoegdheidNummer = 0;
            this.cbClientTable.ZendatixIDInt = 0;
            this.cbClientTable.ZendatixTextDUT = null;
            this.cbClientTable.ZendatixTextENG = null;
            this.cbClientTable.ZendatixTextGER = null;
            this.cbClientTable.ZendatixToolTipENG = null;
            this.cbClientTable.ZendatixVeld = false;
            this.cbClientTable.Size = new System.Drawing.Size(82, 17);
            this.cbClientTable.TabIndex = 8;
            this.cbClientTable.Text = "Client Table";
            this.ttZendatix.SetToolTip(this.cbClientTable, "Check deze box als het een client table is");
            this.cbClientTable.UseVisualStyleBackColor = true;
            //
            // frmZendatixImportCSVTablesMaint
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbClientTable);
            this.Controls.Add(this.tbTableDescription);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbTableName);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbZendatixID);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "frmZendatixImportCSVTablesMaint";
            this.Text = "frmZendatixImportCSVTablesMaint";
            this.Load += new EventHandler(this.frmZendatixImportCSVTablesMaint_Load);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbZendatixID, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbTableName, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbTableDescription, 0);
            this.Controls.SetChildIndex(this.cbClientTable, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
