namespace IxteRen
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        public Form1()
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
