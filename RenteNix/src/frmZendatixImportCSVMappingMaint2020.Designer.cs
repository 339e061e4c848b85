using System.ComponentModel;

namespace RenteNix

{
    partial class frmZendatixImportCSVMappingMaint2020
    {
        /// <summary>
        /// Vereist voor Windows Form Designer-ondersteuning
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Opschonen van alle gebruikte resources.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Vereiste methode voor Designer-ondersteuning. De inhoud van de methode niet wijzigen
        /// met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZendatixImportCSVMappingMaint2020));
            this.dgvImportMappingFields = new RenteNix.ZendatixDataGridView();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbImportMappingName = new RenteNix.ZendatixTextBox();
            this.tbImportMappingDescription = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.cbImportMappingActive = new RenteNix.ZendatixCheckBox();
            this.cbImportMappingClientTable = new RenteNix.ZendatixCheckBox();
            this.tbImportMappingTable = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbImportMappingDate = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.tbImportMappingUser = new RenteNix.ZendatixTextBox();
            this.zendatixLabel5 = new RenteNix.ZendatixLabel();
            this.tbImportMappingID = new RenteNix.ZendatixTextBox();
            this.zendatixLabel6 = new RenteNix.ZendatixLabel();
            this.tbImportMappingComputer = new RenteNix.ZendatixTextBox();
            this.zendatixLabel7 = new RenteNix.ZendatixLabel();
            this.lblFields = new RenteNix.ZendatixLabel();
            this.knAddField = new RenteNix.ZendatixButton();
            this.knVervers = new RenteNix.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportMappingFields)).BeginInit();
            this.SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // dgvImportMappingFields
            // 
            this.dgvImportMappingFields.AllowUserToAddRows = false;
            this.dgvImportMappingFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvImportMappingFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImportMappingFields.ContextHelpID = "zendatixDataGridView1";
            this.dgvImportMappingFields.Location = new System.Drawing.Point(18, 145);
            this.dgvImportMappingFields.Margin = new System.Windows.Forms.Padding(2);
            this.dgvImportMappingFields.Name = "dgvImportMappingFields";
            this.dgvImportMappingFields.RowHeadersWidth = 51;
            this.dgvImportMappingFields.ZendatixVeld = false;
            this.dgvImportMappingFields.Size = new System.Drawing.Size(1123, 515);
            this.dgvImportMappingFields.TabIndex = 2;
            this.dgvImportMappingFields.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImportMappingFields_CellClick);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(22, 53);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = "";
            this.zendatixLabel1.ZendatixTextENG = "Name";
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(35, 13);
            this.zendatixLabel1.TabIndex = 3;
            this.zendatixLabel1.Text = "Naam";
            //
            // tbImportMappingName
            // 
            this.tbImportMappingName.ContextHelpID = "tbImportMappingName";
            this.tbImportMappingName.Location = new System.Drawing.Point(122, 53);
            this.tbImportMappingName.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingName.Name = "tbImportMappingName";
            this.tbImportMappingName.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingName.ZendatixAutoTextVeld = true;
            this.tbImportMappingName.ZendatixDatumVeld = false;
            this.tbImportMappingName.ZendatixDbType = null;
            this.tbImportMappingName.ZendatixDoubleVeld = false;
            this.tbImportMappingName.ZendatixHelpNummer = 0;
            this.tbImportMappingName.ZendatixTextDUT = null;
            this.tbImportMappingName.ZendatixTextENG = null;
            this.tbImportMappingName.ZendatixTextGER = null;
            this.tbImportMappingName.ZendatixToolTipENG = null;
            this.tbImportMappingName.ZendatixVeld = false;
            this.tbImportMappingName.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingName.TabIndex = 4;
            this.tbImportMappingName.TextOld = null;
            // 
            // tbImportMappingDescription
            // 
            this.tbImportMappingDescription.ContextHelpID = "zendatixTextBox1";
            this.tbImportMappingDescription.Location = new System.Drawing.Point(122, 76);
            this.tbImportMappingDescription.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingDescription.Name = "tbImportMappingDescription";
            this.tbImportMappingDescription.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingDescription.ZendatixAutoTextVeld = true;
            this.tbImportMappingDescription.ZendatixDatumVeld = false;
            this.tbImportMappingDescription.ZendatixDbType = null;
            this.tbImportMappingDescription.ZendatixDoubleVeld = false;
            this.tbImportMappingDescription.ZendatixHelpNummer = 0;
            this.tbImportMappingDescription.ZendatixTextDUT = null;
            this.tbImportMappingDescription.ZendatixTextENG = null;
            this.tbImportMappingDescription.ZendatixTextGER = null;
            this.tbImportMappingDescription.ZendatixToolTipENG = null;
            this.tbImportMappingDescription.ZendatixVeld = false;
            this.tbImportMappingDescription.Size = new System.Drawing.Size(290, 20);
            this.tbImportMappingDescription.TabIndex = 6;
            this.tbImportMappingDescription.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(22, 76);
            this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = "Omschrijving";
            this.zendatixLabel2.ZendatixTextENG = "Description";
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(67, 13);
            this.zendatixLabel2.TabIndex = 5;
            this.zendatixLabel2.Text = "Omschrijving";
            // 
            // cbImportMappingActive
            // 
            this.cbImportMappingActive.Adjustable = false;
            this.cbImportMappingActive.AutoSize = true;
            this.cbImportMappingActive.Checked = true;
            this.cbImportMappingActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImportMappingActive.ContextHelpID = "cbImportMappingActive";
            this.cbImportMappingActive.Location = new System.Drawing.Point(288, 54);
            this.cbImportMappingActive.Margin = new System.Windows.Forms.Padding(2);
            this.cbImportMappingActive.Name = "cbImportMappingActive";
            this.cbImportMappingActive.ZendatixBevoegdheidNummer = 0;
            this.cbImportMappingActive.ZendatixIDInt = 0;
            this.cbImportMappingActive.ZendatixTextDUT = null;
            this.cbImportMappingActive.ZendatixTextENG = null;
            this.cbImportMappingActive.ZendatixTextGER = null;
            this.cbImportMappingActive.ZendatixToolTipENG = null;
            this.cbImportMappingActive.ZendatixVeld = false;
            this.cbImportMappingActive.Size = new System.Drawing.Size(56, 17);
            this.cbImportMappingActive.TabIndex = 7;
            this.cbImportMappingActive.TabStop = false;
            this.cbImportMappingActive.Text = "Active";
            this.cbImportMappingActive.UseVisualStyleBackColor = true;
            // 
            // cbImportMappingClientTable
            // 
            this.cbImportMappingClientTable.Adjustable = false;
            this.cbImportMappingClientTable.AutoSize = true;
            this.cbImportMappingClientTable.ContextHelpID = "ibImportMapplingClientTable";
            this.cbImportMappingClientTable.Location = new System.Drawing.Point(344, 53);
            this.cbImportMappingClientTable.Margin = new System.Windows.Forms.Padding(2);
            this.cbImportMappingClientTable.Name = "cbImportMappingClientTable";
            this.cbImportMappingClientTable.ZendatixBevoegdheidNummer = 0;
            this.cbImportMappingClientTable.ZendatixIDInt = 0;
            this.cbImportMappingClientTable.ZendatixTextDUT = null;
            this.cbImportMappingClientTable.ZendatixTextENG = null;
            this.cbImportMappingClientTable.ZendatixTextGER = null;
            this.cbImportMappingClientTable.ZendatixToolTipENG = null;
            this.cbImportMappingClientTable.ZendatixVeld = false;
            this.cbImportMappingClientTable.Size = new System.Drawing.Size(82, 17);
            this.cbImportMappingClientTable.TabIndex = 8;
            this.cbImportMappingClientTable.TabStop = false;
            this.cbImportMappingClientTable.Text = "Client Table";
            this.ttZendatix.SetToolTip(this.cbImportMappingClientTable, "This mapping works on client tables");
            this.cbImportMappingClientTable.UseVisualStyleBackColor = true;
            // 
            // tbImportMappingTable
            // 
            this.tbImportMappingTable.ContextHelpID = "zendatixTextBox1";
            this.tbImportMappingTable.Location = new System.Drawing.Point(122, 98);
            this.tbImportMappingTable.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingTable.Name = "tbImportMappingTable";
            this.tbImportMappingTable.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingTable.ZendatixAutoTextVeld = true;
            this.tbImportMappingTable.ZendatixDatumVeld = false;
            this.tbImportMappingTable.ZendatixDbType = null;
            this.tbImportMappingTable.ZendatixDoubleVeld = false;
            this.tbImportMappingTable.ZendatixHelpNummer = 0;
            this.tbImportMappingTable.ZendatixTextDUT = "Tabel";
            this.tbImportMappingTable.ZendatixTextENG = null;
            this.tbImportMappingTable.ZendatixTextGER = null;
            this.tbImportMappingTable.ZendatixToolTipENG = "Tablename without applicationprefix for client tables, full name for common tables" +
    "";
            this.tbImportMappingTable.ZendatixVeld = false;
            this.tbImportMappingTable.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingTable.TabIndex = 10;
            this.tbImportMappingTable.Text = "";
            this.tbImportMappingTable.TextOld = "";
            this.ttZendatix.SetToolTip(this.tbImportMappingTable, "Tabelnaam zonder applicatie en vestigingprefix voor clienttabel, volledige tabeln" +
        "aam voor algemene tabellen");
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(22, 98);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(34, 13);
            this.zendatixLabel3.TabIndex = 9;
            this.zendatixLabel3.Text = "Table";
            // 
            // tbImportMappingDate
            // 
            this.tbImportMappingDate.ContextHelpID = "zendatixTextBox1";
            this.tbImportMappingDate.Location = new System.Drawing.Point(874, 54);
            this.tbImportMappingDate.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingDate.Name = "tbImportMappingDate";
            this.tbImportMappingDate.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingDate.ZendatixAutoTextVeld = true;
            this.tbImportMappingDate.ZendatixDatumVeld = false;
            this.tbImportMappingDate.ZendatixDbType = null;
            this.tbImportMappingDate.ZendatixDoubleVeld = false;
            this.tbImportMappingDate.ZendatixHelpNummer = 0;
            this.tbImportMappingDate.ZendatixTextDUT = null;
            this.tbImportMappingDate.ZendatixTextENG = null;
            this.tbImportMappingDate.ZendatixTextGER = null;
            this.tbImportMappingDate.ZendatixToolTipENG = null;
            this.tbImportMappingDate.ZendatixVeld = true;
            this.tbImportMappingDate.Size = new System.Drawing.Size(76, 20);
            this.tbImportMappingDate.TabIndex = 16;
            this.tbImportMappingDate.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel4.Location = new System.Drawing.Point(774, 54);
            this.zendatixLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = true;
            this.zendatixLabel4.Size = new System.Drawing.Size(30, 13);
            this.zendatixLabel4.TabIndex = 15;
            this.zendatixLabel4.Text = "Date";
            // 
            // tbImportMappingUser
            // 
            this.tbImportMappingUser.ContextHelpID = "zendatixTextBox1";
            this.tbImportMappingUser.Location = new System.Drawing.Point(874, 31);
            this.tbImportMappingUser.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingUser.Name = "tbImportMappingUser";
            this.tbImportMappingUser.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingUser.ZendatixAutoTextVeld = true;
            this.tbImportMappingUser.ZendatixDatumVeld = false;
            this.tbImportMappingUser.ZendatixDbType = null;
            this.tbImportMappingUser.ZendatixDoubleVeld = false;
            this.tbImportMappingUser.ZendatixHelpNummer = 0;
            this.tbImportMappingUser.ZendatixTextDUT = null;
            this.tbImportMappingUser.ZendatixTextENG = null;
            this.tbImportMappingUser.ZendatixTextGER = null;
            this.tbImportMappingUser.ZendatixToolTipENG = null;
            this.tbImportMappingUser.ZendatixVeld = true;
            this.tbImportMappingUser.Size = new System.Drawing.Size(173, 20);
            this.tbImportMappingUser.TabIndex = 14;
            this.tbImportMappingUser.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel5.Location = new System.Drawing.Point(774, 31);
            this.zendatixLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ZendatixTextGER = null;
            this.zendatixLabel5.ZendatixToolTipENG = null;
            this.zendatixLabel5.ZendatixVeld = true;
            this.zendatixLabel5.Size = new System.Drawing.Size(29, 13);
            this.zendatixLabel5.TabIndex = 13;
            this.zendatixLabel5.Text = "User";
            // 
            // tbImportMappingID
            // 
            this.tbImportMappingID.ContextHelpID = "zendatixTextBox1";
            this.tbImportMappingID.Location = new System.Drawing.Point(874, 9);
            this.tbImportMappingID.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingID.Name = "tbImportMappingID";
            this.tbImportMappingID.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingID.ZendatixAutoTextVeld = true;
            this.tbImportMappingID.ZendatixDatumVeld = false;
            this.tbImportMappingID.ZendatixDbType = null;
            this.tbImportMappingID.ZendatixDoubleVeld = false;
            this.tbImportMappingID.ZendatixHelpNummer = 0;
            this.tbImportMappingID.ZendatixTextDUT = null;
            this.tbImportMappingID.ZendatixTextENG = null;
            this.tbImportMappingID.ZendatixTextGER = null;
            this.tbImportMappingID.ZendatixToolTipENG = null;
            this.tbImportMappingID.ZendatixVeld = true;
            this.tbImportMappingID.Size = new System.Drawing.Size(76, 20);
            this.tbImportMappingID.TabIndex = 12;
            this.tbImportMappingID.TextOld = null;
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel6.Location = new System.Drawing.Point(774, 9);
            this.zendatixLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(18, 13);
            this.zendatixLabel6.TabIndex = 11;
            this.zendatixLabel6.Text = "ID";
            // 
            // tbImportMappingComputer
            // 
            this.tbImportMappingComputer.ContextHelpID = "zendatixTextBox1";
            this.tbImportMappingComputer.Location = new System.Drawing.Point(874, 77);
            this.tbImportMappingComputer.Margin = new System.Windows.Forms.Padding(2);
            this.tbImportMappingComputer.Name = "tbImportMappingComputer";
            this.tbImportMappingComputer.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingComputer.ZendatixAutoTextVeld = true;
            this.tbImportMappingComputer.ZendatixDatumVeld = false;
            this.tbImportMappingComputer.ZendatixDbType = null;
            this.tbImportMappingComputer.ZendatixDoubleVeld = false;
            this.tbImportMappingComputer.ZendatixHelpNummer = 0;
            this.tbImportMappingComputer.ZendatixTextDUT = null;
            this.tbImportMappingComputer.ZendatixTextENG = null;
            this.tbImportMappingComputer.ZendatixTextGER = null;
            this.tbImportMappingComputer.ZendatixToolTipENG = null;
            this.tbImportMappingComputer.ZendatixVeld = true;
            this.tbImportMappingComputer.Size = new System.Drawing.Size(173, 20);
            this.tbImportMappingComputer.TabIndex = 18;
            this.tbImportMappingComputer.TextOld = null;
            // 
            // zendatixLabel7
            // 
            this.zendatixLabel7.AutoSize = true;
            this.zendatixLabel7.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel7.Location = new System.Drawing.Point(774, 77);
            this.zendatixLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel7.Name = "zendatixLabel7";
            this.zendatixLabel7.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel7.ZendatixTextDUT = null;
            this.zendatixLabel7.ZendatixTextENG = null;
            this.zendatixLabel7.ZendatixTextGER = null;
            this.zendatixLabel7.ZendatixToolTipENG = null;
            this.zendatixLabel7.ZendatixVeld = true;
            this.zendatixLabel7.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel7.TabIndex = 17;
            this.zendatixLabel7.Text = "Computer";
            // 
            // lblFields
            // 
            this.lblFields.AutoSize = true;
            this.lblFields.ContextHelpID = "zendatixLabel8";
            this.lblFields.Location = new System.Drawing.Point(22, 121);
            this.lblFields.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFields.Name = "lblFields";
            this.lblFields.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblFields.ZendatixTextDUT = null;
            this.lblFields.ZendatixTextENG = "Fields";
            this.lblFields.ZendatixTextGER = null;
            this.lblFields.ZendatixToolTipENG = null;
            this.lblFields.ZendatixVeld = false;
            this.lblFields.Size = new System.Drawing.Size(40, 13);
            this.lblFields.TabIndex = 19;
            this.lblFields.Text = "Velden";
            // 
            // knAddField
            // 
            this.knAddField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knAddField.ContextHelpID = "FrmZendatixMaint.knAddField";
            this.knAddField.Location = new System.Drawing.Point(1054, 119);
            this.knAddField.Margin = new System.Windows.Forms.Padding(2);
            this.knAddField.Name = "knAddField";
            this.knAddField.pubBijbehorendeTextBox = null;
            this.knAddField.ZendatixTextDUT = null;
            this.knAddField.ZendatixTextENG = "Add";
            this.knAddField.ZendatixTextGER = null;
            this.knAddField.ZendatixToolTipENG = "Create a new import field";
            this.knAddField.ZendatixVeld = false;
            this.knAddField.Size = new System.Drawing.Size(87, 19);
            this.knAddField.TabIndex = 20;
            this.knAddField.Text = "Add";
            this.ttZendatix.SetToolTip(this.knAddField, "Voeg een importveld toe aan definitie");
            this.knAddField.UseVisualStyleBackColor = true;
            this.knAddField.Click += new System.EventHandler(this.knAddField_Click);
            // 
            // knVervers
            // 
            this.knVervers.ContextHelpID = "FrmZendatixMaint.knVervers";
            this.knVervers.Location = new System.Drawing.Point(963, 119);
            this.knVervers.Name = "knVervers";
            this.knVervers.pubBijbehorendeTextBox = null;
            this.knVervers.ZendatixTextDUT = null;
            this.knVervers.ZendatixTextENG = null;
            this.knVervers.ZendatixTextGER = null;
            this.knVervers.ZendatixToolTipENG = null;
            this.knVervers.ZendatixVeld = false;
            this.knVervers.Size = new System.Drawing.Size(83, 21);
            this.knVervers.TabIndex = 21;
            this.knVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knVervers, "Ververs velddefinities na bewerken");
            this.knVervers.UseVisualStyleBackColor = true;
            this.knVervers.Click += new System.EventHandler(this.knVervers_Click);
            // 
            // frmZendatixImportCSVMappingMaint2020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1157, 690);
            this.Controls.Add(this.knVervers);
            this.Controls.Add(this.knAddField);
            this.Controls.Add(this.lblFields);
            this.Controls.Add(this.tbImportMappingComputer);
            this.Controls.Add(this.zendatixLabel7);
            this.Controls.Add(this.tbImportMappingDate);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbImportMappingUser);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.tbImportMappingID);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbImportMappingTable);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.cbImportMappingClientTable);
            this.Controls.Add(this.cbImportMappingActive);
            this.Controls.Add(this.tbImportMappingDescription);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbImportMappingName);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.dgvImportMappingFields);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmZendatixImportCSVMappingMaint2020";
            this.Text = "frmZendatixImportCSVMappingMaint2020";
            this.Load += new System.EventHandler(this.frmZendatixImportCSVMappingMaint2020_Load);
            this.VisibleChanged += new System.EventHandler(this.frmZendatixImportCSVMappingMaint2020_VisibleChanged);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.dgvImportMappingFields, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbImportMappingName, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbImportMappingDescription, 0);
            this.Controls.SetChildIndex(this.cbImportMappingActive, 0);
            this.Controls.SetChildIndex(this.cbImportMappingClientTable, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbImportMappingTable, 0);
            this.Controls.SetChildIndex(this.zendatixLabel6, 0);
            this.Controls.SetChildIndex(this.tbImportMappingID, 0);
            this.Controls.SetChildIndex(this.zendatixLabel5, 0);
            this.Controls.SetChildIndex(this.tbImportMappingUser, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbImportMappingDate, 0);
            this.Controls.SetChildIndex(this.zendatixLabel7, 0);
            this.Controls.SetChildIndex(this.tbImportMappingComputer, 0);
            this.Controls.SetChildIndex(this.lblFields, 0);
            this.Controls.SetChildIndex(this.knAddField, 0);
            this.Controls.SetChildIndex(this.knVervers, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportMappingFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixDataGridView dgvImportMappingFields;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbImportMappingName;
        private ZendatixTextBox tbImportMappingDescription;
        private ZendatixLabel zendatixLabel2;
        private ZendatixCheckBox cbImportMappingActive;
        private ZendatixCheckBox cbImportMappingClientTable;
        private ZendatixTextBox tbImportMappingTable;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbImportMappingDate;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbImportMappingUser;
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tbImportMappingID;
        private ZendatixLabel zendatixLabel6;
        private ZendatixTextBox tbImportMappingComputer;
        private ZendatixLabel zendatixLabel7;
        private ZendatixLabel lblFields;
        private ZendatixButton knAddField;
        private ZendatixButton knVervers;
    }
}
