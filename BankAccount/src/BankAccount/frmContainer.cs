/*
 * Main window of the application. InitializeComponent docks a ZendatixTabControl to fill the form.
 * On Load, the menu is built asynchronously and attached, and then the dashboard is opened on a
 * tab and filled.
 */
using System;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    /// <summary>
    /// Containerformulier van BankAccount: het menu en de tabbladen (tcContainer) waarop de formulieren geopend worden
    /// </summary>
    public class frmContainer : ZendatixForm
    {
        private System.ComponentModel.IContainer components = null;
        private RenteNix.ZendatixTabControl tcContainer;

        public frmContainer()
        {
            InitializeComponent();
        }

        private async void frmContainer_Load(object sender, EventArgs e)
        {
            // MaakMenu awaits permission checks, so the menu appears only after they complete.
            // MainMenuStrip is set before the strip is added to Controls.
            MenuStrip msMain = await clTemplateMenu.MaakMenu();
            this.MainMenuStrip = msMain;
            this.Controls.Add(msMain);

            FrmBADashboard frmDashboard = new FrmBADashboard();
            await Formulieren.FormulierOpTabblad(frmDashboard, "Dashboard");
            // VulDashboard runs only after FormulierOpTabblad has completed for the dashboard
            // form.
            await frmDashboard.VulDashboard();
        }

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
            this.tcContainer = new RenteNix.ZendatixTabControl();
            this.SuspendLayout();
            // 
            // tcContainer
            // 
            this.tcContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcContainer.Name = "tcContainer";
            this.tcContainer.TabIndex = 0;
            // 
            // frmContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tcContainer);
            this.Name = "frmContainer";
            this.Text = "BankAccount";
            this.Load += new System.EventHandler(this.frmContainer_Load);
            this.ResumeLayout(false);
        }
    }
}
