/*
 * A small form collects a user name and a masked second value. Pressing OK or Enter stores both in
 * the public fields Gebruiker and WachtWoord, then closes the form. When a calling form name was
 * given, OK also copies both values into that open form's controls named tbGebruiker and
 * tbWachtwoord. A Tag set before the form loads fills in the user name box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Summary description for WachtwoordAccess.
    /// </summary>
    public class WachtwoordAccess : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ZendatixTextBox tbGebruiker;
        private ZendatixTextBox tbWachtwoord;
        private System.Windows.Forms.Label label3;
        private ZendatixButton knOK;
        /// <summary>
        /// Read by the caller after the form closes. Both fields stay null unless OK was clicked.
        /// </summary>
        public string WachtWoord;
        public string Gebruiker;

        /// <summary>
        /// Used as the key into Application.OpenForms. An empty string skips copying the values
        /// back.
        /// </summary>
        private string aanroependformulier;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public WachtwoordAccess(string AanroependFormulier)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            aanroependformulier = AanroependFormulier;

        }



        /// <summary>
        /// The named form must be open and hold both text boxes directly in its own Controls
        /// collection.
        /// </summary>
        private void knOK_Click(object sender, System.EventArgs e)
        {
            if (aanroependformulier != "")
            {
                System.Windows.Forms.Application.OpenForms[aanroependformulier].Controls["tbGebruiker"].Text = tbGebruiker.Text;
                System.Windows.Forms.Application.OpenForms[aanroependformulier].Controls["tbWachtwoord"].Text = tbWachtwoord.Text;
            }
            Gebruiker = tbGebruiker.Text;
            WachtWoord = tbWachtwoord.Text;
            Close();
        }

        private void WachtwoordAccess_Load(object sender, System.EventArgs e)
        {
            // The Tag is turned into text with ToString, so any object can supply the starting
            // user name.
            if (this.Tag != null)
            {
                tbGebruiker.Text = this.Tag.ToString();
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGebruiker = new ZendatixTextBox();
            this.tbWachtwoord = new ZendatixTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.knOK = new ZendatixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Inloggen Access Database";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Gebruikersnaam";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(126, 60);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbGebruiker.TabIndex = 2;
            // 
            // tbWachtwoord
            // 
            this.tbWachtwoord.Location = new System.Drawing.Point(126, 96);
            this.tbWachtwoord.Name = "tbWachtwoord";
            this.tbWachtwoord.PasswordChar = '+';
            this.tbWachtwoord.Size = new System.Drawing.Size(100, 20);
            this.tbWachtwoord.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Wachtwoord";
            // 
            // knOK
            // 
            this.knOK.Location = new System.Drawing.Point(153, 164);
            this.knOK.Name = "knOK";
            this.knOK.Size = new System.Drawing.Size(75, 23);
            this.knOK.TabIndex = 5;
            this.knOK.Text = "OK";
            this.knOK.UseVisualStyleBackColor = true;
            this.knOK.Click += new System.EventHandler(this.knOK_Click);
            // 
            // WachtwoordAccess
            // 
            this.AcceptButton = this.knOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 266);
            this.Controls.Add(this.knOK);
            this.Controls.Add(this.tbWachtwoord);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "WachtwoordAccess";
            this.Text = "WachtwoordAccess";
            this.Load += new System.EventHandler(WachtwoordAccess_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
