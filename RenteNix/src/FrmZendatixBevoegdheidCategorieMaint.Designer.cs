namespace RenteNix
{
    partial class FrmZendatixBevoegdheidCategorieMaint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        {
            this.components = new System.ComponentModel.Container();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbCategorieNummer = new RenteNix.ZendatixTextBox();
            this.tbCategorieCode = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbCategorieOmschrijving = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbCategorieVolgorde = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.cbCategorieVestiging = new RenteNix.ZendatixCheckBox();
            this.ttZendatix = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(156, 30);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(89, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "Categorienummer";
            // 
            // tbCategorieNummer
            // 
            this.tbCategorieNummer.ZendatixTextDUT = null;
            this.tbCategorieNummer.ZendatixTextENG = null;
            this.tbCategorieNummer.ContextHelpID = "tbCategorieNummer";
            this.tbCategorieNummer.Enabled = false;
            this.tbCategorieNummer.Location = new System.Drawing.Point(317, 27);
            this.tbCategorieNummer.Name = "tbCategorieNummer";
            this.tbCategorieNummer.ZendatixDbType = null;
            this.tbCategorieNummer.ZendatixDoubleVeld = false;
            this.tbCategorieNummer.ZendatixHelpNummer = 0;
            this.tbCategorieNummer.ZendatixVeld = false;
            this.tbCategorieNummer.Size = new System.Drawing.Size(100, 20);
            this.tbCategorieNummer.TabIndex = 3;
            this.tbCategorieNummer.TextOld = null;
            // 
            // tbCategorieCode
            // 
            this.tbCategorieCode.ZendatixTextDUT = null;
            this.tbCategorieCode.ZendatixTextENG = null;
            this.tbCategorieCode.ContextHelpID = "tbCategorieCode";
            this.tbCategorieCode.Location = new System.Drawing.Point(317, 62);
            this.tbCategorieCode.Name = "tbCategorieCode";
            this.tbCategorieCode.ZendatixDbType = null;
            this.tbCategorieCode.ZendatixDoubleVeld = false;
            this.tbCategorieCode.ZendatixHelpNummer = 0;
            this.tbCategorieCode.ZendatixVeld = false;
            this.tbCategorieCode.Size = new System.Drawing.Size(100, 20);
            this.tbCategorieCode.TabIndex = 5;
            this.tbCategorieCode.TextOld = null;
            this.tbCategorieCode.Leave += new System.EventHandler(this.tbCategorieCode_Leave);
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(156, 65);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(76, 13);
            this.zendatixLabel2.TabIndex = 4;
            this.zendatixLabel2.Text = "Categoriecode";
            // 
            // tbCategorieOmschrijving
            // 
            this.tbCategorieOmschrijving.ZendatixTextDUT = null;
            this.tbCategorieOmschrijving.ZendatixTextENG = null;
            this.tbCategorieOmschrijving.ContextHelpID = "tbCategorieOmschrijving";
            this.tbCategorieOmschrijving.Location = new System.Drawing.Point(317, 100);
            this.tbCategorieOmschrijving.Name = "tbCategorieOmschrijving";
            this.tbCategorieOmschrijving.ZendatixDbType = null;
            this.tbCategorieOmschrijving.ZendatixDoubleVeld = false;
            this.tbCategorieOmschrijving.ZendatixHelpNummer = 0;
            this.tbCategorieOmschrijving.ZendatixVeld = false;
            this.tbCategorieOmschrijving.Size = new System.Drawing.Size(100, 20);
            this.tbCategorieOmschrijving.TabIndex = 7;
            this.tbCategorieOmschrijving.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(156, 103);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(112, 13);
            this.zendatixLabel3.TabIndex = 6;
            this.zendatixLabel3.Text = "CategorieOmschrijving";
            // 
            // tbCategorieVolgorde
            // 
            this.tbCategorieVolgorde.ZendatixTextDUT = null;
            this.tbCategorieVolgorde.ZendatixTextENG = null;
            this.tbCategorieVolgorde.ContextHelpID = "tbCategorieVolgorde";
            this.tbCategorieVolgorde.Location = new System.Drawing.Point(317, 137);
            this.tbCategorieVolgorde.Name = "tbCategorieVolgorde";
            this.tbCategorieVolgorde.ZendatixDbType = null;
            this.tbCategorieVolgorde.ZendatixDoubleVeld = false;
            this.tbCategorieVolgorde.ZendatixHelpNummer = 0;
            this.tbCategorieVolgorde.ZendatixVeld = false;
            this.tbCategorieVolgorde.Size = new System.Drawing.Size(100, 20);
            this.tbCategorieVolgorde.TabIndex = 9;
            this.tbCategorieVolgorde.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(156, 140);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(94, 13);
            this.zendatixLabel4.TabIndex = 8;
            this.zendatixLabel4.Text = "CategorieVolgorde";
            this.zendatixLabel4.Click += new System.EventHandler(this.zendatixLabel4_Click);
            // 
            // cbCategorieVestiging
            // 
            this.cbCategorieVestiging.Adjustable = false;
            this.cbCategorieVestiging.AutoSize = true;
            this.cbCategorieVestiging.Checked = true;
            this.cbCategorieVestiging.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCategorieVestiging.ContextHelpID = "cbCategorieVestiging";
            this.cbCategorieVestiging.Location = new System.Drawing.Point(321, 180);
            this.cbCategorieVestiging.Name = "cbCategorieVestiging";
            this.cbCategorieVestiging.ZendatixBevoegdheidNummer = 0;
            this.cbCategorieVestiging.ZendatixVeld = false;
            this.cbCategorieVestiging.Size = new System.Drawing.Size(100, 17);
            this.cbCategorieVestiging.TabIndex = 10;
            this.cbCategorieVestiging.Text = "Alle vestigingen";
            this.ttZendatix.SetToolTip(this.cbCategorieVestiging, "Krijgen alle vestigingen standaard deze categorie?");
            this.cbCategorieVestiging.UseVisualStyleBackColor = true;
            // 
            // FrmZendatixBevoegdheidCategorieMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 421);
            this.Controls.Add(this.cbCategorieVestiging);
            this.Controls.Add(this.tbCategorieVolgorde);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbCategorieOmschrijving);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbCategorieCode);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbCategorieNummer);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixBevoegdheidCategorieMaint";
            this.Text = "FrmZendatixBevoegdheidCategorieMaint";
            this.Shown += new System.EventHandler(this.FrmZendatixBevoegdheidCategorieMaint_Shown);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbCategorieNummer, 0);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbCategorieCode, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbCategorieOmschrijving, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbCategorieVolgorde, 0);
            this.Controls.SetChildIndex(this.cbCategorieVestiging, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbCategorieNummer;
        private ZendatixTextBox tbCategorieCode;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbCategorieOmschrijving;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbCategorieVolgorde;
        private ZendatixLabel zendatixLabel4;
        private ZendatixCheckBox cbCategorieVestiging;
    }
}
