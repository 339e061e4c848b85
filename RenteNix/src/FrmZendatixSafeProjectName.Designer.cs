namespace RenteNix
{
	partial class FrmZendatixSafeProjectName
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixSafeProjectName));
			this.knSluiten = new RenteNix.ZendatixButton();
			this.tbToelichting = new RenteNix.ZendatixTextBox();
			this.dgvCSV = new RenteNix.ZendatixDataGridView();
			this.zendatixTextBox1 = new RenteNix.ZendatixTextBox();
			this.knNameSpaceElroTra = new RenteNix.ZendatixButton();
			this.knSaveNameSpace = new RenteNix.ZendatixButton();
			((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).BeginInit();
			this.SuspendLayout();
			// 
			// knSluiten
			// 
			this.knSluiten.ContextHelpID = "FrmZendatixBasis.knSluiten";
			this.knSluiten.Location = new System.Drawing.Point(18, 22);
			this.knSluiten.Name = "knSluiten";
			this.knSluiten.pubBijbehorendeTextBox = null;
			this.knSluiten.ZendatixTextDUT = null;
			this.knSluiten.ZendatixTextENG = null;
			this.knSluiten.ZendatixTextGER = null;
			this.knSluiten.ZendatixToolTipENG = null;
			this.knSluiten.ZendatixVeld = false;
			this.knSluiten.Size = new System.Drawing.Size(102, 31);
			this.knSluiten.TabIndex = 0;
			this.knSluiten.Text = "Sluiten";
			this.knSluiten.UseVisualStyleBackColor = true;
			this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
			// 
			// tbToelichting
			// 
			this.tbToelichting.ContextHelpID = "tbToelichting";
			this.tbToelichting.Location = new System.Drawing.Point(15, 70);
			this.tbToelichting.Multiline = true;
			this.tbToelichting.Name = "tbToelichting";
			this.tbToelichting.ZendatixAnalyeseerVeld = true;
			this.tbToelichting.ZendatixAutoTextVeld = true;
			this.tbToelichting.ZendatixDatumVeld = false;
			this.tbToelichting.ZendatixDbType = null;
			this.tbToelichting.ZendatixDoubleVeld = false;
			this.tbToelichting.ZendatixHelpNummer = 0;
			this.tbToelichting.ZendatixTextDUT = null;
			this.tbToelichting.ZendatixTextENG = null;
			this.tbToelichting.ZendatixTextGER = null;
			this.tbToelichting.ZendatixToolTipENG = null;
			this.tbToelichting.ZendatixVeld = false;
			this.tbToelichting.Size = new System.Drawing.Size(773, 502);
			this.tbToelichting.TabIndex = 1;
			this.tbToelichting.Text = "Toelichting in Load Event";
			this.tbToelichting.TextOld = null;
			// 
			// dgvCSV
			// 
			this.dgvCSV.AllowUserToAddRows = false;
			this.dgvCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.dgvCSV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCSV.ContextHelpID = "zendatixDataGridView1";
			this.dgvCSV.Location = new System.Drawing.Point(812, 69);
			this.dgvCSV.Name = "dgvCSV";
			this.dgvCSV.RowHeadersWidth = 51;
			this.dgvCSV.ZendatixVeld = false;
			this.dgvCSV.Size = new System.Drawing.Size(427, 503);
			this.dgvCSV.TabIndex = 2;
			// 
			// zendatixTextBox1
			// 
			this.zendatixTextBox1.ContextHelpID = "zendatixTextBox1";
			this.zendatixTextBox1.Location = new System.Drawing.Point(812, 43);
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
			this.zendatixTextBox1.Size = new System.Drawing.Size(307, 20);
			this.zendatixTextBox1.TabIndex = 3;
			this.zendatixTextBox1.Text = "Lijst met bestanden met $safeprojectname$ ";
			this.zendatixTextBox1.TextOld = null;
			// 
			// knNameSpaceElroTra
			// 
			this.knNameSpaceElroTra.ContextHelpID = "FrmZendatixBasis.knNameSpaceElroTra";
			this.knNameSpaceElroTra.Location = new System.Drawing.Point(203, 3);
			this.knNameSpaceElroTra.Name = "knNameSpaceElroTra";
			this.knNameSpaceElroTra.pubBijbehorendeTextBox = null;
			this.knNameSpaceElroTra.ZendatixTextDUT = null;
			this.knNameSpaceElroTra.ZendatixTextENG = null;
			this.knNameSpaceElroTra.ZendatixTextGER = null;
			this.knNameSpaceElroTra.ZendatixToolTipENG = null;
			this.knNameSpaceElroTra.ZendatixVeld = false;
			this.knNameSpaceElroTra.Size = new System.Drawing.Size(107, 50);
			this.knNameSpaceElroTra.TabIndex = 4;
			this.knNameSpaceElroTra.Text = "Namespace ElroTra";
			this.knNameSpaceElroTra.UseVisualStyleBackColor = true;
			this.knNameSpaceElroTra.Click += new System.EventHandler(this.knNameSpaceElroTra_Click);
			// 
			// knSaveNameSpace
			// 
			this.knSaveNameSpace.ContextHelpID = "FrmZendatixBasis.knNameSpaceElroTra";
			this.knSaveNameSpace.Location = new System.Drawing.Point(328, 3);
			this.knSaveNameSpace.Name = "knSaveNameSpace";
			this.knSaveNameSpace.pubBijbehorendeTextBox = null;
			this.knSaveNameSpace.ZendatixTextDUT = null;
			this.knSaveNameSpace.ZendatixTextENG = null;
			this.knSaveNameSpace.ZendatixTextGER = null;
			this.knSaveNameSpace.ZendatixToolTipENG = null;
			this.knSaveNameSpace.ZendatixVeld = false;
			this.knSaveNameSpace.Size = new System.Drawing.Size(107, 50);
			this.knSaveNameSpace.TabIndex = 5;
			this.knSaveNameSpace.Text = "Namespace Safenamespace";
			this.knSaveNameSpace.UseVisualStyleBackColor = true;
			this.knSaveNameSpace.Click += new System.EventHandler(this.knSaveNameSpace_Click);
			// 
			// FrmZendatixSafeProjectName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1251, 617);
			this.Controls.Add(this.knSaveNameSpace);
			this.Controls.Add(this.knNameSpaceElroTra);
			this.Controls.Add(this.zendatixTextBox1);
			this.Controls.Add(this.dgvCSV);
			this.Controls.Add(this.tbToelichting);
			this.Controls.Add(this.knSluiten);
			this.Name = "FrmZendatixSafeProjectName";
			this.Text = "FrmZendatixSafeProjectName";
			this.Load += new System.EventHandler(this.FrmZendatixSafeProjectName_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private ZendatixButton knSluiten;
		private ZendatixTextBox tbToelichting;
		private ZendatixDataGridView dgvCSV;
		private ZendatixTextBox zendatixTextBox1;
		private ZendatixButton knNameSpaceElroTra;
		private ZendatixButton knSaveNameSpace;
	}
}
