using System.Windows.Forms;


//dit formulier is klaar voor gebruik in andere projecten,

//zendatix*-controls gebruik je door met de rechtermuisknop op een control te klikken-> add zendatix control 


namespace RenteNix
{
	public partial class FrmZendatixSelect : FrmZendatixBasisSelect

	{

		public FrmZendatixSelect()
		{
			InitializeComponent();
			if (Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show( "Wijzig de base van dit formulier nog naar FrmZendatixBasisSelect (FrmZendatixSelect is obsolete)", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "FrmZendatixSelect");
		}
    }
}
