/*
 * Edits one CSV import mapping record and lists its detail rows. When Shown, an existing key
 * (pubKeyValueInt above zero) is written into the data-layer object by reflection, and that
 * object's LaadDataToForm fills the controls. Saving calls SaveDataFromForm the same way and reads
 * the key back. Adding a detail saves first, opens the detail form without blocking, and sets a
 * flag so the next Activated reloads the grid from the database. The caller must assign
 * pubDataLayerObjectMapping before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
	public class FrmZendatixImportCSVMapping : FrmZendatixBasisMaint
	{
		/// <summary>
		/// Handed unchanged to each detail form opened from this form.
		/// </summary>
		public string pubCSVFileName = "";
		/// <summary>
		/// Reached only by reflection; it needs a pubImportMappingID property, a
		/// LaadDataToForm(form, int) method and a SaveDataFromForm(form) method, both returning a
		/// Task.
		/// </summary>
		public object pubDataLayerObjectMapping;
		/// <summary>
		/// Only checked for null here, together with the mapping object, when the form is shown.
		/// </summary>
		public object pubDataLayerObjectMappingDetail;
		/// <summary>
		/// Name of the key property written by reflection; Shown sets it to "pubImportMappingID".
		/// </summary>
		public String pubNaamInhoudProperty;
		/// <summary>
		/// True after a detail form is opened and false once the grid is refilled, so each add
		/// causes one reload.
		/// </summary>
		private Boolean VulDGVOnActivated = false;

		public FrmZendatixImportCSVMapping()
		{
			InitializeComponent();
			pubSaveAsync = true;
			this.Name = "FrmZendatixImportCSVMapping";
		}
		private async void FrmZendatixImportCSVMapping_Shown(object sender, EventArgs e)
		{
			Formulieren.ZendatixVelden(this, Program.ZendatixColor);
			pubNaamInhoudProperty = "pubImportMappingID";
			// A key of zero means a new record, so nothing is loaded and the controls keep their
			// designer defaults.
			if (pubKeyValueInt > 0)
			{
				PropertyInfo propertyInfo = pubDataLayerObjectMapping.GetType().GetProperty(pubNaamInhoudProperty);
				if (propertyInfo == null)
				{
					ZendatixMessageBoxNew.Show(pubNaamInhoudProperty + " niet gevonden in " + pubDataLayerObjectMapping.ToString(), "",
						MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				}
				else
				{
					//SetValue
					propertyInfo.SetValue(pubDataLayerObjectMapping, pubKeyValueInt, null);
					//Invoke
					Type myType = pubDataLayerObjectMapping.GetType();
					object[] myArgsObject = new object[] { this, pubKeyValueInt };
					MethodInfo myMethodInfo = myType.GetMethod("LaadDataToForm");
					// The returned Task is awaited so that focus moves to the code box only after
					// the controls are filled.
					await (Task)myMethodInfo.Invoke(pubDataLayerObjectMapping, myArgsObject);
				}
			}
			// Only shows a warning; the form stays open and usable.
			if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
			    ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, datalayerobjectmappings niet gezet ", "", 
					MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
			
			tbImportMappingCode.Select();
		}
		private void tbImportMappingCode_Leave(object sender, EventArgs e)
		{
			// For example, "abc" becomes "ABC"; MaxLength 10 already limits the length while
			// typing.
			tbImportMappingCode.Text = tbImportMappingCode.Text.ToUpper();	//Conventie: Code altijd in Hoofdletters
		}
		protected override async Task Bewaar()
		{
			// Awaited before Close, so the save finishes before the form goes away.
			await SaveFormContents();
			Close();
		}
		private async Task SaveFormContents()
		{
			await Task.Delay(1);
			Type myType;
			myType = pubDataLayerObjectMapping.GetType();
			object[] myArgsObject = new object[] { this };
			MethodInfo myMethodInfo = myType.GetMethod("SaveDataFromForm");
			await (Task)myMethodInfo.Invoke(pubDataLayerObjectMapping, myArgsObject);
			// Reads the key back so a newly inserted record gives this form its ID. If the
			// property is missing, the null from ?. makes Convert.ToInt32 return 0.
			pubKeyValueInt = Convert.ToInt32(myType.GetProperty("pubImportMappingID")?.GetValue(pubDataLayerObjectMapping, null));

		}

		/// <summary>
		/// Rebuilds the grid from the detail rows of the current mapping ID, which is passed as a
		/// parameter.
		/// </summary>
		protected async Task VulDGVAsync()
		{
			dgvSelect.Columns.Clear();

			string sqlTabel = "Select * from BSccCSVImportMappingsDetails as BSccCSVImportMappingsDetails where ImportMappingID = @ImportMappingID";
			if (rbActief.Checked)
			{
				// With key 5 and Actief chosen, the query ends "where ImportMappingID =
				// @ImportMappingID and ImportMappingActive = true  order by ImportMappingCode;".
				sqlTabel += " and ImportMappingActive = true ";
			}

			sqlTabel += " order by ImportMappingCode;";
			DataTable dtImportMapping = await clZendatixMySqlParameters.dtAlgemeenAsync(sqlTabel, new MySqlConnector.MySqlParameter("@ImportMappingID", pubKeyValueInt));
			dgvSelect.pubSQLDGV = sqlTabel;
			dgvSelect.Columns.Clear();
			dgvSelect.DataSource = dtImportMapping;

			//"dgvSelect" "gridNaam" (naam van kolomtjes) "tabelNaam" (dt-naam) "Kolombreedte" "colWidth" "- formatieClassificatie" "justify" "sorteer" "MagEdit" "caption" "filter"
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingCode", "Code", "ImportMappingCode", 10, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingCSVColumnName", "CSVColumnName", "ImportMappingCSVColumnName", 30, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingDescription", "Description", "ImportMappingDescription", 30, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingID", "ID", "ImportMappingID", 10, 0, "", "L", false, true, false, false);
			Formulieren.AddCheckBoxKolom(dgvSelect, "ImportMappingIndexColumn", "IndexColumn", "ImportMappingIndexColumn", 5, "ImportMappingIndexColumn", false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingTableColumnName", "TableColumnName", "ImportMappingTableColumnName", 30, 0, "", "L", false, true, false, false);
			// The Active column is added only under Alles, because under Actief every row would
			// show true.
			if (!rbActief.Checked)
				Formulieren.AddCheckBoxKolom(dgvSelect, "ImportMappingActive", "Active", "ImportMappingActive", 5, "ImportMappingActive", false);


			//Kolom toevoegen met opties button
			Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte,
				"Er zijn nog geen opties gedefinieerd");
			//Kolom toevoegen met bewerk button
			Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10,
				"Bewerk deze ");
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingDetailID", "DetailID", "ImportMappingDetailID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLastChangeDate", "LastChangeDate", "ImportMappingLastChangeDate", Program.ZendatixBreedte, -1, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogComputer", "LogComputer", "ImportMappingLogComputer", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogDate", "LogDate", "ImportMappingLogDate", Program.ZendatixBreedte, -1, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogNote", "LogNote", "ImportMappingLogNote", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogProgramVersion", "LogProgramVersion", "ImportMappingLogProgramVersion", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogUser", "LogUser", "ImportMappingLogUser", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
			// Cleared before the colouring call, so an Activated that arrives during the await
			// does not start a second reload.
			VulDGVOnActivated = false;   //alleen bij vernieuwen nodig 
			await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
		}

		private async void knAddImportDetail_Click(object sender, EventArgs e)
		{
			// Saving first gives a new header an ID; otherwise the detail form would get
			// pubImportMappingID 0.
			await SaveFormContents();
			FrmZendatixImportCSVMappingDetail frmZendatixImportCSVMappingDetail = new FrmZendatixImportCSVMappingDetail();
			frmZendatixImportCSVMappingDetail.pubImportMappingID = pubKeyValueInt;    
			// Keeps the detail window inside the same MDI container as this form.
			if (MdiParent != null)
				frmZendatixImportCSVMappingDetail.MdiParent = MdiParent;
			frmZendatixImportCSVMappingDetail.pubCSVFileName = pubCSVFileName;
			// Show does not wait, so the grid cannot be refreshed here; the flag defers the
			// refresh to Activated.
			frmZendatixImportCSVMappingDetail.Show();
			VulDGVOnActivated = true;
		}

		/// <summary>
		/// Fires whenever this form regains focus, for example when the user returns from the
		/// detail form.
		/// </summary>
		private async void FrmZendatixImportCSVMapping_Activated(object sender, EventArgs e)
		{
			if (VulDGVOnActivated == true)
				await VulDGVAsync();
		}
		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when called from Dispose() and only if the designer
			// created it.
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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixImportCSVMapping));
			this.lblImportMappingID = new RenteNix.ZendatixLabel();
			this.tbImportMappingID = new RenteNix.ZendatixTextBox();
			this.lblImportMappingLogDate = new RenteNix.ZendatixLabel();
			this.tbImportMappingLogDate = new RenteNix.ZendatixTextBox();
			this.lblImportMappingLogComputer = new RenteNix.ZendatixLabel();
			this.tbImportMappingLogComputer = new RenteNix.ZendatixTextBox();
			this.lblImportMappingLogUser = new RenteNix.ZendatixLabel();
			this.tbImportMappingLogUser = new RenteNix.ZendatixTextBox();
			this.lblImportMappingLogNote = new RenteNix.ZendatixLabel();
			this.tbImportMappingLogNote = new RenteNix.ZendatixTextBox();
			this.lblImportMappingLogProgramVersion = new RenteNix.ZendatixLabel();
			this.tbImportMappingLogProgramVersion = new RenteNix.ZendatixTextBox();
			this.lblImportMappingCode = new RenteNix.ZendatixLabel();
			this.tbImportMappingCode = new RenteNix.ZendatixTextBox();
			this.cbImportMappingActive = new RenteNix.ZendatixCheckBox();
			this.lblImportMappingLastChangeDate = new RenteNix.ZendatixLabel();
			this.tbImportMappingLastChangeDate = new RenteNix.ZendatixTextBox();
			this.lblImportMappingTable = new RenteNix.ZendatixLabel();
			this.tbImportMappingTable = new RenteNix.ZendatixTextBox();
			this.lblImportMappingDescription = new RenteNix.ZendatixLabel();
			this.tbImportMappingDescription = new RenteNix.ZendatixTextBox();
			this.cbImportMappingClientTable = new RenteNix.ZendatixCheckBox();
			this.dgvSelect = new RenteNix.ZendatixDataGridView();
			this.gbActief = new System.Windows.Forms.GroupBox();
			this.rbAlles = new System.Windows.Forms.RadioButton();
			this.rbActief = new System.Windows.Forms.RadioButton();
			this.knAddImportDetail = new RenteNix.ZendatixButton();
			((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
			this.gbActief.SuspendLayout();
			this.SuspendLayout();
			// 
			// ttZendatix
			// 
			this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
			// 
			// lblImportMappingID
			// 
			this.lblImportMappingID.AutoSize = true;
			this.lblImportMappingID.ContextHelpID = "lblImportMappingID";
			this.lblImportMappingID.Location = new System.Drawing.Point(700, 30);
			this.lblImportMappingID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingID.Name = "lblImportMappingID";
			this.lblImportMappingID.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingID.ZendatixTextDUT = null;
			this.lblImportMappingID.ZendatixTextENG = null;
			this.lblImportMappingID.ZendatixTextGER = null;
			this.lblImportMappingID.ZendatixToolTipENG = null;
			this.lblImportMappingID.ZendatixVeld = true;
			this.lblImportMappingID.Size = new System.Drawing.Size(18, 13);
			this.lblImportMappingID.TabIndex = 1;
			this.lblImportMappingID.Text = "ID";
			// 
			// tbImportMappingID
			// 
			this.tbImportMappingID.ContextHelpID = "tbImportMappingID";
			this.tbImportMappingID.Location = new System.Drawing.Point(800, 30);
			this.tbImportMappingID.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingID.Name = "tbImportMappingID";
			this.tbImportMappingID.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingID.ZendatixDatumVeld = false;
			this.tbImportMappingID.ZendatixDbType = null;
			this.tbImportMappingID.ZendatixDoubleVeld = false;
			this.tbImportMappingID.ZendatixHelpNummer = 0;
			this.tbImportMappingID.ZendatixTextDUT = null;
			this.tbImportMappingID.ZendatixTextENG = null;
			this.tbImportMappingID.ZendatixTextGER = null;
			this.tbImportMappingID.ZendatixToolTipENG = null;
			this.tbImportMappingID.ZendatixVeld = true;
			this.tbImportMappingID.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingID.TabIndex = 1;
			this.tbImportMappingID.TabStop = false;
			this.tbImportMappingID.TextOld = null;
			// 
			// lblImportMappingLogDate
			// 
			this.lblImportMappingLogDate.AutoSize = true;
			this.lblImportMappingLogDate.ContextHelpID = "lblImportMappingLogDate";
			this.lblImportMappingLogDate.Location = new System.Drawing.Point(700, 60);
			this.lblImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingLogDate.Name = "lblImportMappingLogDate";
			this.lblImportMappingLogDate.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingLogDate.ZendatixTextDUT = null;
			this.lblImportMappingLogDate.ZendatixTextENG = null;
			this.lblImportMappingLogDate.ZendatixTextGER = null;
			this.lblImportMappingLogDate.ZendatixToolTipENG = null;
			this.lblImportMappingLogDate.ZendatixVeld = true;
			this.lblImportMappingLogDate.Size = new System.Drawing.Size(48, 13);
			this.lblImportMappingLogDate.TabIndex = 2;
			this.lblImportMappingLogDate.Text = "LogDate";
			// 
			// tbImportMappingLogDate
			// 
			this.tbImportMappingLogDate.ContextHelpID = "tbImportMappingLogDate";
			this.tbImportMappingLogDate.Location = new System.Drawing.Point(800, 60);
			this.tbImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingLogDate.Name = "tbImportMappingLogDate";
			this.tbImportMappingLogDate.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingLogDate.ZendatixDatumVeld = false;
			this.tbImportMappingLogDate.ZendatixDbType = null;
			this.tbImportMappingLogDate.ZendatixDoubleVeld = false;
			this.tbImportMappingLogDate.ZendatixHelpNummer = 0;
			this.tbImportMappingLogDate.ZendatixTextDUT = null;
			this.tbImportMappingLogDate.ZendatixTextENG = null;
			this.tbImportMappingLogDate.ZendatixTextGER = null;
			this.tbImportMappingLogDate.ZendatixToolTipENG = null;
			this.tbImportMappingLogDate.ZendatixVeld = true;
			this.tbImportMappingLogDate.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingLogDate.TabIndex = 2;
			this.tbImportMappingLogDate.TabStop = false;
			this.tbImportMappingLogDate.TextOld = null;
			// 
			// lblImportMappingLogComputer
			// 
			this.lblImportMappingLogComputer.AutoSize = true;
			this.lblImportMappingLogComputer.ContextHelpID = "lblImportMappingLogComputer";
			this.lblImportMappingLogComputer.Location = new System.Drawing.Point(700, 90);
			this.lblImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingLogComputer.Name = "lblImportMappingLogComputer";
			this.lblImportMappingLogComputer.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingLogComputer.ZendatixTextDUT = null;
			this.lblImportMappingLogComputer.ZendatixTextENG = null;
			this.lblImportMappingLogComputer.ZendatixTextGER = null;
			this.lblImportMappingLogComputer.ZendatixToolTipENG = null;
			this.lblImportMappingLogComputer.ZendatixVeld = true;
			this.lblImportMappingLogComputer.Size = new System.Drawing.Size(70, 13);
			this.lblImportMappingLogComputer.TabIndex = 3;
			this.lblImportMappingLogComputer.Text = "LogComputer";
			// 
			// tbImportMappingLogComputer
			// 
			this.tbImportMappingLogComputer.ContextHelpID = "tbImportMappingLogComputer";
			this.tbImportMappingLogComputer.Location = new System.Drawing.Point(800, 90);
			this.tbImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingLogComputer.Name = "tbImportMappingLogComputer";
			this.tbImportMappingLogComputer.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingLogComputer.ZendatixDatumVeld = false;
			this.tbImportMappingLogComputer.ZendatixDbType = null;
			this.tbImportMappingLogComputer.ZendatixDoubleVeld = false;
			this.tbImportMappingLogComputer.ZendatixHelpNummer = 0;
			this.tbImportMappingLogComputer.ZendatixTextDUT = null;
			this.tbImportMappingLogComputer.ZendatixTextENG = null;
			this.tbImportMappingLogComputer.ZendatixTextGER = null;
			this.tbImportMappingLogComputer.ZendatixToolTipENG = null;
			this.tbImportMappingLogComputer.ZendatixVeld = true;
			this.tbImportMappingLogComputer.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingLogComputer.TabIndex = 3;
			this.tbImportMappingLogComputer.TabStop = false;
			this.tbImportMappingLogComputer.TextOld = null;
			// 
			// lblImportMappingLogUser
			// 
			this.lblImportMappingLogUser.AutoSize = true;
			this.lblImportMappingLogUser.ContextHelpID = "lblImportMappingLogUser";
			this.lblImportMappingLogUser.Location = new System.Drawing.Point(700, 120);
			this.lblImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingLogUser.Name = "lblImportMappingLogUser";
			this.lblImportMappingLogUser.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingLogUser.ZendatixTextDUT = null;
			this.lblImportMappingLogUser.ZendatixTextENG = null;
			this.lblImportMappingLogUser.ZendatixTextGER = null;
			this.lblImportMappingLogUser.ZendatixToolTipENG = null;
			this.lblImportMappingLogUser.ZendatixVeld = true;
			this.lblImportMappingLogUser.Size = new System.Drawing.Size(47, 13);
			this.lblImportMappingLogUser.TabIndex = 4;
			this.lblImportMappingLogUser.Text = "LogUser";
			// 
			// tbImportMappingLogUser
			// 
			this.tbImportMappingLogUser.ContextHelpID = "tbImportMappingLogUser";
			this.tbImportMappingLogUser.Location = new System.Drawing.Point(800, 120);
			this.tbImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingLogUser.Name = "tbImportMappingLogUser";
			this.tbImportMappingLogUser.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingLogUser.ZendatixDatumVeld = false;
			this.tbImportMappingLogUser.ZendatixDbType = null;
			this.tbImportMappingLogUser.ZendatixDoubleVeld = false;
			this.tbImportMappingLogUser.ZendatixHelpNummer = 0;
			this.tbImportMappingLogUser.ZendatixTextDUT = null;
			this.tbImportMappingLogUser.ZendatixTextENG = null;
			this.tbImportMappingLogUser.ZendatixTextGER = null;
			this.tbImportMappingLogUser.ZendatixToolTipENG = null;
			this.tbImportMappingLogUser.ZendatixVeld = true;
			this.tbImportMappingLogUser.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingLogUser.TabIndex = 4;
			this.tbImportMappingLogUser.TabStop = false;
			this.tbImportMappingLogUser.TextOld = null;
			// 
			// lblImportMappingLogNote
			// 
			this.lblImportMappingLogNote.AutoSize = true;
			this.lblImportMappingLogNote.ContextHelpID = "lblImportMappingLogNote";
			this.lblImportMappingLogNote.Location = new System.Drawing.Point(700, 150);
			this.lblImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingLogNote.Name = "lblImportMappingLogNote";
			this.lblImportMappingLogNote.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingLogNote.ZendatixTextDUT = null;
			this.lblImportMappingLogNote.ZendatixTextENG = null;
			this.lblImportMappingLogNote.ZendatixTextGER = null;
			this.lblImportMappingLogNote.ZendatixToolTipENG = null;
			this.lblImportMappingLogNote.ZendatixVeld = true;
			this.lblImportMappingLogNote.Size = new System.Drawing.Size(48, 13);
			this.lblImportMappingLogNote.TabIndex = 5;
			this.lblImportMappingLogNote.Text = "LogNote";
			// 
			// tbImportMappingLogNote
			// 
			this.tbImportMappingLogNote.ContextHelpID = "tbImportMappingLogNote";
			this.tbImportMappingLogNote.Location = new System.Drawing.Point(800, 150);
			this.tbImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingLogNote.Name = "tbImportMappingLogNote";
			this.tbImportMappingLogNote.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingLogNote.ZendatixDatumVeld = false;
			this.tbImportMappingLogNote.ZendatixDbType = null;
			this.tbImportMappingLogNote.ZendatixDoubleVeld = false;
			this.tbImportMappingLogNote.ZendatixHelpNummer = 0;
			this.tbImportMappingLogNote.ZendatixTextDUT = null;
			this.tbImportMappingLogNote.ZendatixTextENG = null;
			this.tbImportMappingLogNote.ZendatixTextGER = null;
			this.tbImportMappingLogNote.ZendatixToolTipENG = null;
			this.tbImportMappingLogNote.ZendatixVeld = true;
			this.tbImportMappingLogNote.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingLogNote.TabIndex = 5;
			this.tbImportMappingLogNote.TabStop = false;
			this.tbImportMappingLogNote.TextOld = null;
			// 
			// lblImportMappingLogProgramVersion
			// 
			this.lblImportMappingLogProgramVersion.AutoSize = true;
			this.lblImportMappingLogProgramVersion.ContextHelpID = "lblImportMappingLogProgramVersion";
			this.lblImportMappingLogProgramVersion.Location = new System.Drawing.Point(700, 180);
			this.lblImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingLogProgramVersion.Name = "lblImportMappingLogProgramVersion";
			this.lblImportMappingLogProgramVersion.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingLogProgramVersion.ZendatixTextDUT = null;
			this.lblImportMappingLogProgramVersion.ZendatixTextENG = null;
			this.lblImportMappingLogProgramVersion.ZendatixTextGER = null;
			this.lblImportMappingLogProgramVersion.ZendatixToolTipENG = null;
			this.lblImportMappingLogProgramVersion.ZendatixVeld = true;
			this.lblImportMappingLogProgramVersion.Size = new System.Drawing.Size(99, 13);
			this.lblImportMappingLogProgramVersion.TabIndex = 6;
			this.lblImportMappingLogProgramVersion.Text = "LogProgramVersion";
			// 
			// tbImportMappingLogProgramVersion
			// 
			this.tbImportMappingLogProgramVersion.ContextHelpID = "tbImportMappingLogProgramVersion";
			this.tbImportMappingLogProgramVersion.Location = new System.Drawing.Point(800, 180);
			this.tbImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingLogProgramVersion.Name = "tbImportMappingLogProgramVersion";
			this.tbImportMappingLogProgramVersion.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingLogProgramVersion.ZendatixDatumVeld = false;
			this.tbImportMappingLogProgramVersion.ZendatixDbType = null;
			this.tbImportMappingLogProgramVersion.ZendatixDoubleVeld = false;
			this.tbImportMappingLogProgramVersion.ZendatixHelpNummer = 0;
			this.tbImportMappingLogProgramVersion.ZendatixTextDUT = null;
			this.tbImportMappingLogProgramVersion.ZendatixTextENG = null;
			this.tbImportMappingLogProgramVersion.ZendatixTextGER = null;
			this.tbImportMappingLogProgramVersion.ZendatixToolTipENG = null;
			this.tbImportMappingLogProgramVersion.ZendatixVeld = true;
			this.tbImportMappingLogProgramVersion.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingLogProgramVersion.TabIndex = 6;
			this.tbImportMappingLogProgramVersion.TabStop = false;
			this.tbImportMappingLogProgramVersion.TextOld = null;
			// 
			// lblImportMappingCode
			// 
			this.lblImportMappingCode.AutoSize = true;
			this.lblImportMappingCode.ContextHelpID = "lblImportMappingCode";
			this.lblImportMappingCode.Location = new System.Drawing.Point(50, 80);
			this.lblImportMappingCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingCode.Name = "lblImportMappingCode";
			this.lblImportMappingCode.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingCode.ZendatixTextDUT = null;
			this.lblImportMappingCode.ZendatixTextENG = null;
			this.lblImportMappingCode.ZendatixTextGER = null;
			this.lblImportMappingCode.ZendatixToolTipENG = null;
			this.lblImportMappingCode.ZendatixVeld = false;
			this.lblImportMappingCode.Size = new System.Drawing.Size(32, 13);
			this.lblImportMappingCode.TabIndex = 7;
			this.lblImportMappingCode.Text = "Code";
			// 
			// tbImportMappingCode
			// 
			this.tbImportMappingCode.ContextHelpID = "tbImportMappingCode";
			this.tbImportMappingCode.Location = new System.Drawing.Point(150, 80);
			this.tbImportMappingCode.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingCode.MaxLength = 10;
			this.tbImportMappingCode.Name = "tbImportMappingCode";
			this.tbImportMappingCode.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingCode.ZendatixDatumVeld = false;
			this.tbImportMappingCode.ZendatixDbType = null;
			this.tbImportMappingCode.ZendatixDoubleVeld = false;
			this.tbImportMappingCode.ZendatixHelpNummer = 0;
			this.tbImportMappingCode.ZendatixTextDUT = null;
			this.tbImportMappingCode.ZendatixTextENG = null;
			this.tbImportMappingCode.ZendatixTextGER = null;
			this.tbImportMappingCode.ZendatixToolTipENG = null;
			this.tbImportMappingCode.ZendatixVeld = false;
			this.tbImportMappingCode.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingCode.TabIndex = 7;
			this.tbImportMappingCode.TextOld = null;
			this.ttZendatix.SetToolTip(this.tbImportMappingCode, "Max 10 characters");
			this.tbImportMappingCode.Leave += new System.EventHandler(this.tbImportMappingCode_Leave);
			// 
			// cbImportMappingActive
			// 
			this.cbImportMappingActive.Adjustable = false;
			this.cbImportMappingActive.AutoSize = true;
			this.cbImportMappingActive.Checked = true;
			this.cbImportMappingActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbImportMappingActive.ContextHelpID = "cbImportMappingActive";
			this.cbImportMappingActive.Location = new System.Drawing.Point(50, 110);
			this.cbImportMappingActive.Margin = new System.Windows.Forms.Padding(4);
			this.cbImportMappingActive.Name = "cbImportMappingActive";
			this.cbImportMappingActive.ZendatixBevoegdheidNummer = 0;
			this.cbImportMappingActive.ZendatixTextDUT = null;
			this.cbImportMappingActive.ZendatixTextENG = null;
			this.cbImportMappingActive.ZendatixTextGER = null;
			this.cbImportMappingActive.ZendatixToolTipENG = null;
			this.cbImportMappingActive.ZendatixVeld = false;
			this.cbImportMappingActive.Size = new System.Drawing.Size(56, 17);
			this.cbImportMappingActive.TabIndex = 8;
			this.cbImportMappingActive.Text = "Active";
			this.cbImportMappingActive.UseVisualStyleBackColor = true;
			// 
			// lblImportMappingLastChangeDate
			// 
			this.lblImportMappingLastChangeDate.AutoSize = true;
			this.lblImportMappingLastChangeDate.ContextHelpID = "lblImportMappingLastChangeDate";
			this.lblImportMappingLastChangeDate.Location = new System.Drawing.Point(700, 210);
			this.lblImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingLastChangeDate.Name = "lblImportMappingLastChangeDate";
			this.lblImportMappingLastChangeDate.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingLastChangeDate.ZendatixTextDUT = null;
			this.lblImportMappingLastChangeDate.ZendatixTextENG = null;
			this.lblImportMappingLastChangeDate.ZendatixTextGER = null;
			this.lblImportMappingLastChangeDate.ZendatixToolTipENG = null;
			this.lblImportMappingLastChangeDate.ZendatixVeld = true;
			this.lblImportMappingLastChangeDate.Size = new System.Drawing.Size(87, 13);
			this.lblImportMappingLastChangeDate.TabIndex = 9;
			this.lblImportMappingLastChangeDate.Text = "LastChangeDate";
			// 
			// tbImportMappingLastChangeDate
			// 
			this.tbImportMappingLastChangeDate.ContextHelpID = "tbImportMappingLastChangeDate";
			this.tbImportMappingLastChangeDate.Location = new System.Drawing.Point(800, 210);
			this.tbImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingLastChangeDate.Name = "tbImportMappingLastChangeDate";
			this.tbImportMappingLastChangeDate.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingLastChangeDate.ZendatixDatumVeld = false;
			this.tbImportMappingLastChangeDate.ZendatixDbType = null;
			this.tbImportMappingLastChangeDate.ZendatixDoubleVeld = false;
			this.tbImportMappingLastChangeDate.ZendatixHelpNummer = 0;
			this.tbImportMappingLastChangeDate.ZendatixTextDUT = null;
			this.tbImportMappingLastChangeDate.ZendatixTextENG = null;
			this.tbImportMappingLastChangeDate.ZendatixTextGER = null;
			this.tbImportMappingLastChangeDate.ZendatixToolTipENG = null;
			this.tbImportMappingLastChangeDate.ZendatixVeld = true;
			this.tbImportMappingLastChangeDate.Size = new System.Drawing.Size(100, 20);
			this.tbImportMappingLastChangeDate.TabIndex = 9;
			this.tbImportMappingLastChangeDate.TabStop = false;
			this.tbImportMappingLastChangeDate.TextOld = null;
			// 
			// lblImportMappingTable
			// 
			this.lblImportMappingTable.AutoSize = true;
			this.lblImportMappingTable.ContextHelpID = "lblImportMappingTable";
			this.lblImportMappingTable.Location = new System.Drawing.Point(50, 140);
			this.lblImportMappingTable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingTable.Name = "lblImportMappingTable";
			this.lblImportMappingTable.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingTable.ZendatixTextDUT = null;
			this.lblImportMappingTable.ZendatixTextENG = null;
			this.lblImportMappingTable.ZendatixTextGER = null;
			this.lblImportMappingTable.ZendatixToolTipENG = null;
			this.lblImportMappingTable.ZendatixVeld = false;
			this.lblImportMappingTable.Size = new System.Drawing.Size(34, 13);
			this.lblImportMappingTable.TabIndex = 10;
			this.lblImportMappingTable.Text = "Table";
			// 
			// tbImportMappingTable
			// 
			this.tbImportMappingTable.ContextHelpID = "tbImportMappingTable";
			this.tbImportMappingTable.Location = new System.Drawing.Point(150, 140);
			this.tbImportMappingTable.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingTable.MaxLength = 50;
			this.tbImportMappingTable.Name = "tbImportMappingTable";
			this.tbImportMappingTable.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingTable.ZendatixDatumVeld = false;
			this.tbImportMappingTable.ZendatixDbType = null;
			this.tbImportMappingTable.ZendatixDoubleVeld = false;
			this.tbImportMappingTable.ZendatixHelpNummer = 0;
			this.tbImportMappingTable.ZendatixTextDUT = null;
			this.tbImportMappingTable.ZendatixTextENG = null;
			this.tbImportMappingTable.ZendatixTextGER = null;
			this.tbImportMappingTable.ZendatixToolTipENG = null;
			this.tbImportMappingTable.ZendatixVeld = false;
			this.tbImportMappingTable.Size = new System.Drawing.Size(500, 20);
			this.tbImportMappingTable.TabIndex = 10;
			this.tbImportMappingTable.TextOld = null;
			this.ttZendatix.SetToolTip(this.tbImportMappingTable, "Table to import to");
			// 
			// lblImportMappingDescription
			// 
			this.lblImportMappingDescription.AutoSize = true;
			this.lblImportMappingDescription.ContextHelpID = "lblImportMappingDescription";
			this.lblImportMappingDescription.Location = new System.Drawing.Point(50, 170);
			this.lblImportMappingDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblImportMappingDescription.Name = "lblImportMappingDescription";
			this.lblImportMappingDescription.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblImportMappingDescription.ZendatixTextDUT = null;
			this.lblImportMappingDescription.ZendatixTextENG = null;
			this.lblImportMappingDescription.ZendatixTextGER = null;
			this.lblImportMappingDescription.ZendatixToolTipENG = null;
			this.lblImportMappingDescription.ZendatixVeld = false;
			this.lblImportMappingDescription.Size = new System.Drawing.Size(60, 13);
			this.lblImportMappingDescription.TabIndex = 11;
			this.lblImportMappingDescription.Text = "Description";
			// 
			// tbImportMappingDescription
			// 
			this.tbImportMappingDescription.ContextHelpID = "tbImportMappingDescription";
			this.tbImportMappingDescription.Location = new System.Drawing.Point(150, 170);
			this.tbImportMappingDescription.Margin = new System.Windows.Forms.Padding(4);
			this.tbImportMappingDescription.MaxLength = 250;
			this.tbImportMappingDescription.Name = "tbImportMappingDescription";
			this.tbImportMappingDescription.ZendatixAnalyeseerVeld = true;
			this.tbImportMappingDescription.ZendatixDatumVeld = false;
			this.tbImportMappingDescription.ZendatixDbType = null;
			this.tbImportMappingDescription.ZendatixDoubleVeld = false;
			this.tbImportMappingDescription.ZendatixHelpNummer = 0;
			this.tbImportMappingDescription.ZendatixTextDUT = null;
			this.tbImportMappingDescription.ZendatixTextENG = null;
			this.tbImportMappingDescription.ZendatixTextGER = null;
			this.tbImportMappingDescription.ZendatixToolTipENG = null;
			this.tbImportMappingDescription.ZendatixVeld = false;
			this.tbImportMappingDescription.Size = new System.Drawing.Size(500, 20);
			this.tbImportMappingDescription.TabIndex = 11;
			this.tbImportMappingDescription.TextOld = null;
			// 
			// cbImportMappingClientTable
			// 
			this.cbImportMappingClientTable.Adjustable = false;
			this.cbImportMappingClientTable.AutoSize = true;
			this.cbImportMappingClientTable.Checked = true;
			this.cbImportMappingClientTable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbImportMappingClientTable.ContextHelpID = "cbImportMappingClientTable";
			this.cbImportMappingClientTable.Location = new System.Drawing.Point(50, 200);
			this.cbImportMappingClientTable.Margin = new System.Windows.Forms.Padding(4);
			this.cbImportMappingClientTable.Name = "cbImportMappingClientTable";
			this.cbImportMappingClientTable.ZendatixBevoegdheidNummer = 0;
			this.cbImportMappingClientTable.ZendatixTextDUT = null;
			this.cbImportMappingClientTable.ZendatixTextENG = null;
			this.cbImportMappingClientTable.ZendatixTextGER = null;
			this.cbImportMappingClientTable.ZendatixToolTipENG = null;
			this.cbImportMappingClientTable.ZendatixVeld = false;
			this.cbImportMappingClientTable.Size = new System.Drawing.Size(79, 17);
			this.cbImportMappingClientTable.TabIndex = 12;
			this.cbImportMappingClientTable.Text = "ClientTable";
			this.cbImportMappingClientTable.UseVisualStyleBackColor = true;
			// 
			// dgvSelect
			// 
			this.dgvSelect.AllowUserToAddRows = false;
			this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSelect.ContextHelpID = "dgvSelect";
			this.dgvSelect.Location = new System.Drawing.Point(46, 283);
			this.dgvSelect.Name = "dgvSelect";
			this.dgvSelect.ZendatixVeld = false;
			this.dgvSelect.Size = new System.Drawing.Size(854, 334);
			this.dgvSelect.TabIndex = 13;
			// 
			// gbActief
			// 
			this.gbActief.Controls.Add(this.rbAlles);
			this.gbActief.Controls.Add(this.rbActief);
			this.gbActief.Location = new System.Drawing.Point(703, 236);
			this.gbActief.Name = "gbActief";
			this.gbActief.Size = new System.Drawing.Size(197, 41);
			this.gbActief.TabIndex = 14;
			this.gbActief.TabStop = false;
			this.gbActief.Text = "Actief";
			// 
			// rbAlles
			// 
			this.rbAlles.AutoSize = true;
			this.rbAlles.Location = new System.Drawing.Point(96, 18);
			this.rbAlles.Name = "rbAlles";
			this.rbAlles.Size = new System.Drawing.Size(47, 17);
			this.rbAlles.TabIndex = 1;
			this.rbAlles.TabStop = true;
			this.rbAlles.Text = "Alles";
			this.rbAlles.UseVisualStyleBackColor = true;
			// 
			// rbActief
			// 
			this.rbActief.AutoSize = true;
			this.rbActief.Checked = true;
			this.rbActief.Location = new System.Drawing.Point(26, 18);
			this.rbActief.Name = "rbActief";
			this.rbActief.Size = new System.Drawing.Size(52, 17);
			this.rbActief.TabIndex = 0;
			this.rbActief.TabStop = true;
			this.rbActief.Text = "Actief";
			this.rbActief.UseVisualStyleBackColor = true;
			// 
			// knAddImportDetail
			// 
			this.knAddImportDetail.ContextHelpID = "FrmZendatixMaint.zendatixButton1";
			this.knAddImportDetail.Location = new System.Drawing.Point(575, 248);
			this.knAddImportDetail.Name = "knAddImportDetail";
			this.knAddImportDetail.pubBijbehorendeTextBox = null;
			this.knAddImportDetail.ZendatixTextDUT = null;
			this.knAddImportDetail.ZendatixTextENG = null;
			this.knAddImportDetail.ZendatixTextGER = null;
			this.knAddImportDetail.ZendatixToolTipENG = "Add detail line";
			this.knAddImportDetail.ZendatixVeld = false;
			this.knAddImportDetail.Size = new System.Drawing.Size(75, 23);
			this.knAddImportDetail.TabIndex = 15;
			this.knAddImportDetail.Text = "Add";
			this.ttZendatix.SetToolTip(this.knAddImportDetail, "Toevoegen detailregel");
			this.knAddImportDetail.UseVisualStyleBackColor = true;
			this.knAddImportDetail.Click += new System.EventHandler(this.knAddImportDetail_Click);
			// 
			// FrmZendatixImportCSVMapping
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1407, 691);
			this.Controls.Add(this.knAddImportDetail);
			this.Controls.Add(this.gbActief);
			this.Controls.Add(this.dgvSelect);
			this.Controls.Add(this.lblImportMappingID);
			this.Controls.Add(this.tbImportMappingID);
			this.Controls.Add(this.lblImportMappingLogDate);
			this.Controls.Add(this.tbImportMappingLogDate);
			this.Controls.Add(this.lblImportMappingLogComputer);
			this.Controls.Add(this.tbImportMappingLogComputer);
			this.Controls.Add(this.lblImportMappingLogUser);
			this.Controls.Add(this.tbImportMappingLogUser);
			this.Controls.Add(this.lblImportMappingLogNote);
			this.Controls.Add(this.tbImportMappingLogNote);
			this.Controls.Add(this.lblImportMappingLogProgramVersion);
			this.Controls.Add(this.tbImportMappingLogProgramVersion);
			this.Controls.Add(this.lblImportMappingCode);
			this.Controls.Add(this.tbImportMappingCode);
			this.Controls.Add(this.cbImportMappingActive);
			this.Controls.Add(this.lblImportMappingLastChangeDate);
			this.Controls.Add(this.tbImportMappingLastChangeDate);
			this.Controls.Add(this.lblImportMappingTable);
			this.Controls.Add(this.tbImportMappingTable);
			this.Controls.Add(this.lblImportMappingDescription);
			this.Controls.Add(this.tbImportMappingDescription);
			this.Controls.Add(this.cbImportMappingClientTable);
			this.Name = "FrmZendatixImportCSVMapping";
			this.Text = "FrmZendatixImportCSVMapping";
			this.Activated += new System.EventHandler(this.FrmZendatixImportCSVMapping_Activated);
			this.Shown += new System.EventHandler(this.FrmZendatixImportCSVMapping_Shown);
			this.Controls.SetChildIndex(this.cbImportMappingClientTable, 0);
			this.Controls.SetChildIndex(this.tbImportMappingDescription, 0);
			this.Controls.SetChildIndex(this.lblImportMappingDescription, 0);
			this.Controls.SetChildIndex(this.tbImportMappingTable, 0);
			this.Controls.SetChildIndex(this.lblImportMappingTable, 0);
			this.Controls.SetChildIndex(this.tbImportMappingLastChangeDate, 0);
			this.Controls.SetChildIndex(this.lblImportMappingLastChangeDate, 0);
			this.Controls.SetChildIndex(this.cbImportMappingActive, 0);
			this.Controls.SetChildIndex(this.tbImportMappingCode, 0);
			this.Controls.SetChildIndex(this.lblImportMappingCode, 0);
			this.Controls.SetChildIndex(this.tbImportMappingLogProgramVersion, 0);
			this.Controls.SetChildIndex(this.lblImportMappingLogProgramVersion, 0);
			this.Controls.SetChildIndex(this.tbImportMappingLogNote, 0);
			this.Controls.SetChildIndex(this.lblImportMappingLogNote, 0);
			this.Controls.SetChildIndex(this.tbImportMappingLogUser, 0);
			this.Controls.SetChildIndex(this.lblImportMappingLogUser, 0);
			this.Controls.SetChildIndex(this.tbImportMappingLogComputer, 0);
			this.Controls.SetChildIndex(this.lblImportMappingLogComputer, 0);
			this.Controls.SetChildIndex(this.tbImportMappingLogDate, 0);
			this.Controls.SetChildIndex(this.lblImportMappingLogDate, 0);
			this.Controls.SetChildIndex(this.tbImportMappingID, 0);
			this.Controls.SetChildIndex(this.lblImportMappingID, 0);
			this.Controls.SetChildIndex(this.knZendatixSluit, 0);
			this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
			this.Controls.SetChildIndex(this.dgvSelect, 0);
			this.Controls.SetChildIndex(this.gbActief, 0);
			this.Controls.SetChildIndex(this.knAddImportDetail, 0);
			((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
			this.gbActief.ResumeLayout(false);
			this.gbActief.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private ZendatixLabel lblImportMappingID;
		private ZendatixTextBox tbImportMappingID;
		private ZendatixLabel lblImportMappingLogDate;
		private ZendatixTextBox tbImportMappingLogDate;
		private ZendatixLabel lblImportMappingLogComputer;
		private ZendatixTextBox tbImportMappingLogComputer;
		private ZendatixLabel lblImportMappingLogUser;
		private ZendatixTextBox tbImportMappingLogUser;
		private ZendatixLabel lblImportMappingLogNote;
		private ZendatixTextBox tbImportMappingLogNote;
		private ZendatixLabel lblImportMappingLogProgramVersion;
		private ZendatixTextBox tbImportMappingLogProgramVersion;
		private ZendatixLabel lblImportMappingCode;
		private ZendatixTextBox tbImportMappingCode;
		private ZendatixCheckBox cbImportMappingActive;
		private ZendatixLabel lblImportMappingLastChangeDate;
		private ZendatixTextBox tbImportMappingLastChangeDate;
		private ZendatixLabel lblImportMappingTable;
		private ZendatixTextBox tbImportMappingTable;
		private ZendatixLabel lblImportMappingDescription;
		private ZendatixTextBox tbImportMappingDescription;
		private ZendatixCheckBox cbImportMappingClientTable;
		/// <summary>
		/// Disposal container released in Dispose; it may stay null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Its columns are cleared and rebuilt on every VulDGVAsync call, so the designer defines
		/// no columns.
		/// </summary>
		private ZendatixDataGridView dgvSelect;
		private GroupBox gbActief;
		private RadioButton rbAlles;
		/// <summary>
		/// Checked by default, so the grid starts with active detail rows only.
		/// </summary>
		private RadioButton rbActief;
		private ZendatixButton knAddImportDetail;
	}
}
