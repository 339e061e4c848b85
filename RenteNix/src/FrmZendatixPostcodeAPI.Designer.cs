namespace RenteNix
{
    partial class FrmZendatixPostcodeAPI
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
            this.zendatixLabel1 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbPostcode = new ZendatixTextBox();
            this.tbStraatBestaand = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbPlaatsBestaand = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.knVraagPostcode = new ZendatixButton();
            this.tbStraatNieuw = new ZendatixTextBox();
            this.zendatixLabel5 = new ZendatixLabel();
            this.tbPlaatsNieuw = new ZendatixTextBox();
            this.zendatixLabel6 = new ZendatixLabel();
            this.knVerversPostcode = new ZendatixButton();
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
            this.zendatixLabel1.Location = new System.Drawing.Point(116, 79);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(140, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "Vraag postcode opnieuw op";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(115, 115);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel2.TabIndex = 3;
            this.zendatixLabel2.Text = "Postcode";
            // 
            // tbPostcode
            // 
            this.tbPostcode.ContextHelpID = "zendatixTextBox1";
            this.tbPostcode.Location = new System.Drawing.Point(203, 112);
            this.tbPostcode.Name = "tbPostcode";
            this.tbPostcode.ZendatixAnalyeseerVeld = true;
            this.tbPostcode.ZendatixDatumVeld = false;
            this.tbPostcode.ZendatixDbType = null;
            this.tbPostcode.ZendatixDoubleVeld = false;
            this.tbPostcode.ZendatixHelpNummer = 0;
            this.tbPostcode.ZendatixTextDUT = null;
            this.tbPostcode.ZendatixTextENG = null;
            this.tbPostcode.ZendatixToolTipENG = null;
            this.tbPostcode.ZendatixVeld = false;
            this.tbPostcode.Size = new System.Drawing.Size(100, 20);
            this.tbPostcode.TabIndex = 4;
            this.tbPostcode.TextOld = null;
            // 
            // tbStraatBestaand
            // 
            this.tbStraatBestaand.ContextHelpID = "zendatixTextBox1";
            this.tbStraatBestaand.Location = new System.Drawing.Point(203, 176);
            this.tbStraatBestaand.Name = "tbStraatBestaand";
            this.tbStraatBestaand.ReadOnly = true;
            this.tbStraatBestaand.ZendatixAnalyeseerVeld = true;
            this.tbStraatBestaand.ZendatixDatumVeld = false;
            this.tbStraatBestaand.ZendatixDbType = null;
            this.tbStraatBestaand.ZendatixDoubleVeld = false;
            this.tbStraatBestaand.ZendatixHelpNummer = 0;
            this.tbStraatBestaand.ZendatixTextDUT = null;
            this.tbStraatBestaand.ZendatixTextENG = null;
            this.tbStraatBestaand.ZendatixToolTipENG = null;
            this.tbStraatBestaand.ZendatixVeld = false;
            this.tbStraatBestaand.Size = new System.Drawing.Size(258, 20);
            this.tbStraatBestaand.TabIndex = 7;
            this.tbStraatBestaand.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(115, 179);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(35, 13);
            this.zendatixLabel3.TabIndex = 6;
            this.zendatixLabel3.Text = "Straat";
            // 
            // tbPlaatsBestaand
            // 
            this.tbPlaatsBestaand.ContextHelpID = "zendatixTextBox1";
            this.tbPlaatsBestaand.Location = new System.Drawing.Point(203, 202);
            this.tbPlaatsBestaand.Name = "tbPlaatsBestaand";
            this.tbPlaatsBestaand.ReadOnly = true;
            this.tbPlaatsBestaand.ZendatixAnalyeseerVeld = true;
            this.tbPlaatsBestaand.ZendatixDatumVeld = false;
            this.tbPlaatsBestaand.ZendatixDbType = null;
            this.tbPlaatsBestaand.ZendatixDoubleVeld = false;
            this.tbPlaatsBestaand.ZendatixHelpNummer = 0;
            this.tbPlaatsBestaand.ZendatixTextDUT = null;
            this.tbPlaatsBestaand.ZendatixTextENG = null;
            this.tbPlaatsBestaand.ZendatixToolTipENG = null;
            this.tbPlaatsBestaand.ZendatixVeld = false;
            this.tbPlaatsBestaand.Size = new System.Drawing.Size(258, 20);
            this.tbPlaatsBestaand.TabIndex = 9;
            this.tbPlaatsBestaand.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel4.Location = new System.Drawing.Point(115, 205);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(36, 13);
            this.zendatixLabel4.TabIndex = 8;
            this.zendatixLabel4.Text = "Plaats";
            // 
            // knVraagPostcode
            // 
            this.knVraagPostcode.ContextHelpID = "FrmZendatixMaint.knVraagPostcode";
            this.knVraagPostcode.Location = new System.Drawing.Point(203, 147);
            this.knVraagPostcode.Name = "knVraagPostcode";
            this.knVraagPostcode.pubBijbehorendeTextBox = null;
            this.knVraagPostcode.ZendatixTextENG = null;
            this.knVraagPostcode.ZendatixToolTipENG = null;
            this.knVraagPostcode.ZendatixVeld = false;
            this.knVraagPostcode.Size = new System.Drawing.Size(75, 23);
            this.knVraagPostcode.TabIndex = 5;
            this.knVraagPostcode.Text = "Vraag op";
            this.ttZendatix.SetToolTip(this.knVraagPostcode, "Vraag postcode uit interne bron");
            this.knVraagPostcode.UseVisualStyleBackColor = true;
            this.knVraagPostcode.Click += new System.EventHandler(this.knVraagPostcode_Click);
            // 
            // tbStraatNieuw
            // 
            this.tbStraatNieuw.ContextHelpID = "zendatixTextBox1";
            this.tbStraatNieuw.Location = new System.Drawing.Point(203, 277);
            this.tbStraatNieuw.Name = "tbStraatNieuw";
            this.tbStraatNieuw.ReadOnly = true;
            this.tbStraatNieuw.ZendatixAnalyeseerVeld = true;
            this.tbStraatNieuw.ZendatixDatumVeld = false;
            this.tbStraatNieuw.ZendatixDbType = null;
            this.tbStraatNieuw.ZendatixDoubleVeld = false;
            this.tbStraatNieuw.ZendatixHelpNummer = 0;
            this.tbStraatNieuw.ZendatixTextDUT = null;
            this.tbStraatNieuw.ZendatixTextENG = null;
            this.tbStraatNieuw.ZendatixToolTipENG = null;
            this.tbStraatNieuw.ZendatixVeld = false;
            this.tbStraatNieuw.Size = new System.Drawing.Size(258, 20);
            this.tbStraatNieuw.TabIndex = 12;
            this.tbStraatNieuw.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel5.Location = new System.Drawing.Point(115, 280);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ZendatixTextGER = null;
            this.zendatixLabel5.ZendatixToolTipENG = null;
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(35, 13);
            this.zendatixLabel5.TabIndex = 11;
            this.zendatixLabel5.Text = "Straat";
            // 
            // tbPlaatsNieuw
            // 
            this.tbPlaatsNieuw.ContextHelpID = "zendatixTextBox1";
            this.tbPlaatsNieuw.Location = new System.Drawing.Point(203, 303);
            this.tbPlaatsNieuw.Name = "tbPlaatsNieuw";
            this.tbPlaatsNieuw.ReadOnly = true;
            this.tbPlaatsNieuw.ZendatixAnalyeseerVeld = true;
            this.tbPlaatsNieuw.ZendatixDatumVeld = false;
            this.tbPlaatsNieuw.ZendatixDbType = null;
            this.tbPlaatsNieuw.ZendatixDoubleVeld = false;
            this.tbPlaatsNieuw.ZendatixHelpNummer = 0;
            this.tbPlaatsNieuw.ZendatixTextDUT = null;
            this.tbPlaatsNieuw.ZendatixTextENG = null;
            this.tbPlaatsNieuw.ZendatixToolTipENG = null;
            this.tbPlaatsNieuw.ZendatixVeld = false;
            this.tbPlaatsNieuw.Size = new System.Drawing.Size(258, 20);
            this.tbPlaatsNieuw.TabIndex = 14;
            this.tbPlaatsNieuw.TextOld = null;
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel6.Location = new System.Drawing.Point(115, 306);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(36, 13);
            this.zendatixLabel6.TabIndex = 13;
            this.zendatixLabel6.Text = "Plaats";
            // 
            // knVerversPostcode
            // 
            this.knVerversPostcode.ContextHelpID = "FrmZendatixMaint.zendatixButton1";
            this.knVerversPostcode.Enabled = false;
            this.knVerversPostcode.Location = new System.Drawing.Point(203, 248);
            this.knVerversPostcode.Name = "knVerversPostcode";
            this.knVerversPostcode.pubBijbehorendeTextBox = null;
            this.knVerversPostcode.ZendatixTextENG = null;
            this.knVerversPostcode.ZendatixToolTipENG = null;
            this.knVerversPostcode.ZendatixVeld = false;
            this.knVerversPostcode.Size = new System.Drawing.Size(75, 23);
            this.knVerversPostcode.TabIndex = 10;
            this.knVerversPostcode.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knVerversPostcode, "Haal nieuwe waardes voor straat en plaats op");
            this.knVerversPostcode.UseVisualStyleBackColor = true;
            this.knVerversPostcode.Click += new System.EventHandler(this.knVerversPostcode_Click);
            // 
            // FrmZendatixPostcodeAPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knVerversPostcode);
            this.Controls.Add(this.tbPlaatsNieuw);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbStraatNieuw);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.knVraagPostcode);
            this.Controls.Add(this.tbPlaatsBestaand);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbStraatBestaand);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbPostcode);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixPostcodeAPI";
            this.Text = "FrmZendatixPostcodeAPI";
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbPostcode, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbStraatBestaand, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbPlaatsBestaand, 0);
            this.Controls.SetChildIndex(this.knVraagPostcode, 0);
            this.Controls.SetChildIndex(this.zendatixLabel5, 0);
            this.Controls.SetChildIndex(this.tbStraatNieuw, 0);
            this.Controls.SetChildIndex(this.zendatixLabel6, 0);
            this.Controls.SetChildIndex(this.tbPlaatsNieuw, 0);
            this.Controls.SetChildIndex(this.knVerversPostcode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbPostcode;
        private ZendatixTextBox tbStraatBestaand;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbPlaatsBestaand;
        private ZendatixLabel zendatixLabel4;
        private ZendatixButton knVraagPostcode;
        private ZendatixTextBox tbStraatNieuw;
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tbPlaatsNieuw;
        private ZendatixLabel zendatixLabel6;
        private ZendatixButton knVerversPostcode;
    }
}
