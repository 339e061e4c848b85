/*
 * Lets the user pick a table and either print its documentation or preview it on screen. On load,
 * the combo box is filled with the distinct TabelNaam values from the table named by
 * NaamTabelveldentabel. Both buttons refuse to act without a selection. Otherwise they pass that
 * name, the connection string and the application name to ZendatixDocumentatie. Printing asks for
 * a printer only on the first print; the chosen name is kept in PrinterNaam and reused on later
 * prints from the same form instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Edneeis.Controls;



namespace RenteNix
{
    public partial class FrmDocumentatieTabellen : ZendatixForm, IContextHelp
    {
        /// <summary>
        /// Takes the table-fields table name, connection string and application name explicitly. A
        /// non-empty MDIParentFormulier is looked up by name among the open forms and that form
        /// becomes the MDI parent.
        /// </summary>
        public FrmDocumentatieTabellen(string NaamTabelveldenTabel, string ConnectionString, string NaamApplicatie, string MDIParentFormulier)
        {
            InitializeComponent();
            NaamTabelveldentabel = NaamTabelveldenTabel;
            connectionString = ConnectionString;
            naamApplicatie = NaamApplicatie;
            if (MDIParentFormulier != "")
            {
                MdiParent = Application.OpenForms[MDIParentFormulier];
            }

        }
        /// <summary>
        /// Same as the other constructor, but the three settings come from Program.
        /// </summary>
        public FrmDocumentatieTabellen(string MDIParentFormulier = "")
        {
            InitializeComponent();
            NaamTabelveldentabel = Program.pubNaamTabelVeldenTabel;
            connectionString = Program.ConnectString;
            naamApplicatie = Program.Applicatie;
            if (MDIParentFormulier != "")
            {
                MdiParent = Application.OpenForms[MDIParentFormulier];
            }

        }
        private string NaamTabelveldentabel;
        private string connectionString;
        private string naamApplicatie;
        /// <summary>
        /// Empty means no printer chosen yet; KnDocumenteer_Click fills it on the first print and
        /// reuses it on every later print.
        /// </summary>
        private string PrinterNaam = "";

        /// <summary>
        /// The help ID is the form's full type name, so it differs per concrete form class.
        /// </summary>
        public virtual string ContextHelpID
        {
            get
            {
                return this.GetType().FullName;
            }
        }

        private void FrmDocumentatieTabellen_Load(object sender, EventArgs e)
        {

          // Distinct and ordered, so each table appears once, alphabetically; the single column
          // serves as both value and display text.
          System.Data.DataTable dttabellen = ZendatixMySql.dtAlgemeen("Select distinct TabelNaam from " + NaamTabelveldentabel + " order by TabelNaam;", connectionString, "", true);
            mcbTabellen.DataSource = dttabellen;
            mcbTabellen.Columns.Add(new MultiColumnComboBox.Column("TabelNaam"));
            mcbTabellen.ValueMember = "TabelNaam";
            mcbTabellen.DisplayMember = "TabelNaam";
        }

        private void KnDocumenteer_Click(object sender, EventArgs e)
        {
            if(mcbTabellen.SelectedIndex==-1)
            {
                ZendatixMessageBoxNew.Show("Geen tabel geselecteerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            // If the print dialog is cancelled, PrinterNaam stays empty and nothing prints, so the
            // dialog appears again on the next click.
            if(PrinterNaam=="")
            {
                PrintDialog pd = new PrintDialog();
                if (pd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                PrinterNaam = pd.PrinterSettings.PrinterName;
            }    

            
            ZendatixDocumentatie.AfdrukDocumentatie(NaamTabelveldentabel, mcbTabellen.SelectedValue.ToString(), connectionString, naamApplicatie,PrinterNaam );
        }

        private void knPreview_Click(object sender, EventArgs e)
        {
            if(mcbTabellen.SelectedIndex==-1)
            {
                ZendatixMessageBoxNew.Show("Geen tabel geselecteerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }   
            
            // Preview takes no printer name; the on-screen preview is the route to a printer other
            // than the remembered one.
            ZendatixDocumentatie.PreviewDocumentatie(NaamTabelveldentabel, mcbTabellen.SelectedValue.ToString(), connectionString, naamApplicatie);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           
        }
    }

}
