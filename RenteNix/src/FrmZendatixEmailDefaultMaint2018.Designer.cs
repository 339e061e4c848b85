namespace RenteNix
{
    partial class FrmZendatixEmailDefaultMaint2018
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixEmailDefaultMaint2018));
            this.tbEmailOmschrijving = new ZendatixTextBox();
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbOpmerking = new ZendatixTextBox();
            this.label6 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbEmailOnderwerp = new ZendatixTextBox();
            this.tcEmail = new System.Windows.Forms.TabControl();
            this.tpHTML = new System.Windows.Forms.TabPage();
            this.tbEmailTemplateInhoud = new ZendatixTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbEmailTemplateNummer = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbProperties = new System.Windows.Forms.GroupBox();
            this.cbDefaultEmailDefaultInCategory = new ZendatixCheckBox();
            this.cbDefaultEmailHTML = new ZendatixCheckBox();
            this.cbDefaultEmailActive = new ZendatixCheckBox();
            this.dgvSamenvoegvelden = new ZendatixDataGridView();
            this.zendatixLabel3 = new ZendatixLabel();
            this.knBewaar = new ZendatixButton();
            this.knZendatixSluit = new ZendatixButton();
            this.lblCategorieID = new ZendatixLabel();
            this.tbDefaultEmailCategoryNumber = new ZendatixTextBox();
            this.zendatixLabel6 = new ZendatixLabel();
            this.tbDefaultEmailCode = new ZendatixTextBox();
            this.zendatixLabel7 = new ZendatixLabel();
            this.tbDefaultEmailNumber = new ZendatixTextBox();
            this.tbDefaultEmailLogDatum = new ZendatixTextBox();
            this.zendatixLabel8 = new ZendatixLabel();
            this.tbDefaultEmailLogGebruiker = new ZendatixTextBox();
            this.zendatixLabel9 = new ZendatixLabel();
            this.tbDefaultEmailLogComputer = new ZendatixTextBox();
            this.zendatixLabel10 = new ZendatixLabel();
            this.tcEmail.SuspendLayout();
            this.tpHTML.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSamenvoegvelden)).BeginInit();
            this.SuspendLayout();
            // 
            // tbEmailOmschrijving
            // 
            this.tbEmailOmschrijving.ContextHelpID = "zendatixTextBox1";
            this.tbEmailOmschrijving.Location = new System.Drawing.Point(185, 75);
            this.tbEmailOmschrijving.Name = "tbEmailOmschrijving";
            this.tbEmailOmschrijving.ZendatixAnalyeseerVeld = true;
            this.tbEmailOmschrijving.ZendatixDatumVeld = false;
            this.tbEmailOmschrijving.ZendatixDbType = null;
            this.tbEmailOmschrijving.ZendatixDoubleVeld = false;
            this.tbEmailOmschrijving.ZendatixHelpNummer = 0;
            this.tbEmailOmschrijving.ZendatixTextDUT = null;
            this.tbEmailOmschrijving.ZendatixTextENG = null;
            this.tbEmailOmschrijving.ZendatixToolTipENG = "Internal description used to select an email";
            this.tbEmailOmschrijving.ZendatixVeld = false;
            this.tbEmailOmschrijving.Size = new System.Drawing.Size(548, 20);
            this.tbEmailOmschrijving.TabIndex = 5;
            this.tbEmailOmschrijving.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbEmailOmschrijving, "Interne omschrijving, wordt gebruikt als een email gekozen moet worden.");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(40, 78);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = "Name";
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(35, 13);
            this.zendatixLabel1.TabIndex = 4;
            this.zendatixLabel1.Text = "Naam";
            // 
            // tbOpmerking
            // 
            this.tbOpmerking.ContextHelpID = "tbOpmerking";
            this.tbOpmerking.Location = new System.Drawing.Point(185, 101);
            this.tbOpmerking.Multiline = true;
            this.tbOpmerking.Name = "tbOpmerking";
            this.tbOpmerking.ZendatixAnalyeseerVeld = true;
            this.tbOpmerking.ZendatixDatumVeld = false;
            this.tbOpmerking.ZendatixDbType = null;
            this.tbOpmerking.ZendatixDoubleVeld = false;
            this.tbOpmerking.ZendatixHelpNummer = 0;
            this.tbOpmerking.ZendatixTextDUT = null;
            this.tbOpmerking.ZendatixTextENG = null;
            this.tbOpmerking.ZendatixToolTipENG = "Remark for maintenance";
            this.tbOpmerking.ZendatixVeld = false;
            this.tbOpmerking.Size = new System.Drawing.Size(548, 96);
            this.tbOpmerking.TabIndex = 7;
            this.tbOpmerking.TextOld = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ContextHelpID = "label6";
            this.label6.Location = new System.Drawing.Point(43, 104);
            this.label6.Name = "label6";
            this.label6.ZendatixDatum = new System.DateTime(0L);
            this.label6.ZendatixTextDUT = null;
            this.label6.ZendatixTextENG = "Description";
            this.label6.ZendatixTextGER = null;
            this.label6.ZendatixToolTipENG = null;
            this.label6.ZendatixVeld = false;
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Omschrijving";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(40, 206);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = "Subject";
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = "Subject of the email to the customer";
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(59, 13);
            this.zendatixLabel2.TabIndex = 8;
            this.zendatixLabel2.Text = "Onderwerp";
            this.ttZendatix.SetToolTip(this.zendatixLabel2, "Onderwerp van het mailtje aan de klant");
            // 
            // tbEmailOnderwerp
            // 
            this.tbEmailOnderwerp.ContextHelpID = "zendatixTextBox1";
            this.tbEmailOnderwerp.Location = new System.Drawing.Point(185, 203);
            this.tbEmailOnderwerp.Name = "tbEmailOnderwerp";
            this.tbEmailOnderwerp.ZendatixAnalyeseerVeld = true;
            this.tbEmailOnderwerp.ZendatixDatumVeld = false;
            this.tbEmailOnderwerp.ZendatixDbType = null;
            this.tbEmailOnderwerp.ZendatixDoubleVeld = false;
            this.tbEmailOnderwerp.ZendatixHelpNummer = 0;
            this.tbEmailOnderwerp.ZendatixTextDUT = null;
            this.tbEmailOnderwerp.ZendatixTextENG = null;
            this.tbEmailOnderwerp.ZendatixToolTipENG = "Subject of the mail for the customer";
            this.tbEmailOnderwerp.ZendatixVeld = false;
            this.tbEmailOnderwerp.Size = new System.Drawing.Size(548, 20);
            this.tbEmailOnderwerp.TabIndex = 9;
            this.tbEmailOnderwerp.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbEmailOnderwerp, "Onderwerp van de mail aan de klant");
            // 
            // tcEmail
            // 
            this.tcEmail.Controls.Add(this.tpHTML);
            this.tcEmail.Controls.Add(this.tabPage2);
            this.tcEmail.Controls.Add(this.tabPage3);
            this.tcEmail.Controls.Add(this.tabPage4);
            this.tcEmail.Location = new System.Drawing.Point(47, 235);
            this.tcEmail.Name = "tcEmail";
            this.tcEmail.SelectedIndex = 0;
            this.tcEmail.Size = new System.Drawing.Size(690, 474);
            this.tcEmail.TabIndex = 10;
            this.tcEmail.SelectedIndexChanged += new System.EventHandler(this.tcEmail_SelectedIndexChanged);
            // 
            // tpHTML
            // 
            this.tpHTML.Controls.Add(this.tbEmailTemplateInhoud);
            this.tpHTML.Location = new System.Drawing.Point(4, 22);
            this.tpHTML.Name = "tpHTML";
            this.tpHTML.Padding = new System.Windows.Forms.Padding(3);
            this.tpHTML.Size = new System.Drawing.Size(682, 448);
            this.tpHTML.TabIndex = 0;
            this.tpHTML.Text = "HTML";
            this.tpHTML.UseVisualStyleBackColor = true;
            // 
            // tbEmailTemplateInhoud
            // 
            this.tbEmailTemplateInhoud.ContextHelpID = "tbEmailTemplateInhoud";
            this.tbEmailTemplateInhoud.Location = new System.Drawing.Point(24, 15);
            this.tbEmailTemplateInhoud.Multiline = true;
            this.tbEmailTemplateInhoud.Name = "tbEmailTemplateInhoud";
            this.tbEmailTemplateInhoud.ZendatixAnalyeseerVeld = true;
            this.tbEmailTemplateInhoud.ZendatixDatumVeld = false;
            this.tbEmailTemplateInhoud.ZendatixDbType = null;
            this.tbEmailTemplateInhoud.ZendatixDoubleVeld = false;
            this.tbEmailTemplateInhoud.ZendatixHelpNummer = 0;
            this.tbEmailTemplateInhoud.ZendatixTextDUT = null;
            this.tbEmailTemplateInhoud.ZendatixTextENG = null;
            this.tbEmailTemplateInhoud.ZendatixToolTipENG = null;
            this.tbEmailTemplateInhoud.ZendatixVeld = false;
            this.tbEmailTemplateInhoud.Size = new System.Drawing.Size(541, 360);
            this.tbEmailTemplateInhoud.TabIndex = 0;
            this.tbEmailTemplateInhoud.TextOld = null;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(682, 448);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "WYSIWYG";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbEmailTemplateNummer);
            this.tabPage3.Controls.Add(this.zendatixLabel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(682, 448);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Template";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbEmailTemplateNummer
            // 
            this.tbEmailTemplateNummer.ContextHelpID = "zendatixTextBox3";
            this.tbEmailTemplateNummer.Location = new System.Drawing.Point(120, 31);
            this.tbEmailTemplateNummer.Name = "tbEmailTemplateNummer";
            this.tbEmailTemplateNummer.ZendatixAnalyeseerVeld = true;
            this.tbEmailTemplateNummer.ZendatixDatumVeld = false;
            this.tbEmailTemplateNummer.ZendatixDbType = null;
            this.tbEmailTemplateNummer.ZendatixDoubleVeld = false;
            this.tbEmailTemplateNummer.ZendatixHelpNummer = 0;
            this.tbEmailTemplateNummer.ZendatixTextDUT = null;
            this.tbEmailTemplateNummer.ZendatixTextENG = null;
            this.tbEmailTemplateNummer.ZendatixToolTipENG = "Choose template for this email";
            this.tbEmailTemplateNummer.ZendatixVeld = false;
            this.tbEmailTemplateNummer.Size = new System.Drawing.Size(402, 20);
            this.tbEmailTemplateNummer.TabIndex = 1;
            this.tbEmailTemplateNummer.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbEmailTemplateNummer, "Kies template voor deze email");
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(23, 33);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(51, 13);
            this.zendatixLabel4.TabIndex = 0;
            this.zendatixLabel4.Text = "Template";
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(682, 448);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Preview";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbProperties
            // 
            this.gbProperties.Controls.Add(this.cbDefaultEmailDefaultInCategory);
            this.gbProperties.Controls.Add(this.cbDefaultEmailHTML);
            this.gbProperties.Controls.Add(this.cbDefaultEmailActive);
            this.gbProperties.Location = new System.Drawing.Point(771, 59);
            this.gbProperties.Name = "gbProperties";
            this.gbProperties.Size = new System.Drawing.Size(264, 149);
            this.gbProperties.TabIndex = 11;
            this.gbProperties.TabStop = false;
            this.gbProperties.Text = "Eigenschappen";
            // 
            // cbDefaultEmailDefaultInCategory
            // 
            this.cbDefaultEmailDefaultInCategory.Adjustable = false;
            this.cbDefaultEmailDefaultInCategory.AutoSize = true;
            this.cbDefaultEmailDefaultInCategory.ContextHelpID = "cbDefaultEmailDefaultInCategory";
            this.cbDefaultEmailDefaultInCategory.Location = new System.Drawing.Point(25, 77);
            this.cbDefaultEmailDefaultInCategory.Name = "cbDefaultEmailDefaultInCategory";
            this.cbDefaultEmailDefaultInCategory.ZendatixBevoegdheidNummer = 0;
            this.cbDefaultEmailDefaultInCategory.ZendatixTextENG = null;
            this.cbDefaultEmailDefaultInCategory.ZendatixToolTipENG = "Default email in this category";
            this.cbDefaultEmailDefaultInCategory.ZendatixVeld = false;
            this.cbDefaultEmailDefaultInCategory.Size = new System.Drawing.Size(60, 17);
            this.cbDefaultEmailDefaultInCategory.TabIndex = 2;
            this.cbDefaultEmailDefaultInCategory.Text = "Default";
            this.ttZendatix.SetToolTip(this.cbDefaultEmailDefaultInCategory, "Standaard mailtje in deze categorie");
            this.cbDefaultEmailDefaultInCategory.UseVisualStyleBackColor = true;
            // 
            // cbDefaultEmailHTML
            // 
            this.cbDefaultEmailHTML.Adjustable = false;
            this.cbDefaultEmailHTML.AutoSize = true;
            this.cbDefaultEmailHTML.Checked = true;
            this.cbDefaultEmailHTML.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDefaultEmailHTML.ContextHelpID = "cbDefaultEmailHTML";
            this.cbDefaultEmailHTML.Location = new System.Drawing.Point(25, 31);
            this.cbDefaultEmailHTML.Name = "cbDefaultEmailHTML";
            this.cbDefaultEmailHTML.ZendatixBevoegdheidNummer = 0;
            this.cbDefaultEmailHTML.ZendatixTextENG = null;
            this.cbDefaultEmailHTML.ZendatixToolTipENG = "This is (by defenition) a HTML email";
            this.cbDefaultEmailHTML.ZendatixVeld = false;
            this.cbDefaultEmailHTML.Size = new System.Drawing.Size(56, 17);
            this.cbDefaultEmailHTML.TabIndex = 0;
            this.cbDefaultEmailHTML.Text = "HTML";
            this.ttZendatix.SetToolTip(this.cbDefaultEmailHTML, "Dit is (per definitie) een HTML email");
            this.cbDefaultEmailHTML.UseVisualStyleBackColor = true;
            // 
            // cbDefaultEmailActive
            // 
            this.cbDefaultEmailActive.Adjustable = false;
            this.cbDefaultEmailActive.AutoSize = true;
            this.cbDefaultEmailActive.Checked = true;
            this.cbDefaultEmailActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDefaultEmailActive.ContextHelpID = "cbDefaultEmailActive";
            this.cbDefaultEmailActive.Location = new System.Drawing.Point(25, 54);
            this.cbDefaultEmailActive.Name = "cbDefaultEmailActive";
            this.cbDefaultEmailActive.ZendatixBevoegdheidNummer = 0;
            this.cbDefaultEmailActive.ZendatixTextENG = "Active";
            this.cbDefaultEmailActive.ZendatixToolTipENG = null;
            this.cbDefaultEmailActive.ZendatixVeld = false;
            this.cbDefaultEmailActive.Size = new System.Drawing.Size(53, 17);
            this.cbDefaultEmailActive.TabIndex = 1;
            this.cbDefaultEmailActive.Text = "Actief";
            this.cbDefaultEmailActive.UseVisualStyleBackColor = true;
            // 
            // dgvSamenvoegvelden
            // 
            this.dgvSamenvoegvelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSamenvoegvelden.ContextHelpID = "zendatixDataGridView1";
            this.dgvSamenvoegvelden.Location = new System.Drawing.Point(771, 255);
            this.dgvSamenvoegvelden.Name = "dgvSamenvoegvelden";
            this.dgvSamenvoegvelden.ZendatixVeld = false;
            this.dgvSamenvoegvelden.Size = new System.Drawing.Size(477, 269);
            this.dgvSamenvoegvelden.TabIndex = 13;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(768, 235);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = "Mailmerge fields";
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(96, 13);
            this.zendatixLabel3.TabIndex = 12;
            this.zendatixLabel3.Text = "Samenvoegvelden";
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmZendatixEmailDefaultMaint2018.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(54, 20);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixTextENG = "Save";
            this.knBewaar.ZendatixToolTipENG = "Save this default email";
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 22;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knZendatixSluit
            // 
            this.knZendatixSluit.ContextHelpID = "FrmZendatixEmailDefaultMaint2018.zendatixButton2";
            this.knZendatixSluit.Location = new System.Drawing.Point(155, 19);
            this.knZendatixSluit.Name = "knZendatixSluit";
            this.knZendatixSluit.pubBijbehorendeTextBox = null;
            this.knZendatixSluit.ZendatixTextENG = "Close";
            this.knZendatixSluit.ZendatixToolTipENG = "Close form without saving";
            this.knZendatixSluit.ZendatixVeld = false;
            this.knZendatixSluit.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluit.TabIndex = 23;
            this.knZendatixSluit.Text = "Sluiten";
            this.ttZendatix.SetToolTip(this.knZendatixSluit, "Sluit formulier zonder te bewaren");
            this.knZendatixSluit.UseVisualStyleBackColor = true;
            this.knZendatixSluit.Click += new System.EventHandler(this.knZendatixSluit_Click);
            // 
            // lblCategorieID
            // 
            this.lblCategorieID.AutoSize = true;
            this.lblCategorieID.ContextHelpID = "zendatixLabel1";
            this.lblCategorieID.Location = new System.Drawing.Point(40, 52);
            this.lblCategorieID.Name = "lblCategorieID";
            this.lblCategorieID.ZendatixDatum = new System.DateTime(0L);
            this.lblCategorieID.ZendatixTextDUT = null;
            this.lblCategorieID.ZendatixTextENG = "Category";
            this.lblCategorieID.ZendatixTextGER = null;
            this.lblCategorieID.ZendatixToolTipENG = "Choose category in which to show this email";
            this.lblCategorieID.ZendatixVeld = false;
            this.lblCategorieID.Size = new System.Drawing.Size(52, 13);
            this.lblCategorieID.TabIndex = 0;
            this.lblCategorieID.Text = "Categorie";
            this.ttZendatix.SetToolTip(this.lblCategorieID, "Standaard email tonen in categorie");
            // 
            // tbDefaultEmailCategoryNumber
            // 
            this.tbDefaultEmailCategoryNumber.ContextHelpID = "zendatixTextBox1";
            this.tbDefaultEmailCategoryNumber.Location = new System.Drawing.Point(185, 49);
            this.tbDefaultEmailCategoryNumber.Name = "tbDefaultEmailCategoryNumber";
            this.tbDefaultEmailCategoryNumber.ZendatixAnalyeseerVeld = true;
            this.tbDefaultEmailCategoryNumber.ZendatixDatumVeld = false;
            this.tbDefaultEmailCategoryNumber.ZendatixDbType = null;
            this.tbDefaultEmailCategoryNumber.ZendatixDoubleVeld = false;
            this.tbDefaultEmailCategoryNumber.ZendatixHelpNummer = 0;
            this.tbDefaultEmailCategoryNumber.ZendatixTextDUT = null;
            this.tbDefaultEmailCategoryNumber.ZendatixTextENG = null;
            this.tbDefaultEmailCategoryNumber.ZendatixToolTipENG = "Category of emails this message belongs to";
            this.tbDefaultEmailCategoryNumber.ZendatixVeld = false;
            this.tbDefaultEmailCategoryNumber.Size = new System.Drawing.Size(358, 20);
            this.tbDefaultEmailCategoryNumber.TabIndex = 1;
            this.tbDefaultEmailCategoryNumber.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbDefaultEmailCategoryNumber, "Categorie van de email");
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel6";
            this.zendatixLabel6.Location = new System.Drawing.Point(561, 52);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(32, 13);
            this.zendatixLabel6.TabIndex = 2;
            this.zendatixLabel6.Text = "Code";
            // 
            // tbDefaultEmailCode
            // 
            this.tbDefaultEmailCode.ContextHelpID = "tbDefaultEmailCode";
            this.tbDefaultEmailCode.Location = new System.Drawing.Point(633, 49);
            this.tbDefaultEmailCode.Name = "tbDefaultEmailCode";
            this.tbDefaultEmailCode.ZendatixAnalyeseerVeld = true;
            this.tbDefaultEmailCode.ZendatixDatumVeld = false;
            this.tbDefaultEmailCode.ZendatixDbType = null;
            this.tbDefaultEmailCode.ZendatixDoubleVeld = false;
            this.tbDefaultEmailCode.ZendatixHelpNummer = 0;
            this.tbDefaultEmailCode.ZendatixTextDUT = null;
            this.tbDefaultEmailCode.ZendatixTextENG = null;
            this.tbDefaultEmailCode.ZendatixToolTipENG = "Short code for this email";
            this.tbDefaultEmailCode.ZendatixVeld = false;
            this.tbDefaultEmailCode.Size = new System.Drawing.Size(100, 20);
            this.tbDefaultEmailCode.TabIndex = 3;
            this.tbDefaultEmailCode.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbDefaultEmailCode, "Korte code voor deze email");
            this.tbDefaultEmailCode.Leave += new System.EventHandler(this.tbDefaultEmailCode_Leave);
            // 
            // zendatixLabel7
            // 
            this.zendatixLabel7.AutoSize = true;
            this.zendatixLabel7.ContextHelpID = "zendatixLabel7";
            this.zendatixLabel7.Location = new System.Drawing.Point(1055, 75);
            this.zendatixLabel7.Name = "zendatixLabel7";
            this.zendatixLabel7.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel7.ZendatixTextDUT = null;
            this.zendatixLabel7.ZendatixTextENG = null;
            this.zendatixLabel7.ZendatixTextGER = null;
            this.zendatixLabel7.ZendatixToolTipENG = null;
            this.zendatixLabel7.ZendatixVeld = true;
            this.zendatixLabel7.Size = new System.Drawing.Size(44, 13);
            this.zendatixLabel7.TabIndex = 14;
            this.zendatixLabel7.Text = "Number";
            // 
            // tbDefaultEmailNumber
            // 
            this.tbDefaultEmailNumber.ContextHelpID = "tbDefaultEmailNumber";
            this.tbDefaultEmailNumber.Location = new System.Drawing.Point(1148, 71);
            this.tbDefaultEmailNumber.Name = "tbDefaultEmailNumber";
            this.tbDefaultEmailNumber.ZendatixAnalyeseerVeld = true;
            this.tbDefaultEmailNumber.ZendatixDatumVeld = false;
            this.tbDefaultEmailNumber.ZendatixDbType = null;
            this.tbDefaultEmailNumber.ZendatixDoubleVeld = false;
            this.tbDefaultEmailNumber.ZendatixHelpNummer = 0;
            this.tbDefaultEmailNumber.ZendatixTextDUT = null;
            this.tbDefaultEmailNumber.ZendatixTextENG = null;
            this.tbDefaultEmailNumber.ZendatixToolTipENG = null;
            this.tbDefaultEmailNumber.ZendatixVeld = true;
            this.tbDefaultEmailNumber.Size = new System.Drawing.Size(100, 20);
            this.tbDefaultEmailNumber.TabIndex = 15;
            this.tbDefaultEmailNumber.TextOld = null;
            // 
            // tbDefaultEmailLogDatum
            // 
            this.tbDefaultEmailLogDatum.ContextHelpID = "zendatixTextBox1";
            this.tbDefaultEmailLogDatum.Location = new System.Drawing.Point(1148, 97);
            this.tbDefaultEmailLogDatum.Name = "tbDefaultEmailLogDatum";
            this.tbDefaultEmailLogDatum.ZendatixAnalyeseerVeld = true;
            this.tbDefaultEmailLogDatum.ZendatixDatumVeld = false;
            this.tbDefaultEmailLogDatum.ZendatixDbType = null;
            this.tbDefaultEmailLogDatum.ZendatixDoubleVeld = false;
            this.tbDefaultEmailLogDatum.ZendatixHelpNummer = 0;
            this.tbDefaultEmailLogDatum.ZendatixTextDUT = null;
            this.tbDefaultEmailLogDatum.ZendatixTextENG = null;
            this.tbDefaultEmailLogDatum.ZendatixToolTipENG = null;
            this.tbDefaultEmailLogDatum.ZendatixVeld = true;
            this.tbDefaultEmailLogDatum.Size = new System.Drawing.Size(100, 20);
            this.tbDefaultEmailLogDatum.TabIndex = 17;
            this.tbDefaultEmailLogDatum.TextOld = null;
            // 
            // zendatixLabel8
            // 
            this.zendatixLabel8.AutoSize = true;
            this.zendatixLabel8.ContextHelpID = "zendatixLabel7";
            this.zendatixLabel8.Location = new System.Drawing.Point(1055, 101);
            this.zendatixLabel8.Name = "zendatixLabel8";
            this.zendatixLabel8.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel8.ZendatixTextDUT = null;
            this.zendatixLabel8.ZendatixTextENG = null;
            this.zendatixLabel8.ZendatixTextGER = null;
            this.zendatixLabel8.ZendatixToolTipENG = null;
            this.zendatixLabel8.ZendatixVeld = true;
            this.zendatixLabel8.Size = new System.Drawing.Size(56, 13);
            this.zendatixLabel8.TabIndex = 16;
            this.zendatixLabel8.Text = "LogDatum";
            // 
            // tbDefaultEmailLogGebruiker
            // 
            this.tbDefaultEmailLogGebruiker.ContextHelpID = "zendatixTextBox1";
            this.tbDefaultEmailLogGebruiker.Location = new System.Drawing.Point(1148, 123);
            this.tbDefaultEmailLogGebruiker.Name = "tbDefaultEmailLogGebruiker";
            this.tbDefaultEmailLogGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbDefaultEmailLogGebruiker.ZendatixDatumVeld = false;
            this.tbDefaultEmailLogGebruiker.ZendatixDbType = null;
            this.tbDefaultEmailLogGebruiker.ZendatixDoubleVeld = false;
            this.tbDefaultEmailLogGebruiker.ZendatixHelpNummer = 0;
            this.tbDefaultEmailLogGebruiker.ZendatixTextDUT = null;
            this.tbDefaultEmailLogGebruiker.ZendatixTextENG = null;
            this.tbDefaultEmailLogGebruiker.ZendatixToolTipENG = null;
            this.tbDefaultEmailLogGebruiker.ZendatixVeld = true;
            this.tbDefaultEmailLogGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbDefaultEmailLogGebruiker.TabIndex = 19;
            this.tbDefaultEmailLogGebruiker.TextOld = null;
            // 
            // zendatixLabel9
            // 
            this.zendatixLabel9.AutoSize = true;
            this.zendatixLabel9.ContextHelpID = "zendatixLabel7";
            this.zendatixLabel9.Location = new System.Drawing.Point(1055, 127);
            this.zendatixLabel9.Name = "zendatixLabel9";
            this.zendatixLabel9.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel9.ZendatixTextDUT = null;
            this.zendatixLabel9.ZendatixTextENG = null;
            this.zendatixLabel9.ZendatixTextGER = null;
            this.zendatixLabel9.ZendatixToolTipENG = null;
            this.zendatixLabel9.ZendatixVeld = true;
            this.zendatixLabel9.Size = new System.Drawing.Size(71, 13);
            this.zendatixLabel9.TabIndex = 18;
            this.zendatixLabel9.Text = "LogGebruiker";
            // 
            // tbDefaultEmailLogComputer
            // 
            this.tbDefaultEmailLogComputer.ContextHelpID = "zendatixTextBox1";
            this.tbDefaultEmailLogComputer.Location = new System.Drawing.Point(1148, 149);
            this.tbDefaultEmailLogComputer.Name = "tbDefaultEmailLogComputer";
            this.tbDefaultEmailLogComputer.ZendatixAnalyeseerVeld = true;
            this.tbDefaultEmailLogComputer.ZendatixDatumVeld = false;
            this.tbDefaultEmailLogComputer.ZendatixDbType = null;
            this.tbDefaultEmailLogComputer.ZendatixDoubleVeld = false;
            this.tbDefaultEmailLogComputer.ZendatixHelpNummer = 0;
            this.tbDefaultEmailLogComputer.ZendatixTextDUT = null;
            this.tbDefaultEmailLogComputer.ZendatixTextENG = null;
            this.tbDefaultEmailLogComputer.ZendatixToolTipENG = null;
            this.tbDefaultEmailLogComputer.ZendatixVeld = true;
            this.tbDefaultEmailLogComputer.Size = new System.Drawing.Size(100, 20);
            this.tbDefaultEmailLogComputer.TabIndex = 21;
            this.tbDefaultEmailLogComputer.TextOld = null;
            // 
            // zendatixLabel10
            // 
            this.zendatixLabel10.AutoSize = true;
            this.zendatixLabel10.ContextHelpID = "zendatixLabel7";
            this.zendatixLabel10.Location = new System.Drawing.Point(1055, 153);
            this.zendatixLabel10.Name = "zendatixLabel10";
            this.zendatixLabel10.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel10.ZendatixTextDUT = null;
            this.zendatixLabel10.ZendatixTextENG = null;
            this.zendatixLabel10.ZendatixTextGER = null;
            this.zendatixLabel10.ZendatixToolTipENG = null;
            this.zendatixLabel10.ZendatixVeld = true;
            this.zendatixLabel10.Size = new System.Drawing.Size(70, 13);
            this.zendatixLabel10.TabIndex = 20;
            this.zendatixLabel10.Text = "LogComputer";
            // 
            // FrmZendatixEmailDefaultMaint2018
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1444, 733);
            this.Controls.Add(this.tbDefaultEmailLogComputer);
            this.Controls.Add(this.zendatixLabel10);
            this.Controls.Add(this.tbDefaultEmailLogGebruiker);
            this.Controls.Add(this.zendatixLabel9);
            this.Controls.Add(this.tbDefaultEmailLogDatum);
            this.Controls.Add(this.zendatixLabel8);
            this.Controls.Add(this.tbDefaultEmailNumber);
            this.Controls.Add(this.zendatixLabel7);
            this.Controls.Add(this.tbDefaultEmailCode);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.lblCategorieID);
            this.Controls.Add(this.tbDefaultEmailCategoryNumber);
            this.Controls.Add(this.knZendatixSluit);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.dgvSamenvoegvelden);
            this.Controls.Add(this.gbProperties);
            this.Controls.Add(this.tcEmail);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbEmailOnderwerp);
            this.Controls.Add(this.tbOpmerking);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbEmailOmschrijving);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixEmailDefaultMaint2018";
            this.Text = "FrmZendatixEmailDefaultMaint2018";
            this.Load += new System.EventHandler(this.FrmZendatixEmailDefaultMaint2018_Load);
            this.tcEmail.ResumeLayout(false);
            this.tpHTML.ResumeLayout(false);
            this.tpHTML.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gbProperties.ResumeLayout(false);
            this.gbProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSamenvoegvelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixTextBox tbEmailOmschrijving;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbOpmerking;
        private ZendatixLabel label6;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbEmailOnderwerp;
        private System.Windows.Forms.TabControl tcEmail;
        private System.Windows.Forms.TabPage tpHTML;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbProperties;
        private ZendatixDataGridView dgvSamenvoegvelden;
        private ZendatixLabel zendatixLabel3;
        private ZendatixButton knBewaar;
        private ZendatixButton knZendatixSluit;
        private ZendatixTextBox tbEmailTemplateNummer;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbEmailTemplateInhoud;
        private ZendatixCheckBox cbDefaultEmailHTML;
        private ZendatixCheckBox cbDefaultEmailActive;
        private ZendatixLabel lblCategorieID;
        private ZendatixTextBox tbDefaultEmailCategoryNumber;
        private ZendatixCheckBox cbDefaultEmailDefaultInCategory;
        private ZendatixLabel zendatixLabel6;
        private ZendatixTextBox tbDefaultEmailCode;
        private ZendatixLabel zendatixLabel7;
        private ZendatixTextBox tbDefaultEmailNumber;
        private ZendatixTextBox tbDefaultEmailLogDatum;
        private ZendatixLabel zendatixLabel8;
        private ZendatixTextBox tbDefaultEmailLogGebruiker;
        private ZendatixLabel zendatixLabel9;
        private ZendatixTextBox tbDefaultEmailLogComputer;
        private ZendatixLabel zendatixLabel10;
    }
}
