using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using RenteNix;

namespace Template
{
    /// <summary>
    /// Template voor een NEW Maint (nog door redefinieren: hoogte/breedte/interval/ORDER BY/WHERE/Position_Formatting
    /// gebruik deze Template als basis voor typ Maint voor 1 tabel (of zie DataLayer\Schema voor beschikbare tabellen )
    /// Kopieer op regel 14 (en klasse-constructor) hieronder de maint-naam
    /// </summary>
    public class FrmTemplateGebruikerMaint : FrmZendatixGebruikerMaint
    {
        private System.ComponentModel.IContainer components;

        public FrmTemplateGebruikerMaint()
        {
            InitializeComponent();
        }
        protected override Task Bewaar()
        {
            return base.Bewaar();
        }
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            await Formulieren.FormulierOpTabbladGesloten(this.Name, this.pubNaamTabblad);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmTemplateGebruikerMaint";
        }
        #endregion
    }
}
