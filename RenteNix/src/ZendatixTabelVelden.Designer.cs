namespace RenteNix
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ZendatixTabelVelden :
        ZendatixForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(ZendatixTabelVelden));
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            knNieuwTabel = new ZendatixButton();
            knRootFuncties = new ZendatixButton();
            tbRootFuncties = new ZendatixTextBox();
            cbMaakLogTabel = new ZendatixCheckBox();
            knGoCodeGeneratie = new ZendatixButton();
            knVerversTabellen = new ZendatixButton();
            knTabelOpties = new ZendatixButton();
            knRapportTabelVelden = new ZendatixButton();
            knBewaarTabelAantekening = new ZendatixButton();
            knGoAccountview = new ZendatixButton();
            knGoAlgemeen = new ZendatixButton();
            knLegen = new ZendatixButton();
            knView = new ZendatixButton();
            tbTabel = new ZendatixTextBox();
            knNieuwRegel = new ZendatixButton();
            knCRM = new ZendatixButton();
            knReset = new ZendatixButton();
            tbNaamLogTabel = new ZendatixTextBox();
            knScanArchief = new ZendatixButton();
            tbTabelVelden = new ZendatixTextBox();
            tbTabellen = new ZendatixTextBox();
            KnVerwerk = new ZendatixButton();
            KnBewaar = new ZendatixButton();
            tbAVWTabellen = new ZendatixTextBox();
            tbAlgemeneTabellen = new ZendatixTextBox();
            knTestMessageboxManager = new ZendatixButton();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            rptTabelVelden = new FastReport.Report();
            knSluitFormulier = new ZendatixButton();
            zendatixLabel2 = new ZendatixLabel();
            zendatixLabel1 = new ZendatixLabel();
            tbCodeGeneratie = new ZendatixTextBox();
            tbActieveTabel = new ZendatixTextBox();
            tbTabelAantekening = new ZendatixTextBox();
            knUitleg = new ZendatixButton();
            TabelProgressBar = new ZendatixProgressBar();
            DgvTabelVelden = new ZendatixDataGridView();
            zendatixLabel3 = new ZendatixLabel();
            dgvDataLayer = new ZendatixDataGridView();
            zendatixCheckBox1 = new ZendatixCheckBox();
            cbStamtabel = new ZendatixCheckBox();
            knAutoNumber = new ZendatixButton();
            knRecordInsert = new ZendatixButton();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(rptTabelVelden))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DgvTabelVelden))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvDataLayer))
                .BeginInit();
            SuspendLayout();
            //
            // knNieuwTabel
            //
            knNieuwTabel.ContextHelpID = "ZendatixTabelVelden.knNieuwTabel";
            knNieuwTabel.Location = new System.Drawing.Point(784, 172);
            knNieuwTabel.Margin = new Padding(4, 4, 4, 4);
            knNieuwTabel.Name = "knNieuwTabel";
            knNieuwTabel.pubBijbehorendeTextBox = null;
            knNieuwTabel.ZendatixTextDUT = null;
            knNieuwTabel.ZendatixTextENG = null;
            knNieuwTabel.ZendatixTextGER = null;
            knNieuwTabel.ZendatixToolTipENG = null;
            knNieuwTabel.ZendatixVeld = false;
            knNieuwTabel.Size = new System.Drawing.Size(209, 28);
            knNieuwTabel.TabIndex = 47;
            knNieuwTabel.Text = "Nieuwe tabel";
            toolTip1.SetToolTip(knNieuwTabel,
                "Nieuwe tabel via autogenerate");
            knNieuwTabel.UseVisualStyleBackColor = true;
            knNieuwTabel.Click += new System.EventHandler(knNieuwTabel_Click);
            //
            // knRootFuncties
            //
            knRootFuncties.ContextHelpID =
                "ZendatixTabelVelden.knGoCodeGeneratie";
            knRootFuncties.Location = new System.Drawing.Point(1696, 153);
            knRootFuncties.Margin = new Padding(3, 2, 3, 2);
            knRootFuncties.Name = "knRootFuncties";
            knRootFuncties.pubBijbehorendeTextBox = null;
            knRootFuncties.ZendatixTextDUT = null;
            knRootFuncties.ZendatixTextENG = null;
            knRootFuncties.ZendatixTextGER = null;
            knRootFuncties.ZendatixToolTipENG = null;
            knRootFuncties.ZendatixVeld = false;
            knRootFuncties.Size = new System.Drawing.Size(41, 23);
            knRootFuncties.TabIndex = 46;
            knRootFuncties.Text = "Go";
            toolTip1.SetToolTip(knRootFuncties,
                "Voer de geselecteerde MySQL functie uit");
            knRootFuncties.UseVisualStyleBackColor = true;
            knRootFuncties.Click += new System.EventHandler(
                knRootFuncties_Click);
            //
            // tbRootFuncties
            //
            tbRootFuncties.ContextHelpID = "tbCodeGeneratie";
            tbRootFuncties.Location = new System.Drawing.Point(1589, 153);
            tbRootFuncties.Margin = new Padding(3, 2, 3, 2);
            tbRootFuncties.Name = "tbRootFuncties";
            tbRootFuncties.ZendatixAnalyeseerVeld = true;
            tbRootFuncties.ZendatixAutoTextVeld = true;
            tbRootFuncties.ZendatixDatumVeld = false;
            tbRootFuncties.ZendatixDbType = null;
            tbRootFuncties.ZendatixDoubleVeld = false;
            tbRootFuncties.ZendatixHelpNummer = 0;
            tbRootFuncties.ZendatixTextDUT = null;
            tbRootFuncties.ZendatixTextENG = null;
            tbRootFuncties.ZendatixTextGER = null;
            tbRootFuncties.ZendatixToolTipENG = null;
            tbRootFuncties.ZendatixVeld = false;
            tbRootFuncties.Size = new System.Drawing.Size(100, 22);
            tbRootFuncties.TabIndex = 44;
            tbRootFuncties.TextOld = null;
            toolTip1.SetToolTip(tbRootFuncties,
                "Log in als root en voer MySQL functies uit");
            //
            // cbMaakLogTabel
            //
            cbMaakLogTabel.Adjustable = false;
            cbMaakLogTabel.AutoSize = true;
            cbMaakLogTabel.ContextHelpID = "cbMaakLogTabel";
            cbMaakLogTabel.Location = new System.Drawing.Point(1240, 34);
            cbMaakLogTabel.Margin = new Padding(4, 4, 4, 4);
            cbMaakLogTabel.Name = "cbMaakLogTabel";
            cbMaakLogTabel.ZendatixBevoegdheidNummer = 0;
            cbMaakLogTabel.ZendatixTextDUT = null;
            cbMaakLogTabel.ZendatixTextENG = null;
            cbMaakLogTabel.ZendatixTextGER = null;
            cbMaakLogTabel.ZendatixToolTipENG = null;
            cbMaakLogTabel.ZendatixVeld = false;
            cbMaakLogTabel.Size = new System.Drawing.Size(90, 21);
            cbMaakLogTabel.TabIndex = 43;
            cbMaakLogTabel.Text = "LogTabel";
            toolTip1.SetToolTip(cbMaakLogTabel,
                "Maak voor deze tabel ook een logtabel");
            cbMaakLogTabel.UseVisualStyleBackColor = true;
            cbMaakLogTabel.CheckedChanged +=
                new System.EventHandler(cbMaakLogTabel_CheckedChanged);
            cbMaakLogTabel.Click += new System.EventHandler(
                cbMaakLogTabel_Click);
            //
            // knGoCodeGeneratie
            //
            knGoCodeGeneratie.ContextHelpID =
                "ZendatixTabelVelden.knGoCodeGeneratie";
            knGoCodeGeneratie.Location = new System.Drawing.Point(1536, 153);
            knGoCodeGeneratie.Margin = new Padding(3, 2, 3, 2);
            knGoCodeGeneratie.Name = "knGoCodeGeneratie";
            knGoCodeGeneratie.pubBijbehorendeTextBox = null;
            knGoCodeGeneratie.ZendatixTextDUT = null;
            knGoCodeGeneratie.ZendatixTextENG = null;
            knGoCodeGeneratie.ZendatixTextGER = null;
            knGoCodeGeneratie.ZendatixToolTipENG = null;
            knGoCodeGeneratie.ZendatixVeld = false;
            knGoCodeGeneratie.Size = new System.Drawing.Size(41, 23);
            knGoCodeGeneratie.TabIndex = 42;
            knGoCodeGeneratie.Text = "Go";
            toolTip1.SetToolTip(knGoCodeGeneratie,
                "Genereer de gekozen code op basis van de geselecteerde tabel");
            knGoCodeGeneratie.UseVisualStyleBackColor = true;
            knGoCodeGeneratie.Click += new System.EventHandler(
                knGoCodeGeneratie_Click);
            //
            // knVerversTabellen
            //
            knVerversTabellen.ContextHelpID =
                "ZendatixTabelVelden.knVerversTabellen";
            knVerversTabellen.Location = new System.Drawing.Point(135, 17);
            knVerversTabellen.Margin = new Padding(3, 2, 3, 2);
            knVerversTabellen.Name = "knVerversTabellen";
            knVerversTabellen.pubBijbehorendeTextBox = null;
            knVerversTabellen.ZendatixTextDUT = null;
            knVerversTabellen.ZendatixTextENG = null;
            knVerversTabellen.ZendatixTextGER = null;
            knVerversTabellen.ZendatixToolTipENG = null;
            knVerversTabellen.ZendatixVeld = false;
            knVerversTabellen.Size = new System.Drawing.Size(96, 30);
            knVerversTabellen.TabIndex = 39;
            knVerversTabellen.Text = "Ververs";
            toolTip1.SetToolTip(knVerversTabellen,
                "Ververs tabellen MCB (Nieuwe tabellen pas na bewaren/verwerken)");
            knVerversTabellen.UseVisualStyleBackColor = true;
            knVerversTabellen.Click += new System.EventHandler(
                knVerversTabellen_Click);
            //
            // knTabelOpties
            //
            knTabelOpties.ContextHelpID =
                "ZendatixTabelVelden.knTabelOpties";
            knTabelOpties.Location = new System.Drawing.Point(1081, 30);
            knTabelOpties.Margin = new Padding(4, 4, 4, 4);
            knTabelOpties.Name = "knTabelOpties";
            knTabelOpties.pubBijbehorendeTextBox = null;
            knTabelOpties.ZendatixTextDUT = null;
            knTabelOpties.ZendatixTextENG = null;
            knTabelOpties.ZendatixTextGER = null;
            knTabelOpties.ZendatixToolTipENG = null;
            knTabelOpties.ZendatixVeld = false;
            knTabelOpties.Size = new System.Drawing.Size(100, 28);
            knTabelOpties.TabIndex = 38;
            knTabelOpties.Text = "Opties";
            toolTip1.SetToolTip(knTabelOpties,
                "Opties met betrekking tot tabellen");
            knTabelOpties.UseVisualStyleBackColor = true;
            knTabelOpties.Click += new System.EventHandler(
                knTabelOpties_Click);
            //
            // knRapportTabelVelden
            //
            knRapportTabelVelden.ContextHelpID =
                "ZendatixTabelVelden.knRapportTabelVelden";
            knRapportTabelVelden.Location = new System.Drawing.Point(640, 140);
            knRapportTabelVelden.Margin = new Padding(4, 4, 4, 4);
            knRapportTabelVelden.Name = "knRapportTabelVelden";
            knRapportTabelVelden.pubBijbehorendeTextBox = null;
            knRapportTabelVelden.ZendatixTextDUT = null;
            knRapportTabelVelden.ZendatixTextENG = null;
            knRapportTabelVelden.ZendatixTextGER = null;
            knRapportTabelVelden.ZendatixToolTipENG = null;
            knRapportTabelVelden.ZendatixVeld = false;
            knRapportTabelVelden.Size = new System.Drawing.Size(100, 28);
            knRapportTabelVelden.TabIndex = 36;
            knRapportTabelVelden.Text = "Rapport";
            toolTip1.SetToolTip(knRapportTabelVelden,
                "Rapport tabelvelden");
            knRapportTabelVelden.UseVisualStyleBackColor = true;
            knRapportTabelVelden.Click += new System.EventHandler(
                knRapportTabelVelden_Click);
            //
            // knBewaarTabelAantekening
            //
            knBewaarTabelAantekening.ContextHelpID =
                "ZendatixTabelVelden.knBewaarTabelAantekening";
            knBewaarTabelAantekening.Location = new System.Drawing.Point(27, 62);
            knBewaarTabelAantekening.Margin = new Padding(4, 4, 4, 4);
            knBewaarTabelAantekening.Name = "knBewaarTabelAantekening";
            knBewaarTabelAantekening.pubBijbehorendeTextBox = null;
            knBewaarTabelAantekening.ZendatixTextDUT = null;
            knBewaarTabelAantekening.ZendatixTextENG = null;
            knBewaarTabelAantekening.ZendatixTextGER = null;
            knBewaarTabelAantekening.ZendatixToolTipENG = null;
            knBewaarTabelAantekening.ZendatixVeld = false;
            knBewaarTabelAantekening.Size = new System.Drawing.Size(100, 28);
            knBewaarTabelAantekening.TabIndex = 35;
            knBewaarTabelAantekening.Text = "Bewaar";
            toolTip1.SetToolTip(knBewaarTabelAantekening,
                "Bewaar (gewijzigde) tabelaantekening");
            knBewaarTabelAantekening.UseVisualStyleBackColor = true;
            knBewaarTabelAantekening.Click += new System.EventHandler(
                knBewaarTabelAantekening_Click);
            // 
            // knGoAccountview
            // 
            knGoAccountview.Anchor = (System.Windows.Forms.AnchorStyles)(System
                .Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms
                .AnchorStyles.Left);
            knGoAccountview.ContextHelpID = "panel1.knGoAccountview";
            knGoAccountview.Location = new System.Drawing.Point(101, 31);
            knGoAccountview.Margin = new Padding(4, 4, 4, 4);
            knGoAccountview.Name = "knGoAccountview";
            knGoAccountview.pubBijbehorendeTextBox = null;
            knGoAccountview.ZendatixTextDUT = null;
            knGoAccountview.ZendatixTextENG = null;
            knGoAccountview.ZendatixTextGER = null;
            knGoAccountview.ZendatixToolTipENG = null;
            knGoAccountview.ZendatixVeld = false;
            knGoAccountview.Size = new System.Drawing.Size(40, 28);
            knGoAccountview.TabIndex = 30;
            knGoAccountview.Text = "Go";
            toolTip1.SetToolTip(knGoAccountview,
                "Maak de geselecteerde tabel aan");
            knGoAccountview.UseVisualStyleBackColor = true;
            knGoAccountview.Click += new System.EventHandler(
                knGoAccountview_Click);
            //
            // knGoAlgemeen
            //
            knGoAlgemeen.ContextHelpID =
                "ZendatixTabelVelden.knGoAlgemeen";
            knGoAlgemeen.Location = new System.Drawing.Point(228, 159);
            knGoAlgemeen.Margin = new Padding(4, 4, 4, 4);
            knGoAlgemeen.Name = "knGoAlgemeen";
            knGoAlgemeen.pubBijbehorendeTextBox = null;
            knGoAlgemeen.ZendatixTextDUT = null;
            knGoAlgemeen.ZendatixTextENG = null;
            knGoAlgemeen.ZendatixTextGER = null;
            knGoAlgemeen.ZendatixToolTipENG = null;
            knGoAlgemeen.ZendatixVeld = false;
            knGoAlgemeen.Size = new System.Drawing.Size(40, 28);
            knGoAlgemeen.TabIndex = 28;
            knGoAlgemeen.Text = "Go";
            toolTip1.SetToolTip(knGoAlgemeen,
                "Maak de geselecteerde tabel aan");
            knGoAlgemeen.UseVisualStyleBackColor = true;
            knGoAlgemeen.Click += new System.EventHandler(knGoAlgemeen_Click);
            //
            // knLegen
            //
            knLegen.ContextHelpID = "ZendatixTabelVelden.knLegen";
            knLegen.Location = new System.Drawing.Point(1312, 142);
            knLegen.Margin = new Padding(4, 4, 4, 4);
            knLegen.Name = "knLegen";
            knLegen.pubBijbehorendeTextBox = null;
            knLegen.ZendatixTextDUT = null;
            knLegen.ZendatixTextENG = null;
            knLegen.ZendatixTextGER = null;
            knLegen.ZendatixToolTipENG = null;
            knLegen.ZendatixVeld = false;
            knLegen.Size = new System.Drawing.Size(100, 28);
            knLegen.TabIndex = 24;
            knLegen.Text = "Legen";
            toolTip1.SetToolTip(knLegen,
                "Legen tabellen van één vestiging");
            knLegen.UseVisualStyleBackColor = true;
            knLegen.Click += new System.EventHandler(knLegen_Click);
            //
            // knView
            //
            knView.ContextHelpID = "ZendatixTabelVelden.knView";
            knView.Location = new System.Drawing.Point(1220, 142);
            knView.Margin = new Padding(4, 4, 4, 4);
            knView.Name = "knView";
            knView.pubBijbehorendeTextBox = null;
            knView.ZendatixTextDUT = null;
            knView.ZendatixTextENG = null;
            knView.ZendatixTextGER = null;
            knView.ZendatixToolTipENG = null;
            knView.ZendatixVeld = false;
            knView.Size = new System.Drawing.Size(75, 28);
            knView.TabIndex = 23;
            knView.Text = "View";
            toolTip1.SetToolTip(knView,
                "Maak een tabel voor het definieren van views in deze database");
            knView.UseVisualStyleBackColor = true;
            knView.Click += new System.EventHandler(knView_Click);
            //
            // tbTabel
            //
            tbTabel.ContextHelpID = "tbTabel";
            tbTabel.Location = new System.Drawing.Point(856, 30);
            tbTabel.Margin = new Padding(4, 4, 4, 4);
            tbTabel.Name = "tbTabel";
            tbTabel.ZendatixAnalyeseerVeld = true;
            tbTabel.ZendatixAutoTextVeld = true;
            tbTabel.ZendatixDatumVeld = false;
            tbTabel.ZendatixDbType = null;
            tbTabel.ZendatixDoubleVeld = false;
            tbTabel.ZendatixHelpNummer = 0;
            tbTabel.ZendatixTextDUT = null;
            tbTabel.ZendatixTextENG = null;
            tbTabel.ZendatixTextGER = null;
            tbTabel.ZendatixToolTipENG = null;
            tbTabel.ZendatixVeld = false;
            tbTabel.Size = new System.Drawing.Size(207, 22);
            tbTabel.TabIndex = 21;
            tbTabel.TextOld = null;
            toolTip1.SetToolTip(tbTabel, "Kies een tabel");
            //
            // knNieuwRegel
            //
            knNieuwRegel.ContextHelpID = "ZendatixTabelVelden.knNieuwRegel";
            knNieuwRegel.Location = new System.Drawing.Point(21, 18);
            knNieuwRegel.Margin = new Padding(4, 4, 4, 4);
            knNieuwRegel.Name = "knNieuwRegel";
            knNieuwRegel.pubBijbehorendeTextBox = null;
            knNieuwRegel.ZendatixTextDUT = null;
            knNieuwRegel.ZendatixTextENG = null;
            knNieuwRegel.ZendatixTextGER = null;
            knNieuwRegel.ZendatixToolTipENG = null;
            knNieuwRegel.ZendatixVeld = false;
            knNieuwRegel.Size = new System.Drawing.Size(100, 28);
            knNieuwRegel.TabIndex = 19;
            knNieuwRegel.Text = "Nieuw";
            toolTip1.SetToolTip(knNieuwRegel,
                "Voeg een nieuwe lege regel toe aan datagridview");
            knNieuwRegel.UseVisualStyleBackColor = true;
            knNieuwRegel.Click += new System.EventHandler(knNieuwRegel_Click);
            //
            // knCRM
            //
            knCRM.ContextHelpID = "ZendatixTabelVelden.knCRM";
            knCRM.Location = new System.Drawing.Point(893, 142);
            knCRM.Margin = new Padding(4, 4, 4, 4);
            knCRM.Name = "knCRM";
            knCRM.pubBijbehorendeTextBox = null;
            knCRM.ZendatixTextDUT = null;
            knCRM.ZendatixTextENG = null;
            knCRM.ZendatixTextGER = null;
            knCRM.ZendatixToolTipENG = null;
            knCRM.ZendatixVeld = false;
            knCRM.Size = new System.Drawing.Size(100, 28);
            knCRM.TabIndex = 18;
            knCRM.Text = "CRM";
            toolTip1.SetToolTip(knCRM,
                "Tabelvelden voor CRM module");
            knCRM.UseVisualStyleBackColor = true;
            knCRM.Click += new System.EventHandler(knCRM_Click);
            //
            // knReset
            //
            knReset.ContextHelpID = "ZendatixTabelVelden.knReset";
            knReset.Location = new System.Drawing.Point(1001, 142);
            knReset.Margin = new Padding(4, 4, 4, 4);
            knReset.Name = "knReset";
            knReset.pubBijbehorendeTextBox = null;
            knReset.ZendatixTextDUT = null;
            knReset.ZendatixTextENG = null;
            knReset.ZendatixTextGER = null;
            knReset.ZendatixToolTipENG = null;
            knReset.ZendatixVeld = false;
            knReset.Size = new System.Drawing.Size(100, 28);
            knReset.TabIndex = 17;
            knReset.Text = "Reset";
            toolTip1.SetToolTip(knReset,
                "Laat weer alle tabellen zien");
            knReset.UseVisualStyleBackColor = true;
            knReset.Click += new System.EventHandler(knReset_Click);
            //
            // tbNaamLogTabel
            //
            tbNaamLogTabel.ContextHelpID = "tbNaamLogTabel";
            tbNaamLogTabel.Location = new System.Drawing.Point(640, 30);
            tbNaamLogTabel.Margin = new Padding(4, 4, 4, 4);
            tbNaamLogTabel.Name = "tbNaamLogTabel";
            tbNaamLogTabel.ZendatixAnalyeseerVeld = true;
            tbNaamLogTabel.ZendatixAutoTextVeld = true;
            tbNaamLogTabel.ZendatixDatumVeld = false;
            tbNaamLogTabel.ZendatixDbType = null;
            tbNaamLogTabel.ZendatixDoubleVeld = false;
            tbNaamLogTabel.ZendatixHelpNummer = 0;
            tbNaamLogTabel.ZendatixTextDUT = null;
            tbNaamLogTabel.ZendatixTextENG = null;
            tbNaamLogTabel.ZendatixTextGER = null;
            tbNaamLogTabel.ZendatixToolTipENG = null;
            tbNaamLogTabel.ZendatixVeld = false;
            tbNaamLogTabel.Size = new System.Drawing.Size(207, 22);
            tbNaamLogTabel.TabIndex = 16;
            tbNaamLogTabel.TextOld = null;
            toolTip1.SetToolTip(tbNaamLogTabel,
                "Als veld leeg wordt geen loginformatie gecreerd");
            tbNaamLogTabel.Leave += new System.EventHandler(
                tbNaamLogTabel_Leave);
            //
            // knScanArchief
            //
            knScanArchief.ContextHelpID =
                "ZendatixTabelVelden.knScanArchief";
            knScanArchief.Location = new System.Drawing.Point(784, 142);
            knScanArchief.Margin = new Padding(4, 4, 4, 4);
            knScanArchief.Name = "knScanArchief";
            knScanArchief.pubBijbehorendeTextBox = null;
            knScanArchief.ZendatixTextDUT = null;
            knScanArchief.ZendatixTextENG = null;
            knScanArchief.ZendatixTextGER = null;
            knScanArchief.ZendatixToolTipENG = null;
            knScanArchief.ZendatixVeld = false;
            knScanArchief.Size = new System.Drawing.Size(100, 28);
            knScanArchief.TabIndex = 12;
            knScanArchief.Text = "ScanArchief";
            toolTip1.SetToolTip(knScanArchief,
                "Maak de tabelvelden voor de ScanArchief plugin");
            knScanArchief.UseVisualStyleBackColor = true;
            knScanArchief.Click += new System.EventHandler(
                knScanArchief_Click);
            //
            // tbTabelVelden
            //
            tbTabelVelden.Anchor = (System.Windows.Forms.AnchorStyles)(System
                .Windows.Forms.AnchorStyles.Top | System.Windows.Forms
                .AnchorStyles.Right);
            tbTabelVelden.ContextHelpID = "tbTabelVelden";
            tbTabelVelden.Location = new System.Drawing.Point(1964, 30);
            tbTabelVelden.Margin = new Padding(4, 4, 4, 4);
            tbTabelVelden.Name = "tbTabelVelden";
            tbTabelVelden.ZendatixAnalyeseerVeld = true;
            tbTabelVelden.ZendatixAutoTextVeld = true;
            tbTabelVelden.ZendatixDatumVeld = false;
            tbTabelVelden.ZendatixDbType = null;
            tbTabelVelden.ZendatixDoubleVeld = false;
            tbTabelVelden.ZendatixHelpNummer = 0;
            tbTabelVelden.ZendatixTextDUT = null;
            tbTabelVelden.ZendatixTextENG = null;
            tbTabelVelden.ZendatixTextGER = null;
            tbTabelVelden.ZendatixToolTipENG = null;
            tbTabelVelden.ZendatixVeld = false;
            tbTabelVelden.Size = new System.Drawing.Size(51, 22);
            tbTabelVelden.TabIndex = 7;
            tbTabelVelden.TextOld = null;
            toolTip1.SetToolTip(tbTabelVelden,
                "Laat het aantal bestaande tabelvelden zien");
            //
            // tbTabellen
            //
            tbTabellen.Anchor = (System.Windows.Forms.AnchorStyles)(System
                .Windows.Forms.AnchorStyles.Top | System.Windows.Forms
                .AnchorStyles.Right);
            tbTabellen.ContextHelpID = "tbTabellen";
            tbTabellen.Location = new System.Drawing.Point(1891, 30);
            tbTabellen.Margin = new Padding(4, 4, 4, 4);
            tbTabellen.Name = "tbTabellen";
            tbTabellen.ZendatixAnalyeseerVeld = true;
            tbTabellen.ZendatixAutoTextVeld = true;
            tbTabellen.ZendatixDatumVeld = false;
            tbTabellen.ZendatixDbType = null;
            tbTabellen.ZendatixDoubleVeld = false;
            tbTabellen.ZendatixHelpNummer = 0;
            tbTabellen.ZendatixTextDUT = null;
            tbTabellen.ZendatixTextENG = null;
            tbTabellen.ZendatixTextGER = null;
            tbTabellen.ZendatixToolTipENG = null;
            tbTabellen.ZendatixVeld = false;
            tbTabellen.Size = new System.Drawing.Size(51, 22);
            tbTabellen.TabIndex = 6;
            tbTabellen.TextOld = null;
            toolTip1.SetToolTip(tbTabellen,
                "Laat het aantal bestaande tabellen zien");
            //
            // KnVerwerk
            //
            KnVerwerk.ContextHelpID = "ZendatixTabelVelden.KnVerwerk";
            KnVerwerk.Location = new System.Drawing.Point(28, 158);
            KnVerwerk.Margin = new Padding(4, 4, 4, 4);
            KnVerwerk.Name = "KnVerwerk";
            KnVerwerk.pubBijbehorendeTextBox = null;
            KnVerwerk.ZendatixTextDUT = null;
            KnVerwerk.ZendatixTextENG = null;
            KnVerwerk.ZendatixTextGER = null;
            KnVerwerk.ZendatixToolTipENG = null;
            KnVerwerk.ZendatixVeld = false;
            KnVerwerk.Size = new System.Drawing.Size(100, 28);
            KnVerwerk.TabIndex = 2;
            KnVerwerk.Text = "&Verwerk";
            toolTip1.SetToolTip(KnVerwerk,
                "Save changes and perform the action");
            KnVerwerk.UseVisualStyleBackColor = true;
            KnVerwerk.Click += new System.EventHandler(KnVerwerk_Click);
            //
            // KnBewaar
            //
            KnBewaar.ContextHelpID = "ZendatixTabelVelden.KnBewaar";
            KnBewaar.Location = new System.Drawing.Point(28, 124);
            KnBewaar.Margin = new Padding(4, 4, 4, 4);
            KnBewaar.Name = "KnBewaar";
            KnBewaar.pubBijbehorendeTextBox = null;
            KnBewaar.ZendatixTextDUT = null;
            KnBewaar.ZendatixTextENG = null;
            KnBewaar.ZendatixTextGER = null;
            KnBewaar.ZendatixToolTipENG = null;
            KnBewaar.ZendatixVeld = false;
            KnBewaar.Size = new System.Drawing.Size(100, 28);
            KnBewaar.TabIndex = 1;
            KnBewaar.Text = "&Bewaar";
            toolTip1.SetToolTip(KnBewaar, "Save changes");
            KnBewaar.UseVisualStyleBackColor = true;
            KnBewaar.Click += new System.EventHandler(KnBewaar_Click);
            //
            // tbAVWTabellen
            //
            tbAVWTabellen.Anchor = (System.Windows.Forms.AnchorStyles)(System
                .Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms
                .AnchorStyles.Left);
            tbAVWTabellen.ContextHelpID = "textBox1";
            tbAVWTabellen.Location = new System.Drawing.Point(9, 33);
            tbAVWTabellen.Margin = new Padding(4, 4, 4, 4);
            tbAVWTabellen.Name = "tbAVWTabellen";
            tbAVWTabellen.ZendatixAnalyeseerVeld = true;
            tbAVWTabellen.ZendatixAutoTextVeld = true;
            tbAVWTabellen.ZendatixDatumVeld = false;
            tbAVWTabellen.ZendatixDbType = null;
            tbAVWTabellen.ZendatixDoubleVeld = false;
            tbAVWTabellen.ZendatixHelpNummer = 0;
            tbAVWTabellen.ZendatixTextDUT = null;
            tbAVWTabellen.ZendatixTextENG = null;
            tbAVWTabellen.ZendatixTextGER = null;
            tbAVWTabellen.ZendatixToolTipENG = null;
            tbAVWTabellen.ZendatixVeld = false;
            tbAVWTabellen.Size = new System.Drawing.Size(83, 22);
            tbAVWTabellen.TabIndex = 29;
            tbAVWTabellen.TextOld = null;
            toolTip1.SetToolTip(tbAVWTabellen,
                "AccountView tabellen");
            //
            // tbAlgemeneTabellen
            //
            tbAlgemeneTabellen.ContextHelpID = "tbAlgemeneTabellen";
            tbAlgemeneTabellen.Location = new System.Drawing.Point(136, 162);
            tbAlgemeneTabellen.Margin = new Padding(4, 4, 4, 4);
            tbAlgemeneTabellen.Name = "tbAlgemeneTabellen";
            tbAlgemeneTabellen.ZendatixAnalyeseerVeld = true;
            tbAlgemeneTabellen.ZendatixAutoTextVeld = true;
            tbAlgemeneTabellen.ZendatixDatumVeld = false;
            tbAlgemeneTabellen.ZendatixDbType = null;
            tbAlgemeneTabellen.ZendatixDoubleVeld = false;
            tbAlgemeneTabellen.ZendatixHelpNummer = 0;
            tbAlgemeneTabellen.ZendatixTextDUT = null;
            tbAlgemeneTabellen.ZendatixTextENG = null;
            tbAlgemeneTabellen.ZendatixTextGER = null;
            tbAlgemeneTabellen.ZendatixToolTipENG = null;
            tbAlgemeneTabellen.ZendatixVeld = false;
            tbAlgemeneTabellen.Size = new System.Drawing.Size(83, 22);
            tbAlgemeneTabellen.TabIndex = 27;
            tbAlgemeneTabellen.TextOld = null;
            toolTip1.SetToolTip(tbAlgemeneTabellen,
                "Kijk in  AddTabelCSVMappingsDetails voor nieuwe tabel 2019-05");
            //
            // knTestMessageboxManager
            //
            knTestMessageboxManager.ContextHelpID =
                "ZendatixTabelVelden.knTestMessageboxManager";
            knTestMessageboxManager.Location = new System.Drawing.Point(641, 177);
            knTestMessageboxManager.Margin = new Padding(3, 2, 3, 2);
            knTestMessageboxManager.Name = "knTestMessageboxManager";
            knTestMessageboxManager.pubBijbehorendeTextBox = null;
            knTestMessageboxManager.ZendatixTextDUT = null;
            knTestMessageboxManager.ZendatixTextENG = null;
            knTestMessageboxManager.ZendatixTextGER = null;
            knTestMessageboxManager.ZendatixToolTipENG = null;
            knTestMessageboxManager.ZendatixVeld = false;
            knTestMessageboxManager.Size = new System.Drawing.Size(100, 28);
            knTestMessageboxManager.TabIndex = 51;
            knTestMessageboxManager.Text = "Test MBox";
            toolTip1.SetToolTip(knTestMessageboxManager,
                "2022-04: Test Messageboxmanager handle");
            knTestMessageboxManager.UseVisualStyleBackColor = true;
            knTestMessageboxManager.Click += new System.EventHandler(
                knTestMessageboxManager_Click);
            //
            // label1
            //
            label1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows
                .Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles
                .Right);
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(1887, 6);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 17);
            label1.TabIndex = 8;
            label1.Text = "Tabellen";
            //
            // label2
            //
            label2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows
                .Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles
                .Right);
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(1961, 6);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(86, 17);
            label2.TabIndex = 9;
            label2.Text = "Tabelvelden";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(648, 6);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(93, 17);
            label3.TabIndex = 15;
            label3.Text = "logtabelnaam";
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(864, 6);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 17);
            label4.TabIndex = 20;
            label4.Text = "Tabel";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(136, 130);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(71, 17);
            label5.TabIndex = 26;
            label5.Text = "Algemeen";
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            panel1.Controls.Add(knGoAccountview);
            panel1.Controls.Add(tbAVWTabellen);
            panel1.Controls.Add(label6);
            panel1.Location = new System.Drawing.Point(292, 127);
            panel1.Margin = new Padding(4, 4, 4, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(188, 59);
            panel1.TabIndex = 29;
            //
            // label6
            //
            label6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows
                .Forms.AnchorStyles.Bottom | System.Windows.Forms
                .AnchorStyles.Left);
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(4, 9);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(88, 17);
            label6.TabIndex = 27;
            label6.Text = "AccountView";
            //
            // rptTabelVelden
            //
            rptTabelVelden.ReportResourceString = resources.GetString(
                "rptTabelVelden.ReportResourceString");
            //
            // knSluitFormulier
            //
            knSluitFormulier.ContextHelpID =
                "ZendatixTabelVelden.knSluitFormulier";
            knSluitFormulier.Location = new System.Drawing.Point(248, 17);
            knSluitFormulier.Margin = new Padding(4, 4, 4, 4);
            knSluitFormulier.Name = "knSluitFormulier";
            knSluitFormulier.pubBijbehorendeTextBox = null;
            knSluitFormulier.ZendatixTextDUT = null;
            knSluitFormulier.ZendatixTextENG = null;
            knSluitFormulier.ZendatixTextGER = null;
            knSluitFormulier.ZendatixToolTipENG = null;
            knSluitFormulier.ZendatixVeld = false;
            knSluitFormulier.Size = new System.Drawing.Size(100, 28);
            knSluitFormulier.TabIndex = 48;
            knSluitFormulier.Text = "Sluiten";
            knSluitFormulier.UseVisualStyleBackColor = true;
            knSluitFormulier.Click += new System.EventHandler(
                knSluitFormulier_Click);
            //
            // zendatixLabel2
            //
            zendatixLabel2.AutoSize = true;
            zendatixLabel2.ContextHelpID = "zendatixLabel1";
            zendatixLabel2.Location = new System.Drawing.Point(1587, 128);
            zendatixLabel2.Name = "zendatixLabel2";
            zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            zendatixLabel2.ZendatixTextDUT = null;
            zendatixLabel2.ZendatixTextENG = null;
            zendatixLabel2.ZendatixTextGER = null;
            zendatixLabel2.ZendatixToolTipENG = null;
            zendatixLabel2.ZendatixVeld = false;
            zendatixLabel2.Size = new System.Drawing.Size(91, 17);
            zendatixLabel2.TabIndex = 45;
            zendatixLabel2.Text = "Root functies";
            //
            // zendatixLabel1
            //
            zendatixLabel1.AutoSize = true;
            zendatixLabel1.ContextHelpID = "zendatixLabel1";
            zendatixLabel1.Location = new System.Drawing.Point(1427, 128);
            zendatixLabel1.Name = "zendatixLabel1";
            zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            zendatixLabel1.ZendatixTextDUT = null;
            zendatixLabel1.ZendatixTextENG = null;
            zendatixLabel1.ZendatixTextGER = null;
            zendatixLabel1.ZendatixToolTipENG = null;
            zendatixLabel1.ZendatixVeld = false;
            zendatixLabel1.Size = new System.Drawing.Size(105, 17);
            zendatixLabel1.TabIndex = 41;
            zendatixLabel1.Text = "Code generatie";
            //
            // tbCodeGeneratie
            //
            tbCodeGeneratie.ContextHelpID = "tbCodeGeneratie";
            tbCodeGeneratie.Location = new System.Drawing.Point(1429, 153);
            tbCodeGeneratie.Margin = new Padding(3, 2, 3, 2);
            tbCodeGeneratie.Name = "tbCodeGeneratie";
            tbCodeGeneratie.ZendatixAnalyeseerVeld = true;
            tbCodeGeneratie.ZendatixAutoTextVeld = true;
            tbCodeGeneratie.ZendatixDatumVeld = false;
            tbCodeGeneratie.ZendatixDbType = null;
            tbCodeGeneratie.ZendatixDoubleVeld = false;
            tbCodeGeneratie.ZendatixHelpNummer = 0;
            tbCodeGeneratie.ZendatixTextDUT = null;
            tbCodeGeneratie.ZendatixTextENG = null;
            tbCodeGeneratie.ZendatixTextGER = null;
            tbCodeGeneratie.ZendatixToolTipENG = null;
            tbCodeGeneratie.ZendatixVeld = false;
            tbCodeGeneratie.Size = new System.Drawing.Size(100, 22);
            tbCodeGeneratie.TabIndex = 40;
            tbCodeGeneratie.TextOld = null;
            //
            // tbActieveTabel
            //
            tbActieveTabel.ContextHelpID = "tbActieveTabel";
            tbActieveTabel.Font = new System.Drawing.Font("Microsoft Sans Serif",
                6F, System.Drawing.FontStyle.Regular, System.Drawing
                .GraphicsUnit.Point, ((byte)(0)));
            tbActieveTabel.Location = new System.Drawing.Point(27, 94);
            tbActieveTabel.Margin = new Padding(4, 4, 4, 4);
            tbActieveTabel.Name = "tbActieveTabel";
            tbActieveTabel.ReadOnly = true;
            tbActieveTabel.ZendatixAnalyeseerVeld = true;
            tbActieveTabel.ZendatixAutoTextVeld = true;
            tbActieveTabel.ZendatixDatumVeld = false;
            tbActieveTabel.ZendatixDbType = null;
            tbActieveTabel.ZendatixDoubleVeld = false;
            tbActieveTabel.ZendatixHelpNummer = 0;
            tbActieveTabel.ZendatixTextDUT = null;
            tbActieveTabel.ZendatixTextENG = null;
            tbActieveTabel.ZendatixTextGER = null;
            tbActieveTabel.ZendatixToolTipENG = null;
            tbActieveTabel.ZendatixVeld = false;
            tbActieveTabel.Size = new System.Drawing.Size(100, 19);
            tbActieveTabel.TabIndex = 37;
            tbActieveTabel.TextOld = null;
            //
            // tbTabelAantekening
            //
            tbTabelAantekening.AcceptsReturn = true;
            tbTabelAantekening.ContextHelpID = "tbTabelAantekening";
            tbTabelAantekening.Location = new System.Drawing.Point(135, 65);
            tbTabelAantekening.Margin = new Padding(4, 4, 4, 4);
            tbTabelAantekening.Multiline = true;
            tbTabelAantekening.Name = "tbTabelAantekening";
            tbTabelAantekening.ZendatixAnalyeseerVeld = true;
            tbTabelAantekening.ZendatixAutoTextVeld = true;
            tbTabelAantekening.ZendatixDatumVeld = false;
            tbTabelAantekening.ZendatixDbType = null;
            tbTabelAantekening.ZendatixDoubleVeld = false;
            tbTabelAantekening.ZendatixHelpNummer = 0;
            tbTabelAantekening.ZendatixTextDUT = null;
            tbTabelAantekening.ZendatixTextENG = null;
            tbTabelAantekening.ZendatixTextGER = null;
            tbTabelAantekening.ZendatixToolTipENG = null;
            tbTabelAantekening.ZendatixVeld = false;
            tbTabelAantekening.Size = new System.Drawing.Size(1617, 58);
            tbTabelAantekening.TabIndex = 34;
            tbTabelAantekening.TextOld = null;
            tbTabelAantekening.TextChanged +=
                new System.EventHandler(tbTabelAantekening_TextChanged);
            //
            // knUitleg
            //
            knUitleg.ContextHelpID = "ZendatixTabelVelden.knUitleg";
            knUitleg.Location = new System.Drawing.Point(1109, 142);
            knUitleg.Margin = new Padding(4, 4, 4, 4);
            knUitleg.Name = "knUitleg";
            knUitleg.pubBijbehorendeTextBox = null;
            knUitleg.ZendatixTextDUT = null;
            knUitleg.ZendatixTextENG = null;
            knUitleg.ZendatixTextGER = null;
            knUitleg.ZendatixToolTipENG = null;
            knUitleg.ZendatixVeld = false;
            knUitleg.Size = new System.Drawing.Size(100, 46);
            knUitleg.TabIndex = 14;
            knUitleg.Text = "Uitleg logtabellen";
            knUitleg.UseVisualStyleBackColor = true;
            knUitleg.Click += new System.EventHandler(knUitleg_Click);
            //
            // TabelProgressBar
            //
            TabelProgressBar.Location = new System.Drawing.Point(184, 6);
            TabelProgressBar.Margin = new Padding(4, 4, 4, 4);
            TabelProgressBar.Maximum = 100;
            TabelProgressBar.Minimum = 0;
            TabelProgressBar.Name = "TabelProgressBar";
            TabelProgressBar.ProgressBarColor = System.Drawing.Color.Blue;
            TabelProgressBar.Size = new System.Drawing.Size(448, 48);
            TabelProgressBar.TabIndex = 13;
            TabelProgressBar.Value = 0;
            //
            // DgvTabelVelden
            //
            DgvTabelVelden.AllowUserToAddRows = false;
            DgvTabelVelden.Anchor = (System.Windows.Forms.AnchorStyles)(System
                .Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Left |
                System.Windows.Forms.AnchorStyles.Right);
            DgvTabelVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms
                .DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvTabelVelden.ContextHelpID = "DgvTabelvelden";
            DgvTabelVelden.Location = new System.Drawing.Point(16, 208);
            DgvTabelVelden.Margin = new Padding(4, 4, 4, 4);
            DgvTabelVelden.Name = "DgvTabelVelden";
            DgvTabelVelden.RowHeadersWidth = 51;
            DgvTabelVelden.ZendatixVeld = false;
            DgvTabelVelden.Size = new System.Drawing.Size(2024, 602);
            DgvTabelVelden.TabIndex = 0;
            DgvTabelVelden.CellClick += new System.Windows.Forms
                .DataGridViewCellEventHandler(DgvTabelvelden_CellClick);
            DgvTabelVelden.CellContentClick += new System
                .Windows.Forms.DataGridViewCellEventHandler(
                    DgvTabelVelden_CellContentClick);
            DgvTabelVelden.DefaultValuesNeeded += new System.Windows.Forms
                .DataGridViewRowEventHandler(
                    DgvTabelvelden_DefaultValuesNeeded);
            DgvTabelVelden.RowEnter += new System.Windows.Forms
                .DataGridViewCellEventHandler(DgvTabelvelden_RowEnter);
            DgvTabelVelden.KeyDown += new System
                .Windows.Forms.KeyEventHandler(DgvTabelvelden_KeyDown);
            //
            // zendatixLabel3
            //
            zendatixLabel3.AutoSize = true;
            zendatixLabel3.ContextHelpID = "zendatixLabel3";
            zendatixLabel3.Location = new System.Drawing.Point(1692, 11);
            zendatixLabel3.Margin = new Padding(4, 0, 4, 0);
            zendatixLabel3.Name = "zendatixLabel3";
            zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            zendatixLabel3.ZendatixTextDUT = null;
            zendatixLabel3.ZendatixTextENG = null;
            zendatixLabel3.ZendatixTextGER = null;
            zendatixLabel3.ZendatixToolTipENG = null;
            zendatixLabel3.ZendatixVeld = false;
            zendatixLabel3.Size = new System.Drawing.Size(74, 17);
            zendatixLabel3.TabIndex = 49;
            zendatixLabel3.Text = "DataLayer";
            //
            // dgvDataLayer
            //
            dgvDataLayer.AllowUserToAddRows = false;
            dgvDataLayer.ColumnHeadersHeightSizeMode = System.Windows.Forms
                .DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDataLayer.ContextHelpID = "dgvDataLayer";
            dgvDataLayer.dtKolomBreedtes = null;
            dgvDataLayer.Location = new System.Drawing.Point(1788, 10);
            dgvDataLayer.Margin = new Padding(4, 4, 4, 4);
            dgvDataLayer.Name = "dgvDataLayer";
            dgvDataLayer.RowHeadersWidth = 51;
            dgvDataLayer.ZendatixVeld = false;
            dgvDataLayer.Size = new System.Drawing.Size(575, 190);
            dgvDataLayer.TabIndex = 50;
            //
            // zendatixCheckBox1
            //
            zendatixCheckBox1.Adjustable = false;
            zendatixCheckBox1.AutoSize = true;
            zendatixCheckBox1.ContextHelpID = "zendatixCheckBox1";
            zendatixCheckBox1.Location = new System.Drawing.Point(0, 0);
            zendatixCheckBox1.Margin = new Padding(3, 2, 3, 2);
            zendatixCheckBox1.Name = "zendatixCheckBox1";
            zendatixCheckBox1.ZendatixBevoegdheidNummer = 0;
            zendatixCheckBox1.ZendatixTextDUT = null;
            zendatixCheckBox1.ZendatixTextENG = null;
            zendatixCheckBox1.ZendatixTextGER = null;
            zendatixCheckBox1.ZendatixToolTipENG = null;
            zendatixCheckBox1.ZendatixVeld = false;
            zendatixCheckBox1.Size = new System.Drawing.Size(142, 21);
            zendatixCheckBox1.TabIndex = 52;
            zendatixCheckBox1.Text = "zendatixCheckBox1";
            zendatixCheckBox1.UseVisualStyleBackColor = true;
            //
            // cbStamtabel
            //
            cbStamtabel.Adjustable = false;
            cbStamtabel.AutoSize = true;
            cbStamtabel.ContextHelpID = "cbStamtabel";
            cbStamtabel.Location = new System.Drawing.Point(1339, 32);
            cbStamtabel.Margin = new Padding(3, 2, 3, 2);
            cbStamtabel.Name = "cbStamtabel";
            cbStamtabel.ZendatixBevoegdheidNummer = 0;
            cbStamtabel.ZendatixTextDUT = null;
            cbStamtabel.ZendatixTextENG = null;
            cbStamtabel.ZendatixTextGER = null;
            cbStamtabel.ZendatixToolTipENG = null;
            cbStamtabel.ZendatixVeld = false;
            cbStamtabel.Size = new System.Drawing.Size(93, 21);
            cbStamtabel.TabIndex = 53;
            cbStamtabel.Text = "Stamtabel";
            ttZendatix.SetToolTip(cbStamtabel,
                "Is dit een stamtabel (van belang voor DataLayer) ");
            cbStamtabel.UseVisualStyleBackColor = true;
            //
            // knAutoNumber
            //
            knAutoNumber.ContextHelpID = "ZendatixTabelVelden.knAutoNumber";
            knAutoNumber.Location = new System.Drawing.Point(496, 136);
            knAutoNumber.Margin = new Padding(4, 4, 4, 4);
            knAutoNumber.Name = "knAutoNumber";
            knAutoNumber.pubBijbehorendeTextBox = null;
            knAutoNumber.ZendatixTextDUT = null;
            knAutoNumber.ZendatixTextENG = null;
            knAutoNumber.ZendatixTextGER = null;
            knAutoNumber.ZendatixToolTipENG = null;
            knAutoNumber.ZendatixVeld = false;
            knAutoNumber.Size = new System.Drawing.Size(100, 28);
            knAutoNumber.TabIndex = 54;
            knAutoNumber.Text = "Autonumber";
            ttZendatix.SetToolTip(knAutoNumber,
                "Vervang primary key door een Autonumber ID");
            knAutoNumber.UseVisualStyleBackColor = true;
            knAutoNumber.Click += new System.EventHandler(knAutoNumber_Click);
            //
            // knRecordInsert
            //
            knRecordInsert.ContextHelpID = "ZendatixTabelVelden.knRecordInsert";
            knRecordInsert.Location = new System.Drawing.Point(496, 177);
            knRecordInsert.Name = "knRecordInsert";
            knRecordInsert.pubBijbehorendeTextBox = null;
            knRecordInsert.ZendatixTextDUT = null;
            knRecordInsert.ZendatixTextENG = null;
            knRecordInsert.ZendatixTextGER = null;
            knRecordInsert.ZendatixToolTipENG = null;
            knRecordInsert.ZendatixVeld = false;
            knRecordInsert.Size = new System.Drawing.Size(120, 23);
            knRecordInsert.TabIndex = 55;
            knRecordInsert.Text = "Record insert";
            ttZendatix.SetToolTip(knRecordInsert,
                "Voeg een nieuw record in");
            knRecordInsert.UseVisualStyleBackColor = true;
            knRecordInsert.Click += new System.EventHandler(knRecordInsert_Click);
            //
            // ZendatixTabelVelden
            //
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1827, 825);
            Controls.Add(knRecordInsert);
            Controls.Add(knAutoNumber);
            Controls.Add(cbStamtabel);
            Controls.Add(zendatixCheckBox1);
            Controls.Add(knTestMessageboxManager);
            Controls.Add(dgvDataLayer);
            Controls.Add(zendatixLabel3);
            Controls.Add(knSluitFormulier);
            Controls.Add(knNieuwTabel);
            Controls.Add(knRootFuncties);
            Controls.Add(zendatixLabel2);
            Controls.Add(tbRootFuncties);
            Controls.Add(cbMaakLogTabel);
            Controls.Add(knGoCodeGeneratie);
            Controls.Add(zendatixLabel1);
            Controls.Add(tbCodeGeneratie);
            Controls.Add(knVerversTabellen);
            Controls.Add(knTabelOpties);
            Controls.Add(tbActieveTabel);
            Controls.Add(knRapportTabelVelden);
            Controls.Add(knBewaarTabelAantekening);
            Controls.Add(tbTabelAantekening);
            Controls.Add(panel1);
            Controls.Add(knGoAlgemeen);
            Controls.Add(tbAlgemeneTabellen);
            Controls.Add(label5);
            Controls.Add(knLegen);
            Controls.Add(knView);
            Controls.Add(tbTabel);
            Controls.Add(label4);
            Controls.Add(knNieuwRegel);
            Controls.Add(knCRM);
            Controls.Add(knReset);
            Controls.Add(tbNaamLogTabel);
            Controls.Add(label3);
            Controls.Add(knUitleg);
            Controls.Add(TabelProgressBar);
            Controls.Add(knScanArchief);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(tbTabelVelden);
            Controls.Add(tbTabellen);
            Controls.Add(KnVerwerk);
            Controls.Add(KnBewaar);
            Controls.Add(DgvTabelVelden);
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            Margin = new Padding(4, 4, 4, 4);
            Name = "ZendatixTabelVelden";
            Text = "ZendatixTabelVelden";
            Load += new System.EventHandler(ZendatixTabelVelden_Load);
            Shown += new System.EventHandler(ZendatixTabelVelden_Shown);
            Activated +=
                new System.EventHandler(ZendatixFomulierVelden_Activated);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(rptTabelVelden))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(DgvTabelVelden))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvDataLayer))
                .EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
