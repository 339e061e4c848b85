/*
 * Builds a label and text box at show time for each column of dtRecordsToShow, filled from the
 * first row only. The caller has to fill the table before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
	public partial class FrmZendatixShowRecordContent: Form
	{
		public DataTable dtRecordsToShow = new DataTable();


		public FrmZendatixShowRecordContent()
		{
			InitializeComponent();
		}

		private void FrmZendatixShowRecordContent_Shown( object sender,  EventArgs e)
		{
			// A null table gives a message and closes the form before any layout is done.
			if (dtRecordsToShow == null)
			{
				ZendatixMessageBoxNew.Show( "dtRecordsToShow not set, please notify Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				Close();
				return;
			}

			// Base height plus 25 per column; for example, 4 columns give 120 + 100 = 220.
			this.Height = 120 + dtRecordsToShow.Columns.Count * 25;
			this.Width = 400;

			label1.Visible = false;

			int iExtraHeight = 0;
			for (int i = 0; i < dtRecordsToShow.Columns.Count; i++)
			{
				string ColumnName = dtRecordsToShow.Columns[i].ColumnName;

				//naam weergeven
				Label lblInhoud = new Label();
				lblInhoud.Left = 20;
				lblInhoud.Height = 20;
				lblInhoud.Top = 60 + (i * 25) + iExtraHeight;
				lblInhoud.Width = 200;
				lblInhoud.Text = ColumnName;
				lblInhoud.Name = "lbl" + ColumnName;
				this.Controls.Add( lblInhoud);


				//inhoud weergeven
				TextBox tbInhoud = new TextBox();
				tbInhoud.Left = 240;
				tbInhoud.Top = 60 + (i * 25) + iExtraHeight;
				tbInhoud.Text = dtRecordsToShow.Rows[0][ColumnName].ToString();
				tbInhoud.Name = "tb" + ColumnName;
				if (tbInhoud.Text.Length > 100)
				{
					tbInhoud.Multiline = true;
					// One line per 100 characters, rounded up: 250 characters give 20 * (2 + 1) =
					// 60. The extra 40 is added to iExtraHeight, which pushes every later row
					// down.
					tbInhoud.Height = 20 * (tbInhoud.Text.Length / 100 + 1);
					iExtraHeight = iExtraHeight + tbInhoud.Height - 20;
				}
				else
				{
					tbInhoud.Height = 20;
				}
				tbInhoud.Width = 1000;
				this.Controls.Add( tbInhoud);
			}
		}
	}
}
