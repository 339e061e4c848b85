/*
 * Base form derived from ZendatixForm that only sets autoscaling, an 800 by 450 client size and
 * the icon loaded from its resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixBasis : ZendatixForm
    {

        private System.ComponentModel.IContainer components = null;

        public FrmZendatixBasis()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixBasis));
            this.SuspendLayout();
            // 
            // FrmZendatixBasis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixBasis";
            this.Text = "FrmZendatixBasis";
            this.ResumeLayout(false);

        }
    }
}
