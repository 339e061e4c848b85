/*
 * Provides the base maintenance form with close and save buttons, a subclass of it that only adds
 * a developer notice, and a select form for analysing a data table. Saving first fills any unset
 * connection string, branch, prefix and client digit count from Program. It then stores the form's
 * fields through Formulieren.SaveStamgegevens2014Async and, when asked to close, refreshes the
 * linked select form before closing. FrmZendatixMetaData expects its caller to fill
 * pubdtDataToAnalyze before the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace RenteNix
{
    public class FrmZendatixBasisMaint : ZendatixForm
    {
        public int pubKeyValueToLoad;

        public bool pubSaveAsync;

        /// <summary>
        /// When set, a save that closes the form first refreshes the grid of this select form.
        /// </summary>
        public FrmZendatixBasisSelect pubfrmSelect;

        private System.ComponentModel.IContainer components;

        protected ZendatixButton knZendatixSluit; 
        protected ZendatixButton knZendatixBewaar;
      

        public System.Drawing.Icon frmApplicatieIcon { get; set; } = null;

        public int frmAantalCijfersClientTabel { get; set; }

        /// <summary>
        /// Reads and writes the same field as frmVestigingPrivate, where -2 means not yet set and
        /// -1 picks the checked save path in Bewaar.
        /// </summary>
        public int pubVestiging
        {
            get { return frmVestigingPrivate; }
            set { frmVestigingPrivate = value; }
        }

        public string frmConnectString { get; set; } = null;

        public string frmApplicatieNaam = "";

        public string frmApplicatiePrefix = "";

        private int frmVestigingPrivate = -2;

        public FrmZendatixBasisMaint()
        {
            InitializeComponent();
        
        }

        private void knZendatixSluit_Click(object sender, EventArgs e)
        {
            frmSluiten();
        }

        /// <summary>
        /// A save from the button always closes the form afterwards, because this overload passes
        /// true.
        /// </summary>
        protected virtual async System.Threading.Tasks.Task Bewaar()
        {
            Boolean GelijkSluiten = true;
            await Bewaar(GelijkSluiten);
        }

        protected virtual async System.Threading.Tasks.Task Bewaar(Boolean GelijkSluiten)
        {
            // Defaults are filled in this order so the branch is resolved before the digit-count
            // check: a form left at -2 takes Program.Vestiging first, and only then is -1 tested.
            if (frmConnectString == null)
            {
                frmConnectString = Program.ConnectString;
            }
            if (frmVestigingPrivate == -2)
            {
                frmVestigingPrivate = Program.Vestiging;
            }
            if (frmApplicatiePrefix.ToString() == "")
            {
                frmApplicatiePrefix = Program.ApplicatiePrefix;
            }
            if (frmAantalCijfersClientTabel == 0 && frmVestigingPrivate != -1)
            {
                frmAantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            }

            // With branch -1, a false result from the save stops here and the form stays open; any
            // other branch saves with -2 and continues whatever the result.
            if (pubVestiging == -1)
            {
                if (! await Formulieren.SaveStamgegevens2014Async(this, this.Name, "", -1))
                {
                    return;
                }
            }
            else
            {
                await Formulieren.SaveStamgegevens2014Async(this, this.Name, "", -2);
            }
         
            if (GelijkSluiten)
            {
                // Refreshing before Close updates the select grid while this form still exists.
                if (pubfrmSelect != null){
                    await pubfrmSelect.VerversDGV();
                }

                frmSluiten();
            }
        }

        protected void frmSluiten()
        {
            Close();
        }

        /// <summary>
        /// The async void handler awaits the save so that its steps run in order on the UI thread.
        /// </summary>
        protected async void knZendatixBewaar_Click(object sender, EventArgs e)
        {
            await Bewaar(); 
        }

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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixBasisMaint));
            this.knZendatixSluit = new ZendatixButton();
            this.knZendatixBewaar = new ZendatixButton();
            this.SuspendLayout();
            // 
            // knZendatixSluit
            // 
            knZendatixSluit.ContextHelpID = "FrmZendatixMaint.knZendatixSluit";
            this.knZendatixSluit.Location = new System.Drawing.Point(18, 12);
            this.knZendatixSluit.Name = "knZendatixSluit";
            this.knZendatixSluit.pubBijbehorendeTextBox = null;
            this.knZendatixSluit.ZendatixVeld = false;
            this.knZendatixSluit.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluit.TabIndex = 0;
            this.knZendatixSluit.Text = "Sluiten";
            this.knZendatixSluit.UseVisualStyleBackColor = true;
            this.knZendatixSluit.Click += new System.EventHandler(this.knZendatixSluit_Click);
            // 
            // knZendatixBewaar
            // 
            knZendatixBewaar.ContextHelpID = "FrmZendatixMaint.knZendatixBewaar";
            this.knZendatixBewaar.Location = new System.Drawing.Point(99, 12);
            this.knZendatixBewaar.Name = "knZendatixBewaar";
            this.knZendatixBewaar.pubBijbehorendeTextBox = null;
            this.knZendatixBewaar.ZendatixVeld = false;
            this.knZendatixBewaar.Size = new System.Drawing.Size(75, 23);
            this.knZendatixBewaar.TabIndex = 1;
            this.knZendatixBewaar.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            this.knZendatixBewaar.UseVisualStyleBackColor = true;
            this.knZendatixBewaar.Click += new System.EventHandler(this.knZendatixBewaar_Click);
            // 
            // FrmZendatixMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 421);
            this.Controls.Add(this.knZendatixBewaar);
            this.Controls.Add(this.knZendatixSluit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixMaint";
            this.Text = "FrmZendatixMaint";
            this.ResumeLayout(false);

        }


        #endregion
    }

    public class FrmZendatixMaint : FrmZendatixBasisMaint
    {
        private System.ComponentModel.IContainer components;

        public FrmZendatixMaint()
        {
            InitializeComponent();

            // Shown on every construction when Program.ZendatixMedewerker is true, asking the
            // developer to switch the base class.
            if (Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Wijzig de base van dit formulier nog naar FrmZendatixBasisMaint (FrmZendatixMaint is obsolete)", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, false, "", "FrmZendatixMaint");
            }

        }  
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmZendatixMaint";
        }
  
        #endregion
    }

    public class FrmZendatixMetaData : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmZendatixMetaData()
        {
            InitializeComponent();


        }

       

        private void FrmZendatixMetaData_Load(object sender, EventArgs e)
        {
            // Moves the inherited grid down to y = 500, below the 489-pixel client height set in
            // InitializeComponent, so the grid starts out of view.
            dgvSelect.Top = 500;
        }

        /// <summary>
        /// The table starts empty with no columns, so this message appears unless the caller
        /// replaced or filled pubdtDataToAnalyze before showing the form.
        /// </summary>
        private void FrmZendatixMetaData_Shown(object sender, EventArgs e)
        { if (pubdtDataToAnalyze.Columns.Count < 1)
            {
                ZendatixMessageBoxNew.Show("vul waarde pubdtDataToAnalyze nog");
                return;
            }
    
        }

        public DataTable pubdtDataToAnalyze = new DataTable();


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
        /// Wraps the tooltip changes on inherited buttons in BeginInit/EndInit and layout
        /// suspension for the inherited data table, binding source and group box.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // FrmZendatixMetaData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmZendatixMetaData";
            this.Text = "FrmZendatixMetaData";
            this.Load += new System.EventHandler(this.FrmZendatixMetaData_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixMetaData_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
