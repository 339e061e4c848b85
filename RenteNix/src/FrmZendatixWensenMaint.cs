/*
 * Maintenance form with no behaviour of its own: it sets only its scaling and title and inherits
 * everything else from FrmZendatixBasisMaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix {
    public class FrmZendatixWensenMaint : FrmZendatixBasisMaint {

        private System.ComponentModel.IContainer components = null;

        public FrmZendatixWensenMaint() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmZendatixWensenMaint";
        }
    }
}
