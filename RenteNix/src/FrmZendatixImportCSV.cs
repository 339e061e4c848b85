/*
 * A form where the user picks a CSV file and an active import mapping, and opens the mapping
 * editor to add or edit a mapping. The constructor fills the mapping combo from the
 * ccCSVImportMappings table and hides the inherited save button. Add and Edit both need a file
 * name first. They pass that file name and the two data-layer objects to a new
 * FrmZendatixImportCSVMapping. They also set a flag, so the next Activated event reloads the combo
 * once and picks up any mappings changed in that form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;

namespace RenteNix
{
    public class FrmZendatixImportCSV : FrmZendatixBasisMaint
    {
        public object pubDataLayerObjectMappings;
        public object pubDataLayerObjectMappingsDetails;
        public string pubNaamMappingsTabel;
        /// <summary>
        /// Set to true when the mapping editor is opened, then read and cleared by the Activated
        /// handler, so the combo is rebuilt once per editor visit rather than on every activation.
        /// </summary>
        private bool CreateMCBMappingsOnActivated;
        private IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbCSVBestand;
        private ZendatixButton knBrowseCSV;
        private ZendatixTextBox tbImportMapping;
        private ZendatixLabel zendatixLabel2;
        private ZendatixButton knEditInleesspecificatie;
        private ZendatixButton knAddInleesspecificatie;
        private ZendatixButton knOverwrite;
        private ZendatixButton knUpdate;

        private ZendatixButton knImport;
        /// <summary>
        /// Starts as a detached combo, so the field is not null before MaakMCBMappings replaces it
        /// with the control that Formulieren.MaakMcb adds under the name "mcbImportMappings".
        /// </summary>
        private Edneeis.Controls.MultiColumnComboBox mcbImportMappings = new Edneeis.Controls.MultiColumnComboBox();
        public FrmZendatixImportCSV()
        {
            InitializeComponent();
            knZendatixBewaar.Visible = false;
            MaakMCBMappings();
        }
        private void MaakMCBMappings()
        {
            // Only rows with ImportMappingActive set are loaded, sorted by code. The table name is
            // built from Program.ApplicatiePrefix.
            DataTable dtMappings = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccCSVImportMappings where ImportMappingActive = true order by ImportMappingCode", "", "", true);
            // Each row holds a column name, a header text and a width. The ID column gets width
            // "0".
            string[,] arrMcb = {
                                {"ImportMappingCode", "Code", "50"},
                                {"ImportMappingDescription", "Description", "300"},
                                {"ImportMappingID", "ID", "0"},
                    };

            // ImportMappingID is passed as the key column. The edit handler converts SelectedValue
            // to an int, so this column must keep holding the numeric ID.
            Formulieren.MaakMcb(this, tbImportMapping, dtMappings, "mcbImportMappings", arrMcb,
                      "ImportMappingID",
                      "ImportMappingCode", ttZendatix);
            // The helper creates the combo itself, so it is looked up again by name to keep this
            // field pointing at the one on screen.
            mcbImportMappings = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbImportMappings"];
            CreateMCBMappingsOnActivated = false;

        }

        private void knAddInleesspecificatie_Click(object sender, EventArgs e)
        {
            if (tbCSVBestand.Text == "")
            {
                ZendatixMessageBoxNew.Show("Please select an import file to analyze");
                return;
            }
            FrmZendatixImportCSVMapping NieuweForm = new FrmZendatixImportCSVMapping();
            if (MdiParent != null)
            {
                NieuweForm.MdiParent = MdiParent;
            }
            // Marks that the combo must be reloaded, because the new mapping is saved in the other
            // form.
            CreateMCBMappingsOnActivated = true;
            NieuweForm.pubCSVFileName = tbCSVBestand.Text;
            NieuweForm.pubDataLayerObjectMapping = pubDataLayerObjectMappings;
            NieuweForm.pubDataLayerObjectMappingDetail = pubDataLayerObjectMappingsDetails;
            NieuweForm.Show();
        }

        private void knBrowseCSV_Click(object sender, EventArgs e)
        {
            OpenFileDialog bestand = new OpenFileDialog();
            bestand.Filter = @"CSV bestanden(*.csv)|*.csv";
            bestand.Multiselect = false;
            // The dialog result is not checked. On Cancel, FileName stays "", so the text box is
            // cleared.
            bestand.ShowDialog();
            if (bestand.FileName != "")
            {
                tbCSVBestand.Text = bestand.FileName;
            }
            else
            {
                tbCSVBestand.Text = "";
            }
            bestand.Dispose();
        }

        private void FrmZendatixImportCSV_Activated(object sender, EventArgs e)
        {
            if (CreateMCBMappingsOnActivated)
            {
                MaakMCBMappings();
                CreateMCBMappingsOnActivated = false;
            }
        }

        private void knEditInleesspecificatie_Click(object sender, EventArgs e)
        {
            if (tbCSVBestand.Text == "")
            {
                ZendatixMessageBoxNew.Show("Please select an import file to analyze");
                return;
            }
            // SelectedIndex -1 means no mapping is chosen. Without this check SelectedValue would
            // be null, and Convert.ToInt32(null) gives 0 as the key.
            if (mcbImportMappings.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Please select an import mapping to edit");
                return;
            }


            FrmZendatixImportCSVMapping NieuweForm = new FrmZendatixImportCSVMapping();
            if (MdiParent != null)
            {
                NieuweForm.MdiParent = MdiParent;
            }
            NieuweForm.pubDataLayerObjectMapping = pubDataLayerObjectMappings;
            NieuweForm.pubDataLayerObjectMappingDetail = pubDataLayerObjectMappingsDetails;
            NieuweForm.pubKeyValueInt = Convert.ToInt32(mcbImportMappings.SelectedValue);
            NieuweForm.pubCSVFileName = tbCSVBestand.Text;
            NieuweForm.Show();
            NieuweForm.BringToFront();
            // Show is non-modal, so setting the flag after it still takes effect on the next
            // activation of this form.
            CreateMCBMappingsOnActivated = true;

        }

  
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control is moved to child index 0 in turn, so the last one handled, knImport, ends
        /// up frontmost in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbCSVBestand = new RenteNix.ZendatixTextBox();
            this.knBrowseCSV = new RenteNix.ZendatixButton();
            this.tbImportMapping = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.knEditInleesspecificatie = new RenteNix.ZendatixButton();
            this.knAddInleesspecificatie = new RenteNix.ZendatixButton();
            this.knOverwrite = new RenteNix.ZendatixButton();
            this.knUpdate = new RenteNix.ZendatixButton();
            this.knImport = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(23, 79);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(70, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "CSV Bestand";
            // 
            // tbCSVBestand
            // 
            this.tbCSVBestand.ContextHelpID = "zendatixTextBox1";
            this.tbCSVBestand.Location = new System.Drawing.Point(162, 75);
            this.tbCSVBestand.Name = "tbCSVBestand";
            this.tbCSVBestand.ZendatixAnalyeseerVeld = true;
            this.tbCSVBestand.ZendatixDatumVeld = false;
            this.tbCSVBestand.ZendatixDbType = null;
            this.tbCSVBestand.ZendatixDoubleVeld = false;
            this.tbCSVBestand.ZendatixHelpNummer = 0;
            this.tbCSVBestand.ZendatixTextDUT = null;
            this.tbCSVBestand.ZendatixTextENG = null;
            this.tbCSVBestand.ZendatixTextGER = null;
            this.tbCSVBestand.ZendatixToolTipENG = null;
            this.tbCSVBestand.ZendatixVeld = false;
            this.tbCSVBestand.Size = new System.Drawing.Size(284, 20);
            this.tbCSVBestand.TabIndex = 2;
            this.tbCSVBestand.TextOld = null;
            // 
            // knBrowseCSV
            // 
            this.knBrowseCSV.ContextHelpID = "FrmZendatixMaint.knBrowseCSV";
            this.knBrowseCSV.Location = new System.Drawing.Point(463, 74);
            this.knBrowseCSV.Name = "knBrowseCSV";
            this.knBrowseCSV.pubBijbehorendeTextBox = null;
            this.knBrowseCSV.ZendatixTextDUT = null;
            this.knBrowseCSV.ZendatixTextENG = null;
            this.knBrowseCSV.ZendatixTextGER = null;
            this.knBrowseCSV.ZendatixToolTipENG = null;
            this.knBrowseCSV.ZendatixVeld = false;
            this.knBrowseCSV.Size = new System.Drawing.Size(35, 23);
            this.knBrowseCSV.TabIndex = 3;
            this.knBrowseCSV.Text = "...";
            this.ttZendatix.SetToolTip(this.knBrowseCSV, "Blader naar CSV bestand om te importeren");
            this.knBrowseCSV.UseVisualStyleBackColor = true;
            this.knBrowseCSV.Click += new System.EventHandler(this.knBrowseCSV_Click);
            // 
            // tbImportMapping
            // 
            this.tbImportMapping.ContextHelpID = "zendatixTextBox1";
            this.tbImportMapping.Location = new System.Drawing.Point(162, 101);
            this.tbImportMapping.Name = "tbImportMapping";
            this.tbImportMapping.ZendatixAnalyeseerVeld = true;
            this.tbImportMapping.ZendatixDatumVeld = false;
            this.tbImportMapping.ZendatixDbType = null;
            this.tbImportMapping.ZendatixDoubleVeld = false;
            this.tbImportMapping.ZendatixHelpNummer = 0;
            this.tbImportMapping.ZendatixTextDUT = null;
            this.tbImportMapping.ZendatixTextENG = null;
            this.tbImportMapping.ZendatixTextGER = null;
            this.tbImportMapping.ZendatixToolTipENG = null;
            this.tbImportMapping.ZendatixVeld = false;
            this.tbImportMapping.Size = new System.Drawing.Size(284, 20);
            this.tbImportMapping.TabIndex = 5;
            this.tbImportMapping.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(23, 105);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(88, 13);
            this.zendatixLabel2.TabIndex = 4;
            this.zendatixLabel2.Text = "Inleesspecificatie";
            // 
            // knEditInleesspecificatie
            // 
            this.knEditInleesspecificatie.ContextHelpID = "FrmZendatixMaint.knEditInleesspecificatie";
            this.knEditInleesspecificatie.Location = new System.Drawing.Point(463, 100);
            this.knEditInleesspecificatie.Name = "knEditInleesspecificatie";
            this.knEditInleesspecificatie.pubBijbehorendeTextBox = null;
            this.knEditInleesspecificatie.ZendatixTextDUT = null;
            this.knEditInleesspecificatie.ZendatixTextENG = null;
            this.knEditInleesspecificatie.ZendatixTextGER = null;
            this.knEditInleesspecificatie.ZendatixToolTipENG = null;
            this.knEditInleesspecificatie.ZendatixVeld = false;
            this.knEditInleesspecificatie.Size = new System.Drawing.Size(55, 23);
            this.knEditInleesspecificatie.TabIndex = 6;
            this.knEditInleesspecificatie.Text = "Edit";
            this.ttZendatix.SetToolTip(this.knEditInleesspecificatie, "Bijwerken inleesspecificatie");
            this.knEditInleesspecificatie.UseVisualStyleBackColor = true;
            this.knEditInleesspecificatie.Click += new System.EventHandler(this.knEditInleesspecificatie_Click);
            // 
            // knAddInleesspecificatie
            // 
            this.knAddInleesspecificatie.ContextHelpID = "FrmZendatixMaint.knEditInleesspecificatie";
            this.knAddInleesspecificatie.Location = new System.Drawing.Point(524, 101);
            this.knAddInleesspecificatie.Name = "knAddInleesspecificatie";
            this.knAddInleesspecificatie.pubBijbehorendeTextBox = null;
            this.knAddInleesspecificatie.ZendatixTextDUT = null;
            this.knAddInleesspecificatie.ZendatixTextENG = null;
            this.knAddInleesspecificatie.ZendatixTextGER = null;
            this.knAddInleesspecificatie.ZendatixToolTipENG = null;
            this.knAddInleesspecificatie.ZendatixVeld = false;
            this.knAddInleesspecificatie.Size = new System.Drawing.Size(55, 23);
            this.knAddInleesspecificatie.TabIndex = 7;
            this.knAddInleesspecificatie.Text = "Add";
            this.ttZendatix.SetToolTip(this.knAddInleesspecificatie, "Aanmaken inleesspecificatie");
            this.knAddInleesspecificatie.UseVisualStyleBackColor = true;
            this.knAddInleesspecificatie.Click += new System.EventHandler(this.knAddInleesspecificatie_Click);
            // 
            // knOverwrite
            // 
            this.knOverwrite.ContextHelpID = "FrmZendatixMaint.knOverwrite";
            this.knOverwrite.Location = new System.Drawing.Point(64, 151);
            this.knOverwrite.Name = "knOverwrite";
            this.knOverwrite.pubBijbehorendeTextBox = null;
            this.knOverwrite.ZendatixTextDUT = null;
            this.knOverwrite.ZendatixTextENG = null;
            this.knOverwrite.ZendatixTextGER = null;
            this.knOverwrite.ZendatixToolTipENG = null;
            this.knOverwrite.ZendatixVeld = false;
            this.knOverwrite.Size = new System.Drawing.Size(75, 23);
            this.knOverwrite.TabIndex = 8;
            this.knOverwrite.Text = "Overwrite";
            this.ttZendatix.SetToolTip(this.knOverwrite, "Clear table and import new data");
            this.knOverwrite.UseVisualStyleBackColor = true;
            // 
            // knUpdate
            // 
            this.knUpdate.ContextHelpID = "FrmZendatixMaint.knUpdate";
            this.knUpdate.Location = new System.Drawing.Point(176, 152);
            this.knUpdate.Name = "knUpdate";
            this.knUpdate.pubBijbehorendeTextBox = null;
            this.knUpdate.ZendatixTextDUT = null;
            this.knUpdate.ZendatixTextENG = null;
            this.knUpdate.ZendatixTextGER = null;
            this.knUpdate.ZendatixToolTipENG = null;
            this.knUpdate.ZendatixVeld = false;
            this.knUpdate.Size = new System.Drawing.Size(75, 23);
            this.knUpdate.TabIndex = 9;
            this.knUpdate.Text = "Update";
            this.ttZendatix.SetToolTip(this.knUpdate, "Update exisiting rows, add if not existint");
            this.knUpdate.UseVisualStyleBackColor = true;
            // 
            // knImport
            // 
            this.knImport.ContextHelpID = "FrmZendatixMaint.knImport";
            this.knImport.Location = new System.Drawing.Point(320, 151);
            this.knImport.Name = "knImport";
            this.knImport.pubBijbehorendeTextBox = null;
            this.knImport.ZendatixTextDUT = null;
            this.knImport.ZendatixTextENG = null;
            this.knImport.ZendatixTextGER = null;
            this.knImport.ZendatixToolTipENG = null;
            this.knImport.ZendatixVeld = false;
            this.knImport.Size = new System.Drawing.Size(75, 23);
            this.knImport.TabIndex = 10;
            this.knImport.Text = "Import";
            this.ttZendatix.SetToolTip(this.knImport, "Add the imported rows to the table");
            this.knImport.UseVisualStyleBackColor = true;
            // 
            // FrmZendatixImportCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knImport);
            this.Controls.Add(this.knUpdate);
            this.Controls.Add(this.knOverwrite);
            this.Controls.Add(this.knAddInleesspecificatie);
            this.Controls.Add(this.knEditInleesspecificatie);
            this.Controls.Add(this.tbImportMapping);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.knBrowseCSV);
            this.Controls.Add(this.tbCSVBestand);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixImportCSV";
            this.Text = "FrmZendatixImportCSV";
            this.Activated += new System.EventHandler(this.FrmZendatixImportCSV_Activated);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.tbCSVBestand, 0);
            this.Controls.SetChildIndex(this.knBrowseCSV, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbImportMapping, 0);
            this.Controls.SetChildIndex(this.knEditInleesspecificatie, 0);
            this.Controls.SetChildIndex(this.knAddInleesspecificatie, 0);
            this.Controls.SetChildIndex(this.knOverwrite, 0);
            this.Controls.SetChildIndex(this.knUpdate, 0);
            this.Controls.SetChildIndex(this.knImport, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
