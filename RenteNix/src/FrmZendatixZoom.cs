/*
 * Shows pubZoomTekst in an editable rich text box near the mouse pointer and copies edits back to
 * pubZoomTekst for the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RenteNix {

    public class FrmZendatixZoom : Form {

        public string pubZoomTekst;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox rtbZoom;
        private ZendatixButton knSluit;
        private System.Windows.Forms.ToolTip ttZendatix;

        public FrmZendatixZoom() {
            InitializeComponent();
            // Without a control box, Sluiten is the form's close control.
            this.ControlBox = false;
        }
        
        private void FrmZendatixZoom_Shown(object sender, EventArgs e) {
            rtbZoom.Text = pubZoomTekst;
            if(Program.IconZendatix != null) {
                this.Icon = Program.IconZendatix;
            }
        }

        private void rtbZoom_Validated(object sender, EventArgs e) {
            // Runs when focus leaves the box, for example when Sluiten is clicked, so edits made
            // there are kept.
            pubZoomTekst = rtbZoom.Text;
        }

        private void knSluit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void FrmZendatixZoom_MouseUp(object sender, MouseEventArgs e) {
        }

        private void FrmZendatixZoom_Load(object sender, EventArgs e) {
            // Places the form 50 pixels above and left of the pointer, clamped to the primary
            // screen. With screen height 1080, form height 400 and pointer Y 1000, Top = Min(680,
            // 950) = 680; with pointer Y 20, Max(-30, 0) gives 0.
            this.Top = Math.Min(SystemInformation.PrimaryMonitorSize.Height - this.Height, Math.Max(Cursor.Position.Y - 50, 0));
            this.Left = Math.Min(SystemInformation.PrimaryMonitorSize.Width - this.Width, Math.Max(Cursor.Position.X - 50, 0));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixZoom));
            this.rtbZoom = new System.Windows.Forms.RichTextBox();
            this.knSluit = new ZendatixButton();
            this.ttZendatix = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // rtbZoom
            // 
            this.rtbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbZoom.Location = new System.Drawing.Point(12, 31);
            this.rtbZoom.Name = "rtbZoom";
            this.rtbZoom.Size = new System.Drawing.Size(535, 363);
            this.rtbZoom.TabIndex = 0;
            this.rtbZoom.Text = "";
            this.rtbZoom.Validated += new System.EventHandler(this.rtbZoom_Validated);
            // 
            // knSluit
            // 
            this.knSluit.ContextHelpID = "FrmZendatixZoom.knSluit";
            this.knSluit.Location = new System.Drawing.Point(12, 2);
            this.knSluit.Name = "knSluit";
            this.knSluit.pubBijbehorendeTextBox = null;
            this.knSluit.ZendatixVeld = false;
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 1;
            this.knSluit.Text = "Sluiten";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // FrmZendatixZoom
            // 
            this.AcceptButton = this.knSluit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 406);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.rtbZoom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixZoom";
            this.Text = "FrmZendatixZoom";
            this.Load += new System.EventHandler(this.FrmZendatixZoom_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixZoom_Shown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmZendatixZoom_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
