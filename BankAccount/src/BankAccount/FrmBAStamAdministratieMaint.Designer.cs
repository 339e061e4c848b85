namespace BankAccount
{
    partial class FrmBAStamAdministratieMaint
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
            this.tbAdministratieID = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbAdministratieCode = new RenteNix.ZendatixTextBox();
            this.tbAdministratieJaar = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbAdministratieDatumStart = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.tbAdministratieDatumEinde = new RenteNix.ZendatixTextBox();
            this.zendatixLabel5 = new RenteNix.ZendatixLabel();
            this.tbAdministratieBankDefinitie = new RenteNix.ZendatixTextBox();
            this.zendatixLabel6 = new RenteNix.ZendatixLabel();
            this.cbAdministratieActief = new RenteNix.ZendatixCheckBox();
            this.SuspendLayout();
            // 
            // tbZendatixID
            // 
            this.tbZendatixID.TabStop = false;
            // 
            // knZendatixBewaar
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(562, 21);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(18, 13);
            this.zendatixLabel1.TabIndex = 16;
            this.zendatixLabel1.Text = "ID";
            // 
            // tbAdministratieID
            // 
            this.tbAdministratieID.ContextHelpID = "zendatixTextBox1";
            this.tbAdministratieID.Location = new System.Drawing.Point(670, 15);
            this.tbAdministratieID.Name = "tbAdministratieID";
            this.tbAdministratieID.ZendatixAnalyeseerVeld = true;
            this.tbAdministratieID.ZendatixAutoTextVeld = true;
            this.tbAdministratieID.ZendatixDatumTijdVeld = false;
            this.tbAdministratieID.ZendatixDatumVeld = false;
            this.tbAdministratieID.ZendatixDbType = null;
            this.tbAdministratieID.ZendatixDoubleVeld = false;
            this.tbAdministratieID.ZendatixHelpNummer = 0;
            this.tbAdministratieID.ZendatixTextDUT = null;
            this.tbAdministratieID.ZendatixTextENG = null;
            this.tbAdministratieID.ZendatixTextGER = null;
            this.tbAdministratieID.ZendatixTijdVeld = false;
            this.tbAdministratieID.ZendatixToolTipENG = null;
            this.tbAdministratieID.ZendatixVeld = false;
            this.tbAdministratieID.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratieID.TabIndex = 17;
            this.tbAdministratieID.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(18, 95);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(91, 13);
            this.zendatixLabel2.TabIndex = 18;
            this.zendatixLabel2.Text = "AdministratieCode";
            // 
            // tbAdministratieCode
            // 
            this.tbAdministratieCode.ContextHelpID = "tbAdministratieCode";
            this.tbAdministratieCode.Location = new System.Drawing.Point(126, 92);
            this.tbAdministratieCode.Name = "tbAdministratieCode";
            this.tbAdministratieCode.ZendatixAnalyeseerVeld = true;
            this.tbAdministratieCode.ZendatixAutoTextVeld = true;
            this.tbAdministratieCode.ZendatixDatumTijdVeld = false;
            this.tbAdministratieCode.ZendatixDatumVeld = false;
            this.tbAdministratieCode.ZendatixDbType = null;
            this.tbAdministratieCode.ZendatixDoubleVeld = false;
            this.tbAdministratieCode.ZendatixHelpNummer = 0;
            this.tbAdministratieCode.ZendatixTextDUT = null;
            this.tbAdministratieCode.ZendatixTextENG = null;
            this.tbAdministratieCode.ZendatixTextGER = null;
            this.tbAdministratieCode.ZendatixTijdVeld = false;
            this.tbAdministratieCode.ZendatixToolTipENG = null;
            this.tbAdministratieCode.ZendatixVeld = false;
            this.tbAdministratieCode.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratieCode.TabIndex = 19;
            this.tbAdministratieCode.TextOld = null;
            // 
            // tbAdministratieJaar
            // 
            this.tbAdministratieJaar.ContextHelpID = "tbAdministratieCode";
            this.tbAdministratieJaar.Location = new System.Drawing.Point(126, 122);
            this.tbAdministratieJaar.Name = "tbAdministratieJaar";
            this.tbAdministratieJaar.ZendatixAnalyeseerVeld = true;
            this.tbAdministratieJaar.ZendatixAutoTextVeld = true;
            this.tbAdministratieJaar.ZendatixDatumTijdVeld = false;
            this.tbAdministratieJaar.ZendatixDatumVeld = false;
            this.tbAdministratieJaar.ZendatixDbType = null;
            this.tbAdministratieJaar.ZendatixDoubleVeld = false;
            this.tbAdministratieJaar.ZendatixHelpNummer = 0;
            this.tbAdministratieJaar.ZendatixTextDUT = null;
            this.tbAdministratieJaar.ZendatixTextENG = null;
            this.tbAdministratieJaar.ZendatixTextGER = null;
            this.tbAdministratieJaar.ZendatixTijdVeld = false;
            this.tbAdministratieJaar.ZendatixToolTipENG = null;
            this.tbAdministratieJaar.ZendatixVeld = false;
            this.tbAdministratieJaar.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratieJaar.TabIndex = 21;
            this.tbAdministratieJaar.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(18, 125);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(86, 13);
            this.zendatixLabel3.TabIndex = 20;
            this.zendatixLabel3.Text = "AdministratieJaar";
            // 
            // tbAdministratieDatumStart
            // 
            this.tbAdministratieDatumStart.ContextHelpID = "tbAdministratieCode";
            this.tbAdministratieDatumStart.Location = new System.Drawing.Point(126, 148);
            this.tbAdministratieDatumStart.Name = "tbAdministratieDatumStart";
            this.tbAdministratieDatumStart.ZendatixAnalyeseerVeld = true;
            this.tbAdministratieDatumStart.ZendatixAutoTextVeld = true;
            this.tbAdministratieDatumStart.ZendatixDatumTijdVeld = false;
            this.tbAdministratieDatumStart.ZendatixDatumVeld = false;
            this.tbAdministratieDatumStart.ZendatixDbType = null;
            this.tbAdministratieDatumStart.ZendatixDoubleVeld = false;
            this.tbAdministratieDatumStart.ZendatixHelpNummer = 0;
            this.tbAdministratieDatumStart.ZendatixTextDUT = null;
            this.tbAdministratieDatumStart.ZendatixTextENG = null;
            this.tbAdministratieDatumStart.ZendatixTextGER = null;
            this.tbAdministratieDatumStart.ZendatixTijdVeld = false;
            this.tbAdministratieDatumStart.ZendatixToolTipENG = null;
            this.tbAdministratieDatumStart.ZendatixVeld = false;
            this.tbAdministratieDatumStart.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratieDatumStart.TabIndex = 23;
            this.tbAdministratieDatumStart.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel4.Location = new System.Drawing.Point(18, 151);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(61, 13);
            this.zendatixLabel4.TabIndex = 22;
            this.zendatixLabel4.Text = "Datum start";
            // 
            // tbAdministratieDatumEinde
            // 
            this.tbAdministratieDatumEinde.ContextHelpID = "tbAdministratieCode";
            this.tbAdministratieDatumEinde.Location = new System.Drawing.Point(126, 174);
            this.tbAdministratieDatumEinde.Name = "tbAdministratieDatumEinde";
            this.tbAdministratieDatumEinde.ZendatixAnalyeseerVeld = true;
            this.tbAdministratieDatumEinde.ZendatixAutoTextVeld = true;
            this.tbAdministratieDatumEinde.ZendatixDatumTijdVeld = false;
            this.tbAdministratieDatumEinde.ZendatixDatumVeld = false;
            this.tbAdministratieDatumEinde.ZendatixDbType = null;
            this.tbAdministratieDatumEinde.ZendatixDoubleVeld = false;
            this.tbAdministratieDatumEinde.ZendatixHelpNummer = 0;
            this.tbAdministratieDatumEinde.ZendatixTextDUT = null;
            this.tbAdministratieDatumEinde.ZendatixTextENG = null;
            this.tbAdministratieDatumEinde.ZendatixTextGER = null;
            this.tbAdministratieDatumEinde.ZendatixTijdVeld = false;
            this.tbAdministratieDatumEinde.ZendatixToolTipENG = null;
            this.tbAdministratieDatumEinde.ZendatixVeld = false;
            this.tbAdministratieDatumEinde.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratieDatumEinde.TabIndex = 25;
            this.tbAdministratieDatumEinde.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel5.Location = new System.Drawing.Point(18, 177);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ZendatixTextGER = null;
            this.zendatixLabel5.ZendatixToolTipENG = null;
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(67, 13);
            this.zendatixLabel5.TabIndex = 24;
            this.zendatixLabel5.Text = "Datum einde";
            // 
            // tbAdministratieBankDefinitie
            // 
            this.tbAdministratieBankDefinitie.ContextHelpID = "tbAdministratieCode";
            this.tbAdministratieBankDefinitie.Location = new System.Drawing.Point(126, 200);
            this.tbAdministratieBankDefinitie.Name = "tbAdministratieBankDefinitie";
            this.tbAdministratieBankDefinitie.ZendatixAnalyeseerVeld = true;
            this.tbAdministratieBankDefinitie.ZendatixAutoTextVeld = true;
            this.tbAdministratieBankDefinitie.ZendatixDatumTijdVeld = false;
            this.tbAdministratieBankDefinitie.ZendatixDatumVeld = false;
            this.tbAdministratieBankDefinitie.ZendatixDbType = null;
            this.tbAdministratieBankDefinitie.ZendatixDoubleVeld = false;
            this.tbAdministratieBankDefinitie.ZendatixHelpNummer = 0;
            this.tbAdministratieBankDefinitie.ZendatixTextDUT = null;
            this.tbAdministratieBankDefinitie.ZendatixTextENG = null;
            this.tbAdministratieBankDefinitie.ZendatixTextGER = null;
            this.tbAdministratieBankDefinitie.ZendatixTijdVeld = false;
            this.tbAdministratieBankDefinitie.ZendatixToolTipENG = null;
            this.tbAdministratieBankDefinitie.ZendatixVeld = false;
            this.tbAdministratieBankDefinitie.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratieBankDefinitie.TabIndex = 27;
            this.tbAdministratieBankDefinitie.TextOld = null;
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel6.Location = new System.Drawing.Point(18, 203);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(32, 13);
            this.zendatixLabel6.TabIndex = 26;
            this.zendatixLabel6.Text = "Bank";
            // 
            // cbAdministratieActief
            // 
            this.cbAdministratieActief.Adjustable = false;
            this.cbAdministratieActief.AutoSize = true;
            this.cbAdministratieActief.Checked = true;
            this.cbAdministratieActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAdministratieActief.ContextHelpID = "cbAdministratieActief";
            this.cbAdministratieActief.Location = new System.Drawing.Point(126, 238);
            this.cbAdministratieActief.Name = "cbAdministratieActief";
            this.cbAdministratieActief.ZendatixBevoegdheidNummer = 0;
            this.cbAdministratieActief.ZendatixIDInt = 0;
            this.cbAdministratieActief.ZendatixTextDUT = null;
            this.cbAdministratieActief.ZendatixTextENG = null;
            this.cbAdministratieActief.ZendatixTextGER = null;
            this.cbAdministratieActief.ZendatixToolTipENG = null;
            this.cbAdministratieActief.ZendatixVeld = false;
            this.cbAdministratieActief.Size = new System.Drawing.Size(53, 17);
            this.cbAdministratieActief.TabIndex = 28;
            this.cbAdministratieActief.Text = "Actief";
            this.cbAdministratieActief.UseVisualStyleBackColor = true;
            // 
            // FrmBAStamAdministratieMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbAdministratieActief);
            this.Controls.Add(this.tbAdministratieBankDefinitie);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbAdministratieDatumEinde);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.tbAdministratieDatumStart);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbAdministratieJaar);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbAdministratieCode);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAdministratieID);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmBAStamAdministratieMaint";
            this.Text = "FrmBAStamAdministratieMaint";
            this.Load += new System.EventHandler(this.FrmBAStamAdministratieMaint_Load);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.lblZendatixID, 0);
            this.Controls.SetChildIndex(this.tbZendatixID, 0);
            this.Controls.SetChildIndex(this.lblZendatixLogDatum, 0);
            this.Controls.SetChildIndex(this.tbZendatixLogDatum, 0);
            this.Controls.SetChildIndex(this.lblZendatixLogComputer, 0);
            this.Controls.SetChildIndex(this.tbZendatixLogComputer, 0);
            this.Controls.SetChildIndex(this.lblZendatixLogGebruiker, 0);
            this.Controls.SetChildIndex(this.tbZendatixLogGebruiker, 0);
            this.Controls.SetChildIndex(this.lblZendatixLastChangeDate, 0);
            this.Controls.SetChildIndex(this.tbZendatixLastChangeDate, 0);
            this.Controls.SetChildIndex(this.lblZendatixLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.tbZendatixLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.lblZendatixLogAantekening, 0);
            this.Controls.SetChildIndex(this.tbZendatixLogAantekening, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratieID, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbAdministratieCode, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbAdministratieJaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbAdministratieDatumStart, 0);
            this.Controls.SetChildIndex(this.zendatixLabel5, 0);
            this.Controls.SetChildIndex(this.tbAdministratieDatumEinde, 0);
            this.Controls.SetChildIndex(this.zendatixLabel6, 0);
            this.Controls.SetChildIndex(this.tbAdministratieBankDefinitie, 0);
            this.Controls.SetChildIndex(this.cbAdministratieActief, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenteNix.ZendatixLabel zendatixLabel1;
        private RenteNix.ZendatixTextBox tbAdministratieID;
        private RenteNix.ZendatixLabel zendatixLabel2;
        private RenteNix.ZendatixTextBox tbAdministratieCode;
        private RenteNix.ZendatixTextBox tbAdministratieJaar;
        private RenteNix.ZendatixLabel zendatixLabel3;
        private RenteNix.ZendatixTextBox tbAdministratieDatumStart;
        private RenteNix.ZendatixLabel zendatixLabel4;
        private RenteNix.ZendatixTextBox tbAdministratieDatumEinde;
        private RenteNix.ZendatixLabel zendatixLabel5;
        private RenteNix.ZendatixTextBox tbAdministratieBankDefinitie;
        private RenteNix.ZendatixLabel zendatixLabel6;
        private RenteNix.ZendatixCheckBox cbAdministratieActief;
    }
}
