/*
 * Drops the tables in one MySQL database whose names match, or do not match, a LIKE pattern. Both
 * buttons call VerwijderTabellen. It builds connection strings from the text boxes and lists the
 * base tables from information_schema. It then filters that list in memory with DataTable.Select
 * and drops each remaining table in turn.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace RenteNix
{
    public partial class FrmDropTables : Form
    {
        public FrmDropTables()
        {
            InitializeComponent();
        }

        private void tbGebruiker_TextChanged(object sender, EventArgs e)
        {

        }

        private void knPatroon_Click(object sender, EventArgs e)
        {
            VerwijderTabellen(true);
        }

        private async void VerwijderTabellen(Boolean Patroon)
        {
            // Connects to the chosen database; the DROP statements run over this connection.
            string ConnectString = "server=" + tbServer.Text + ";uid=" + tbGebruiker.Text + ";pwd=" + tbWachtwoord.Text + ";database=" + tbDatabase.Text + ";";
            // Uses the same credentials, but on information_schema to read the table list.
            string sConnectStrig = "server=" + tbServer.Text + ";uid=" + tbGebruiker.Text + ";pwd=" + tbWachtwoord.Text + ";database=information_schema;";
            
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select Table_name, Table_schema from Tables where Table_Type = 'BASE TABLE';" ,sConnectStrig, "Terug", false);


            String Filter="niks";
            if (Patroon)
            {
                // The pattern is evaluated by DataTable.Select, whose LIKE accepts * or %
                // wildcards, so BS* selects every table whose name starts with BS.
                Filter = "Table_name like '" + tbPatroon.Text + "'";
            }
            else
            {
                Filter = "Table_name not like '" + tbPatroon.Text + "'";
            }
            // information_schema toont de tabellen van alle databases van de gebruiker: alleen die van de gekozen database
            DataRow[] Rijenvervallen = dt.Select("Table_schema = '" + tbDatabase.Text.Replace("'", "''") + "' and " + Filter);

            // Each drop is awaited before the next starts, and each table name is wrapped in
            // backticks.
            for (int i = 0; i <= Rijenvervallen.GetUpperBound(0); i++)
            {
                await ZendatixMySql.RunSQLAsync("Drop table `" + Rijenvervallen[i]["Table_name"] + "`", ConnectString, true, true);
            }
        }

        private void knNietPatroon_Click(object sender, EventArgs e)
        {
            VerwijderTabellen(false);
        }
    }
}
