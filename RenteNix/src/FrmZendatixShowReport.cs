/*
 * Empty form; the constructor only runs the designer setup.
 */
using System.Windows.Forms;

namespace RenteNix
{
	public partial class FrmZendatixShowReport : Form
	{
		public FrmZendatixShowReport()
		{
			InitializeComponent();
		}

	}
}
