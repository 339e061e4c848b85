using System;
using System.Drawing;
using System.Windows.Forms;

//dit formulier is klaar voor gebruik in andere projecten,

//zendatix*-controls gebruik je door met de rechtermuisknop op een control te klikken-> add zendatix control 


namespace RenteNix
{
	public partial class FrmZendatixRunSQL : ZendatixForm
	{

		public FrmZendatixRunSQL()
		{
			InitializeComponent();

		}

        public string pubSQLToRun = "";
        public string pubSQLTable = "";
		private void knRunSQL_Click( object sender,  EventArgs e)
		{
            if (ZendatixMySql.RunSQL(tbSQL.Text, "", true))
            {
                knRunSQL.BackColor = Color.Green;

                using (FrmZendatixTimer f= new FrmZendatixTimer())
                {
                    f.pubMededeling = "SQL uitgevoerd";
                    f.ShowDialog();
                }

                
            }
		}

		private void FrmZendatixRunSQL_Load( object sender,  EventArgs e)
		{
            tbSQL.Text = pubSQLToRun;
		}

		private void tbSQL_TextChanged( object sender,  EventArgs e)
		{
            knRunSQL.BackColor = Color.Yellow;
		}

		private void knEnkelDubbel_Click( object sender,  EventArgs e)
		{
			//vervang enkelvoudige quotes door dubbele quotes
			tbSQL.Text = tbSQL.Text.Replace( "'",  "\"");
			tbSQL.Text = tbSQL.Text.Replace( "`",  "\"");
		}


        private void FrmZendatixRunSQL_FormClosed( object sender,  FormClosedEventArgs e)
		{

		}

		private void knSluitenTabblad_Click( object sender,  EventArgs e)
		{
			Close();

			if (!Modal) Formulieren.SluitenTabblad("");
		}
    }
}
