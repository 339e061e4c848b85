/*
 * Shows an error text in a pink multiline box with two buttons: "Gelezen" closes the form, "EMail"
 * opens a modal e-mail form carrying that text. The caller must assign pubFoutmelding before the
 * form is shown, because the text is copied into the box only when the form first appears.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{   public class FrmZendatixFoutmelding : Form
    {
        private ZendatixTextBox tbFoutmelding;
        private ZendatixButton knGelezen;
        private ZendatixButton knEmail;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        //
        public string pubFoutmelding = "";
        //
        public FrmZendatixFoutmelding()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The form has ControlBox off, so there is no title-bar close button and this button is
        /// the visible way to dismiss it.
        /// </summary>
        private void knGelezen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmZendatixFoutmelding_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than in the constructor, so a later assignment to
            // pubFoutmelding is not displayed.
            tbFoutmelding.Text = pubFoutmelding; 
        }

        private void knEmail_Click(object sender, EventArgs e)
        {   FrmZendatixEmailFoutmelding frm = new FrmZendatixEmailFoutmelding();
            // Takes the box's current text, so anything the user typed or changed there is what
            // gets passed on.
            frm.pubFoutmelding = tbFoutmelding.Text;
            frm.ShowDialog();
            // A form opened with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frm.Dispose();
        }

        //
        // Geeneigen spul hieronder
        //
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {   this.components = new System.ComponentModel.Container();
            this.tbFoutmelding = new RenteNix.ZendatixTextBox();
            this.knGelezen = new RenteNix.ZendatixButton();
            this.knEmail = new RenteNix.ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // tbFoutmelding
            // 
            this.tbFoutmelding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tbFoutmelding.Location = new System.Drawing.Point(12, 14);
            this.tbFoutmelding.Multiline = true;
            this.tbFoutmelding.Name = "tbFoutmelding";
            this.tbFoutmelding.Size = new System.Drawing.Size(341, 97);
            this.tbFoutmelding.TabIndex = 0;
            // 
            // knGelezen
            // 
            this.knGelezen.Location = new System.Drawing.Point(136, 120);
            this.knGelezen.Name = "knGelezen";
            this.knGelezen.Size = new System.Drawing.Size(75, 23);
            this.knGelezen.TabIndex = 1;
            this.knGelezen.Text = "Gelezen";
            this.knGelezen.UseVisualStyleBackColor = true;
            this.knGelezen.Click += new System.EventHandler(this.knGelezen_Click);
            // 
            // knEmail
            // 
            this.knEmail.Location = new System.Drawing.Point(278, 120);
            this.knEmail.Name = "knEmail";
            this.knEmail.Size = new System.Drawing.Size(75, 23);
            this.knEmail.TabIndex = 2;
            this.knEmail.Text = "EMail";
            this.toolTip1.SetToolTip(this.knEmail, "EMail deze foutmelding naar Zendatix Consultancy");
            this.knEmail.UseVisualStyleBackColor = true;
            this.knEmail.Click += new System.EventHandler(this.knEmail_Click);
            // 
            // FrmZendatixFoutmelding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 150);
            this.ControlBox = false;
            this.Controls.Add(this.knEmail);
            this.Controls.Add(this.knGelezen);
            this.Controls.Add(this.tbFoutmelding);
            this.Name = "FrmZendatixFoutmelding";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Foutmelding";
            this.Shown += new System.EventHandler(this.FrmZendatixFoutmelding_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
