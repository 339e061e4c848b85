/*
 * Builds an insert screen for any table listed in the ccTabelVelden table. Load fills a combo with
 * table names, and selecting one runs MySQL describe. The handler then lays out one row per
 * column: a name label, a type label, and a checkbox for tinyint or a textbox otherwise. It also
 * stores the table and its description in InvoegTabel and dtVelden. knInvoegen_Click finds the
 * inputs again by their cb/tb names and runs one parameterized insert, so it relies on a table
 * having been selected first.
 */
using Edneeis.Controls;
using MySqlConnector;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixRecordInsert : ZendatixForm
    {

        /// <summary>
        /// Replaced in Load by the combo that MaakMcb creates.
        /// </summary>
        MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();
        /// <summary>
        /// When set before Load, this table is preselected, which builds its field rows straight
        /// away.
        /// </summary>
        public string TabelNaam = "";
        // De gekozen tabel (met vestiging bij een clienttabel) en zijn velden, voor knInvoegen
        private string InvoegTabel = "";
        /// <summary>
        /// Stays null until a table is selected, and knInvoegen_Click refuses to run while it is
        /// null.
        /// </summary>
        private System.Data.DataTable dtVelden;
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
            // Looked up by the name passed to MaakMcb, so the two strings must match.
            mcbTabellen = (MultiColumnComboBox)this.Controls["mcbTabel"];

            // The handler is attached before TabelNaam is applied, so a preselected table goes
            // through the same layout path as a user choice.
            mcbTabellen.SelectedIndexChanged += McbTabellen_SelectedIndexChanged;

            if (TabelNaam != "")
            {
                mcbTabellen.SelectedValue = TabelNaam;
            }


        }

        private void McbTabellen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string tabel = mcbTabellen.SelectedValue.ToString();
            // Client tables get the prefix and branch string. For example, a client table Klant
            // becomes ApplicatiePrefix + VestigingString + "Klant".
            if (mcbTabellen.GetSelectedColumn("ClientTabel").ToString() == "1")
            {
                tabel = Program.ApplicatiePrefix + Program.VestigingString + tabel;
            }




            // Backticks are doubled so that the name stays a single quoted identifier. The
            // describe result supplies the Field, Type, Null and Extra columns used below.
            System.Data.DataTable dt = ZendatixMySql.dtAlgemeen("describe `" + tabel.Replace("`", "``") + "`", "", "", true);
            InvoegTabel = tabel;
            dtVelden = dt;

            // The three columns start at x 40, 300 and 400. The 250-wide name label ends where the
            // type column begins, and the 100-wide type label ends where the inputs begin.
            int leftPositionLabels = 40;
            int leftPositionDescription = leftPositionLabels + 260;
            int leftPositionTextboxes = leftPositionLabels + 360;

            // Generated rows start at y 100, below the designer controls, so clearing from here
            // keeps the table chooser intact.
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
                // The type is lowercased so that the tinyint test works whatever case describe
                // returns.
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

                // Every tinyint column, for example tinyint(1), gets a checkbox; knInvoegen_Click
                // stores its state as 1 or 0.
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

                    // Textboxes for NOT NULL columns are tinted light yellow.
                    if (dt.Rows[i]["Null"].ToString() == "NO")
                    {
                        tb.BackColor = Color.LightYellow;
                    }

                    this.Controls.Add(tb);
                }

                // Each row is 25 px high, so the third field sits at y 150.
                topPosition += 25;

            }


        }

        /// <summary>
        /// Voegt één record in de gekozen tabel in met de waarden van de tb- en cb-velden; een leeg auto_increment veld wordt weggelaten, een leeg veld wordt NULL
        /// </summary>
        private async void knInvoegen_Click(object sender, System.EventArgs e)
        {
            if (dtVelden == null)
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }
            List<string> velden = new List<string>();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            foreach (System.Data.DataRow veld in dtVelden.Rows)
            {
                string fieldName = veld["Field"].ToString();
                object waarde;
                // The lookups use the cb/tb names given when the rows were built.
                if (this.Controls["cb" + fieldName] is CheckBox cb)
                {
                    waarde = cb.Checked ? 1 : 0;
                }
                else
                {
                    string tekst = this.Controls["tb" + fieldName].Text;
                    // Leaving the column out of the list lets the database assign the
                    // auto_increment value.
                    if (tekst == "" && veld["Extra"].ToString().Contains("auto_increment")) continue;
                    waarde = tekst == "" ? (object)System.DBNull.Value : tekst;
                }
                velden.Add("`" + fieldName.Replace("`", "``") + "`");
                // Names are numbered from the count of parameters, so they stay consecutive when a
                // field is skipped. With id (auto, empty), naam and actief, the result is `naam`,
                // `actief` with @Veld0 and @Veld1.
                parameters.Add(new MySqlParameter("@Veld" + parameters.Count, waarde));
            }
            // Textbox values are passed as strings. A result of -1 shows nothing here, and any
            // other result confirms the insert.
            if (await clZendatixMySqlParameters.RunSQLAsync("Insert into `" + InvoegTabel.Replace("`", "``") + "` (" + string.Join(", ", velden) + ") values (" +
                string.Join(", ", parameters.Select(p => p.ParameterName)) + ")", parameters.ToArray()) != -1)
            {
                ZendatixMessageBoxNew.Show("Record ingevoegd in " + InvoegTabel, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }
        }

    }
}
