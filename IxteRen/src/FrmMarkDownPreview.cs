/*
 * Converts the Markdown typed in tbMarkDown to HTML with clIxteRen.MarkDownToHTML, shows the
 * result in tbHTML and renders it in wbPreview.
 */
namespace IxteRen
{
    using System;
    using System.Windows.Forms;

    public partial class FrmMarkDownPreview : Form
    {
        public FrmMarkDownPreview()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string heaedresult = clIxteRen.MarkDownToHTML(tbMarkDown.Text.ToString());

            tbHTML.Text = heaedresult.ToString();
            wbPreview.DocumentText = tbHTML.Text;
            
        }
    }
}
