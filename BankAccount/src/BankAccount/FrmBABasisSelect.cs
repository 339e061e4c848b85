/*
 * Select form for bank account data that adds no controls of its own. It only adjusts inherited
 * members such as the data grid, binding source, tooltip and count box.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using RenteNix;

namespace BankAccount 
{
public class FrmBABasisSelect: FrmZendatixBasisSelect
{
	private System.ComponentModel.IContainer components;

 	// ---------------------------------------------------------------------------------

/// <summary>
/// Standaard SelectFormulier voor BankAccount-gegevens
/// </summary>
public FrmBABasisSelect()
{
	InitializeComponent();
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
	// The base form's own resources are released after this form's container.
	base.Dispose(disposing);
} // Dispose

// 11 vervang InitializeComponent-procedure  			V 3.2.6 M76C

private void InitializeComponent()
{
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBABasisSelect));
	((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
	this.gbActief.SuspendLayout();
	this.SuspendLayout();
	// tbZendatixAantal
	this.tbZendatixAantal.TabStop = false;
	// ttZendatix
	this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
	// FrmBABasisSelect
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize = new System.Drawing.Size(800, 450);
	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	this.Name = "FrmBABasisSelect";
	this.Text = "FrmBABasisSelect";
	((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
	this.gbActief.ResumeLayout(false);
	this.gbActief.PerformLayout();
	this.ResumeLayout(false);
	this.PerformLayout();
} // InitializeComponent

 	// ---------------------------------------------------------------------------------

} // FrmBABasisSelect

} // BankAccount  
