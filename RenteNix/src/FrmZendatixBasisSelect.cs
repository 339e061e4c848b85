/*
 * Base form for selection lists. The constructor adds a read-only grid (dgvSelect) and a name text
 * box, and wires the grid's events to virtual hooks that derived forms override. The grid is first
 * filled in Shown through VulDGVAsync, or through VulDGVMono. Later reloads go through VerversDGV,
 * which does nothing unless the form is visible and pubVulDGVonActivated or
 * pubVerversDGVonActivated is set. Activated, VisibleChanged and Form_Closed all call it. Ververs
 * and VerversAsync save the scroll row and sort column before the refill and restore them after
 * it. Sluiten either closes the form or removes the selected tab from a container form's tab
 * control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Linq;


namespace RenteNix 

{
	public class FrmZendatixBasisSelect : ZendatixForm, IContextHelp
	{
		private System.ComponentModel.IContainer components;
		protected DataTable dtData = new DataTable();
		protected ZendatixButton knZendatixSluiten;
		/// <summary>
		/// When false, Sluiten shows a message instead of closing the form or removing the tab.
		/// </summary>
		protected bool FormCloseable = true;
		protected ZendatixButton knZendatixVervers;
		protected ZendatixButton knZendatixNieuw;
		private System.ComponentModel.BackgroundWorker bgwVervers;
		protected System.Windows.Forms.GroupBox gbActief;
		protected System.Windows.Forms.RadioButton rbAlles;
		protected System.Windows.Forms.RadioButton rbActief;
		protected ZendatixLabel lblZendatixAantal;
		protected ZendatixTextBox tbZendatixAantal;
		protected ZendatixButton knZendatixToon;
		protected ZendatixTextBox tbFormulierNaam = new ZendatixTextBox();
		protected System.Windows.Forms.BindingSource _bindingSource = new System.Windows.Forms.BindingSource();
		protected ZendatixDataGridView dgvSelect = new ZendatixDataGridView();
		/// <summary>
		/// Set to true by the base dgvSelect_CellClick when a header row or header column is
		/// clicked; nothing in this class resets it.
		/// </summary>
		public bool RegelMinEen = false;
		
		/// <summary>
		/// When true, Shown sets ZendatixVeld to false on the count label and the count text box.
		/// </summary>
		protected bool pubAantalVeldZichtbaar = false;
		/// <summary>
		/// Read in Activated; it can only hide gbActief, never show it again.
		/// </summary>
		public bool pubShowActiveBox = true;
		/// <summary>
		/// Chooses VulDGVMono instead of VulDGVAsync for the first fill in Shown.
		/// </summary>
		protected bool protGebruikVulDGVMono = false;
		/// <summary>
		/// Consumed by VerversDGV as a request for a full fill. VulDGVAsync, VulDGVMono and
		/// VerversDGV clear it.
		/// </summary>
		protected bool pubVulDGVonActivated = false;
		/// <summary>
		/// Set to true by rbActief_CheckedChanged on the non-async path; it is not reset in this
		/// class.
		/// </summary>
		protected bool pubRefreshDGVDataTable = false;
		/// <summary>
		/// Consumed by VerversDGV as a request to refresh while keeping scroll and sort; it is
		/// cleared after use.
		/// </summary>
		public bool pubVerversDGVonActivated = false;
		/// <summary>
		/// Chooses VerversAsync over Ververs in the refresh paths.
		/// </summary>
		protected bool pubGebruikDGVAsync = false;
		public int pubFirstDisplayScrollingRowIndex = -1;
		protected int proFirstDisplayScrollingRowIndex = -1;
		/// <summary>
		/// Filled by dgvSelectControleer with the grid's sorted column at the time of the click.
		/// </summary>
		public System.Windows.Forms.DataGridViewColumn GesorteerdeKolom = null;
		public string pubNaamContainerFormulierMetTabbladen = "";
		public string pubNaamTabcontrolOpContainerForm = "tabControl1";
		/// <summary>
		/// Row to re-mark after a refresh in VerversDGV; -1 means no row is marked.
		/// </summary>
		protected int RegelNummerGemarkeerd = -1;
		protected int RegelNummerHuidig = -1;
		/// <summary>
		/// Last sort column and sort order as strings, updated in dgvSelect_Sorted.
		/// </summary>
		private string SorteerKolom = "";
		private string SorteerVolgorde = "";
		/// <summary>
		/// Returns the runtime type's full name, so each derived form gets its own help id without
		/// overriding this.
		/// </summary>
		public virtual string ContextHelpID
		{
			get {
                return this.GetType().FullName;
            }
		}

		/// <summary>
		/// Set at the end of Shown, after the first fill has been awaited.
		/// </summary>
		protected bool ShownEventExecuted = false;
       
        /// <summary>
        /// True only while the async path of rbActief_CheckedChanged awaits VulDGVAsync.
        /// </summary>
        protected bool ZendatixRefreshAllData=false;
		/// <summary>
		/// Shown polls this every 100 ms before its first fill. It defaults to true, so there is no
		/// wait unless a derived form sets it to false.
		/// </summary>
		protected bool protLoadEventCompleted = true;
		/// <summary>
		/// InitializeComponent must run first, because Maakdgv sizes the grid from the form size
		/// that the designer sets. MaaktbFormulierNaam and Maakdgv are virtual calls, so a derived
		/// override runs before the derived constructor body.
		/// </summary>
		public FrmZendatixBasisSelect()
		{
			InitializeComponent();
			this.Activated += FrmZendatixSelect_Activated;
			this._bindingSource.AddingNew += this.OnAddingNewToBindingSource;
			this.Maakdgv();
			this.MaaktbFormulierNaam();
			
			this.dgvSelect.pubColumnsReadOnly = true;
		}

		/// <summary>
		/// Refreshes only when a refresh flag is pending. Afterwards gbActief is hidden if
		/// pubShowActiveBox is false and the box is still visible.
		/// </summary>
		async private void FrmZendatixSelect_Activated(object sender, EventArgs e)
		{
			if (this.pubVerversDGVonActivated || this.pubVulDGVonActivated)
			{
				await this.VerversDGV();
			}
			if (this.gbActief.Visible)
			{
				this.gbActief.Visible = this.pubShowActiveBox;
			}
		}
		/// <summary>
		/// Public entry point so other forms can trigger the protected VulDGVAsync and await it.
		/// </summary>
		public async System.Threading.Tasks.Task VulDGVAsyncExternal()
        {
			await this.VulDGVAsync();
		}

		/// <summary>
		/// Reports the closed form to Formulieren under ZendatixNaamTabblad, or under
		/// pubNaamTabblad when the first is empty, and then runs the flag-driven refresh.
		/// </summary>
		protected async void Form_Closed(object sender, FormClosedEventArgs e)
		{
			if (ZendatixNaamTabblad != "")
			{
				await Formulieren.FormulierOpTabbladGesloten(this.Name, ZendatixNaamTabblad);
			}
			else if (pubNaamTabblad != "")
			{
				await Formulieren.FormulierOpTabbladGesloten(this.Name, pubNaamTabblad);
			}
			await this.VerversDGV();
		}

		/// <summary>
		/// When the grid shows exactly as many rows as the binding source holds, the last item is
		/// removed before the new one is added. For example, with 5 rows and 5 items, the item at
		/// index 4 is removed.
		/// </summary>
		protected void OnAddingNewToBindingSource(object sender, AddingNewEventArgs e)
		{
			if (this.dgvSelect.Rows.Count == this._bindingSource.Count)
			{
				this._bindingSource.RemoveAt(this._bindingSource.Count - 1);
			}
		}
		
		private void knSluiten_Click(Object sender, EventArgs e)
		{
			Sluiten();
		}

		/// <summary>
		/// Ververs is async void and is not awaited, so VulKleurtjes starts as soon as Ververs
		/// reaches its first await.
		/// </summary>
		public async void knVervers_Click(Object sender, EventArgs e)
		{
			if (this.pubGebruikDGVAsync)
			{
				await this.VerversAsync();
			}
			else
			{
				this.Ververs();
                await this.VulKleurtjes();
            }
		}

		/// <summary>
		/// Saves the first visible row, the sort order and the sorted column name, refills the
		/// grid, and then restores the sort and the scroll position. The cursor is reset to Default
		/// on every exit path.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task VerversAsync()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				int EersteRegel = this.dgvSelect.FirstDisplayedScrollingRowIndex;
				System.Windows.Forms.SortOrder SorteerVolgorde = this.dgvSelect.SortOrder;
				String GesorteerdeKolom = "";
				if (this.dgvSelect.SortedColumn != null)
				{
					GesorteerdeKolom = this.dgvSelect.SortedColumn.Name;
				}

				try
				{
					await this.VulDGVAsync();
				}
				catch
				{ // Als de kolommen veranderd worden dan lukt het verversen niet omdat de data niet conform het datagridview ( vaak frmProjectSelect is dit)
					dgvSelect.Columns.Clear();
					this.Cursor = Cursors.Default;
					return;
				}

				// An empty name means the grid was not sorted before the refill, so no sort is
				// applied.
				if (GesorteerdeKolom != "")
				{
					if (SorteerVolgorde == System.Windows.Forms.SortOrder.Ascending)
					{
						try
						{
							// Ascending is reapplied only when the grid is not already sorted on
							// that column. Descending is always reapplied.
							if (this.dgvSelect.SortedColumn == null || this.dgvSelect.SortedColumn.Name != GesorteerdeKolom)
							{
								this.dgvSelect.Sort(this.dgvSelect.Columns[GesorteerdeKolom], System.ComponentModel.ListSortDirection.Ascending);
							}
						}
						catch
						{
						}
					}
					else
					{
						try
						{
							this.dgvSelect.Sort(this.dgvSelect.Columns[GesorteerdeKolom], System.ComponentModel.ListSortDirection.Descending);
						}
						catch
						{
						}
					}
				}

				// The scroll position is restored only when it was past row 0 and still exists.
				// For example, an old index of 30 with 20 new rows leaves the grid at its default
				// position.
				if (this.dgvSelect.Rows.Count > EersteRegel && this.dgvSelect.Rows.Count > 0 && EersteRegel > 0)
				{
					this.dgvSelect.FirstDisplayedScrollingRowIndex = EersteRegel;
				}

				this.Cursor = Cursors.Default;
			}
			catch
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Same steps as VerversAsync, except that a failed VulDGVAsync is tried once more. A
		/// second failure reaches the outer catch, which only resets the cursor.
		/// </summary>
		protected virtual async void Ververs()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Int32 EersteRegel = this.dgvSelect.FirstDisplayedScrollingRowIndex;
				System.Windows.Forms.SortOrder SorteerVolgorde = this.dgvSelect.SortOrder;

				String GesorteerdeKolom = "";
				if (this.dgvSelect.SortedColumn != null)
				{
					GesorteerdeKolom = this.dgvSelect.SortedColumn.Name;
				}
				try
				{
					await this.VulDGVAsync();
				}
				catch
				{
					await this.VulDGVAsync();
				}

				if (GesorteerdeKolom != "")
				{
					if (SorteerVolgorde == System.Windows.Forms.SortOrder.Ascending)
					{
						try
						{
							if (this.dgvSelect.SortedColumn == null || this.dgvSelect.SortedColumn.Name != GesorteerdeKolom)
							{
								this.dgvSelect.Sort(this.dgvSelect.Columns[GesorteerdeKolom], System.ComponentModel.ListSortDirection.Ascending);
							}
						}
						catch
						{
						}
					}
					else
					{
						try
						{
							this.dgvSelect.Sort(this.dgvSelect.Columns[GesorteerdeKolom], System.ComponentModel.ListSortDirection.Descending);
						}
						catch
						{
						}
					}
				}

				if (this.dgvSelect.Rows.Count > EersteRegel && this.dgvSelect.Rows.Count > 0 && EersteRegel > 0)
				{
					this.dgvSelect.FirstDisplayedScrollingRowIndex = EersteRegel;
				}

				this.Cursor = Cursors.Default;
			}
			catch
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Starts VulDGVAsync on the thread pool without awaiting the returned task, so the handler
		/// returns at once.
		/// </summary>
		private void BackGroundWorderVervers_DoWork(object sender, DoWorkEventArgs e)
		{
			System.Threading.Tasks.Task.Run(() => { return this.VulDGVAsync(); });
		}

		private void knNieuw_Click(Object sender, EventArgs e)
		{
			this.Nieuw();
		}

		/// <summary>
		/// DoEvents lets pending messages, such as painting, run before the first fill. The fill
		/// waits until protLoadEventCompleted is true. VulDGVMono is async void and is not awaited.
		/// </summary>
		private async void FrmZendatixSelect_Shown(Object sender, EventArgs e)
		{
			Application.DoEvents();
			if (!this.protGebruikVulDGVMono)
            {
				while (!protLoadEventCompleted) { await System.Threading.Tasks.Task.Delay(100); }
				await this.VulDGVAsync();
            }
			else
            {
				this.VulDGVMono();
            }
			
			// maak soms het blauwe rondje aanwezig
			if (dgvSelect.Width > this.Width - 50 ) { this.dgvSelect.Width = this.Width - 50; }
			// maak aantal veld zichtbaar als in de mainform de eigenschap voor is gezet en een tekstvak voor het #Records volgt
			if (this.pubAantalVeldZichtbaar)
			{
				// Both count fields get ZendatixVeld set to false when the main form asks for the
				// count field.
				this.tbZendatixAantal.ZendatixVeld = false;
				this.lblZendatixAantal.ZendatixVeld = false;
			}

			ShownEventExecuted = true;
		}
		/// <summary>
		/// Handler for bgwVervers.DoWork. Like the handler above, it does not await the task from
		/// VulDGVAsync.
		/// </summary>
		private void bgwVervers_DoWork(object sender, DoWorkEventArgs e)
		{
			System.Threading.Tasks.Task.Run(() => { return this.VulDGVAsync(); });
		}
		/// <summary>
		/// Runs whenever rbActief is checked or unchecked, so choosing rbAlles also triggers a
		/// fill.
		/// </summary>
		protected virtual async void rbActief_CheckedChanged(Object sender, EventArgs e)
		{
			if (this.pubGebruikDGVAsync)
            {
				this.ZendatixRefreshAllData = true;
				await this.VulDGVAsync();
				this.ZendatixRefreshAllData = false;
			}
			else
            {
				this.pubRefreshDGVDataTable = true;
				await this.VulDGVAsync();
			}
		}
		/// <summary>
		/// VisibleChanged fires on both show and hide, but VerversDGV acts only while Visible is
		/// true. Errors show full detail when Program.ZendatixMedewerker is set and a short notice
		/// otherwise.
		/// </summary>
		async private void FrmZendatixSelect_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				await this.VerversDGV();
			}
			catch (Exception exceptionError)
			{
				if (Program.ZendatixMedewerker)
				{
					ZendatixMessageBoxNew.Show("VerversDGV geeft foutmelding " + this.Name + "\r\n" + exceptionError.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				}
				else
				{
					ZendatixMessageBoxNew.Show("Verversen gegevens niet gelukt, ververs indien nodig handmatig", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				}
			}
		}
		/// <summary>
		/// Has two independent stages, each gated on Visible and its own flag. The base VulDGVAsync
		/// clears both flags, so with the base version the second stage is skipped after the first
		/// stage has run.
		/// </summary>
		public async System.Threading.Tasks.Task VerversDGV()
		{
			if (this.Visible && this.pubVulDGVonActivated)
            {
				// Both branches call VulDGVAsync.
				if (this.pubGebruikDGVAsync)
				{
					await this.VulDGVAsync();
				}
				else
                {
					await this.VulDGVAsync();
                }
				this.pubVulDGVonActivated = false;
			}

			if (this.Visible && this.pubVerversDGVonActivated)
			{
				if (this.pubGebruikDGVAsync)
				{
					await this.VerversAsync();
				}
				else
				{
					this.Ververs();
				}
				// Re-marks the saved row when the row count is at least RegelNummerGemarkeerd.
				if (this.RegelNummerGemarkeerd > -1 && this.dgvSelect.Rows.Count >= this.RegelNummerGemarkeerd)
				{
					Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, true);
				}

				this.pubVerversDGVonActivated = false;
			}
		}

		/// <summary>
		/// Makes every hidden grid column visible again.
		/// </summary>
		private void knZendatixToon_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dgvSelect.Columns.Count; i++)
			{
				if (!this.dgvSelect.Columns[i].Visible)
				{
					this.dgvSelect.Columns[i].Visible = true;
				}
			}
		}
		
		/// <summary>
		/// Searches the grid. Text that parses as an Int32 is matched exactly against KolomIntValue
		/// after an ascending sort. For example, "0042" becomes 42 and matches a cell whose value
		/// prints as "42". Any exception in that path falls through to the text search: parse
		/// failure, overflow, a null cell value or a missing column. If no row matches, the grid
		/// scrolls to row 0 and the matching message is shown.
		/// </summary>
		protected void ZoekFunctie(System.Windows.Forms.TextBox tbZoekCriterium, string KolomIntValue, string MessageIntNotFound, string KolomStringValue , string MessageStringNotFound, bool SearchStringWildcard)
		{ 
			if (tbZoekCriterium.Text == "") {return;}
			try
			{
				Int32 id = System.Convert.ToInt32(tbZoekCriterium.Text);
				this.dgvSelect.Sort(this.dgvSelect.Columns[KolomIntValue], ListSortDirection.Ascending);
				for (Int32 i = 0; i < this.dgvSelect.Rows.Count ; i++)
				{
					if (this.dgvSelect.Rows[i].Cells[KolomIntValue].Value.ToString() == id.ToString())
					{
						this.dgvSelect.FirstDisplayedScrollingRowIndex = i;
						this.dgvSelect.Select();
						this.dgvSelect.CurrentCell = dgvSelect[KolomIntValue, i];												
						return; 
					}
				}
				this.dgvSelect.FirstDisplayedScrollingRowIndex = 0;
				ZendatixMessageBoxNew.Show(MessageIntNotFound, false);
			}
			catch
			{
				// The search text is trimmed, lowercased and regex-escaped, and anchored to the
				// start unless SearchStringWildcard is set. For example, "ab" matches "Abc" but
				// matches "cab" only with the wildcard.
				String search = "^" + Regex.Escape(tbZoekCriterium.Text.Trim().ToLower());
				if (SearchStringWildcard) {search = Regex.Escape(tbZoekCriterium.Text.Trim().ToLower());}

				Regex zoekString = new Regex(search);
				this.dgvSelect.Sort(this.dgvSelect.Columns[KolomStringValue], ListSortDirection.Ascending);
				for (Int32 i = 0; i < this.dgvSelect.Rows.Count ; i++)
				{
					if (zoekString.IsMatch(this.dgvSelect.Rows[i].Cells[KolomStringValue].Value.ToString().ToLower()))
					{
						this.dgvSelect.FirstDisplayedScrollingRowIndex = i;
						this.dgvSelect.Select();
						this.dgvSelect.CurrentCell = dgvSelect[KolomStringValue, i];
						return; 
					}
				}
				this.dgvSelect.FirstDisplayedScrollingRowIndex = 0;
				ZendatixMessageBoxNew.Show(MessageStringNotFound, false);
			}
		}

		/// <summary>
		/// Colours the grid through Formulieren.VulKleurtjesAlgemeen; the returned value is always
		/// true.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<Boolean> VulKleurtjes()
        {
			await Formulieren.VulKleurtjesAlgemeen(this.dgvSelect);
			return true;
		}

		/// <summary>
		/// Adds the name text box at (400, 20), 200 wide. Derived forms can override where or
		/// whether it appears.
		/// </summary>
		protected virtual void MaaktbFormulierNaam()
		{
			this.tbFormulierNaam.Text = "tbFormulierNaam";
			this.tbFormulierNaam.Top = 20;
			this.tbFormulierNaam.Width = 200;
			this.tbFormulierNaam.Height = 40;
			this.tbFormulierNaam.Left = 400;
            this.tbFormulierNaam.Visible = true;
			this.Controls.Add(this.tbFormulierNaam);
		}

		/// <summary>
		/// Columns are not generated from the data, so derived forms must define them. Most wired
		/// events go to empty virtual hooks. The size comes from the form size at construction time
		/// and is adjusted again in Load.
		/// </summary>
		protected virtual void Maakdgv()
		{
		this.dgvSelect.AutoGenerateColumns = false;
		this.dgvSelect.AllowUserToAddRows = false;
		this.dgvSelect.AllowUserToDeleteRows = false;
		this.dgvSelect.AllowUserToOrderColumns = true;
		this.dgvSelect.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvSelect.Location = new System.Drawing.Point(25, 62);
		this.dgvSelect.Name = "dgvSelect";
		int Schermwidth = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width;
		this.dgvSelect.Width = this.Width - 50;
		
		this.dgvSelect.Height = this.Height - 100;

		this.dgvSelect.TabIndex = 2;
		this.dgvSelect.CellClick += this.dgvSelect_CellClick;
		this.dgvSelect.CellContentClick += this.DgvSelect_CellContentClick;
		this.dgvSelect.CellEnter += this.dgvSelect_CellEnter;
		this.dgvSelect.CellLeave += this.dgvSelect_CellLeave;
		this.dgvSelect.CellValidated += this.dgvSelect_CellValidated;
		this.dgvSelect.DefaultValuesNeeded += this.dgvSelect_DefaultValuesNeeded;
		this.dgvSelect.RowEnter += this.dgvSelect_RowEnter;
		this.dgvSelect.RowLeave += this.dgvSelect_RowLeave;
		this.dgvSelect.KeyDown += this.dgvSelect_KeyDown;
		this.dgvSelect.KeyPress += this.dgvSelect_KeyPress;
		this.dgvSelect.DataError += this.dgvSelect_DataError;
		this.dgvSelect.Sorted += this.dgvSelect_Sorted;
		this.dgvSelect.EditingControlShowing += dgvSelect_EditingControlShowing;
		this.dgvSelect.CellFormatting += new DataGridViewCellFormattingEventHandler(DgvSelect_CellFormatting);

		this.dgvSelect.AutoGenerateColumns = false;

		this.Controls.Add(this.dgvSelect);
		}

		/// <summary>
		/// When Program.Kleur4eRegel is set, rows 0, 4, 8 and so on get a light blue background.
		/// This is set on the row's DefaultCellStyle, not on e.CellStyle.
		/// </summary>
		private void DgvSelect_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Program.Kleur4eRegel && e.RowIndex % 4 == 0)
            {
                dgvSelect.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
            }
        }

        /// <summary>
        /// Forwards to dgvSelect_CellClick only when the grid's pubCellClickEventExecuted is false,
        /// and clears that flag either way.
        /// </summary>
        protected virtual void DgvSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if(!dgvSelect.pubCellClickEventExecuted)
			{
				dgvSelect_CellClick(sender, e);
			}
			dgvSelect.pubCellClickEventExecuted = false;
		}

		protected virtual void dgvSelect_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
		}

		protected virtual void dgvSelect_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Connects the editing control's KeyPress to the overridable dgvSelectControl_KeyPress
		/// hook.
		/// </summary>
		protected virtual void dgvSelect_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.Control.KeyPress += dgvSelectControl_KeyPress;
		}

		/// <summary>
		/// Counterpart that disconnects the same handler.
		/// </summary>
		protected virtual void dgvSelect_EdititControlHandlerRemove(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.Control.KeyPress -= dgvSelectControl_KeyPress;
		}

		protected virtual void dgvSelectControl_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// Enter (character 13) on a ButtonZendatixColumn cell calls dgvSelect_CellClick with the
		/// current row index minus one. For example, row 3 passes 2, and row 0 passes -1, which
		/// sets RegelMinEen in the base handler.
		/// </summary>
		protected virtual void dgvSelect_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (dgvSelect.CurrentCell == null) return;
			string sColumnType = dgvSelect.Columns[dgvSelect.CurrentCell.ColumnIndex].GetType().ToString();
			if (e.KeyChar == 13 && sColumnType == "RenteNix.ButtonZendatixColumn")
			{
				dgvSelect_CellClick(sender, new DataGridViewCellEventArgs(dgvSelect.CurrentCell.ColumnIndex, dgvSelect.CurrentCell.RowIndex - 1));
			}
		}

		/// <summary>
		/// Stores the new sort column and order as strings and then recolours, because colouring
		/// depends on the row order.
		/// </summary>
		protected virtual async void dgvSelect_Sorted(Object sender, EventArgs e)
        {
			if (SorteerKolom != dgvSelect.SortedColumn.ToString() || SorteerVolgorde != dgvSelect.SortOrder.ToString())
			{
				SorteerKolom = dgvSelect.SortedColumn.ToString();
				SorteerVolgorde = dgvSelect.SortOrder.ToString();
				
			}
			await VulKleurtjes();
		}

        /// <summary>
        /// Uses "nvt" as the column name when the column index cannot be resolved. The message only
        /// asks the user to press ESC; e.Cancel and e.ThrowException are not changed.
        /// </summary>
        private void dgvSelect_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
			int LocColumnIndex = e.ColumnIndex;
			string ColumnName = "nvt";
			try
			{
				ColumnName = ((DataGridView)sender).Columns[LocColumnIndex].Name;
			}
			catch { }
			
			ZendatixMessageBoxNew.Show("Een ongeldige waarde is ingevuld in dit veld (" + ColumnName + "), klik op 'OK' en toets vervolgens 'ESC' om de oude waarde te herstellen", false);
        }

        /// <summary>
        /// Forwards new-row defaults to the overridable DefaultValuesNeeded hook.
        /// </summary>
        private void dgvSelect_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
			this.DefaultValuesNeeded(e);
        }

		protected virtual void DefaultValuesNeeded(DataGridViewRowEventArgs e)
		{

		}
		
		/// <summary>
		/// Return on a current cell calls dgvSelect_CellClick with the current row index unchanged,
		/// unlike the Enter handling in dgvSelect_KeyPress.
		/// </summary>
		protected virtual void dgvSelect_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.dgvSelect.CurrentCell != null)
			{
				System.Windows.Forms.DataGridViewCellEventArgs input = new DataGridViewCellEventArgs(this.dgvSelect.CurrentCell.ColumnIndex, this.dgvSelect.CurrentRow.Index);
				this.dgvSelect_CellClick(sender, input);
			}
		}

		protected virtual void dgvSelect_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
		}

		protected virtual void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
		}

		protected virtual void dgvSelect_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Base click handling only records header clicks in RegelMinEen; derived forms add the
		/// actual row action.
		/// </summary>
		protected virtual void dgvSelect_CellClick(Object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1 || e.ColumnIndex == -1) { this.RegelMinEen = true; }
		}

		/// <summary>
		/// Records the sorted column before checking, then returns false for clicks on the header
		/// row or header column and true otherwise.
		/// </summary>
		public bool dgvSelectControleer(Object sender, DataGridViewCellEventArgs e)
		{
			this.GesorteerdeKolom = dgvSelect.SortedColumn;
			if (e.RowIndex == -1) { return false; }
			if (e.ColumnIndex == -1) { return false; }
			return true;
		}

		/// <summary>
		/// Same result as dgvSelectControleer.
		/// </summary>
		public bool ControleerDGVClick(Object sender, DataGridViewCellEventArgs e)
		{
			// voor backwards compatibiliteit
			return dgvSelectControleer(sender, e);
		}


		/// <summary>
		/// The base version only shows a message; derived forms that keep the New button visible
		/// override it.
		/// </summary>
		protected virtual void Nieuw()
		{
			ZendatixMessageBoxNew.Show("De functie Nieuw() moet nog overschreven worden in het afgeleide formulier (of de knop moet nog onzichtbaar gemaakt worden)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
		}

		/// <summary>
		/// With no container name, the form closes itself. Otherwise the tab control named
		/// pubNaamTabcontrolOpContainerForm is looked up among the top-level controls of the open
		/// form named pubNaamContainerFormulierMetTabbladen, and the selected tab is removed, but
		/// this form is not closed.
		/// </summary>
		protected virtual void Sluiten()
		{
			if (this.FormCloseable)
			{
				if (pubNaamContainerFormulierMetTabbladen != "")
				{
					try
					{
						// A container form that is not open, or a control of the wrong type,
						// throws here and ends in the catch message below.
						ZendatixTabControl tabcontrol = ((ZendatixTabControl)(Application.OpenForms[pubNaamContainerFormulierMetTabbladen].Controls)[pubNaamTabcontrolOpContainerForm]);
						if (tabcontrol == null)
						{
							ZendatixMessageBoxNew.Show("Niet gelukt om tabcontrol " + pubNaamTabcontrolOpContainerForm + " te vinden op "+ pubNaamContainerFormulierMetTabbladen + " zorg dat beiden correct zijn ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
							return;
						}

						// Eerst een ander tabblad kiezen: Mono faalt als het geselecteerde tabblad met focus verdwijnt
						TabPage tpSluiten = tabcontrol.TabPages[tabcontrol.SelectedTab.Name];
						tabcontrol.SelectedIndex = 0;
						tabcontrol.TabPages.Remove(tpSluiten);
					}
					catch 
					{
						ZendatixMessageBoxNew.Show("Mounten tabblad niet gelukt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
					}
				}
				else
				{
					this.Close();
				}
			}
			else
			{
				ZendatixMessageBoxNew.Show("Er loopt nog een proces, formulier kan niet gesloten worden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
			}
		}

		/// <summary>
		/// The base fill only clears both refresh flags and recolours. Overrides that do not call
		/// the base leave the flags as they were.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task VulDGVAsync()
		{
			pubVulDGVonActivated = false;
			pubVerversDGVonActivated = false;
			await this.VulKleurtjes();
		}

		/// <summary>
		/// Same effect as VulDGVAsync, but as async void, so callers cannot await it.
		/// </summary>
		protected virtual async void VulDGVMono()
		{
			pubVulDGVonActivated = false;
			pubVerversDGVonActivated = false;
			await this.VulKleurtjes();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) { components.Dispose(); }
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid height here subtracts the form's screen Top. For example, Height 528 and Top 100
		/// give 403. When Program.pubTaalCode is "ENG", button texts and tooltips switch to
		/// English.
		/// </summary>
		private void FrmZendatixSelect_Load(object sender, EventArgs e)
		{
			this.dgvSelect.Width = this.Width - 50;
			this.dgvSelect.Height = this.Height - this.Top - 25;
			if (Program.pubTaalCode == "ENG")
			{
				this.knZendatixNieuw.Text = "New";
				this.knZendatixSluiten.Text = "Close";
				this.knZendatixVervers.Text = "Refresh";
				this.ttZendatix.SetToolTip(this.knZendatixVervers, "Retrieve data from database again (to see changes made on other computers)");
				this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Create a new item with a maintenance form");
				this.ttZendatix.SetToolTip(this.knZendatixSluiten, "Close this form");
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixBasisSelect));
			this.knZendatixSluiten = new ZendatixButton();
			this.knZendatixVervers = new ZendatixButton();
			this.knZendatixNieuw = new ZendatixButton();
			this.rbActief = new System.Windows.Forms.RadioButton();
			this.rbAlles = new System.Windows.Forms.RadioButton();
			this.bgwVervers = new System.ComponentModel.BackgroundWorker();
			this.gbActief = new System.Windows.Forms.GroupBox();
			this.lblZendatixAantal = new ZendatixLabel();
			this.tbZendatixAantal = new ZendatixTextBox();
			this.knZendatixToon = new ZendatixButton();
			this.gbActief.SuspendLayout();
			this.SuspendLayout();
			// 
			// knZendatixSluiten
			// 
			this.knZendatixSluiten.CausesValidation = false;
			this.knZendatixSluiten.ContextHelpID = "FrmZendatixSelect.knZendatixSluiten";
			this.knZendatixSluiten.Location = new System.Drawing.Point(26, 12);
			this.knZendatixSluiten.Name = "knZendatixSluiten";
			this.knZendatixSluiten.pubBijbehorendeTextBox = null;
			this.knZendatixSluiten.ZendatixTextDUT = null;
			this.knZendatixSluiten.ZendatixTextENG = null;
			this.knZendatixSluiten.ZendatixTextGER = null;
			this.knZendatixSluiten.ZendatixToolTipENG = null;
			this.knZendatixSluiten.ZendatixVeld = false;
			this.knZendatixSluiten.Size = new System.Drawing.Size(75, 23);
			this.knZendatixSluiten.TabIndex = 0;
			this.knZendatixSluiten.Text = "&Sluit";
			this.knZendatixSluiten.UseVisualStyleBackColor = true;
			this.knZendatixSluiten.Click += new System.EventHandler(this.knSluiten_Click);
			// 
			// knZendatixVervers
			// 
			this.knZendatixVervers.ContextHelpID = "FrmZendatixSelect.knZendatixVervers";
			this.knZendatixVervers.Location = new System.Drawing.Point(107, 12);
			this.knZendatixVervers.Name = "knZendatixVervers";
			this.knZendatixVervers.pubBijbehorendeTextBox = null;
			this.knZendatixVervers.ZendatixTextDUT = null;
			this.knZendatixVervers.ZendatixTextENG = null;
			this.knZendatixVervers.ZendatixTextGER = null;
			this.knZendatixVervers.ZendatixToolTipENG = null;
			this.knZendatixVervers.ZendatixVeld = false;
			this.knZendatixVervers.Size = new System.Drawing.Size(75, 23);
			this.knZendatixVervers.TabIndex = 1;
			this.knZendatixVervers.Text = "Ververs";
			this.knZendatixVervers.UseVisualStyleBackColor = true;
			this.knZendatixVervers.Click += new System.EventHandler(this.knVervers_Click);
			// 
			// knZendatixNieuw
			// 
			this.knZendatixNieuw.ContextHelpID = "FrmZendatixSelect.knZendatixNieuw";
			this.knZendatixNieuw.Location = new System.Drawing.Point(188, 12);
			this.knZendatixNieuw.Name = "knZendatixNieuw";
			this.knZendatixNieuw.pubBijbehorendeTextBox = null;
			this.knZendatixNieuw.ZendatixTextDUT = null;
			this.knZendatixNieuw.ZendatixTextENG = null;
			this.knZendatixNieuw.ZendatixTextGER = null;
			this.knZendatixNieuw.ZendatixToolTipENG = null;
			this.knZendatixNieuw.ZendatixVeld = false;
			this.knZendatixNieuw.Size = new System.Drawing.Size(75, 23);
			this.knZendatixNieuw.TabIndex = 2;
			this.knZendatixNieuw.Text = "Nieuw";
			this.knZendatixNieuw.UseVisualStyleBackColor = true;
			this.knZendatixNieuw.Click += new System.EventHandler(this.knNieuw_Click);
			// 
			// rbActief
			// 
			this.rbActief.AutoSize = true;
			this.rbActief.Checked = true;
			this.rbActief.Location = new System.Drawing.Point(12, 16);
			this.rbActief.Name = "rbActief";
			this.rbActief.Size = new System.Drawing.Size(52, 17);
			this.rbActief.TabIndex = 0;
			this.rbActief.TabStop = true;
			this.rbActief.Text = "Actief";
			this.rbActief.UseVisualStyleBackColor = true;
			this.rbActief.CheckedChanged += new System.EventHandler(this.rbActief_CheckedChanged);
			// 
			// rbAlles
			// 
			this.rbAlles.AutoSize = true;
			this.rbAlles.Location = new System.Drawing.Point(70, 16);
			this.rbAlles.Name = "rbAlles";
			this.rbAlles.Size = new System.Drawing.Size(47, 17);
			this.rbAlles.TabIndex = 1;
			this.rbAlles.TabStop = true;
			this.rbAlles.Text = "Alles";
			this.rbAlles.UseVisualStyleBackColor = true;
			// 
			// bgwVervers
			// 
			this.bgwVervers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVervers_DoWork);
			// 
			// gbActief
			// 
			this.gbActief.Controls.Add(this.rbAlles);
			this.gbActief.Controls.Add(this.rbActief);
			this.gbActief.Location = new System.Drawing.Point(847, 8);
			this.gbActief.Name = "gbActief";
			this.gbActief.Size = new System.Drawing.Size(123, 34);
			this.gbActief.TabIndex = 4;
			this.gbActief.TabStop = false;
			this.gbActief.Text = "Actief";
			// 
			// lblZendatixAantal
			// 
			this.lblZendatixAantal.AutoSize = true;
			this.lblZendatixAantal.ContextHelpID = "lblZendatixAantal";
			this.lblZendatixAantal.Location = new System.Drawing.Point(992, 6);
			this.lblZendatixAantal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblZendatixAantal.Name = "lblZendatixAantal";
			this.lblZendatixAantal.ZendatixDatum = new System.DateTime(((long)(0)));
			this.lblZendatixAantal.ZendatixTextDUT = null;
			this.lblZendatixAantal.ZendatixTextENG = null;
			this.lblZendatixAantal.ZendatixTextGER = null;
			this.lblZendatixAantal.ZendatixToolTipENG = null;
			this.lblZendatixAantal.ZendatixVeld = true;
			this.lblZendatixAantal.Size = new System.Drawing.Size(37, 13);
			this.lblZendatixAantal.TabIndex = 5;
			this.lblZendatixAantal.Text = "Aantal";
			// 
			// tbZendatixAantal
			// 
			this.tbZendatixAantal.ContextHelpID = "tbZendatixAantal";
			this.tbZendatixAantal.Location = new System.Drawing.Point(975, 24);
			this.tbZendatixAantal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.tbZendatixAantal.Name = "tbZendatixAantal";
			this.tbZendatixAantal.ZendatixAnalyeseerVeld = true;
			this.tbZendatixAantal.ZendatixAutoTextVeld = true;
			this.tbZendatixAantal.ZendatixDatumVeld = false;
			this.tbZendatixAantal.ZendatixDbType = null;
			this.tbZendatixAantal.ZendatixDoubleVeld = false;
			this.tbZendatixAantal.ZendatixHelpNummer = 0;
			this.tbZendatixAantal.ZendatixTextDUT = null;
			this.tbZendatixAantal.ZendatixTextENG = null;
			this.tbZendatixAantal.ZendatixTextGER = null;
			this.tbZendatixAantal.ZendatixToolTipENG = null;
			this.tbZendatixAantal.ZendatixVeld = true;
			this.tbZendatixAantal.Size = new System.Drawing.Size(54, 20);
			this.tbZendatixAantal.TabIndex = 6;
			this.tbZendatixAantal.TextOld = null;
			// 
			// knZendatixToon
			// 
			this.knZendatixToon.ContextHelpID = "FrmZendatixSelect.knZendatixToon";
			this.knZendatixToon.Location = new System.Drawing.Point(794, 20);
			this.knZendatixToon.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.knZendatixToon.Name = "knZendatixToon";
			this.knZendatixToon.pubBijbehorendeTextBox = null;
			this.knZendatixToon.ZendatixTextDUT = null;
			this.knZendatixToon.ZendatixTextENG = null;
			this.knZendatixToon.ZendatixTextGER = null;
			this.knZendatixToon.ZendatixToolTipENG = null;
			this.knZendatixToon.ZendatixVeld = false;
			this.knZendatixToon.Size = new System.Drawing.Size(20, 19);
			this.knZendatixToon.TabIndex = 7;
			this.knZendatixToon.Text = "T";
			this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
			this.knZendatixToon.UseVisualStyleBackColor = true;
			this.knZendatixToon.Visible = false;
			// 
			// FrmZendatixSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1148, 489);
			this.Controls.Add(this.knZendatixToon);
			this.Controls.Add(this.tbZendatixAantal);
			this.Controls.Add(this.lblZendatixAantal);
			this.Controls.Add(this.gbActief);
			this.Controls.Add(this.knZendatixNieuw);
			this.Controls.Add(this.knZendatixVervers);
			this.Controls.Add(this.knZendatixSluiten);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmZendatixSelect";
			this.Text = "FrmZendatixSelect";
			this.Load += new System.EventHandler(this.FrmZendatixSelect_Load);
			this.Shown += new System.EventHandler(this.FrmZendatixSelect_Shown);
			this.VisibleChanged += new System.EventHandler(this.FrmZendatixSelect_VisibleChanged);
			this.gbActief.ResumeLayout(false);
			this.gbActief.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
