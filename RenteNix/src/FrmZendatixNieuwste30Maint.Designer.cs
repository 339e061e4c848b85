namespace RenteNix
{
	partial class FrmZendatixNieuwste30Maint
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixNieuwste30Maint));
			this.zendatixLabel1 = new RenteNix.ZendatixLabel();
			this.tbNieuwste30MenuoptieNaam = new RenteNix.ZendatixTextBox();
			this.tbNieuwste30VerzamelMenuOptie = new RenteNix.ZendatixTextBox();
			this.zendatixLabel2 = new RenteNix.ZendatixLabel();
			this.tbNieuwste30Nummer = new RenteNix.ZendatixTextBox();
			this.zendatixLabel3 = new RenteNix.ZendatixLabel();
			this.tbNieuwste30MenuoptieTooltip = new RenteNix.ZendatixTextBox();
			this.zendatixLabel4 = new RenteNix.ZendatixLabel();
			this.tbNieuwste30SQL = new RenteNix.ZendatixTextBox();
			this.zendatixLabel5 = new RenteNix.ZendatixLabel();
			this.tbNieuwste30AanmaakDatum = new RenteNix.ZendatixTextBox();
			this.zendatixLabel6 = new RenteNix.ZendatixLabel();
			this.tbNieuwste30AanmaakGebruiker = new RenteNix.ZendatixTextBox();
			this.zendatixLabel7 = new RenteNix.ZendatixLabel();
			this.cbNieuwste30Actief = new RenteNix.ZendatixCheckBox();
			this.tbNieuwste30AanmaakComputer = new RenteNix.ZendatixTextBox();
			this.zendatixLabel8 = new RenteNix.ZendatixLabel();
			this.dgvNieuwste30Kolommen = new RenteNix.ZendatixDataGridView();
			this.zendatixLabel9 = new RenteNix.ZendatixLabel();
			this.knNieuwKolom = new RenteNix.ZendatixButton();
			this.knBewaar = new RenteNix.ZendatixButton();
			this.knSluiten = new RenteNix.ZendatixButton();
			this.knUitvoerenSQL = new RenteNix.ZendatixButton();
			this.knVoorbeeld = new RenteNix.ZendatixButton();
			this.zendatixLabel10 = new RenteNix.ZendatixLabel();
			this.tbTabel = new RenteNix.ZendatixTextBox();
			this.dgvTabelVelden = new RenteNix.ZendatixDataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgvNieuwste30Kolommen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).BeginInit();
			this.SuspendLayout();
			// 
			// zendatixLabel1
			// 
			this.zendatixLabel1.AutoSize = true;
			this.zendatixLabel1.ZendatixTextDUT = null;
			this.zendatixLabel1.ZendatixTextENG = null;
			this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel1.Location = new System.Drawing.Point(33, 78);
			this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel1.Name = "zendatixLabel1";
			this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel1.ZendatixVeld = false;
			this.zendatixLabel1.Size = new System.Drawing.Size(59, 13);
			this.zendatixLabel1.TabIndex = 0;
			this.zendatixLabel1.Text = "MenuOptie";
			// 
			// tbNieuwste30MenuoptieNaam
			// 
			this.tbNieuwste30MenuoptieNaam.ZendatixTextDUT = null;
			this.tbNieuwste30MenuoptieNaam.ZendatixTextENG = null;
			this.tbNieuwste30MenuoptieNaam.ContextHelpID = "tbNieuwste30MenuoptieNaam";
			this.tbNieuwste30MenuoptieNaam.Location = new System.Drawing.Point(107, 76);
			this.tbNieuwste30MenuoptieNaam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30MenuoptieNaam.Name = "tbNieuwste30MenuoptieNaam";
			this.tbNieuwste30MenuoptieNaam.ZendatixDbType = null;
			this.tbNieuwste30MenuoptieNaam.ZendatixDoubleVeld = false;
			this.tbNieuwste30MenuoptieNaam.ZendatixHelpNummer = 0;
			this.tbNieuwste30MenuoptieNaam.ZendatixVeld = false;
			this.tbNieuwste30MenuoptieNaam.Size = new System.Drawing.Size(96, 20);
			this.tbNieuwste30MenuoptieNaam.TabIndex = 1;
			this.tbNieuwste30MenuoptieNaam.TextOld = null;
			this.tbNieuwste30MenuoptieNaam.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
			// 
			// tbNieuwste30VerzamelMenuOptie
			// 
			this.tbNieuwste30VerzamelMenuOptie.ZendatixTextDUT = null;
			this.tbNieuwste30VerzamelMenuOptie.ZendatixTextENG = null;
			this.tbNieuwste30VerzamelMenuOptie.ContextHelpID = "zendatixTextBox1";
			this.tbNieuwste30VerzamelMenuOptie.Location = new System.Drawing.Point(317, 76);
			this.tbNieuwste30VerzamelMenuOptie.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30VerzamelMenuOptie.Name = "tbNieuwste30VerzamelMenuOptie";
			this.tbNieuwste30VerzamelMenuOptie.ZendatixDbType = null;
			this.tbNieuwste30VerzamelMenuOptie.ZendatixDoubleVeld = false;
			this.tbNieuwste30VerzamelMenuOptie.ZendatixHelpNummer = 0;
			this.tbNieuwste30VerzamelMenuOptie.ZendatixVeld = false;
			this.tbNieuwste30VerzamelMenuOptie.Size = new System.Drawing.Size(140, 20);
			this.tbNieuwste30VerzamelMenuOptie.TabIndex = 3;
			this.tbNieuwste30VerzamelMenuOptie.TextOld = null;
			this.tbNieuwste30VerzamelMenuOptie.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
			// 
			// zendatixLabel2
			// 
			this.zendatixLabel2.AutoSize = true;
			this.zendatixLabel2.ZendatixTextDUT = null;
			this.zendatixLabel2.ZendatixTextENG = null;
			this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel2.Location = new System.Drawing.Point(230, 78);
			this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel2.Name = "zendatixLabel2";
			this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel2.ZendatixVeld = false;
			this.zendatixLabel2.Size = new System.Drawing.Size(76, 13);
			this.zendatixLabel2.TabIndex = 2;
			this.zendatixLabel2.Text = "Verzamelmenu";
			// 
			// tbNieuwste30Nummer
			// 
			this.tbNieuwste30Nummer.ZendatixTextDUT = null;
			this.tbNieuwste30Nummer.ZendatixTextENG = null;
			this.tbNieuwste30Nummer.ContextHelpID = "tbNieuwste30Nummer";
			this.tbNieuwste30Nummer.Location = new System.Drawing.Point(795, 20);
			this.tbNieuwste30Nummer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30Nummer.Name = "tbNieuwste30Nummer";
			this.tbNieuwste30Nummer.ZendatixDbType = null;
			this.tbNieuwste30Nummer.ZendatixDoubleVeld = false;
			this.tbNieuwste30Nummer.ZendatixHelpNummer = 0;
			this.tbNieuwste30Nummer.ZendatixVeld = false;
			this.tbNieuwste30Nummer.Size = new System.Drawing.Size(76, 20);
			this.tbNieuwste30Nummer.TabIndex = 5;
			this.tbNieuwste30Nummer.TextOld = null;
			// 
			// zendatixLabel3
			// 
			this.zendatixLabel3.AutoSize = true;
			this.zendatixLabel3.ZendatixTextDUT = null;
			this.zendatixLabel3.ZendatixTextENG = null;
			this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel3.Location = new System.Drawing.Point(690, 25);
			this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel3.Name = "zendatixLabel3";
			this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel3.ZendatixVeld = false;
			this.zendatixLabel3.Size = new System.Drawing.Size(46, 13);
			this.zendatixLabel3.TabIndex = 4;
			this.zendatixLabel3.Text = "Nummer";
			// 
			// tbNieuwste30MenuoptieTooltip
			// 
			this.tbNieuwste30MenuoptieTooltip.ZendatixTextDUT = null;
			this.tbNieuwste30MenuoptieTooltip.ZendatixTextENG = null;
			this.tbNieuwste30MenuoptieTooltip.ContextHelpID = "zendatixTextBox1";
			this.tbNieuwste30MenuoptieTooltip.Location = new System.Drawing.Point(107, 122);
			this.tbNieuwste30MenuoptieTooltip.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30MenuoptieTooltip.Name = "tbNieuwste30MenuoptieTooltip";
			this.tbNieuwste30MenuoptieTooltip.ZendatixDbType = null;
			this.tbNieuwste30MenuoptieTooltip.ZendatixDoubleVeld = false;
			this.tbNieuwste30MenuoptieTooltip.ZendatixHelpNummer = 0;
			this.tbNieuwste30MenuoptieTooltip.ZendatixVeld = false;
			this.tbNieuwste30MenuoptieTooltip.Size = new System.Drawing.Size(764, 20);
			this.tbNieuwste30MenuoptieTooltip.TabIndex = 7;
			this.tbNieuwste30MenuoptieTooltip.TextOld = null;
			this.ttZendatix.SetToolTip(this.tbNieuwste30MenuoptieTooltip, "Tooltip bij menuoptie");
			this.tbNieuwste30MenuoptieTooltip.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
			// 
			// zendatixLabel4
			// 
			this.zendatixLabel4.AutoSize = true;
			this.zendatixLabel4.ZendatixTextDUT = null;
			this.zendatixLabel4.ZendatixTextENG = null;
			this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel4.Location = new System.Drawing.Point(33, 124);
			this.zendatixLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel4.Name = "zendatixLabel4";
			this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel4.ZendatixVeld = false;
			this.zendatixLabel4.Size = new System.Drawing.Size(39, 13);
			this.zendatixLabel4.TabIndex = 6;
			this.zendatixLabel4.Text = "Tooltip";
			// 
			// tbNieuwste30SQL
			// 
			this.tbNieuwste30SQL.ZendatixTextDUT = null;
			this.tbNieuwste30SQL.ZendatixTextENG = null;
			this.tbNieuwste30SQL.ContextHelpID = "zendatixTextBox1";
			this.tbNieuwste30SQL.Location = new System.Drawing.Point(28, 166);
			this.tbNieuwste30SQL.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30SQL.Multiline = true;
			this.tbNieuwste30SQL.Name = "tbNieuwste30SQL";
			this.tbNieuwste30SQL.ZendatixDbType = null;
			this.tbNieuwste30SQL.ZendatixDoubleVeld = false;
			this.tbNieuwste30SQL.ZendatixHelpNummer = 0;
			this.tbNieuwste30SQL.ZendatixVeld = false;
			this.tbNieuwste30SQL.Size = new System.Drawing.Size(842, 82);
			this.tbNieuwste30SQL.TabIndex = 9;
			this.tbNieuwste30SQL.Text = "Select * from BS%VestigingString%Patient order by PatientNummer DESC Limit 0,30";
			this.tbNieuwste30SQL.TextOld = null;
			this.ttZendatix.SetToolTip(this.tbNieuwste30SQL, "SQL voor weergave nieuwste 30");
			this.tbNieuwste30SQL.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
			// 
			// zendatixLabel5
			// 
			this.zendatixLabel5.AutoSize = true;
			this.zendatixLabel5.ZendatixTextDUT = null;
			this.zendatixLabel5.ZendatixTextENG = null;
			this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel5.Location = new System.Drawing.Point(33, 150);
			this.zendatixLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel5.Name = "zendatixLabel5";
			this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel5.ZendatixVeld = false;
			this.zendatixLabel5.Size = new System.Drawing.Size(163, 13);
			this.zendatixLabel5.TabIndex = 8;
			this.zendatixLabel5.Text = "SQL (Gebruik %VestigingString%)";
			// 
			// tbNieuwste30AanmaakDatum
			// 
			this.tbNieuwste30AanmaakDatum.ZendatixTextDUT = null;
			this.tbNieuwste30AanmaakDatum.ZendatixTextENG = null;
			this.tbNieuwste30AanmaakDatum.ContextHelpID = "tbNieuwste30AanmaakDatum";
			this.tbNieuwste30AanmaakDatum.Location = new System.Drawing.Point(795, 43);
			this.tbNieuwste30AanmaakDatum.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30AanmaakDatum.Name = "tbNieuwste30AanmaakDatum";
			this.tbNieuwste30AanmaakDatum.ZendatixDbType = null;
			this.tbNieuwste30AanmaakDatum.ZendatixDoubleVeld = false;
			this.tbNieuwste30AanmaakDatum.ZendatixHelpNummer = 0;
			this.tbNieuwste30AanmaakDatum.ZendatixVeld = false;
			this.tbNieuwste30AanmaakDatum.Size = new System.Drawing.Size(76, 20);
			this.tbNieuwste30AanmaakDatum.TabIndex = 11;
			this.tbNieuwste30AanmaakDatum.TextOld = null;
			// 
			// zendatixLabel6
			// 
			this.zendatixLabel6.AutoSize = true;
			this.zendatixLabel6.ZendatixTextDUT = null;
			this.zendatixLabel6.ZendatixTextENG = null;
			this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel6.Location = new System.Drawing.Point(690, 48);
			this.zendatixLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel6.Name = "zendatixLabel6";
			this.zendatixLabel6.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel6.ZendatixVeld = false;
			this.zendatixLabel6.Size = new System.Drawing.Size(38, 13);
			this.zendatixLabel6.TabIndex = 10;
			this.zendatixLabel6.Text = "Datum";
			// 
			// tbNieuwste30AanmaakGebruiker
			// 
			this.tbNieuwste30AanmaakGebruiker.ZendatixTextDUT = null;
			this.tbNieuwste30AanmaakGebruiker.ZendatixTextENG = null;
			this.tbNieuwste30AanmaakGebruiker.ContextHelpID = "zendatixTextBox1";
			this.tbNieuwste30AanmaakGebruiker.Location = new System.Drawing.Point(795, 66);
			this.tbNieuwste30AanmaakGebruiker.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30AanmaakGebruiker.Name = "tbNieuwste30AanmaakGebruiker";
			this.tbNieuwste30AanmaakGebruiker.ZendatixDbType = null;
			this.tbNieuwste30AanmaakGebruiker.ZendatixDoubleVeld = false;
			this.tbNieuwste30AanmaakGebruiker.ZendatixHelpNummer = 0;
			this.tbNieuwste30AanmaakGebruiker.ZendatixVeld = false;
			this.tbNieuwste30AanmaakGebruiker.Size = new System.Drawing.Size(76, 20);
			this.tbNieuwste30AanmaakGebruiker.TabIndex = 13;
			this.tbNieuwste30AanmaakGebruiker.TextOld = null;
			// 
			// zendatixLabel7
			// 
			this.zendatixLabel7.AutoSize = true;
			this.zendatixLabel7.ZendatixTextDUT = null;
			this.zendatixLabel7.ZendatixTextENG = null;
			this.zendatixLabel7.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel7.Location = new System.Drawing.Point(690, 71);
			this.zendatixLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel7.Name = "zendatixLabel7";
			this.zendatixLabel7.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel7.ZendatixVeld = false;
			this.zendatixLabel7.Size = new System.Drawing.Size(53, 13);
			this.zendatixLabel7.TabIndex = 12;
			this.zendatixLabel7.Text = "Gebruiker";
			// 
			// cbNieuwste30Actief
			// 
			this.cbNieuwste30Actief.Adjustable = false;
			this.cbNieuwste30Actief.AutoSize = true;
			this.cbNieuwste30Actief.Checked = true;
			this.cbNieuwste30Actief.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbNieuwste30Actief.ContextHelpID = "cbNieuwste30Actief";
			this.cbNieuwste30Actief.Location = new System.Drawing.Point(539, 75);
			this.cbNieuwste30Actief.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.cbNieuwste30Actief.Name = "cbNieuwste30Actief";
			this.cbNieuwste30Actief.ZendatixBevoegdheidNummer = 0;
			this.cbNieuwste30Actief.ZendatixVeld = false;
			this.cbNieuwste30Actief.Size = new System.Drawing.Size(53, 17);
			this.cbNieuwste30Actief.TabIndex = 14;
			this.cbNieuwste30Actief.Text = "Actief";
			this.cbNieuwste30Actief.UseVisualStyleBackColor = true;
			// 
			// tbNieuwste30AanmaakComputer
			// 
			this.tbNieuwste30AanmaakComputer.ZendatixTextDUT = null;
			this.tbNieuwste30AanmaakComputer.ZendatixTextENG = null;
			this.tbNieuwste30AanmaakComputer.ContextHelpID = "zendatixTextBox1";
			this.tbNieuwste30AanmaakComputer.Location = new System.Drawing.Point(795, 89);
			this.tbNieuwste30AanmaakComputer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbNieuwste30AanmaakComputer.Name = "tbNieuwste30AanmaakComputer";
			this.tbNieuwste30AanmaakComputer.ZendatixDbType = null;
			this.tbNieuwste30AanmaakComputer.ZendatixDoubleVeld = false;
			this.tbNieuwste30AanmaakComputer.ZendatixHelpNummer = 0;
			this.tbNieuwste30AanmaakComputer.ZendatixVeld = false;
			this.tbNieuwste30AanmaakComputer.Size = new System.Drawing.Size(76, 20);
			this.tbNieuwste30AanmaakComputer.TabIndex = 16;
			this.tbNieuwste30AanmaakComputer.TextOld = null;
			// 
			// zendatixLabel8
			// 
			this.zendatixLabel8.AutoSize = true;
			this.zendatixLabel8.ZendatixTextDUT = null;
			this.zendatixLabel8.ZendatixTextENG = null;
			this.zendatixLabel8.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel8.Location = new System.Drawing.Point(690, 93);
			this.zendatixLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel8.Name = "zendatixLabel8";
			this.zendatixLabel8.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel8.ZendatixVeld = false;
			this.zendatixLabel8.Size = new System.Drawing.Size(52, 13);
			this.zendatixLabel8.TabIndex = 15;
			this.zendatixLabel8.Text = "Computer";
			// 
			// dgvNieuwste30Kolommen
			// 
			this.dgvNieuwste30Kolommen.AllowUserToAddRows = false;
			this.dgvNieuwste30Kolommen.AllowUserToDeleteRows = false;
			this.dgvNieuwste30Kolommen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvNieuwste30Kolommen.ContextHelpID = "dgvNieuwste30Kolommen";
			this.dgvNieuwste30Kolommen.Location = new System.Drawing.Point(28, 296);
			this.dgvNieuwste30Kolommen.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.dgvNieuwste30Kolommen.Name = "dgvNieuwste30Kolommen";
			this.dgvNieuwste30Kolommen.ReadOnly = true;
			this.dgvNieuwste30Kolommen.RowTemplate.Height = 24;
			this.dgvNieuwste30Kolommen.Size = new System.Drawing.Size(841, 292);
			this.dgvNieuwste30Kolommen.TabIndex = 17;
			this.dgvNieuwste30Kolommen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNieuwste30Kolommen_CellContentClick);
			// 
			// zendatixLabel9
			// 
			this.zendatixLabel9.AutoSize = true;
			this.zendatixLabel9.ZendatixTextDUT = null;
			this.zendatixLabel9.ZendatixTextENG = null;
			this.zendatixLabel9.ContextHelpID = "zendatixLabel9";
			this.zendatixLabel9.Location = new System.Drawing.Point(26, 266);
			this.zendatixLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.zendatixLabel9.Name = "zendatixLabel9";
			this.zendatixLabel9.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel9.ZendatixVeld = false;
			this.zendatixLabel9.Size = new System.Drawing.Size(56, 13);
			this.zendatixLabel9.TabIndex = 18;
			this.zendatixLabel9.Text = "Kolommen";
			// 
			// knNieuwKolom
			// 
			this.knNieuwKolom.ContextHelpID = "FrmZendatixNieuwste30Maint.knNieuwKolom";
			this.knNieuwKolom.Location = new System.Drawing.Point(148, 260);
			this.knNieuwKolom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.knNieuwKolom.Name = "knNieuwKolom";
			this.knNieuwKolom.pubBijbehorendeTextBox = null;
			this.knNieuwKolom.ZendatixVeld = false;
			this.knNieuwKolom.Size = new System.Drawing.Size(75, 23);
			this.knNieuwKolom.TabIndex = 19;
			this.knNieuwKolom.Text = "Nieuw";
			this.ttZendatix.SetToolTip(this.knNieuwKolom, "Definieer een nieuwe kolom in Nieuwste30");
			this.knNieuwKolom.UseVisualStyleBackColor = true;
			this.knNieuwKolom.Click += new System.EventHandler(this.knNieuwKolom_Click);
			// 
			// knBewaar
			// 
			this.knBewaar.ContextHelpID = "FrmZendatixNieuwste30Maint.knBewaar";
			this.knBewaar.Location = new System.Drawing.Point(25, 15);
			this.knBewaar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.knBewaar.Name = "knBewaar";
			this.knBewaar.pubBijbehorendeTextBox = null;
			this.knBewaar.ZendatixVeld = false;
			this.knBewaar.Size = new System.Drawing.Size(56, 19);
			this.knBewaar.TabIndex = 20;
			this.knBewaar.Text = "Bewaar";
			this.ttZendatix.SetToolTip(this.knBewaar, "Bewaar deze Nieuwste30 definitie");
			this.knBewaar.UseVisualStyleBackColor = true;
			this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
			// 
			// knSluiten
			// 
			this.knSluiten.ContextHelpID = "FrmZendatixNieuwste30Maint.knSluiten";
			this.knSluiten.Location = new System.Drawing.Point(116, 13);
			this.knSluiten.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.knSluiten.Name = "knSluiten";
			this.knSluiten.pubBijbehorendeTextBox = null;
			this.knSluiten.ZendatixVeld = false;
			this.knSluiten.Size = new System.Drawing.Size(56, 19);
			this.knSluiten.TabIndex = 21;
			this.knSluiten.Text = "Sluiten";
			this.ttZendatix.SetToolTip(this.knSluiten, "Sluit formulier zonder te bewaren ");
			this.knSluiten.UseVisualStyleBackColor = true;
			this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
			// 
			// knUitvoerenSQL
			// 
			this.knUitvoerenSQL.ContextHelpID = "FrmZendatixNieuwste30Maint.knUitvoerenSQL";
			this.knUitvoerenSQL.Location = new System.Drawing.Point(246, 260);
			this.knUitvoerenSQL.Name = "knUitvoerenSQL";
			this.knUitvoerenSQL.pubBijbehorendeTextBox = null;
			this.knUitvoerenSQL.ZendatixVeld = false;
			this.knUitvoerenSQL.Size = new System.Drawing.Size(75, 23);
			this.knUitvoerenSQL.TabIndex = 22;
			this.knUitvoerenSQL.Text = "Uitvoeren";
			this.ttZendatix.SetToolTip(this.knUitvoerenSQL, "Laat de totale resultaten van bovenstaande query zien");
			this.knUitvoerenSQL.UseVisualStyleBackColor = true;
			this.knUitvoerenSQL.Click += new System.EventHandler(this.knUitvoerenSQL_Click);
			// 
			// knVoorbeeld
			// 
			this.knVoorbeeld.ContextHelpID = "FrmZendatixNieuwste30Maint.knVoorbeeld";
			this.knVoorbeeld.Location = new System.Drawing.Point(344, 260);
			this.knVoorbeeld.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.knVoorbeeld.Name = "knVoorbeeld";
			this.knVoorbeeld.pubBijbehorendeTextBox = null;
			this.knVoorbeeld.ZendatixVeld = false;
			this.knVoorbeeld.Size = new System.Drawing.Size(75, 23);
			this.knVoorbeeld.TabIndex = 23;
			this.knVoorbeeld.Text = "Voorbeeld";
			this.ttZendatix.SetToolTip(this.knVoorbeeld, "Laat de nieuwste 30 zien zoals deze uitgevoerd wordt");
			this.knVoorbeeld.UseVisualStyleBackColor = true;
			this.knVoorbeeld.Click += new System.EventHandler(this.knVoorbeeld_Click);
			// 
			// zendatixLabel10
			// 
			this.zendatixLabel10.AutoSize = true;
			this.zendatixLabel10.ZendatixTextDUT = null;
			this.zendatixLabel10.ZendatixTextENG = null;
			this.zendatixLabel10.ContextHelpID = "zendatixLabel10";
			this.zendatixLabel10.Location = new System.Drawing.Point(960, 24);
			this.zendatixLabel10.Name = "zendatixLabel10";
			this.zendatixLabel10.ZendatixDatum = new System.DateTime(((long)(0)));
			this.zendatixLabel10.ZendatixVeld = false;
			this.zendatixLabel10.Size = new System.Drawing.Size(34, 13);
			this.zendatixLabel10.TabIndex = 24;
			this.zendatixLabel10.Text = "Tabel";
			// 
			// tbTabel
			// 
			this.tbTabel.ZendatixTextDUT = null;
			this.tbTabel.ZendatixTextENG = null;
			this.tbTabel.ContextHelpID = "tbTabel";
			this.tbTabel.Location = new System.Drawing.Point(1148, 18);
			this.tbTabel.Name = "tbTabel";
			this.tbTabel.ZendatixDbType = null;
			this.tbTabel.ZendatixDoubleVeld = false;
			this.tbTabel.ZendatixHelpNummer = 0;
			this.tbTabel.ZendatixVeld = false;
			this.tbTabel.Size = new System.Drawing.Size(285, 20);
			this.tbTabel.TabIndex = 25;
			this.tbTabel.TextOld = null;
			// 
			// dgvTabelVelden
			// 
			this.dgvTabelVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTabelVelden.ContextHelpID = "dgvTabelVelden";
			this.dgvTabelVelden.Location = new System.Drawing.Point(966, 59);
			this.dgvTabelVelden.Name = "dgvTabelVelden";
			this.dgvTabelVelden.Size = new System.Drawing.Size(722, 528);
			this.dgvTabelVelden.TabIndex = 26;
			// 
			// FrmZendatixNieuwste30Maint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1747, 652);
			this.Controls.Add(this.dgvTabelVelden);
			this.Controls.Add(this.tbTabel);
			this.Controls.Add(this.zendatixLabel10);
			this.Controls.Add(this.knVoorbeeld);
			this.Controls.Add(this.knUitvoerenSQL);
			this.Controls.Add(this.knSluiten);
			this.Controls.Add(this.knBewaar);
			this.Controls.Add(this.knNieuwKolom);
			this.Controls.Add(this.zendatixLabel9);
			this.Controls.Add(this.dgvNieuwste30Kolommen);
			this.Controls.Add(this.tbNieuwste30AanmaakComputer);
			this.Controls.Add(this.zendatixLabel8);
			this.Controls.Add(this.cbNieuwste30Actief);
			this.Controls.Add(this.tbNieuwste30AanmaakGebruiker);
			this.Controls.Add(this.zendatixLabel7);
			this.Controls.Add(this.tbNieuwste30AanmaakDatum);
			this.Controls.Add(this.zendatixLabel6);
			this.Controls.Add(this.tbNieuwste30SQL);
			this.Controls.Add(this.zendatixLabel5);
			this.Controls.Add(this.tbNieuwste30MenuoptieTooltip);
			this.Controls.Add(this.zendatixLabel4);
			this.Controls.Add(this.tbNieuwste30Nummer);
			this.Controls.Add(this.zendatixLabel3);
			this.Controls.Add(this.tbNieuwste30VerzamelMenuOptie);
			this.Controls.Add(this.zendatixLabel2);
			this.Controls.Add(this.tbNieuwste30MenuoptieNaam);
			this.Controls.Add(this.zendatixLabel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Name = "FrmZendatixNieuwste30Maint";
			this.Text = "FrmZendatixNieuwste30Maint";
			this.Load += new System.EventHandler(this.FrmZendatixNieuwste30Maint_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvNieuwste30Kolommen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZendatixLabel zendatixLabel1;
		private ZendatixTextBox tbNieuwste30MenuoptieNaam;
		private ZendatixTextBox tbNieuwste30VerzamelMenuOptie;
		private ZendatixLabel zendatixLabel2;
		private ZendatixTextBox tbNieuwste30Nummer;
		private ZendatixLabel zendatixLabel3;
		private ZendatixTextBox tbNieuwste30MenuoptieTooltip;
		private ZendatixLabel zendatixLabel4;
		private ZendatixTextBox tbNieuwste30SQL;
		private ZendatixLabel zendatixLabel5;
		private ZendatixTextBox tbNieuwste30AanmaakDatum;
		private ZendatixLabel zendatixLabel6;
		private ZendatixTextBox tbNieuwste30AanmaakGebruiker;
		private ZendatixLabel zendatixLabel7;
		private ZendatixCheckBox cbNieuwste30Actief;
		private ZendatixTextBox tbNieuwste30AanmaakComputer;
		private ZendatixLabel zendatixLabel8;
		private ZendatixDataGridView dgvNieuwste30Kolommen;
		private ZendatixLabel zendatixLabel9;
		private ZendatixButton knNieuwKolom;
		private ZendatixButton knBewaar;
		private ZendatixButton knSluiten;
		private ZendatixButton knUitvoerenSQL;
		private ZendatixButton knVoorbeeld;
		private ZendatixLabel zendatixLabel10;
		private ZendatixTextBox tbTabel;
		private ZendatixDataGridView dgvTabelVelden;
	}
}
