/*
 * Keeps per-computer column widths of data grid views in a MySQL table and lets the user edit
 * them. Each stored row ties a computer name, form name, grid name and column name to a width and
 * a header text, and is keyed by ColumnWidthNumber. When the form is opened for a tab page, it
 * first writes the current widths of the grids found there. It then fills the selector with the
 * forms and grids saved for this machine, and choosing one loads that grid's rows into the lower
 * grid. Bewaar writes the edited headers and widths back by key, and the static entry points let
 * other forms save a grid's widths without showing this form.
 */
using MySqlConnector;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace RenteNix {
    public class FrmKolombreedte : Form {
        private string TPForm;
        private string TPTableName;
        private string TPConnectstring, TPConnectstringRead;
        /// <summary>
        /// Stays false until VulmcbDGVs has bound the selector, so index changes raised during
        /// binding run no grid query.
        /// </summary>
        private bool mcbfilled = false;
        private Label label1;
        private Button knBewaar;
        private Button knSluiten;
        private TabPage TPControl;
        /// <summary>
        /// Shows the stored rows of the grid chosen in mcbDGVs; its bound DataTable is what Bewaar
        /// saves.
        /// </summary>
        private ZendatixDataGridView DGVsDataGridView;
        private Edneeis.Controls.MultiColumnComboBox mcbDGVs;
        /// <summary>
        /// Holds the grids collected from the tab page by the TabPage constructor; it is null with
        /// the other constructors.
        /// </summary>
        private ArrayList DGVList;
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DGVsDataGridView = new ZendatixDataGridView();
            label1 = new Label();
            mcbDGVs = new Edneeis.Controls.MultiColumnComboBox();
            knBewaar = new ZendatixButton();
            knSluiten = new ZendatixButton();
            ((ISupportInitialize)DGVsDataGridView).BeginInit();
            SuspendLayout();
            // 
            // DGVsDataGridView
            // 
            DGVsDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            DGVsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVsDataGridView.Location = new System.Drawing.Point(12, 61);
            DGVsDataGridView.Name = "DGVsDataGridView";
            DGVsDataGridView.Size = new System.Drawing.Size(431, 371);
            DGVsDataGridView.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 13);
            label1.TabIndex = 3;
            label1.Text = "Data Grid View";
            // 
            // mcbDGVs
            // 
            mcbDGVs.ColumnHeaderBorderStyle = Border3DStyle.Flat;
            mcbDGVs.DrawMode = DrawMode.OwnerDrawFixed;
            mcbDGVs.FormattingEnabled = true;
            mcbDGVs.ImageIndexMember = "";
            mcbDGVs.ImageList = null;
            mcbDGVs.Location = new System.Drawing.Point(12, 29);
            mcbDGVs.Name = "mcbDGVs";
            mcbDGVs.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            mcbDGVs.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            mcbDGVs.ShowColumnHeader = false;
            mcbDGVs.ShowColumns = false;
            mcbDGVs.ShowImageInText = false;
            mcbDGVs.Size = new System.Drawing.Size(290, 21);
            mcbDGVs.TabIndex = 6;
            mcbDGVs.SelectedIndexChanged += mcbDGVs_SelectedIndexChanged;
            // 
            // knBewaar
            // 
            knBewaar.Location = new System.Drawing.Point(383, 27);
            knBewaar.Name = "knBewaar";
            knBewaar.Size = new System.Drawing.Size(60, 23);
            knBewaar.TabIndex = 8;
            knBewaar.Text = "Bewaar";
            knBewaar.UseVisualStyleBackColor = true;
            knBewaar.Click += knBewaar_Click;
            // 
            // knSluiten
            // 
            knSluiten.Location = new System.Drawing.Point(312, 27);
            knSluiten.Name = "knSluiten";
            knSluiten.Size = new System.Drawing.Size(59, 23);
            knSluiten.TabIndex = 7;
            knSluiten.Text = "Sluiten";
            knSluiten.UseVisualStyleBackColor = true;
            knSluiten.Click += knSluiten_Click;
            // 
            // FrmKolombreedte
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(457, 444);
            Controls.Add(knBewaar);
            Controls.Add(knSluiten);
            Controls.Add(mcbDGVs);
            Controls.Add(label1);
            Controls.Add(DGVsDataGridView);
            Location = new System.Drawing.Point(50, 50);
            Name = "FrmKolombreedte";
            Text = "DGV Kolom Breedte";
            Load += FrmKolombreedte_Load;
            Shown += FrmKolombreedte_Shown;
            ((ISupportInitialize)DGVsDataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private void FrmKolombreedte_Load(object sender, EventArgs e) {
        }
        /// <summary>
        /// Binds the selector to the distinct form and grid pairs stored for this computer, then
        /// adds three display columns. SelectedIndex is reset to -1 so nothing is picked, and
        /// mcbfilled is set only afterwards.
        /// </summary>
        private void VulmcbDGVs() {
            string Query = "select distinct FormName,DGVName,ComputerName from " + TPTableName + " where ComputerName = '" + Environment.MachineName + "' Order by ColumnWidthNumber desc";

            mcbDGVs.DataSource = ZendatixMySql.dtAlgemeen(Query, TPConnectstring,"",true);
            mcbDGVs.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column("ComputerName", "ComputerNaam", 100));
            mcbDGVs.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column("FormName", "FormulierNaam", 100));
            mcbDGVs.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column("DGVName", "DGVNaam", 80));
            // SelectedValue yields the form name and the shown text the grid name; the change
            // handler reads the computer name per column.
            mcbDGVs.ValueMember = "FormName";
            mcbDGVs.DisplayMember = "DGVName";
            mcbDGVs.ShowColumnHeader = true;
            mcbDGVs.ShowColumns = true;
            mcbDGVs.SelectedIndex = -1;

            mcbfilled = true;
        }
        private void knSluiten_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Only a null lookup result stops the save, because the returned rows are not otherwise
        /// checked. BewaarKolom is async void and cannot be awaited, so this returns before its
        /// writes finish.
        /// </summary>
        public static void BewaarDGVKolombreedte(DataGridView DGV, string FormName, string TableName, string ConnectionString) {
            DataTable DGVRowName = DGVExists(DGV.Name, FormName, Environment.MachineName,TableName, ConnectionString);
            if (DGVRowName == null)
                return;
            else
                BewaarKolom(DGV, FormName,TableName);
        }
        /// <summary>
        /// Deletes every stored column row for this computer, form and grid first. BewaarKolom's
        /// per-column lookups then find nothing and insert fresh rows, so a column no longer in the
        /// grid loses its stored row.
        /// </summary>
        private static async void UpdateColumnWidths(DataGridView DGV, DataTable dtDGV, string FormName,string TableName) {
            //eerst worden alle reeds bekende kolomnamen en kolombreedtes verwijderd, dan worden de kolomnamen/kolombreedtes eruit gehaald
            await ZendatixMySql.RunSQLAsync("delete from " + TableName + " where ComputerName='"
                    + Environment.MachineName + "' and FormName='" + MySqlConnector.MySqlHelper.EscapeString(FormName) + "' and DGVName='" + MySqlConnector.MySqlHelper.EscapeString(DGV.Name) + "';", "", true,
                true);
            BewaarKolom(DGV, FormName,  TableName);
        }
        /// <summary>
        /// Returns the stored rows of a single column, matched on all four key fields.
        /// </summary>
        private static DataTable DGVRowExists(string dgvName, string FormName, string ColumName, string ComputerName,string TableName, string ConnectionString) {
            return ZendatixMySql.dtAlgemeen("select * from " + TableName + " where FormName='" + MySqlConnector.MySqlHelper.EscapeString(FormName) + "' and DGVName='" + MySqlConnector.MySqlHelper.EscapeString(dgvName) + "' and ComputerName='" + MySqlConnector.MySqlHelper.EscapeString(ComputerName) + "' and ColumnName='" + MySqlConnector.MySqlHelper.EscapeString(ColumName) + "'", ConnectionString,"",true);
        }
        /// <summary>
        /// Upserts one row per grid column, in column collection order. The stored width is the
        /// column's FillWeight, or 0 for a hidden column. For example, a visible column with
        /// FillWeight 12.5 stores 12.5, and the invariant culture keeps a comma-decimal locale from
        /// writing 12,5.
        /// </summary>
        private static async void BewaarKolom(DataGridView DGV, string FormName, string TableName) {
            string formNaam = MySqlConnector.MySqlHelper.EscapeString(FormName);
            string dgvNaam = MySqlConnector.MySqlHelper.EscapeString(DGV.Name);
            for (int j = 0; j < DGV.Columns.Count; j++) {
                float ColumnWidth = DGV.Columns[j].FillWeight;
                if (!DGV.Columns[j].Visible)
                    ColumnWidth = 0;
                string kolomNaam = MySqlConnector.MySqlHelper.EscapeString(DGV.Columns[j].Name);
                // Text values carry their own quotes, while the width goes in unquoted as a
                // number.
                string[,] data = {
                    { "ComputerName", "'" + Environment.MachineName + "'" },
                    { "FormName", "'" + formNaam + "'" },
                    { "DGVName", "'" + dgvNaam + "'" },
                    { "ColumnName", "'" + kolomNaam + "'" },
                    { "ColumnWidth", ColumnWidth.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                    { "ColumnHeader", "'" + MySqlConnector.MySqlHelper.EscapeString(DGV.Columns[j].HeaderText) + "'" }
                };
                // This lookup reads through Program.ConnectString, not through a connection string
                // passed by the caller.
                DataTable dtExists = await ZendatixMySql.dtAlgemeenAsync("Select * from " + TableName + " where ComputerName = '" + Environment.MachineName + "' and FormName = '" + formNaam + "' and DGVName = '" + dgvNaam + "' and ColumnName = '" + kolomNaam + "';", Program.ConnectString, "Terug");
                string strSQL = ZendatixMySql.CreateInsertSQL(data, TableName);
                // A hit updates the first matching row by its ColumnWidthNumber; otherwise the
                // insert built above is kept.
                if(dtExists.Rows.Count>0) {
                    strSQL = ZendatixMySql.CreateUpdateSQL(data, TableName, " where ColumnWidthNumber = " + dtExists.Rows[0]["ColumnWidthNumber"] + ";");
                }
                await ZendatixMySql.RunSQLAsync(strSQL,"",true,false);
            }
        }
        /// <summary>
        /// Returns every stored row of one grid on one form and computer.
        /// </summary>
        private static DataTable DGVExists(string DGVName, string FormName, string ComputerName,string TableName, string ConnectionString) {
            return ZendatixMySql.dtAlgemeen("select * from " + TableName + " where FormName='" + MySqlConnector.MySqlHelper.EscapeString(FormName) + "' and DGVName='" + MySqlConnector.MySqlHelper.EscapeString(DGVName) + "' and ComputerName='" + MySqlConnector.MySqlHelper.EscapeString(ComputerName) + "'", ConnectionString,"",true);
        }
        /// <summary>
        /// Loads the rows of the selected form, grid and computer in ascending ColumnWidthNumber
        /// order, but only once the selector has been filled.
        /// </summary>
        private void mcbDGVs_SelectedIndexChanged(object sender, EventArgs e) {
            if (mcbfilled) {
                string Query = "select * from " + TPTableName + " where FormName='" + MySqlConnector.MySqlHelper.EscapeString(mcbDGVs.SelectedValue.ToString()) + "' and DGVName='" + MySqlConnector.MySqlHelper.EscapeString(Convert.ToString(mcbDGVs.GetSelectedColumn("DGVName"))) + "' and ComputerName='" + MySqlConnector.MySqlHelper.EscapeString(Convert.ToString(mcbDGVs.GetSelectedColumn("ComputerName"))) + "' Order by ColumnWidthNumber ASC";
                ToonDGVsDataGridView(Query, TPConnectstring);
            }

        }
        private void ToonDGVsDataGridView(string strQuery, string ConnectionString) {
            DGVsDataGridView.DataSource = ZendatixMySql.dtAlgemeen(strQuery, ConnectionString,"",true);
            DGVsDataGridView.pubSQLDGV = strQuery;
            DGVsDataGridView.Columns.Clear();
            Formulieren.AddTekstKolom(DGVsDataGridView, "ColumnWidthNumber", "ColumnWidthNumber", "ColumnWidthNumber", 0, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(DGVsDataGridView, "ColumnName", "ColumnName", "ColumnName", 0, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(DGVsDataGridView, "ColumnHeader", "KolomKoppen", "ColumnHeader",20, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(DGVsDataGridView, "ColumnWidth", "kolombreedte", "ColumnWidth", 10, 0, "", "R", false, true, false, false);

        }
        /// <summary>
        /// Saves the lower grid's bound table to TPTableName, matching rows on ColumnWidthNumber
        /// and writing only ColumnHeader and ColumnWidth. The form closes only when the save
        /// reports success, and the cursor is restored either way. An empty grid does nothing.
        /// </summary>
        private async void knBewaar_Click(object sender, EventArgs e) {
            if ((DGVsDataGridView != null) && DGVsDataGridView.Rows.Count > 0) {
                Cursor = Cursors.WaitCursor;
				DataTable dt = (DataTable)DGVsDataGridView.DataSource;
				string[] kolommenNiedjesgeUpdate = { "ColumnHeader", "ColumnWidth" };
                if (await Formulieren.BewaarDataGridView(TPConnectstring, TPTableName, "ColumnWidthNumber", dt, kolommenNiedjesgeUpdate, false)) {
                    Cursor = Cursors.Default;
                    Close();
                }
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Decides whether Shown saves the tab page grids first; Shown sets it back to true after a
        /// run without a tab page.
        /// </summary>
        private bool AutoAdd = true;
        // When opened directly then the table and connectionstring are needed. Based on the dg's active in mcbDGVs dropdown box
        public FrmKolombreedte(bool AutoAdd, string TableName, string ConnectionString) {
            InitializeComponent();
            this.AutoAdd = AutoAdd;
            TPTableName = TableName;
            TPConnectstring = ConnectionString;
            TPConnectstringRead = ConnectionString;
        }
        /// <summary>
        /// Sets only the title and the icon; a logo file that cannot be loaded as an icon is
        /// ignored and the default icon stays. No table or connection string is set.
        /// </summary>
        public FrmKolombreedte(string ApplicationName, string LogoName) {
            InitializeComponent();
            Text = ApplicationName;
            try {
                System.Drawing.Icon ico = new System.Drawing.Icon(LogoName);
                Icon = ico;
            } catch {
                ;
            }
        }
        /// <summary>
        /// Takes the first control on the tab page as the form whose grids are saved. It collects
        /// that control's direct children whose runtime type name is exactly DataGrid or
        /// DataGridView, so subclassed grid types, which carry other names, are left out.
        /// </summary>
        public FrmKolombreedte(TabPage TPControls, string NaamTabel, string Connectstring) {
            TPForm = TPControls.Controls[0].Name;
            TPControl = TPControls;
            DGVList = new ArrayList();
            foreach (Control contr in TPControls.Controls[0].Controls) {
                Type contrType = contr.GetType();
                if (contrType.Name == "DataGrid" || contrType.Name == "DataGridView") {
                    DGVList.Add(contr);
                }
            }
            TPTableName = NaamTabel;
            TPConnectstring = Connectstring;
            InitializeComponent();
        }
        /// <summary>
        /// Returns true only when the tab page's first control has a public nested type named
        /// strDGVColumnWidhts, spelled as given. GetNestedType called with a name alone does not
        /// find non-public nested types.
        /// </summary>
        public bool DGVColomWidthClass(TabPage TPControls) {
            //eerst controleren of er een klasse strDGVColumnWidths bestaat, zo niet, dan False retourneren
            if (TPControls.Controls[0].GetType().GetNestedType("strDGVColumnWidhts") == null)
                return false;
            return true;
        }
        /// <summary>
        /// With AutoAdd and a tab page, a form without that nested type gets a message and Close;
        /// otherwise each collected grid is saved, and the selector is then filled and set to the
        /// tab page's form. Without a tab page, the selector is filled and its first entry picked.
        /// </summary>
        private void FrmKolombreedte_Shown(object sender, EventArgs e) {
            if (AutoAdd && TPControl != null) {
                if (DGVColomWidthClass(TPControl) == false) {
                    ZendatixMessageBoxNew.Show("De kolombreedtes op dit formulier kunnen niet gedefinieerd worden, neem contact op met Zendatix Consultancy indien dit toch gewenst is", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    Close();
                } else {
                    if (DGVList.Count > 0) {
                        for (int i = 0; i < DGVList.Count; i++) {
                            BewaarDGVKolombreedte((DataGridView)DGVList[i], TPForm,TPTableName, TPConnectstring);
                        }
                    }
                }
                VulmcbDGVs();
                mcbDGVs.SelectedValue = TPForm;
            } else {
                VulmcbDGVs();
                if (mcbDGVs.Items.Count > 0) mcbDGVs.SelectedIndex = 0; // zonder bewaarde kolombreedtes is er niets te kiezen
                AutoAdd = true;
            }
        }
        /// <summary>
        /// Uses the calling form's Name as the FormName key.
        /// </summary>
        public static void CustomColumnWidths(Form CallingForm, DataGridView dataGridView, string TableName, string ConnectionString) {
            BewaarDGVKolombreedte(dataGridView, CallingForm.Name, TableName, ConnectionString);
        }
    }
}
