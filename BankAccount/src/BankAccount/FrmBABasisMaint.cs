/*
 * Maintenance form for bank account data that extends the base maintenance form with an ID field
 * and six log fields (date, computer, user, last change date, program version, note), each a label
 * and text box anchored top-right. On close it tells Formulieren its name and tab name so the tab
 * can be updated, and Dispose releases the component container before the base cleanup.
 */
using System;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount 
{

public class FrmBABasisMaint: FrmZendatixBasisMaint
{
	private System.ComponentModel.IContainer components;
	protected RenteNix.ZendatixLabel lblZendatixID;
	/// <summary>
	/// Only the ID label and this box set ZendatixVeld to true; every log label and box sets it
	/// false.
	/// </summary>
	protected RenteNix.ZendatixTextBox tbZendatixID;
	protected RenteNix.ZendatixTextBox tbZendatixLogDatum;
	protected RenteNix.ZendatixLabel lblZendatixLogDatum;
	protected RenteNix.ZendatixTextBox tbZendatixLogComputer;
	protected RenteNix.ZendatixLabel lblZendatixLogComputer;
	protected RenteNix.ZendatixTextBox tbZendatixLogGebruiker;
	protected RenteNix.ZendatixLabel lblZendatixLogGebruiker;
	protected RenteNix.ZendatixTextBox tbZendatixLastChangeDate;
	protected RenteNix.ZendatixLabel lblZendatixLastChangeDate;
	protected RenteNix.ZendatixTextBox tbZendatixLogProgramVersion;
	protected RenteNix.ZendatixLabel lblZendatixLogProgramVersion;
	/// <summary>
	/// The note box is multiline and much larger (208 by 248) than the other single-line boxes.
	/// </summary>
	protected RenteNix.ZendatixTextBox tbZendatixLogAantekening;
	protected RenteNix.ZendatixLabel lblZendatixLogAantekening;

 	// ---------------------------------------------------------------------------------

/// <summary>
/// Standaardformulier voor muteren van BankAccount-gegevens
/// </summary>
public FrmBABasisMaint()
{
	InitializeComponent();
}

/// <summary>
/// Na sluiten het vorige formulier van het tabblad weer tonen (of het lege tabblad sluiten)
/// </summary>
protected override async void OnFormClosed(FormClosedEventArgs e)
{
	// The base call runs first, so FormClosed subscribers see the close before the tab handling is
	// awaited.
	base.OnFormClosed(e);
	await Formulieren.FormulierOpTabbladGesloten(this.Name, this.pubNaamTabblad);
}

// 02 vervang Dispose-procedure  							V 3.2.6 M80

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
} // Dispose

// 09 vervang InitializeComponent-procedure  			V 3.2.6 M76C

private void InitializeComponent()
{
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBABasisMaint));
	this.lblZendatixID = new RenteNix.ZendatixLabel();
	this.tbZendatixID = new RenteNix.ZendatixTextBox();
	this.tbZendatixLogDatum = new RenteNix.ZendatixTextBox();
	this.lblZendatixLogDatum = new RenteNix.ZendatixLabel();
	this.tbZendatixLogComputer = new RenteNix.ZendatixTextBox();
	this.lblZendatixLogComputer = new RenteNix.ZendatixLabel();
	this.tbZendatixLogGebruiker = new RenteNix.ZendatixTextBox();
	this.lblZendatixLogGebruiker = new RenteNix.ZendatixLabel();
	this.tbZendatixLastChangeDate = new RenteNix.ZendatixTextBox();
	this.lblZendatixLastChangeDate = new RenteNix.ZendatixLabel();
	this.tbZendatixLogProgramVersion = new RenteNix.ZendatixTextBox();
	this.lblZendatixLogProgramVersion = new RenteNix.ZendatixLabel();
	this.tbZendatixLogAantekening = new RenteNix.ZendatixTextBox();
	this.lblZendatixLogAantekening = new RenteNix.ZendatixLabel();
	this.SuspendLayout();
	// ttZendatix
	this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
	// lblZendatixID
	this.lblZendatixID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixID.AutoSize = true;
	this.lblZendatixID.ContextHelpID = "zendatixLabel1";
	this.lblZendatixID.Location = new System.Drawing.Point(559, 18);
	this.lblZendatixID.Name = "lblZendatixID";
	this.lblZendatixID.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixID.ZendatixTextDUT = null;
	this.lblZendatixID.ZendatixTextENG = null;
	this.lblZendatixID.ZendatixTextGER = null;
	this.lblZendatixID.ZendatixToolTipENG = null;
	this.lblZendatixID.ZendatixVeld = true;
	this.lblZendatixID.Size = new System.Drawing.Size(18, 13);
	this.lblZendatixID.TabIndex = 2;
	this.lblZendatixID.Text = "ID";
	// tbZendatixID
	this.tbZendatixID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixID.ContextHelpID = "tbZendatixID";
	this.tbZendatixID.Location = new System.Drawing.Point(670, 15);
	this.tbZendatixID.Name = "tbZendatixID";
    this.tbZendatixID.ZendatixAnalyeseerVeld = true;
	this.tbZendatixID.ZendatixAutoTextVeld = true;
	this.tbZendatixID.ZendatixDatumVeld = false;
	this.tbZendatixID.ZendatixDbType = null;
	this.tbZendatixID.ZendatixDoubleVeld = false;
	this.tbZendatixID.ZendatixHelpNummer = 0;
	this.tbZendatixID.ZendatixTextDUT = null;
	this.tbZendatixID.ZendatixTextENG = null;
	this.tbZendatixID.ZendatixTextGER = null;
	this.tbZendatixID.ZendatixToolTipENG = null;
	this.tbZendatixID.ZendatixVeld = true;
	this.tbZendatixID.Size = new System.Drawing.Size(100, 20);
	this.tbZendatixID.TabIndex = 3;
	this.tbZendatixID.TextOld = null;
	// tbZendatixLogDatum
	this.tbZendatixLogDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixLogDatum.ContextHelpID = "zendatixTextBox1";
	this.tbZendatixLogDatum.Location = new System.Drawing.Point(670, 41);
	this.tbZendatixLogDatum.Name = "tbZendatixLogDatum";
    this.tbZendatixLogDatum.ZendatixAnalyeseerVeld = true;
	this.tbZendatixLogDatum.ZendatixAutoTextVeld = true;
	this.tbZendatixLogDatum.ZendatixDatumVeld = false;
	this.tbZendatixLogDatum.ZendatixDbType = null;
	this.tbZendatixLogDatum.ZendatixDoubleVeld = false;
	this.tbZendatixLogDatum.ZendatixHelpNummer = 0;
	this.tbZendatixLogDatum.ZendatixTextDUT = null;
	this.tbZendatixLogDatum.ZendatixTextENG = null;
	this.tbZendatixLogDatum.ZendatixTextGER = null;
	this.tbZendatixLogDatum.ZendatixToolTipENG = null;
	this.tbZendatixLogDatum.ZendatixVeld = false;
	this.tbZendatixLogDatum.Size = new System.Drawing.Size(100, 20);
	this.tbZendatixLogDatum.TabIndex = 5;
	this.tbZendatixLogDatum.TextOld = null;
	// lblZendatixLogDatum
	this.lblZendatixLogDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixLogDatum.AutoSize = true;
	this.lblZendatixLogDatum.ContextHelpID = "zendatixLabel1";
	this.lblZendatixLogDatum.Location = new System.Drawing.Point(559, 44);
	this.lblZendatixLogDatum.Name = "lblZendatixLogDatum";
	this.lblZendatixLogDatum.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixLogDatum.ZendatixTextDUT = null;
	this.lblZendatixLogDatum.ZendatixTextENG = null;
	this.lblZendatixLogDatum.ZendatixTextGER = null;
	this.lblZendatixLogDatum.ZendatixToolTipENG = null;
	this.lblZendatixLogDatum.ZendatixVeld = false;
	this.lblZendatixLogDatum.Size = new System.Drawing.Size(56, 13);
	this.lblZendatixLogDatum.TabIndex = 4;
	this.lblZendatixLogDatum.Text = "LogDatum";
	// tbZendatixLogComputer
	this.tbZendatixLogComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixLogComputer.ContextHelpID = "zendatixTextBox1";
	this.tbZendatixLogComputer.Location = new System.Drawing.Point(670, 67);
	this.tbZendatixLogComputer.Name = "tbZendatixLogComputer";
    this.tbZendatixLogComputer.ZendatixAnalyeseerVeld = true;
	this.tbZendatixLogComputer.ZendatixAutoTextVeld = true;
	this.tbZendatixLogComputer.ZendatixDatumVeld = false;
	this.tbZendatixLogComputer.ZendatixDbType = null;
	this.tbZendatixLogComputer.ZendatixDoubleVeld = false;
	this.tbZendatixLogComputer.ZendatixHelpNummer = 0;
	this.tbZendatixLogComputer.ZendatixTextDUT = null;
	this.tbZendatixLogComputer.ZendatixTextENG = null;
	this.tbZendatixLogComputer.ZendatixTextGER = null;
	this.tbZendatixLogComputer.ZendatixToolTipENG = null;
	this.tbZendatixLogComputer.ZendatixVeld = false;
	this.tbZendatixLogComputer.Size = new System.Drawing.Size(100, 20);
	this.tbZendatixLogComputer.TabIndex = 7;
	this.tbZendatixLogComputer.TextOld = null;
	// lblZendatixLogComputer
	this.lblZendatixLogComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixLogComputer.AutoSize = true;
	this.lblZendatixLogComputer.ContextHelpID = "zendatixLabel1";
	this.lblZendatixLogComputer.Location = new System.Drawing.Point(559, 70);
	this.lblZendatixLogComputer.Name = "lblZendatixLogComputer";
	this.lblZendatixLogComputer.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixLogComputer.ZendatixTextDUT = null;
	this.lblZendatixLogComputer.ZendatixTextENG = null;
	this.lblZendatixLogComputer.ZendatixTextGER = null;
	this.lblZendatixLogComputer.ZendatixToolTipENG = null;
	this.lblZendatixLogComputer.ZendatixVeld = false;
	this.lblZendatixLogComputer.Size = new System.Drawing.Size(70, 13);
	this.lblZendatixLogComputer.TabIndex = 6;
	this.lblZendatixLogComputer.Text = "LogComputer";
	// tbZendatixLogGebruiker
	this.tbZendatixLogGebruiker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixLogGebruiker.ContextHelpID = "zendatixTextBox1";
	this.tbZendatixLogGebruiker.Location = new System.Drawing.Point(670, 93);
	this.tbZendatixLogGebruiker.Name = "tbZendatixLogGebruiker";
    this.tbZendatixLogGebruiker.ZendatixAnalyeseerVeld = true;
	this.tbZendatixLogGebruiker.ZendatixAutoTextVeld = true;
	this.tbZendatixLogGebruiker.ZendatixDatumVeld = false;
	this.tbZendatixLogGebruiker.ZendatixDbType = null;
	this.tbZendatixLogGebruiker.ZendatixDoubleVeld = false;
	this.tbZendatixLogGebruiker.ZendatixHelpNummer = 0;
	this.tbZendatixLogGebruiker.ZendatixTextDUT = null;
	this.tbZendatixLogGebruiker.ZendatixTextENG = null;
	this.tbZendatixLogGebruiker.ZendatixTextGER = null;
	this.tbZendatixLogGebruiker.ZendatixToolTipENG = null;
	this.tbZendatixLogGebruiker.ZendatixVeld = false;
	this.tbZendatixLogGebruiker.Size = new System.Drawing.Size(100, 20);
	this.tbZendatixLogGebruiker.TabIndex = 9;
	this.tbZendatixLogGebruiker.TextOld = null;
	// lblZendatixLogGebruiker
	this.lblZendatixLogGebruiker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixLogGebruiker.AutoSize = true;
	this.lblZendatixLogGebruiker.ContextHelpID = "zendatixLabel1";
	this.lblZendatixLogGebruiker.Location = new System.Drawing.Point(559, 96);
	this.lblZendatixLogGebruiker.Name = "lblZendatixLogGebruiker";
	this.lblZendatixLogGebruiker.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixLogGebruiker.ZendatixTextDUT = null;
	this.lblZendatixLogGebruiker.ZendatixTextENG = null;
	this.lblZendatixLogGebruiker.ZendatixTextGER = null;
	this.lblZendatixLogGebruiker.ZendatixToolTipENG = null;
	this.lblZendatixLogGebruiker.ZendatixVeld = false;
	this.lblZendatixLogGebruiker.Size = new System.Drawing.Size(71, 13);
	this.lblZendatixLogGebruiker.TabIndex = 8;
	this.lblZendatixLogGebruiker.Text = "LogGebruiker";
	// tbZendatixLastChangeDate
	this.tbZendatixLastChangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixLastChangeDate.ContextHelpID = "zendatixTextBox1";
	this.tbZendatixLastChangeDate.Location = new System.Drawing.Point(670, 119);
	this.tbZendatixLastChangeDate.Name = "tbZendatixLastChangeDate";
    this.tbZendatixLastChangeDate.ZendatixAnalyeseerVeld = true;
	this.tbZendatixLastChangeDate.ZendatixAutoTextVeld = true;
	this.tbZendatixLastChangeDate.ZendatixDatumVeld = false;
	this.tbZendatixLastChangeDate.ZendatixDbType = null;
	this.tbZendatixLastChangeDate.ZendatixDoubleVeld = false;
	this.tbZendatixLastChangeDate.ZendatixHelpNummer = 0;
	this.tbZendatixLastChangeDate.ZendatixTextDUT = null;
	this.tbZendatixLastChangeDate.ZendatixTextENG = null;
	this.tbZendatixLastChangeDate.ZendatixTextGER = null;
	this.tbZendatixLastChangeDate.ZendatixToolTipENG = null;
	this.tbZendatixLastChangeDate.ZendatixVeld = false;
	this.tbZendatixLastChangeDate.Size = new System.Drawing.Size(100, 20);
	this.tbZendatixLastChangeDate.TabIndex = 11;
	this.tbZendatixLastChangeDate.TextOld = null;
	// lblZendatixLastChangeDate
	this.lblZendatixLastChangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixLastChangeDate.AutoSize = true;
	this.lblZendatixLastChangeDate.ContextHelpID = "zendatixLabel1";
	this.lblZendatixLastChangeDate.Location = new System.Drawing.Point(559, 122);
	this.lblZendatixLastChangeDate.Name = "lblZendatixLastChangeDate";
	this.lblZendatixLastChangeDate.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixLastChangeDate.ZendatixTextDUT = null;
	this.lblZendatixLastChangeDate.ZendatixTextENG = null;
	this.lblZendatixLastChangeDate.ZendatixTextGER = null;
	this.lblZendatixLastChangeDate.ZendatixToolTipENG = null;
	this.lblZendatixLastChangeDate.ZendatixVeld = false;
	this.lblZendatixLastChangeDate.Size = new System.Drawing.Size(87, 13);
	this.lblZendatixLastChangeDate.TabIndex = 10;
	this.lblZendatixLastChangeDate.Text = "LastChangeDate";
	// tbZendatixLogProgramVersion
	this.tbZendatixLogProgramVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixLogProgramVersion.ContextHelpID = "zendatixTextBox1";
	this.tbZendatixLogProgramVersion.Location = new System.Drawing.Point(670, 145);
	this.tbZendatixLogProgramVersion.Name = "tbZendatixLogProgramVersion";
    this.tbZendatixLogProgramVersion.ZendatixAnalyeseerVeld = true;
	this.tbZendatixLogProgramVersion.ZendatixAutoTextVeld = true;
	this.tbZendatixLogProgramVersion.ZendatixDatumVeld = false;
	this.tbZendatixLogProgramVersion.ZendatixDbType = null;
	this.tbZendatixLogProgramVersion.ZendatixDoubleVeld = false;
	this.tbZendatixLogProgramVersion.ZendatixHelpNummer = 0;
	this.tbZendatixLogProgramVersion.ZendatixTextDUT = null;
	this.tbZendatixLogProgramVersion.ZendatixTextENG = null;
	this.tbZendatixLogProgramVersion.ZendatixTextGER = null;
	this.tbZendatixLogProgramVersion.ZendatixToolTipENG = null;
	this.tbZendatixLogProgramVersion.ZendatixVeld = false;
	this.tbZendatixLogProgramVersion.Size = new System.Drawing.Size(100, 20);
	this.tbZendatixLogProgramVersion.TabIndex = 13;
	this.tbZendatixLogProgramVersion.TextOld = null;
	// lblZendatixLogProgramVersion
	this.lblZendatixLogProgramVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixLogProgramVersion.AutoSize = true;
	this.lblZendatixLogProgramVersion.ContextHelpID = "zendatixLabel1";
	this.lblZendatixLogProgramVersion.Location = new System.Drawing.Point(559, 148);
	this.lblZendatixLogProgramVersion.Name = "lblZendatixLogProgramVersion";
	this.lblZendatixLogProgramVersion.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixLogProgramVersion.ZendatixTextDUT = null;
	this.lblZendatixLogProgramVersion.ZendatixTextENG = null;
	this.lblZendatixLogProgramVersion.ZendatixTextGER = null;
	this.lblZendatixLogProgramVersion.ZendatixToolTipENG = null;
	this.lblZendatixLogProgramVersion.ZendatixVeld = false;
	this.lblZendatixLogProgramVersion.Size = new System.Drawing.Size(99, 13);
	this.lblZendatixLogProgramVersion.TabIndex = 12;
	this.lblZendatixLogProgramVersion.Text = "LogProgramVersion";
	// tbZendatixLogAantekening
	this.tbZendatixLogAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.tbZendatixLogAantekening.ContextHelpID = "zendatixTextBox1";
	this.tbZendatixLogAantekening.Location = new System.Drawing.Point(562, 190);
	this.tbZendatixLogAantekening.Multiline = true;
	this.tbZendatixLogAantekening.Name = "tbZendatixLogAantekening";
    this.tbZendatixLogAantekening.ZendatixAnalyeseerVeld = true;
	this.tbZendatixLogAantekening.ZendatixAutoTextVeld = true;
	this.tbZendatixLogAantekening.ZendatixDatumVeld = false;
	this.tbZendatixLogAantekening.ZendatixDbType = null;
	this.tbZendatixLogAantekening.ZendatixDoubleVeld = false;
	this.tbZendatixLogAantekening.ZendatixHelpNummer = 0;
	this.tbZendatixLogAantekening.ZendatixTextDUT = null;
	this.tbZendatixLogAantekening.ZendatixTextENG = null;
	this.tbZendatixLogAantekening.ZendatixTextGER = null;
	this.tbZendatixLogAantekening.ZendatixToolTipENG = null;
	this.tbZendatixLogAantekening.ZendatixVeld = false;
	this.tbZendatixLogAantekening.Size = new System.Drawing.Size(208, 248);
	this.tbZendatixLogAantekening.TabIndex = 15;
	this.tbZendatixLogAantekening.TextOld = null;
	// lblZendatixLogAantekening
	this.lblZendatixLogAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblZendatixLogAantekening.AutoSize = true;
	this.lblZendatixLogAantekening.ContextHelpID = "zendatixLabel1";
	this.lblZendatixLogAantekening.Location = new System.Drawing.Point(559, 174);
	this.lblZendatixLogAantekening.Name = "lblZendatixLogAantekening";
	this.lblZendatixLogAantekening.ZendatixDatum = new System.DateTime(((long)(0)));
	this.lblZendatixLogAantekening.ZendatixTextDUT = null;
	this.lblZendatixLogAantekening.ZendatixTextENG = null;
	this.lblZendatixLogAantekening.ZendatixTextGER = null;
	this.lblZendatixLogAantekening.ZendatixToolTipENG = null;
	this.lblZendatixLogAantekening.ZendatixVeld = false;
	this.lblZendatixLogAantekening.Size = new System.Drawing.Size(85, 13);
	this.lblZendatixLogAantekening.TabIndex = 14;
	this.lblZendatixLogAantekening.Text = "LogAantekening";
	// FrmBABasisMaint
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize = new System.Drawing.Size(800, 450);
	this.Controls.Add(this.tbZendatixLogAantekening);
	this.Controls.Add(this.lblZendatixLogAantekening);
	this.Controls.Add(this.tbZendatixLogProgramVersion);
	this.Controls.Add(this.lblZendatixLogProgramVersion);
	this.Controls.Add(this.tbZendatixLastChangeDate);
	this.Controls.Add(this.lblZendatixLastChangeDate);
	this.Controls.Add(this.tbZendatixLogGebruiker);
	this.Controls.Add(this.lblZendatixLogGebruiker);
	this.Controls.Add(this.tbZendatixLogComputer);
	this.Controls.Add(this.lblZendatixLogComputer);
	this.Controls.Add(this.tbZendatixLogDatum);
	this.Controls.Add(this.lblZendatixLogDatum);
	this.Controls.Add(this.tbZendatixID);
	this.Controls.Add(this.lblZendatixID);
	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	this.Name = "FrmBABasisMaint";
	this.Text = "FrmBABasisMaint";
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
	this.ResumeLayout(false);
	this.PerformLayout();
} // InitializeComponent

 	// ---------------------------------------------------------------------------------

} // FrmBABasisMaint

} // BankAccount  
