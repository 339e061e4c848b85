namespace RenteNix
{
	partial class FrmZendatixRunSQL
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
			this.tbSQL = new RenteNix.ZendatixTextBox();
			this.knRunSQL = new RenteNix.ZendatixButton();
			this.zendatixLabel2 = new RenteNix.ZendatixLabel();
			this.knEnkelDubbel = new RenteNix.ZendatixButton();
			this.knSluitenTabblad = new RenteNix.ZendatixButton();
			this.SuspendLayout();
			// 
			// zendatixLabel1
			// 
			this.zendatixLabel1.AutoSize = true;
			this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel1.Location = new System.Drawing.Point(35, 39);
			this.zendatixLabel1.Name = "zendatixLabel1";
			this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
			this.zendatixLabel1.ZendatixTextDUT = null;
			this.zendatixLabel1.ZendatixTextENG = null;
			this.zendatixLabel1.ZendatixTextGER = null;
			this.zendatixLabel1.ZendatixToolTipENG = null;
			this.zendatixLabel1.ZendatixVeld = false;
			this.zendatixLabel1.Size = new System.Drawing.Size(36, 17);
			this.zendatixLabel1.TabIndex = 0;
			this.zendatixLabel1.Text = "SQL";
			// 
			// tbSQL
			// 
			this.tbSQL.ContextHelpID = "tbSQL";
			this.tbSQL.Location = new System.Drawing.Point(37, 68);
			this.tbSQL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbSQL.Multiline = true;
			this.tbSQL.Name = "tbSQL";
			this.tbSQL.ZendatixAnalyeseerVeld = true;
			this.tbSQL.ZendatixAutoTextVeld = true;
			this.tbSQL.ZendatixDatumVeld = false;
			this.tbSQL.ZendatixDbType = null;
			this.tbSQL.ZendatixDoubleVeld = false;
			this.tbSQL.ZendatixHelpNummer = 0;
			this.tbSQL.ZendatixTextDUT = null;
			this.tbSQL.ZendatixTextENG = null;
			this.tbSQL.ZendatixTextGER = null;
			this.tbSQL.ZendatixToolTipENG = null;
			this.tbSQL.ZendatixVeld = false;
			this.tbSQL.Size = new System.Drawing.Size(1008, 189);
			this.tbSQL.TabIndex = 1;
			this.tbSQL.TextOld = null;
			this.tbSQL.TextChanged += new System.EventHandler(this.tbSQL_TextChanged);
			// 
			// knRunSQL
			// 
			this.knRunSQL.ContextHelpID = "FrmZendatixRunSQL.knRunSQL";
			this.knRunSQL.Location = new System.Drawing.Point(848, 272);
			this.knRunSQL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.knRunSQL.Name = "knRunSQL";
			this.knRunSQL.pubBijbehorendeTextBox = null;
			this.knRunSQL.ZendatixTextDUT = null;
			this.knRunSQL.ZendatixTextENG = null;
			this.knRunSQL.ZendatixTextGER = null;
			this.knRunSQL.ZendatixToolTipENG = null;
			this.knRunSQL.ZendatixVeld = false;
			this.knRunSQL.Size = new System.Drawing.Size(75, 23);
			this.knRunSQL.TabIndex = 2;
			this.knRunSQL.Text = "SQL";
			this.knRunSQL.UseVisualStyleBackColor = true;
			this.knRunSQL.Click += new System.EventHandler(this.knRunSQL_Click);
			// 
			// zendatixLabel2
			// 
			this.zendatixLabel2.AutoSize = true;
			this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
			this.zendatixLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zendatixLabel2.Location = new System.Drawing.Point(92, -2);
			this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zendatixLabel2.Name = "zendatixLabel2";
			this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
			this.zendatixLabel2.ZendatixTextDUT = null;
			this.zendatixLabel2.ZendatixTextENG = null;
			this.zendatixLabel2.ZendatixTextGER = null;
			this.zendatixLabel2.ZendatixToolTipENG = null;
			this.zendatixLabel2.ZendatixVeld = false;
			this.zendatixLabel2.Size = new System.Drawing.Size(900, 29);
			this.zendatixLabel2.TabIndex = 3;
			this.zendatixLabel2.Text = "Geef insert en update instructies, voor select gebruik FrmZendatixSQLResults";
			// 
			// knEnkelDubbel
			// 
			this.knEnkelDubbel.ContextHelpID = "FrmZendatixRunSQL.knEnkelDubbel";
			this.knEnkelDubbel.Location = new System.Drawing.Point(44, 284);
			this.knEnkelDubbel.Name = "knEnkelDubbel";
			this.knEnkelDubbel.pubBijbehorendeTextBox = null;
			this.knEnkelDubbel.ZendatixTextDUT = null;
			this.knEnkelDubbel.ZendatixTextENG = null;
			this.knEnkelDubbel.ZendatixTextGER = null;
			this.knEnkelDubbel.ZendatixToolTipENG = null;
			this.knEnkelDubbel.ZendatixVeld = false;
			this.knEnkelDubbel.Size = new System.Drawing.Size(93, 63);
			this.knEnkelDubbel.TabIndex = 4;
			this.knEnkelDubbel.Text = "Enkel -> Dubbel";
			this.ttZendatix.SetToolTip(this.knEnkelDubbel, "Vervang enkele quotes in de (gekopieerde) sql naar dubbele quotes");
			this.knEnkelDubbel.UseVisualStyleBackColor = true;
			this.knEnkelDubbel.Click += new System.EventHandler(this.knEnkelDubbel_Click);
			// 
			// knSluitenTabblad
			// 
			this.knSluitenTabblad.ContextHelpID = "FrmZendatixRunSQL.knSluitenTabblad";
			this.knSluitenTabblad.Location = new System.Drawing.Point(967, 274);
			this.knSluitenTabblad.Name = "knSluitenTabblad";
			this.knSluitenTabblad.pubBijbehorendeTextBox = null;
			this.knSluitenTabblad.ZendatixTextDUT = null;
			this.knSluitenTabblad.ZendatixTextENG = null;
			this.knSluitenTabblad.ZendatixTextGER = null;
			this.knSluitenTabblad.ZendatixToolTipENG = null;
			this.knSluitenTabblad.ZendatixVeld = false;
			this.knSluitenTabblad.Size = new System.Drawing.Size(75, 23);
			this.knSluitenTabblad.TabIndex = 5;
			this.knSluitenTabblad.Text = "Sluit";
			this.knSluitenTabblad.UseVisualStyleBackColor = true;
			this.knSluitenTabblad.Click += new System.EventHandler(this.knSluitenTabblad_Click);
			// 
			// FrmZendatixRunSQL
			// 
			this.AcceptButton = this.knRunSQL;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1245, 425);
			this.Controls.Add(this.knSluitenTabblad);
			this.Controls.Add(this.knEnkelDubbel);
			this.Controls.Add(this.zendatixLabel2);
			this.Controls.Add(this.knRunSQL);
			this.Controls.Add(this.tbSQL);
			this.Controls.Add(this.zendatixLabel1);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "FrmZendatixRunSQL";
			this.Text = "FrmZendatixRunSQL";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmZendatixRunSQL_FormClosed);
			this.Load += new System.EventHandler(this.FrmZendatixRunSQL_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private ZendatixLabel zendatixLabel1;
		private ZendatixTextBox tbSQL;
		private ZendatixButton knRunSQL;
		private ZendatixLabel zendatixLabel2;
		private ZendatixButton knEnkelDubbel;
		private ZendatixButton knSluitenTabblad;
	}
}
