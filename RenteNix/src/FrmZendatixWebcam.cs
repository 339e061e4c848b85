/*
 * Hosts a webcam capture control, with a Foto button that starts it and a Stop button that stops
 * it. Only ZendatixWebCam is driven by the buttons, while userControl11 is only placed on the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix {
    public class FrmZendatixWebcam : Form {

        private System.ComponentModel.IContainer components = null;
        private WebCamCapture.UserControl1 userControl11;
        /// <summary>
        /// The capture control that both button handlers act on.
        /// </summary>
        private WebCamCapture.UserControl1 ZendatixWebCam;
        private ZendatixButton zendatixButton1;
        private ZendatixButton knWebCamStop;

        public FrmZendatixWebcam() {
            InitializeComponent();
        }

        private void zendatixButton1_Click(object sender, EventArgs e) {
            ZendatixWebCam.Start(true);
        }

        private void knWebCamStop_Click(object sender, EventArgs e) {
            ZendatixWebCam.Stop();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.userControl11 = new WebCamCapture.UserControl1();
            this.ZendatixWebCam = new WebCamCapture.UserControl1();
            this.knWebCamStop = new ZendatixButton();
            this.zendatixButton1 = new ZendatixButton();
            this.SuspendLayout();
            // 
            // userControl11
            // 
            this.userControl11.Location = new System.Drawing.Point(80, 75);
            this.userControl11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userControl11.Name = "userControl11";
            this.userControl11.Size = new System.Drawing.Size(442, 420);
            this.userControl11.TabIndex = 0;
            // 
            // ZendatixWebCam
            // 
            this.ZendatixWebCam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZendatixWebCam.Location = new System.Drawing.Point(114, 96);
            this.ZendatixWebCam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ZendatixWebCam.Name = "ZendatixWebCam";
            this.ZendatixWebCam.Size = new System.Drawing.Size(534, 423);
            this.ZendatixWebCam.TabIndex = 1;
            // 
            // knWebCamStop
            // 
            this.knWebCamStop.ContextHelpID = "FrmZendatixWebcam.knWebCamStop";
            this.knWebCamStop.Location = new System.Drawing.Point(361, 565);
            this.knWebCamStop.Name = "knWebCamStop";
            this.knWebCamStop.pubBijbehorendeTextBox = null;
            this.knWebCamStop.ZendatixTextDUT = null;
            this.knWebCamStop.ZendatixTextENG = null;
            this.knWebCamStop.ZendatixTextGER = null;
            this.knWebCamStop.ZendatixToolTipENG = null;
            this.knWebCamStop.ZendatixVeld = false;
            this.knWebCamStop.Size = new System.Drawing.Size(179, 64);
            this.knWebCamStop.TabIndex = 3;
            this.knWebCamStop.Text = "Stop";
            this.knWebCamStop.UseVisualStyleBackColor = true;
            this.knWebCamStop.Click += new System.EventHandler(this.knWebCamStop_Click);
            // 
            // zendatixButton1
            // 
            this.zendatixButton1.ContextHelpID = "FrmZendatixWebcam.zendatixButton1";
            this.zendatixButton1.Location = new System.Drawing.Point(121, 559);
            this.zendatixButton1.Name = "zendatixButton1";
            this.zendatixButton1.pubBijbehorendeTextBox = null;
            this.zendatixButton1.ZendatixTextDUT = null;
            this.zendatixButton1.ZendatixTextENG = null;
            this.zendatixButton1.ZendatixTextGER = null;
            this.zendatixButton1.ZendatixToolTipENG = null;
            this.zendatixButton1.ZendatixVeld = false;
            this.zendatixButton1.Size = new System.Drawing.Size(140, 70);
            this.zendatixButton1.TabIndex = 2;
            this.zendatixButton1.Text = "Foto";
            this.zendatixButton1.UseVisualStyleBackColor = true;
            this.zendatixButton1.Click += new System.EventHandler(this.zendatixButton1_Click);
            // 
            // FrmZendatixWebcam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 809);
            this.Controls.Add(this.knWebCamStop);
            this.Controls.Add(this.zendatixButton1);
            this.Controls.Add(this.ZendatixWebCam);
            this.Controls.Add(this.userControl11);
            this.Name = "FrmZendatixWebcam";
            this.Text = "FrmZendatixWebcam";
            this.ResumeLayout(false);
        }
    }
}
