using Edneeis.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixRecordInsert : ZendatixForm
    {

        MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();
        public string TabelNaam = "";
        public FrmZendatixRecordInsert()
        {
            InitializeComponent();
        }

        private void FrmZendatixRecordInsert_Load(object sender, System.EventArgs e)
        {




            System.Data.DataTable dt = ZendatixMySql.dtAlgemeen(
                "Select distinct TabelNaam, ClientTabel from " + Program.ApplicatiePrefix + "ccTabelVelden order by TabelNaam", "", "", true);

            string[,] kolommen = new string[,] {
                             { "TabelNaam", "Tabel", "100" },
                             { "ClientTabel", "Client", "10" },
                             };


            Formulieren.MaakMcb(this, tbTabel, dt, "mcbTabel", kolommen, "TabelNaam", "TabelNaam", ttZendatix);
            mcbTabellen = (MultiColumnComboBox)this.Controls["mcbTabel"];

            mcbTabellen.SelectedIndexChanged += McbTabellen_SelectedIndexChanged;

            if (TabelNaam != "")
            {
                mcbTabellen.SelectedValue = TabelNaam;
            }


        }

        private void McbTabellen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string tabel = mcbTabellen.SelectedValue.ToString();
            if (mcbTabellen.GetSelectedColumn("ClientTabel").ToString() == "1")
            {
                tabel = Program.ApplicatiePrefix + Program.VestigingString + tabel;
            }




            System.Data.DataTable dt = ZendatixMySql.dtAlgemeen("describe `" + tabel.Replace("`", "``") + "`", "", "", true);

            int leftPositionLabels = 40;
            int leftPositionDescription = leftPositionLabels + 260;
            int leftPositionTextboxes = leftPositionLabels + 360;

            int topPosition = 100;
            //Remove all the labels, check and textboxes (that are found starting from topposition
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (this.Controls[i].Top >= topPosition)
                {
                    this.Controls.Remove(this.Controls[i]);
                }
            }
            //Add new labels, textboxes and checkboxes as found in the database
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string fieldName = dt.Rows[i]["Field"].ToString();
                string fieldDescription = dt.Rows[i]["Type"].ToString().ToLower();

                ZendatixLabel lbl = new ZendatixLabel();
                lbl.Text = fieldName;
                lbl.Name = "lbl" + fieldName;

                lbl.Height = 25;
                lbl.Width = 250;
                lbl.Location = new Point(leftPositionLabels, topPosition);
                this.Controls.Add(lbl);



                ZendatixLabel lblDescription = new ZendatixLabel();
                lblDescription.Text = fieldDescription;
                lblDescription.Height = 25;
                lblDescription.Width = 100;
                lblDescription.Location = new Point(leftPositionDescription, topPosition);
                this.Controls.Add(lblDescription);

                if (fieldDescription.StartsWith("tinyint"))
                {
                    ZendatixCheckBox cb = new ZendatixCheckBox();
                    cb.Name = "cb" + fieldName;


                    cb.Location = new Point(leftPositionTextboxes, topPosition);

                    this.Controls.Add(cb);
                }
                else
                {
                    ZendatixTextBox tb = new ZendatixTextBox();
                    tb.Name = "tb" + fieldName;

                    tb.Height = 25;
                    tb.Width = 400;
                    tb.Location = new Point(leftPositionTextboxes, topPosition);

                    if (dt.Rows[i]["Null"].ToString() == "NO")
                    {
                        tb.BackColor = Color.LightYellow;
                    }

                    this.Controls.Add(tb);
                }

                topPosition += 25;

            }


        }

    }
}
