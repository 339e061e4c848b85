/*
 * Shows the fields whose local value CheckCurrentRecord replaced with the database value. For each
 * entry of publstVeldenAfwijkend it adds a label, a read-only green box with the object's current
 * value, and a read-only white box with the replaced local value. Clicking either box turns it
 * green and its partner white, pairing them by the "Database" or "Lokaal" suffix in their names.
 * The three public fields must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix.DataLayer
{
    public partial class FrmZendatixDataLayerDifferences : RenteNix.FrmZendatixBasisMaint
    {
        public System.Collections.Generic.List<String[]> publstVeldenAfwijkend;
        public System.Data.DataTable pubdtHuidigRecord;
        public object pubDataLayerObject;

        public FrmZendatixDataLayerDifferences()
        {
            InitializeComponent();
        }
        private void FrmZendatixDataLayerDifferences_Load(object sender, EventArgs e)
        {
            // Rows start at y 125 and are 35 pixels apart, so the third row sits at 195.
            int y = 125;
            for (int i = 0; i < publstVeldenAfwijkend.Count; i++)
            {
                string sVeldNaam = publstVeldenAfwijkend[i][0].ToString();

                ZendatixLabel lblVeldNaam = new ZendatixLabel();
                lblVeldNaam.Size = new Size(200, 25);
                lblVeldNaam.Location = new Point(25, y);
                lblVeldNaam.Text = sVeldNaam;
                this.Controls.Add(lblVeldNaam);

                ZendatixTextBox tbHuidig = new ZendatixTextBox();
                tbHuidig.Size = new Size(200, 25);
                tbHuidig.Location = new Point(250, y);
                // Because CheckCurrentRecord has already overwritten the property, this box shows
                // the database value.
                tbHuidig.Text = pubDataLayerObject.GetType().GetProperty("pub" + sVeldNaam).GetValue(pubDataLayerObject).ToString();
                tbHuidig.ReadOnly = true;
                tbHuidig.BackColor = Color.LightGreen;
                tbHuidig.Name = "tb" + sVeldNaam + "Database";
                tbHuidig.Click += new System.EventHandler(this.TbHuidig_Click);
                this.Controls.Add(tbHuidig);
                 

                ZendatixTextBox tbAangepast = new ZendatixTextBox();
                tbAangepast.Size = new Size(200, 25);
                tbAangepast.Location = new Point(475, y);
                // Index 1 holds the local value captured before it was overwritten.
                tbAangepast.Text = publstVeldenAfwijkend[i][1].ToString();
                tbAangepast.ReadOnly = true;
                tbAangepast.BackColor = Color.White;
                tbAangepast.Click += new System.EventHandler(this.TbHuidig_Click);
                tbAangepast.Name = "tb" + sVeldNaam + "Lokaal";
                this.Controls.Add(tbAangepast);

                y = y + 35;
            }
        }
        private void TbHuidig_Click(object sender, EventArgs e)
        {
            ZendatixTextBox tb = (ZendatixTextBox)sender;
            tb.BackColor = Color.LightGreen;
            string Naam = "";
            // Finds the partner box by swapping the suffix, for example "tbNaamDatabase" becomes
            // "tbNaamLokaal". The partner is then looked up by name in this form's Controls.
            if (tb.Name.IndexOf("Database") > -1)
            { 
                Naam = tb.Name.Replace("Database", "Lokaal");
            }
            else
            {
                Naam = tb.Name.Replace("Lokaal", "Database");
            }
            this.Controls[Naam].BackColor = Color.White;
        }
    }
}
