namespace RenteNix
{
    partial class FrmZendatixTipMaint
    {
        private System.ComponentModel.IContainer components = null;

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
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbTipNummer = new RenteNix.ZendatixTextBox();
            this.cbTipActive = new RenteNix.ZendatixCheckBox();
            this.cbApproved = new RenteNix.ZendatixCheckBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.zendatixTextBox1 = new RenteNix.ZendatixTextBox();
            this.tbTipText = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbBevoegdheidCategorie = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.tbTipCreateUser = new RenteNix.ZendatixTextBox();
            this.tbTipCreateDatum = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(527, 17);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = true;
            this.zendatixLabel1.Size = new System.Drawing.Size(61, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "TipNummer";
            // 
            // tbTipNummer
            // 
            this.tbTipNummer.ContextHelpID = "zendatixTextBox1";
            this.tbTipNummer.Location = new System.Drawing.Point(652, 15);
            this.tbTipNummer.Name = "tbTipNummer";
            this.tbTipNummer.ZendatixAnalyeseerVeld = true;
            this.tbTipNummer.ZendatixAutoTextVeld = true;
            this.tbTipNummer.ZendatixDatumVeld = false;
            this.tbTipNummer.ZendatixDbType = null;
            this.tbTipNummer.ZendatixDoubleVeld = false;
            this.tbTipNummer.ZendatixHelpNummer = 0;
            this.tbTipNummer.ZendatixTextDUT = null;
            this.tbTipNummer.ZendatixTextENG = null;
            this.tbTipNummer.ZendatixTextGER = null;
            this.tbTipNummer.ZendatixToolTipENG = null;
            this.tbTipNummer.ZendatixVeld = true;
            this.tbTipNummer.Size = new System.Drawing.Size(100, 20);
            this.tbTipNummer.TabIndex = 3;
            this.tbTipNummer.TabStop = false;
            this.tbTipNummer.TextOld = null;
            // 
            // cbTipActive
            // 
            this.cbTipActive.Adjustable = false;
            this.cbTipActive.AutoSize = true;
            this.cbTipActive.Checked = true;
            this.cbTipActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTipActive.ContextHelpID = "cbTipActive";
            this.cbTipActive.Location = new System.Drawing.Point(34, 74);
            this.cbTipActive.Name = "cbTipActive";
            this.cbTipActive.ZendatixBevoegdheidNummer = 0;
            this.cbTipActive.ZendatixTextDUT = null;
            this.cbTipActive.ZendatixTextENG = null;
            this.cbTipActive.ZendatixTextGER = null;
            this.cbTipActive.ZendatixToolTipENG = null;
            this.cbTipActive.ZendatixVeld = false;
            this.cbTipActive.Size = new System.Drawing.Size(53, 17);
            this.cbTipActive.TabIndex = 4;
            this.cbTipActive.TabStop = false;
            this.cbTipActive.Text = "Actief";
            this.cbTipActive.UseVisualStyleBackColor = true;
            // 
            // cbApproved
            // 
            this.cbApproved.Adjustable = false;
            this.cbApproved.AutoSize = true;
            this.cbApproved.ContextHelpID = "cbApproved";
            this.cbApproved.Enabled = false;
            this.cbApproved.Location = new System.Drawing.Point(164, 73);
            this.cbApproved.Name = "cbApproved";
            this.cbApproved.ZendatixBevoegdheidNummer = 0;
            this.cbApproved.ZendatixTextDUT = null;
            this.cbApproved.ZendatixTextENG = null;
            this.cbApproved.ZendatixTextGER = null;
            this.cbApproved.ZendatixToolTipENG = null;
            this.cbApproved.ZendatixVeld = false;
            this.cbApproved.Size = new System.Drawing.Size(89, 17);
            this.cbApproved.TabIndex = 5;
            this.cbApproved.TabStop = false;
            this.cbApproved.Text = "Gepubliceerd";
            this.cbApproved.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(32, 130);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(27, 13);
            this.zendatixLabel2.TabIndex = 6;
            this.zendatixLabel2.Text = "Titel";
            // 
            // zendatixTextBox1
            // 
            this.zendatixTextBox1.ContextHelpID = "tbTipHeading";
            this.zendatixTextBox1.Location = new System.Drawing.Point(109, 128);
            this.zendatixTextBox1.Name = "zendatixTextBox1";
            this.zendatixTextBox1.ZendatixAnalyeseerVeld = true;
            this.zendatixTextBox1.ZendatixAutoTextVeld = true;
            this.zendatixTextBox1.ZendatixDatumVeld = false;
            this.zendatixTextBox1.ZendatixDbType = null;
            this.zendatixTextBox1.ZendatixDoubleVeld = false;
            this.zendatixTextBox1.ZendatixHelpNummer = 0;
            this.zendatixTextBox1.ZendatixTextDUT = null;
            this.zendatixTextBox1.ZendatixTextENG = null;
            this.zendatixTextBox1.ZendatixTextGER = null;
            this.zendatixTextBox1.ZendatixToolTipENG = null;
            this.zendatixTextBox1.ZendatixVeld = false;
            this.zendatixTextBox1.Size = new System.Drawing.Size(100, 20);
            this.zendatixTextBox1.TabIndex = 7;
            this.zendatixTextBox1.TextOld = null;
            // 
            // tbTipText
            // 
            this.tbTipText.ContextHelpID = "tbTipHeading";
            this.tbTipText.Location = new System.Drawing.Point(109, 154);
            this.tbTipText.MaxLength = 250;
            this.tbTipText.Multiline = true;
            this.tbTipText.Name = "tbTipText";
            this.tbTipText.ZendatixAnalyeseerVeld = true;
            this.tbTipText.ZendatixAutoTextVeld = true;
            this.tbTipText.ZendatixDatumVeld = false;
            this.tbTipText.ZendatixDbType = null;
            this.tbTipText.ZendatixDoubleVeld = false;
            this.tbTipText.ZendatixHelpNummer = 0;
            this.tbTipText.ZendatixTextDUT = null;
            this.tbTipText.ZendatixTextENG = null;
            this.tbTipText.ZendatixTextGER = null;
            this.tbTipText.ZendatixToolTipENG = null;
            this.tbTipText.ZendatixVeld = false;
            this.tbTipText.Size = new System.Drawing.Size(413, 73);
            this.tbTipText.TabIndex = 9;
            this.tbTipText.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(32, 156);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(22, 13);
            this.zendatixLabel3.TabIndex = 8;
            this.zendatixLabel3.Text = "Tip";
            // 
            // tbBevoegdheidCategorie
            // 
            this.tbBevoegdheidCategorie.ContextHelpID = "tbTipHeading";
            this.tbBevoegdheidCategorie.Location = new System.Drawing.Point(109, 102);
            this.tbBevoegdheidCategorie.Name = "tbBevoegdheidCategorie";
            this.tbBevoegdheidCategorie.ZendatixAnalyeseerVeld = true;
            this.tbBevoegdheidCategorie.ZendatixAutoTextVeld = true;
            this.tbBevoegdheidCategorie.ZendatixDatumVeld = false;
            this.tbBevoegdheidCategorie.ZendatixDbType = null;
            this.tbBevoegdheidCategorie.ZendatixDoubleVeld = false;
            this.tbBevoegdheidCategorie.ZendatixHelpNummer = 0;
            this.tbBevoegdheidCategorie.ZendatixTextDUT = null;
            this.tbBevoegdheidCategorie.ZendatixTextENG = null;
            this.tbBevoegdheidCategorie.ZendatixTextGER = null;
            this.tbBevoegdheidCategorie.ZendatixToolTipENG = null;
            this.tbBevoegdheidCategorie.ZendatixVeld = true;
            this.tbBevoegdheidCategorie.Size = new System.Drawing.Size(214, 20);
            this.tbBevoegdheidCategorie.TabIndex = 11;
            this.tbBevoegdheidCategorie.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel4.Location = new System.Drawing.Point(32, 104);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = true;
            this.zendatixLabel4.Size = new System.Drawing.Size(70, 13);
            this.zendatixLabel4.TabIndex = 10;
            this.zendatixLabel4.Text = "Bevoegdheid";
            this.zendatixLabel4.Click += new System.EventHandler(this.zendatixLabel4_Click);
            // 
            // tbTipCreateUser / tbTipCreateDatum: aanmaker en datum van de tip, gevuld bij bewaren
            // 
            this.tbTipCreateUser.Name = "tbTipCreateUser";
            this.tbTipCreateUser.Visible = false;
            this.tbTipCreateDatum.Name = "tbTipCreateDatum";
            this.tbTipCreateDatum.Visible = false;
            // 
            // FrmZendatixTipMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbTipCreateUser);
            this.Controls.Add(this.tbTipCreateDatum);
            this.Controls.Add(this.tbBevoegdheidCategorie);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbTipText);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.zendatixTextBox1);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.cbApproved);
            this.Controls.Add(this.cbTipActive);
            this.Controls.Add(this.tbTipNummer);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixTipMaint";
            this.Text = "FrmZendatixTipMaint";
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbTipNummer, 0);
            this.Controls.SetChildIndex(this.cbTipActive, 0);
            this.Controls.SetChildIndex(this.cbApproved, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.zendatixTextBox1, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbTipText, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbBevoegdheidCategorie, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenteNix.ZendatixLabel zendatixLabel1;
        private RenteNix.ZendatixTextBox tbTipNummer;
        private RenteNix.ZendatixCheckBox cbTipActive;
        private RenteNix.ZendatixCheckBox cbApproved;
        private RenteNix.ZendatixLabel zendatixLabel2;
        private RenteNix.ZendatixTextBox zendatixTextBox1;
        private RenteNix.ZendatixTextBox tbTipText;
        private RenteNix.ZendatixLabel zendatixLabel3;
        private RenteNix.ZendatixTextBox tbBevoegdheidCategorie;
        private RenteNix.ZendatixLabel zendatixLabel4;
        private RenteNix.ZendatixTextBox tbTipCreateUser;
        private RenteNix.ZendatixTextBox tbTipCreateDatum;
    }
}
