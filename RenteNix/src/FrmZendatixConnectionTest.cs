/*
 * Checks whether TCP port 3306 can be reached on the server named in Program.ConnectString, and
 * shows "Port open" or "Port closed".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixConnectionTest : ZendatixForm
    {
        private System.ComponentModel.IContainer components = null;
        private ZendatixButton knPort3306;

        public FrmZendatixConnectionTest()
        {
            InitializeComponent();
        }

        private void KnPort3306_Click(object sender, EventArgs e)
        {
            using (System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient())
            {
                try
                {
                    // Connect blocks the UI until it succeeds or fails. Any exception here,
                    // including one from parsing the connection string, is reported as closed.
                    tcpClient.Connect(new MySqlConnector.MySqlConnectionStringBuilder(Program.ConnectString).Server, 3306);
                    ZendatixMessageBoxNew.Show("Port open", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                catch (Exception)
                {
                    ZendatixMessageBoxNew.Show("Port closed", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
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

        private void InitializeComponent()
        {
            this.knPort3306 = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // knPort3306
            // 
            this.knPort3306.ContextHelpID = "FrmZendatixConnectionTest.knPort3306";
            this.knPort3306.Location = new System.Drawing.Point(355, 60);
            this.knPort3306.Name = "knPort3306";
            this.knPort3306.pubBijbehorendeTextBox = null;
            this.knPort3306.ZendatixTextDUT = null;
            this.knPort3306.ZendatixTextENG = "Port 3306";
            this.knPort3306.ZendatixTextGER = null;
            this.knPort3306.ZendatixToolTipENG = "Test wheter port 3306 is accessible";
            this.knPort3306.ZendatixVeld = false;
            this.knPort3306.Size = new System.Drawing.Size(75, 23);
            this.knPort3306.TabIndex = 0;
            this.knPort3306.Text = "Poort 3306";
            this.ttZendatix.SetToolTip(this.knPort3306, "Test of poort 3306 bereikbaar is");
            this.knPort3306.UseVisualStyleBackColor = true;
            this.knPort3306.Click += new System.EventHandler(this.KnPort3306_Click);
            // 
            // FrmZendatixConnectionTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knPort3306);
            this.Name = "FrmZendatixConnectionTest";
            this.Text = "FrmZendatixConnectionTest";
            this.ResumeLayout(false);

        }
    }
}
