/*
 * A Windows Forms dialog in which a user builds the field definitions for one database table, held
 * as rows in pubdtTabelVelden. On Load it fills a column-type picker, makes sure the table name is
 * set, reads the existing field rows for that table from the ccTabelVelden table and binds them to
 * the grid. If there are no rows yet, the form is preset for an int ID primary key. Each Bewaar
 * click checks the input and appends a row through addNewRow; saving a primary-key field also
 * appends standard companion fields, chosen by the pub flags and the language. The DEL column
 * removes rows, and the changes stay in the public DataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace RenteNix
{
  public class ZendatixTabelVeldenDefinitie : ZendatixForm
  {
    /// <summary>
    /// Must be set before the form is shown when pubClientTabel is false, because Load calls
    /// IndexOf on it; it is also written into every new row's TabelNaam.
    /// </summary>
    public string pubTabelNaam;
    /// <summary>
    /// Copied into tbPrefix and put in front of every field name this form creates.
    /// </summary>
    public string pubTabelVeldPrefix;
    /// <summary>
    /// When false, Load asks for a table name that contains the application prefix plus "cc". The
    /// value is also stored in each new row's ClientTabel column.
    /// </summary>
    public bool pubClientTabel;
    /// <summary>
    /// When true, saving the primary key also adds five log fields.
    /// </summary>
    public bool pubAddLogVelden;
    public bool pubAddCodeVeld;
    /// <summary>
    /// "EN" gives English names for the log and active fields; any other value gives the Dutch
    /// names.
    /// </summary>
    public string pubLanguage = "NL";
    /// <summary>
    /// Filled by Load from the database, extended by addNewRow, shrunk by the DEL column and bound
    /// to dgvTabel.
    /// </summary>
    public System.Data.DataTable pubdtTabelVelden;
    /// <summary>
    /// Rows offered by the type picker: type, default length, default nullable flag and default
    /// value.
    /// </summary>
    System.Data.DataTable dtVeldTypes = new DataTable();
    /// <summary>
    /// Replaced in MaakMcbVeldTypes by the control that Formulieren.MaakMcb adds to the form under
    /// the name "mcbVeldTypes".
    /// </summary>
    Edneeis.Controls.MultiColumnComboBox mcbVeldTypes = new Edneeis.Controls.MultiColumnComboBox();

    private System.ComponentModel.IContainer components = null;
    private ZendatixLabel zendatixLabel1;
    private ZendatixTextBox tbPrefix;
    private ZendatixTextBox tbVeldNaam;
    private ZendatixLabel zendatixLabel2;
    private ZendatixTextBox tbTabelVeldNaam;
    private ZendatixLabel zendatixLabel3;
    private ZendatixTextBox tbVeldType;
    private ZendatixLabel zendatixLabel4;
    private ZendatixCheckBox cbPrimary;
    private ZendatixCheckBox cbIndex;
    private ZendatixCheckBox cbNullable;
    private ZendatixCheckBox cbZendatixVeld;
    private ZendatixCheckBox cbDirectoryVeld;
    private ZendatixTextBox tbDefault;
    private ZendatixLabel zendatixLabel5;
    private ZendatixTextBox tbDatum;
    private ZendatixLabel zendatixLabel6;
    private ZendatixTextBox tbCommentaar;
    private ZendatixLabel zendatixLabel7;
    private ZendatixDataGridView dgvTabel;
    private ZendatixButton knBewaar;
    private ZendatixButton knEinde;
    private ZendatixTextBox tbTabelnaam;
    private ZendatixLabel zendatixLabel8;
    private ZendatixTextBox tbTabelVeldLengte;
    private ZendatixLabel zendatixLabel9;
    private ZendatixCheckBox cbAutoIncrement;
    private ZendatixLabel zendatixLabel10;

    public ZendatixTabelVeldenDefinitie()
    {
      InitializeComponent();
    }

    private void zendatixCheckBox4_CheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The full field name is the prefix followed by the typed name; for example, prefix "kl" and
    /// "Naam" give "klNaam".
    /// </summary>
    private void tbVeldNaam_TextChanged(object sender, EventArgs e)
    {
      tbTabelVeldNaam.Text = tbPrefix.Text + tbVeldNaam.Text;
    }

    private void ZendatixTabelVeldenDefinitie_Load(object sender, EventArgs e)
    {
      MaakMcbVeldTypes();
      tbPrefix.Text = pubTabelVeldPrefix;
      if (pubClientTabel == false)
      {
        // The name is kept only if it already contains the application prefix plus "cc". Otherwise
        // the input box offers prefix + "cc" + the current name as its default.
        if (pubTabelNaam.IndexOf(Program.ApplicatiePrefix + "cc") == -1)
          pubTabelNaam = InputBox.Show("Geef de tabelnaam inclusief applicatieprefix en cc", pubTabelNaam, Program.ApplicatiePrefix + "cc" + pubTabelNaam).Text;
      }
      tbTabelnaam.Text = pubTabelNaam;
      tbDatum.Text = DateTime.Today.ToShortDateString();
      // vul de dt met velden for de tabel
      string SQL = "Select * from " + Program.ApplicatiePrefix + "ccTabelVelden where TabelNaam = \'" + (pubTabelNaam ?? "").Replace("\\", "\\\\").Replace("'", "''") + "\' order by TabelVeldNaam";
      pubdtTabelVelden = ZendatixMySql.dtAlgemeen(SQL);
      VulDGV();
      // No stored fields means a new table, so the first field is preset as an auto-increment int
      // primary key named ID.
      if (dgvTabel.Rows.Count == 0)
      { // eerste keer
        cbPrimary.Checked = true;
        cbAutoIncrement.Checked = true;
        tbVeldType.Text = "int";
        tbVeldNaam.Text = "ID";
        tbVeldNaam_TextChanged(sender, e);
        return;
      }
      // An existing table already has its primary key, so the Primary checkbox is locked.
      cbPrimary.Enabled = false;
      tbTabelVeldNaam.Select();
    }

    /// <summary>
    /// Adds the DataTable columns, so it must run only once per form instance; a second run would
    /// throw on the duplicate column names.
    /// </summary>
    private void MaakMcbVeldTypes()
    {
      dtVeldTypes.Columns.Add("VeldType", typeof(System.String));
      dtVeldTypes.Columns.Add("VeldLengte", typeof(System.Int32));
      dtVeldTypes.Columns.Add("VeldNullable", typeof(System.Boolean));
      dtVeldTypes.Columns.Add("VeldDefault", typeof(System.String));
      dtVeldTypes.Rows.Add(new object[] { "datetime", 0, true, "" });
      dtVeldTypes.Rows.Add(new object[] { "time", 0, true, "" });
      dtVeldTypes.Rows.Add(new object[] { "int", 0, false, "0" });
      dtVeldTypes.Rows.Add(new object[] { "text", 1000, true, "" });
      dtVeldTypes.Rows.Add(new object[] { "tiny", 0, false, "1" });
      dtVeldTypes.Rows.Add(new object[] { "varchar", 50, false, "" });

      string[,] kol = {
            { "VeldType", "Type", "50" }, { "VeldLengte", "Lengte", "50" }, { "VeldNullable", "Null", "50" }, { "VeldDefault", "Default","50" }};
      // Each kol row gives a data column, a header text and a width; VeldType serves as both the
      // value member and the display member.
      Formulieren.MaakMcb(this, tbVeldType, dtVeldTypes, "mcbVeldTypes", kol, "VeldType", "VeldType", ttZendatix);
      mcbVeldTypes = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbVeldTypes"];
      // The initial value is set before the handler is attached, so it does not overwrite the
      // preset fields.
      mcbVeldTypes.SelectedValue = "int";
      mcbVeldTypes.SelectedIndexChanged += new System.EventHandler(this.McbVeldTypes_SelectedIndexChanged);
    }

    /// <summary>
    /// Copies the chosen type's defaults into the form. For example, "varchar" gives length 50,
    /// nullable off and an empty default.
    /// </summary>
    private void McbVeldTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
      tbVeldType.Text = mcbVeldTypes.SelectedValue.ToString();
      bool VeldNullable = Convert.ToBoolean(mcbVeldTypes.GetSelectedColumn("VeldNullable"));
      int VeldLengte = Convert.ToInt32(mcbVeldTypes.GetSelectedColumn("VeldLengte"));
      string VeldDefault = mcbVeldTypes.GetSelectedColumn("VeldDefault").ToString();
      cbNullable.Checked = VeldNullable;
      tbTabelVeldLengte.Text = VeldLengte.ToString();
      tbDefault.Text = VeldDefault.ToString();
    }

    /// <summary>
    /// Called again after every save, so the grid columns are cleared first to avoid duplicates.
    /// </summary>
    private void VulDGV()
    {
      dgvTabel.AllowUserToAddRows = false;
      dgvTabel.AutoGenerateColumns = false;
      dgvTabel.Columns.Clear();
      dgvTabel.DataSource = pubdtTabelVelden;
      dgvTabel.pubSQLDGV = "Datatabel wordt aangeleverd door ZendatixTabelVelden";
      Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNummer", "Nr", "TabelVeldNummer", 10, 0, "", "L", false, true, false, false);
      Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNaam", "Naam", "TabelVeldNaam", 40, 0, "", "L", false, true, false, false);
      Formulieren.AddTekstKolom(dgvTabel, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false);
      Formulieren.AddTekstKolom(dgvTabel, "TabelVeldLengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false, false);
      Formulieren.AddTekstKolom(dgvTabel, "Standaard", "Default", "Standaard", 10, 0, "", "L", false, true, false, false);

      Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldPrimary", "Prim", "TabelVeldPrimary", 5, "Primary key", false);
      Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldIndex", "Index", "TabelVeldIndex", 5, "Index op veld", false);
      Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldNullable", "Null", "TabelVeldNullable", 5, "Null waarde mogelijk in veld", false);
      Formulieren.AddCheckBoxKolom(dgvTabel, "ZendatixVeld", "Zendatix", "ZendatixVeld", 5, "Alleen zichtbaar voor Zendatix medewerkers", false);
      Formulieren.AddCheckBoxKolom(dgvTabel, "DirectoryVeld", "Dir", "DirectoryVeld", 5, "Sla een directory op in dit veld", false);
      Formulieren.AddCheckBoxKolom(dgvTabel, "Auto_Increment", "Auto", "Auto_Increment", 5, "Auto_increment", false);

      // The column name "knDelete" is what dgvTabel_CellClick checks for.
      Formulieren.AddButtonKolom(dgvTabel, "knDelete", "DEL", 5, "Verwijder dit veld (indien nog niet verwerkt)");
    }

    private void knBewaar_Click(object sender, EventArgs e)
    {
      if (tbVeldNaam.Text == "")
      {
        MessageBox.Show("Vul de veldnaam nog in, bewerking afgebroken");
        return;
      }
      // The type text is lowercased before the check, so "VarChar" passes. The list also accepts
      // "date" and "double", which can be typed but are not offered in the picker.
      string VeldType = tbVeldType.Text.ToLower();
      if (VeldType != "varchar" && VeldType != "int" && VeldType != "tiny" && VeldType != "date" && VeldType != "datetime" && VeldType != "time" && VeldType != "double" && VeldType != "text")
      {
        ZendatixMessageBoxNew.Show("Geen geldig tabelveldtype");
        return;
      }
      // A length that is not a valid number stays 0; "abc" then fails the varchar check below.
      int VeldLengte = 0;
      try
      {
        VeldLengte = Convert.ToInt32(tbTabelVeldLengte.Text);
      }
      catch
      {
      }
      if (VeldType == "varchar" && VeldLengte == 0)
      {
        ZendatixMessageBoxNew.Show("Geef een lengte voor de varchar");
        return;
      }
      // Date columns are always saved as nullable.
      if (VeldType == "date" || VeldType == "datetime")
        cbNullable.Checked = true;
      // If tbDatum cannot be parsed, today's date is used.
      DateTime DatumVeld = DateTime.Today;
      try
      {
        DatumVeld = Convert.ToDateTime(tbDatum.Text);
      }
      catch
      { // datum niet ingevuld dus vandaag gebruiken
      }
      // The type is stored as typed, not lowercased.
      addNewRow(tbTabelVeldNaam.Text, tbVeldType.Text, VeldLengte, Convert.ToBoolean(cbPrimary.Checked), Convert.ToBoolean(cbIndex.Checked), Convert.ToBoolean(cbNullable.Checked), Convert.ToBoolean(cbZendatixVeld.Checked),
        Convert.ToBoolean(cbDirectoryVeld.Checked), tbDefault.Text, tbCommentaar.Text, Convert.ToBoolean(cbAutoIncrement.Checked), DatumVeld);
      // The extra fields follow only a primary-key row. The checkbox is then cleared and locked,
      // so they are added at most once per form session.
      if (cbPrimary.Checked)
      {
        cbPrimary.Checked = false;
        cbPrimary.Enabled = false;
        // Five log fields: date, computer, user, note and program version.
        if (pubAddLogVelden)
        {
          if (pubLanguage == "EN")
          {
            addNewRow(tbPrefix.Text + "LogDate", "datetime", 0, false, false, true, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogComputer", "varchar", 50, false, false, false, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogUser", "varchar", 50, false, false, false, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogNote", "text", 1000, false, false, true, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogProgramVersion", "varchar", 50, false, false, false, true, false, "", "", false, DatumVeld);
          }
          else
          {
            addNewRow(tbPrefix.Text + "LogDatum", "datetime", 0, false, false, true, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogComputer", "varchar", 50, false, false, false, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogGebruiker", "varchar", 50, false, false, false, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogAantekening", "text", 1000, false, false, true, true, false, "", "", false, DatumVeld);
            addNewRow(tbPrefix.Text + "LogProgramVersion", "varchar", 50, false, false, false, true, false, "", "", false, DatumVeld);
          }
        }
        if (pubAddCodeVeld)
        {
          addNewRow(tbPrefix.Text + "Code", "varchar", 10, false, false, false, false, false, "", "", false, DatumVeld);
        }
        // The active flag is a tiny column with default "1".
        if (pubLanguage == "EN")
          addNewRow(tbPrefix.Text + "Active", "tiny", 0, false, false, false, false, false, "1", "", false, DatumVeld);
        else
          addNewRow(tbPrefix.Text + "Actief", "tiny", 0, false, false, false, false, false, "1", "", false, DatumVeld);
        addNewRow(tbPrefix.Text + "LastChangeDate", "datetime", 0, false, false, true, true, false, "", "Datalayer bepaalt op basis van dit veld of bewaard kan worden", false, DatumVeld);
      }
      // Rebinds the grid and clears the input fields. The type, date and Primary settings are left
      // as they are.
      VulDGV();
      tbTabelVeldNaam.Text = "";
      tbTabelVeldLengte.Text = "0";
      tbVeldNaam.Text = "";
      tbDefault.Text = "";
      cbIndex.Checked = false;
      cbNullable.Checked = false;
      cbAutoIncrement.Checked = false;
      cbDirectoryVeld.Checked = false;
      cbZendatixVeld.Checked = false;
      tbCommentaar.Text = "";
      tbVeldNaam.Select();
    }

    /// <summary>
    /// Builds one field row. The field number comes from a new call to
    /// Computer.HaalVolgendTabelVeldNummer for every row, and the table name and ClientTabel value
    /// come from the form's fields. pubdtTabelVelden must contain every column named here.
    /// </summary>
    private void addNewRow(string TabelVeldNaam, string TabelVeldType, int TabelVeldLengte, bool TabelVeldPrimary, bool TabelVeldIndex, bool TabelVeldNullable, bool TabelVeldZendatix, bool TabelVeldDirectory, string Standaard, string Commentaar, bool AutoIncrement, DateTime DatumVeld)
    {
      DataRow nwr = pubdtTabelVelden.NewRow();
      nwr["TabelNaam"] = pubTabelNaam;
      nwr["TabelVeldNummer"] = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, Program.ConnectString);
      nwr["TabelVeldNaam"] = TabelVeldNaam;
      nwr["TabelVeldType"] = TabelVeldType;
      nwr["TabelVeldLengte"] = TabelVeldLengte;
      nwr["TabelVeldPrimary"] = TabelVeldPrimary;
      nwr["TabelVeldIndex"] = TabelVeldIndex;
      nwr["TabelVeldNullable"] = TabelVeldNullable;
      nwr["ZendatixVeld"] = TabelVeldZendatix;
      nwr["DirectoryVeld"] = TabelVeldDirectory;
      nwr["ClientTabel"] = pubClientTabel;
      nwr["Standaard"] = Standaard;
      nwr["Commentaar"] = Commentaar;
      nwr["Datum"] = DatumVeld;
      nwr["Auto_Increment"] = AutoIncrement;
      pubdtTabelVelden.Rows.Add(nwr);
    }

    private void knEinde_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void dgvTabel_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Clicks on a column header or the row header give index -1 and are ignored.
      if (e.RowIndex == -1 || e.ColumnIndex == -1)
      {
        return;
      }
      string strKolomNaam = dgvTabel.Columns[e.ColumnIndex].Name;
      int intTabelRegelID = -1;
      intTabelRegelID = e.RowIndex;
      if (strKolomNaam == "knDelete")
      {
        DataTable dt = (System.Data.DataTable)dgvTabel.DataSource;
        // Rows.Remove takes the row out of the table entirely instead of marking it Deleted.
        dt.Rows.Remove(((DataRowView)dgvTabel.Rows[intTabelRegelID].DataBoundItem).Row);
        dgvTabel.DataSource = dt;
      }
    }

    private void tbVeldType_Leave(object sender, EventArgs e)
    {
      // Leaving the type box with a date, datetime or time type ticks Nullable; the save handler
      // forces this only for date and datetime.
      if (tbVeldType.Text.ToLower() == "date" || tbVeldType.Text.ToLower() == "datetime" || tbVeldType.Text.ToLower() == "time")
        cbNullable.Checked = true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls and wires the handlers for the name TextChanged, the type
    /// Leave, the grid CellClick, both buttons and the form Load. The table name, prefix and full
    /// field name boxes are disabled, so the user cannot edit them.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZendatixTabelVeldenDefinitie));
      this.zendatixLabel1 = new ZendatixLabel();
      this.tbPrefix = new ZendatixTextBox();
      this.tbVeldNaam = new ZendatixTextBox();
      this.zendatixLabel2 = new ZendatixLabel();
      this.tbTabelVeldNaam = new ZendatixTextBox();
      this.zendatixLabel3 = new ZendatixLabel();
      this.tbVeldType = new ZendatixTextBox();
      this.zendatixLabel4 = new ZendatixLabel();
      this.cbPrimary = new ZendatixCheckBox();
      this.cbIndex = new ZendatixCheckBox();
      this.cbNullable = new ZendatixCheckBox();
      this.cbZendatixVeld = new ZendatixCheckBox();
      this.cbDirectoryVeld = new ZendatixCheckBox();
      this.tbDefault = new ZendatixTextBox();
      this.zendatixLabel5 = new ZendatixLabel();
      this.tbDatum = new ZendatixTextBox();
      this.zendatixLabel6 = new ZendatixLabel();
      this.tbCommentaar = new ZendatixTextBox();
      this.zendatixLabel7 = new ZendatixLabel();
      this.dgvTabel = new ZendatixDataGridView();
      this.knBewaar = new ZendatixButton();
      this.knEinde = new ZendatixButton();
      this.tbTabelnaam = new ZendatixTextBox();
      this.zendatixLabel8 = new ZendatixLabel();
      this.tbTabelVeldLengte = new ZendatixTextBox();
      this.zendatixLabel9 = new ZendatixLabel();
      this.cbAutoIncrement = new ZendatixCheckBox();
      this.zendatixLabel10 = new ZendatixLabel();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTabel)).BeginInit();
      this.SuspendLayout();
      //
      // zendatixLabel1
      //
      this.zendatixLabel1.AutoSize = true;
      this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel1.Location = new System.Drawing.Point(36, 42);
      this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel1.Name = "zendatixLabel1";
      this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel1.ZendatixTextDUT = null;
      this.zendatixLabel1.ZendatixTextENG = null;
      this.zendatixLabel1.ZendatixTextGER = null;
      this.zendatixLabel1.ZendatixToolTipENG = null;
      this.zendatixLabel1.ZendatixVeld = false;
      this.zendatixLabel1.Size = new System.Drawing.Size(43, 17);
      this.zendatixLabel1.TabIndex = 2;
      this.zendatixLabel1.Text = "Prefix";
      //
      // tbPrefix
      //
      this.tbPrefix.ContextHelpID = "zendatixTextBox1";
      this.tbPrefix.Enabled = false;
      this.tbPrefix.Location = new System.Drawing.Point(189, 36);
      this.tbPrefix.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbPrefix.Name = "tbPrefix";
      this.tbPrefix.ZendatixAnalyeseerVeld = true;
      this.tbPrefix.ZendatixAutoTextVeld = true;
      this.tbPrefix.ZendatixDatumVeld = false;
      this.tbPrefix.ZendatixDbType = null;
      this.tbPrefix.ZendatixDoubleVeld = false;
      this.tbPrefix.ZendatixHelpNummer = 0;
      this.tbPrefix.ZendatixTextDUT = null;
      this.tbPrefix.ZendatixTextENG = null;
      this.tbPrefix.ZendatixTextGER = null;
      this.tbPrefix.ZendatixToolTipENG = null;
      this.tbPrefix.ZendatixVeld = false;
      this.tbPrefix.Size = new System.Drawing.Size(205, 22);
      this.tbPrefix.TabIndex = 3;
      this.tbPrefix.TextOld = null;
      //
      // tbVeldNaam
      //
      this.tbVeldNaam.ContextHelpID = "zendatixTextBox1";
      this.tbVeldNaam.Location = new System.Drawing.Point(189, 68);
      this.tbVeldNaam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbVeldNaam.Name = "tbVeldNaam";
      this.tbVeldNaam.ZendatixAnalyeseerVeld = true;
      this.tbVeldNaam.ZendatixAutoTextVeld = true;
      this.tbVeldNaam.ZendatixDatumVeld = false;
      this.tbVeldNaam.ZendatixDbType = null;
      this.tbVeldNaam.ZendatixDoubleVeld = false;
      this.tbVeldNaam.ZendatixHelpNummer = 0;
      this.tbVeldNaam.ZendatixTextDUT = null;
      this.tbVeldNaam.ZendatixTextENG = null;
      this.tbVeldNaam.ZendatixTextGER = null;
      this.tbVeldNaam.ZendatixToolTipENG = null;
      this.tbVeldNaam.ZendatixVeld = false;
      this.tbVeldNaam.Size = new System.Drawing.Size(317, 22);
      this.tbVeldNaam.TabIndex = 5;
      this.tbVeldNaam.TextOld = null;
      this.tbVeldNaam.TextChanged += new System.EventHandler(this.tbVeldNaam_TextChanged);
      //
      // zendatixLabel2
      //
      this.zendatixLabel2.AutoSize = true;
      this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel2.Location = new System.Drawing.Point(36, 74);
      this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel2.Name = "zendatixLabel2";
      this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel2.ZendatixTextDUT = null;
      this.zendatixLabel2.ZendatixTextENG = null;
      this.zendatixLabel2.ZendatixTextGER = null;
      this.zendatixLabel2.ZendatixToolTipENG = null;
      this.zendatixLabel2.ZendatixVeld = false;
      this.zendatixLabel2.Size = new System.Drawing.Size(71, 17);
      this.zendatixLabel2.TabIndex = 4;
      this.zendatixLabel2.Text = "Veldnaam";
      //
      // tbTabelVeldNaam
      //
      this.tbTabelVeldNaam.ContextHelpID = "zendatixTextBox1";
      this.tbTabelVeldNaam.Enabled = false;
      this.tbTabelVeldNaam.Location = new System.Drawing.Point(189, 100);
      this.tbTabelVeldNaam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbTabelVeldNaam.Name = "tbTabelVeldNaam";
      this.tbTabelVeldNaam.ZendatixAnalyeseerVeld = true;
      this.tbTabelVeldNaam.ZendatixAutoTextVeld = true;
      this.tbTabelVeldNaam.ZendatixDatumVeld = false;
      this.tbTabelVeldNaam.ZendatixDbType = null;
      this.tbTabelVeldNaam.ZendatixDoubleVeld = false;
      this.tbTabelVeldNaam.ZendatixHelpNummer = 0;
      this.tbTabelVeldNaam.ZendatixTextDUT = null;
      this.tbTabelVeldNaam.ZendatixTextENG = null;
      this.tbTabelVeldNaam.ZendatixTextGER = null;
      this.tbTabelVeldNaam.ZendatixToolTipENG = null;
      this.tbTabelVeldNaam.ZendatixVeld = false;
      this.tbTabelVeldNaam.Size = new System.Drawing.Size(317, 22);
      this.tbTabelVeldNaam.TabIndex = 7;
      this.tbTabelVeldNaam.TextOld = null;
      //
      // zendatixLabel3
      //
      this.zendatixLabel3.AutoSize = true;
      this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel3.Location = new System.Drawing.Point(36, 106);
      this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel3.Name = "zendatixLabel3";
      this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel3.ZendatixTextDUT = null;
      this.zendatixLabel3.ZendatixTextENG = null;
      this.zendatixLabel3.ZendatixTextGER = null;
      this.zendatixLabel3.ZendatixToolTipENG = null;
      this.zendatixLabel3.ZendatixVeld = false;
      this.zendatixLabel3.Size = new System.Drawing.Size(105, 17);
      this.zendatixLabel3.TabIndex = 6;
      this.zendatixLabel3.Text = "Tabelveldnaam";
      //
      // tbVeldType
      //
      this.tbVeldType.ContextHelpID = "zendatixTextBox1";
      this.tbVeldType.Location = new System.Drawing.Point(189, 132);
      this.tbVeldType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbVeldType.Name = "tbVeldType";
      this.tbVeldType.ZendatixAnalyeseerVeld = true;
      this.tbVeldType.ZendatixAutoTextVeld = true;
      this.tbVeldType.ZendatixDatumVeld = false;
      this.tbVeldType.ZendatixDbType = null;
      this.tbVeldType.ZendatixDoubleVeld = false;
      this.tbVeldType.ZendatixHelpNummer = 0;
      this.tbVeldType.ZendatixTextDUT = null;
      this.tbVeldType.ZendatixTextENG = null;
      this.tbVeldType.ZendatixTextGER = null;
      this.tbVeldType.ZendatixToolTipENG = null;
      this.tbVeldType.ZendatixVeld = false;
      this.tbVeldType.Size = new System.Drawing.Size(132, 22);
      this.tbVeldType.TabIndex = 9;
      this.tbVeldType.TextOld = null;
      this.tbVeldType.Leave += new System.EventHandler(this.tbVeldType_Leave);
      //
      // zendatixLabel4
      //
      this.zendatixLabel4.AutoSize = true;
      this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel4.Location = new System.Drawing.Point(36, 138);
      this.zendatixLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel4.Name = "zendatixLabel4";
      this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel4.ZendatixTextDUT = null;
      this.zendatixLabel4.ZendatixTextENG = null;
      this.zendatixLabel4.ZendatixTextGER = null;
      this.zendatixLabel4.ZendatixToolTipENG = null;
      this.zendatixLabel4.ZendatixVeld = false;
      this.zendatixLabel4.Size = new System.Drawing.Size(68, 17);
      this.zendatixLabel4.TabIndex = 8;
      this.zendatixLabel4.Text = "VeldType";
      //
      // cbPrimary
      //
      this.cbPrimary.Adjustable = false;
      this.cbPrimary.AutoSize = true;
      this.cbPrimary.ContextHelpID = "cbPrimary";
      this.cbPrimary.Location = new System.Drawing.Point(189, 165);
      this.cbPrimary.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbPrimary.Name = "cbPrimary";
      this.cbPrimary.ZendatixBevoegdheidNummer = 0;
      this.cbPrimary.ZendatixTextDUT = null;
      this.cbPrimary.ZendatixTextENG = null;
      this.cbPrimary.ZendatixTextGER = null;
      this.cbPrimary.ZendatixToolTipENG = null;
      this.cbPrimary.ZendatixVeld = false;
      this.cbPrimary.Size = new System.Drawing.Size(78, 21);
      this.cbPrimary.TabIndex = 12;
      this.cbPrimary.TabStop = false;
      this.cbPrimary.Text = "&Primary";
      this.cbPrimary.UseVisualStyleBackColor = true;
      //
      // cbIndex
      //
      this.cbIndex.Adjustable = false;
      this.cbIndex.AutoSize = true;
      this.cbIndex.ContextHelpID = "zendatixCheckBox1";
      this.cbIndex.Location = new System.Drawing.Point(189, 193);
      this.cbIndex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbIndex.Name = "cbIndex";
      this.cbIndex.ZendatixBevoegdheidNummer = 0;
      this.cbIndex.ZendatixTextDUT = null;
      this.cbIndex.ZendatixTextENG = null;
      this.cbIndex.ZendatixTextGER = null;
      this.cbIndex.ZendatixToolTipENG = null;
      this.cbIndex.ZendatixVeld = false;
      this.cbIndex.Size = new System.Drawing.Size(63, 21);
      this.cbIndex.TabIndex = 13;
      this.cbIndex.TabStop = false;
      this.cbIndex.Text = "&Index";
      this.cbIndex.UseVisualStyleBackColor = true;
      //
      // cbNullable
      //
      this.cbNullable.Adjustable = false;
      this.cbNullable.AutoSize = true;
      this.cbNullable.ContextHelpID = "zendatixCheckBox1";
      this.cbNullable.Location = new System.Drawing.Point(189, 222);
      this.cbNullable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbNullable.Name = "cbNullable";
      this.cbNullable.ZendatixBevoegdheidNummer = 0;
      this.cbNullable.ZendatixTextDUT = null;
      this.cbNullable.ZendatixTextENG = null;
      this.cbNullable.ZendatixTextGER = null;
      this.cbNullable.ZendatixToolTipENG = null;
      this.cbNullable.ZendatixVeld = false;
      this.cbNullable.Size = new System.Drawing.Size(81, 21);
      this.cbNullable.TabIndex = 14;
      this.cbNullable.TabStop = false;
      this.cbNullable.Text = "&Nullable";
      this.cbNullable.UseVisualStyleBackColor = true;
      //
      // cbZendatixVeld
      //
      this.cbZendatixVeld.Adjustable = false;
      this.cbZendatixVeld.AutoSize = true;
      this.cbZendatixVeld.ContextHelpID = "zendatixCheckBox1";
      this.cbZendatixVeld.Location = new System.Drawing.Point(189, 250);
      this.cbZendatixVeld.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbZendatixVeld.Name = "cbZendatixVeld";
      this.cbZendatixVeld.ZendatixBevoegdheidNummer = 0;
      this.cbZendatixVeld.ZendatixTextDUT = null;
      this.cbZendatixVeld.ZendatixTextENG = null;
      this.cbZendatixVeld.ZendatixTextGER = null;
      this.cbZendatixVeld.ZendatixToolTipENG = null;
      this.cbZendatixVeld.ZendatixVeld = false;
      this.cbZendatixVeld.Size = new System.Drawing.Size(102, 21);
      this.cbZendatixVeld.TabIndex = 15;
      this.cbZendatixVeld.TabStop = false;
      this.cbZendatixVeld.Text = "&ZendatixVeld";
      this.cbZendatixVeld.UseVisualStyleBackColor = true;
      this.cbZendatixVeld.CheckedChanged += new System.EventHandler(this.zendatixCheckBox4_CheckedChanged);
      //
      // cbDirectoryVeld
      //
      this.cbDirectoryVeld.Adjustable = false;
      this.cbDirectoryVeld.AutoSize = true;
      this.cbDirectoryVeld.ContextHelpID = "zendatixCheckBox1";
      this.cbDirectoryVeld.Location = new System.Drawing.Point(189, 278);
      this.cbDirectoryVeld.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbDirectoryVeld.Name = "cbDirectoryVeld";
      this.cbDirectoryVeld.ZendatixBevoegdheidNummer = 0;
      this.cbDirectoryVeld.ZendatixTextDUT = null;
      this.cbDirectoryVeld.ZendatixTextENG = null;
      this.cbDirectoryVeld.ZendatixTextGER = null;
      this.cbDirectoryVeld.ZendatixToolTipENG = null;
      this.cbDirectoryVeld.ZendatixVeld = false;
      this.cbDirectoryVeld.Size = new System.Drawing.Size(117, 21);
      this.cbDirectoryVeld.TabIndex = 16;
      this.cbDirectoryVeld.TabStop = false;
      this.cbDirectoryVeld.Text = "&Directory veld";
      this.cbDirectoryVeld.UseVisualStyleBackColor = true;
      //
      // tbDefault
      //
      this.tbDefault.ContextHelpID = "zendatixTextBox1";
      this.tbDefault.Location = new System.Drawing.Point(189, 343);
      this.tbDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbDefault.Name = "tbDefault";
      this.tbDefault.ZendatixAnalyeseerVeld = true;
      this.tbDefault.ZendatixAutoTextVeld = true;
      this.tbDefault.ZendatixDatumVeld = false;
      this.tbDefault.ZendatixDbType = null;
      this.tbDefault.ZendatixDoubleVeld = false;
      this.tbDefault.ZendatixHelpNummer = 0;
      this.tbDefault.ZendatixTextDUT = null;
      this.tbDefault.ZendatixTextENG = null;
      this.tbDefault.ZendatixTextGER = null;
      this.tbDefault.ZendatixToolTipENG = null;
      this.tbDefault.ZendatixVeld = false;
      this.tbDefault.Size = new System.Drawing.Size(132, 22);
      this.tbDefault.TabIndex = 19;
      this.tbDefault.TextOld = null;
      //
      // zendatixLabel5
      //
      this.zendatixLabel5.AutoSize = true;
      this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel5.Location = new System.Drawing.Point(36, 350);
      this.zendatixLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel5.Name = "zendatixLabel5";
      this.zendatixLabel5.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel5.ZendatixTextDUT = null;
      this.zendatixLabel5.ZendatixTextENG = null;
      this.zendatixLabel5.ZendatixTextGER = null;
      this.zendatixLabel5.ZendatixToolTipENG = null;
      this.zendatixLabel5.ZendatixVeld = false;
      this.zendatixLabel5.Size = new System.Drawing.Size(53, 17);
      this.zendatixLabel5.TabIndex = 18;
      this.zendatixLabel5.Text = "Default";
      //
      // tbDatum
      //
      this.tbDatum.ContextHelpID = "zendatixTextBox1";
      this.tbDatum.Location = new System.Drawing.Point(189, 375);
      this.tbDatum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbDatum.Name = "tbDatum";
      this.tbDatum.ZendatixAnalyeseerVeld = true;
      this.tbDatum.ZendatixAutoTextVeld = true;
      this.tbDatum.ZendatixDatumVeld = false;
      this.tbDatum.ZendatixDbType = null;
      this.tbDatum.ZendatixDoubleVeld = false;
      this.tbDatum.ZendatixHelpNummer = 0;
      this.tbDatum.ZendatixTextDUT = null;
      this.tbDatum.ZendatixTextENG = null;
      this.tbDatum.ZendatixTextGER = null;
      this.tbDatum.ZendatixToolTipENG = null;
      this.tbDatum.ZendatixVeld = false;
      this.tbDatum.Size = new System.Drawing.Size(132, 22);
      this.tbDatum.TabIndex = 21;
      this.tbDatum.TabStop = false;
      this.tbDatum.TextOld = null;
      this.ttZendatix.SetToolTip(this.tbDatum, "Datum aanmaak tabelveld");
      //
      // zendatixLabel6
      //
      this.zendatixLabel6.AutoSize = true;
      this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel6.Location = new System.Drawing.Point(36, 382);
      this.zendatixLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel6.Name = "zendatixLabel6";
      this.zendatixLabel6.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel6.ZendatixTextDUT = null;
      this.zendatixLabel6.ZendatixTextENG = null;
      this.zendatixLabel6.ZendatixTextGER = null;
      this.zendatixLabel6.ZendatixToolTipENG = null;
      this.zendatixLabel6.ZendatixVeld = false;
      this.zendatixLabel6.Size = new System.Drawing.Size(49, 17);
      this.zendatixLabel6.TabIndex = 20;
      this.zendatixLabel6.Text = "Datum";
      //
      // tbCommentaar
      //
      this.tbCommentaar.ContextHelpID = "zendatixTextBox1";
      this.tbCommentaar.Location = new System.Drawing.Point(189, 407);
      this.tbCommentaar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbCommentaar.Multiline = true;
      this.tbCommentaar.Name = "tbCommentaar";
      this.tbCommentaar.ZendatixAnalyeseerVeld = true;
      this.tbCommentaar.ZendatixAutoTextVeld = true;
      this.tbCommentaar.ZendatixDatumVeld = false;
      this.tbCommentaar.ZendatixDbType = null;
      this.tbCommentaar.ZendatixDoubleVeld = false;
      this.tbCommentaar.ZendatixHelpNummer = 0;
      this.tbCommentaar.ZendatixTextDUT = null;
      this.tbCommentaar.ZendatixTextENG = null;
      this.tbCommentaar.ZendatixTextGER = null;
      this.tbCommentaar.ZendatixToolTipENG = null;
      this.tbCommentaar.ZendatixVeld = false;
      this.tbCommentaar.Size = new System.Drawing.Size(317, 73);
      this.tbCommentaar.TabIndex = 23;
      this.tbCommentaar.TextOld = null;
      //
      // zendatixLabel7
      //
      this.zendatixLabel7.AutoSize = true;
      this.zendatixLabel7.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel7.Location = new System.Drawing.Point(36, 414);
      this.zendatixLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel7.Name = "zendatixLabel7";
      this.zendatixLabel7.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel7.ZendatixTextDUT = null;
      this.zendatixLabel7.ZendatixTextENG = null;
      this.zendatixLabel7.ZendatixTextGER = null;
      this.zendatixLabel7.ZendatixToolTipENG = null;
      this.zendatixLabel7.ZendatixVeld = false;
      this.zendatixLabel7.Size = new System.Drawing.Size(88, 17);
      this.zendatixLabel7.TabIndex = 22;
      this.zendatixLabel7.Text = "Commentaar";
      //
      // dgvTabel
      //
      this.dgvTabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvTabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTabel.ContextHelpID = "dgvTabel";
      this.dgvTabel.Location = new System.Drawing.Point(657, 55);
      this.dgvTabel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.dgvTabel.Name = "dgvTabel";
      this.dgvTabel.RowHeadersWidth = 51;
      this.dgvTabel.ZendatixVeld = false;
      this.dgvTabel.Size = new System.Drawing.Size(843, 426);
      this.dgvTabel.TabIndex = 26;
      this.dgvTabel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTabel_CellClick);
      //
      // knBewaar
      //
      this.knBewaar.ContextHelpID = "ZendatixTabelVeldenDefinitie.knBewaar";
      this.knBewaar.Location = new System.Drawing.Point(192, 503);
      this.knBewaar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.knBewaar.Name = "knBewaar";
      this.knBewaar.pubBijbehorendeTextBox = null;
      this.knBewaar.ZendatixTextDUT = null;
      this.knBewaar.ZendatixTextENG = null;
      this.knBewaar.ZendatixTextGER = null;
      this.knBewaar.ZendatixToolTipENG = null;
      this.knBewaar.ZendatixVeld = false;
      this.knBewaar.Size = new System.Drawing.Size(100, 28);
      this.knBewaar.TabIndex = 24;
      this.knBewaar.Text = "&Bewaar";
      this.knBewaar.UseVisualStyleBackColor = true;
      this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
      //
      // knEinde
      //
      this.knEinde.ContextHelpID = "ZendatixTabelVeldenDefinitie.knEinde";
      this.knEinde.Location = new System.Drawing.Point(408, 503);
      this.knEinde.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.knEinde.Name = "knEinde";
      this.knEinde.pubBijbehorendeTextBox = null;
      this.knEinde.ZendatixTextDUT = null;
      this.knEinde.ZendatixTextENG = null;
      this.knEinde.ZendatixTextGER = null;
      this.knEinde.ZendatixToolTipENG = null;
      this.knEinde.ZendatixVeld = false;
      this.knEinde.Size = new System.Drawing.Size(100, 28);
      this.knEinde.TabIndex = 25;
      this.knEinde.Text = "&Einde";
      this.knEinde.UseVisualStyleBackColor = true;
      this.knEinde.Click += new System.EventHandler(this.knEinde_Click);
      //
      // tbTabelnaam
      //
      this.tbTabelnaam.ContextHelpID = "zendatixTextBox1";
      this.tbTabelnaam.Enabled = false;
      this.tbTabelnaam.Location = new System.Drawing.Point(189, 4);
      this.tbTabelnaam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbTabelnaam.Name = "tbTabelnaam";
      this.tbTabelnaam.ZendatixAnalyeseerVeld = true;
      this.tbTabelnaam.ZendatixAutoTextVeld = true;
      this.tbTabelnaam.ZendatixDatumVeld = false;
      this.tbTabelnaam.ZendatixDbType = null;
      this.tbTabelnaam.ZendatixDoubleVeld = false;
      this.tbTabelnaam.ZendatixHelpNummer = 0;
      this.tbTabelnaam.ZendatixTextDUT = null;
      this.tbTabelnaam.ZendatixTextENG = null;
      this.tbTabelnaam.ZendatixTextGER = null;
      this.tbTabelnaam.ZendatixToolTipENG = null;
      this.tbTabelnaam.ZendatixVeld = false;
      this.tbTabelnaam.Size = new System.Drawing.Size(205, 22);
      this.tbTabelnaam.TabIndex = 1;
      this.tbTabelnaam.TextOld = null;
      //
      // zendatixLabel8
      //
      this.zendatixLabel8.AutoSize = true;
      this.zendatixLabel8.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel8.Location = new System.Drawing.Point(36, 10);
      this.zendatixLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel8.Name = "zendatixLabel8";
      this.zendatixLabel8.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel8.ZendatixTextDUT = null;
      this.zendatixLabel8.ZendatixTextENG = null;
      this.zendatixLabel8.ZendatixTextGER = null;
      this.zendatixLabel8.ZendatixToolTipENG = null;
      this.zendatixLabel8.ZendatixVeld = false;
      this.zendatixLabel8.Size = new System.Drawing.Size(79, 17);
      this.zendatixLabel8.TabIndex = 0;
      this.zendatixLabel8.Text = "Tabelnaam";
      //
      // tbTabelVeldLengte
      //
      this.tbTabelVeldLengte.ContextHelpID = "zendatixTextBox1";
      this.tbTabelVeldLengte.Location = new System.Drawing.Point(441, 132);
      this.tbTabelVeldLengte.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbTabelVeldLengte.Name = "tbTabelVeldLengte";
      this.tbTabelVeldLengte.ZendatixAnalyeseerVeld = true;
      this.tbTabelVeldLengte.ZendatixAutoTextVeld = true;
      this.tbTabelVeldLengte.ZendatixDatumVeld = false;
      this.tbTabelVeldLengte.ZendatixDbType = null;
      this.tbTabelVeldLengte.ZendatixDoubleVeld = false;
      this.tbTabelVeldLengte.ZendatixHelpNummer = 0;
      this.tbTabelVeldLengte.ZendatixTextDUT = null;
      this.tbTabelVeldLengte.ZendatixTextENG = null;
      this.tbTabelVeldLengte.ZendatixTextGER = null;
      this.tbTabelVeldLengte.ZendatixToolTipENG = null;
      this.tbTabelVeldLengte.ZendatixVeld = false;
      this.tbTabelVeldLengte.Size = new System.Drawing.Size(65, 22);
      this.tbTabelVeldLengte.TabIndex = 11;
      this.tbTabelVeldLengte.Text = "0";
      this.tbTabelVeldLengte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbTabelVeldLengte.TextOld = null;
      //
      // zendatixLabel9
      //
      this.zendatixLabel9.AutoSize = true;
      this.zendatixLabel9.ContextHelpID = "zendatixLabel1";
      this.zendatixLabel9.Location = new System.Drawing.Point(341, 138);
      this.zendatixLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel9.Name = "zendatixLabel9";
      this.zendatixLabel9.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel9.ZendatixTextDUT = null;
      this.zendatixLabel9.ZendatixTextENG = null;
      this.zendatixLabel9.ZendatixTextGER = null;
      this.zendatixLabel9.ZendatixToolTipENG = null;
      this.zendatixLabel9.ZendatixVeld = false;
      this.zendatixLabel9.Size = new System.Drawing.Size(75, 17);
      this.zendatixLabel9.TabIndex = 10;
      this.zendatixLabel9.Text = "Veldlengte";
      //
      // cbAutoIncrement
      //
      this.cbAutoIncrement.Adjustable = false;
      this.cbAutoIncrement.AutoSize = true;
      this.cbAutoIncrement.ContextHelpID = "zendatixCheckBox1";
      this.cbAutoIncrement.Location = new System.Drawing.Point(189, 306);
      this.cbAutoIncrement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbAutoIncrement.Name = "cbAutoIncrement";
      this.cbAutoIncrement.ZendatixBevoegdheidNummer = 0;
      this.cbAutoIncrement.ZendatixTextDUT = null;
      this.cbAutoIncrement.ZendatixTextENG = null;
      this.cbAutoIncrement.ZendatixTextGER = null;
      this.cbAutoIncrement.ZendatixToolTipENG = null;
      this.cbAutoIncrement.ZendatixVeld = false;
      this.cbAutoIncrement.Size = new System.Drawing.Size(125, 21);
      this.cbAutoIncrement.TabIndex = 17;
      this.cbAutoIncrement.TabStop = false;
      this.cbAutoIncrement.Text = "&Auto Increment";
      this.cbAutoIncrement.UseVisualStyleBackColor = true;
      //
      // zendatixLabel10
      //
      this.zendatixLabel10.AutoSize = true;
      this.zendatixLabel10.ContextHelpID = "zendatixLabel10";
      this.zendatixLabel10.Location = new System.Drawing.Point(36, 165);
      this.zendatixLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.zendatixLabel10.Name = "zendatixLabel10";
      this.zendatixLabel10.ZendatixDatum = new System.DateTime(0L);
      this.zendatixLabel10.ZendatixTextDUT = null;
      this.zendatixLabel10.ZendatixTextENG = null;
      this.zendatixLabel10.ZendatixTextGER = null;
      this.zendatixLabel10.ZendatixToolTipENG = null;
      this.zendatixLabel10.ZendatixVeld = false;
      this.zendatixLabel10.Size = new System.Drawing.Size(72, 17);
      this.zendatixLabel10.TabIndex = 27;
      this.zendatixLabel10.Text = "Alt + letter";
      //
      // ZendatixTabelVeldenDefinitie
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1537, 558);
      this.Controls.Add(this.zendatixLabel10);
      this.Controls.Add(this.cbAutoIncrement);
      this.Controls.Add(this.tbTabelVeldLengte);
      this.Controls.Add(this.zendatixLabel9);
      this.Controls.Add(this.tbTabelnaam);
      this.Controls.Add(this.zendatixLabel8);
      this.Controls.Add(this.knEinde);
      this.Controls.Add(this.knBewaar);
      this.Controls.Add(this.dgvTabel);
      this.Controls.Add(this.tbCommentaar);
      this.Controls.Add(this.zendatixLabel7);
      this.Controls.Add(this.tbDatum);
      this.Controls.Add(this.zendatixLabel6);
      this.Controls.Add(this.tbDefault);
      this.Controls.Add(this.zendatixLabel5);
      this.Controls.Add(this.cbDirectoryVeld);
      this.Controls.Add(this.cbZendatixVeld);
      this.Controls.Add(this.cbNullable);
      this.Controls.Add(this.cbIndex);
      this.Controls.Add(this.cbPrimary);
      this.Controls.Add(this.tbVeldType);
      this.Controls.Add(this.zendatixLabel4);
      this.Controls.Add(this.tbTabelVeldNaam);
      this.Controls.Add(this.zendatixLabel3);
      this.Controls.Add(this.tbVeldNaam);
      this.Controls.Add(this.zendatixLabel2);
      this.Controls.Add(this.tbPrefix);
      this.Controls.Add(this.zendatixLabel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Name = "ZendatixTabelVeldenDefinitie";
      this.Text = "ZendatixTabelVeldenDefinitie";
      this.Load += new System.EventHandler(this.ZendatixTabelVeldenDefinitie_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTabel)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
