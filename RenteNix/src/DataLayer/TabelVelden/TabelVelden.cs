/*
 * Its constructor only shows a message when Program.pubNaamTabelVeldenTabel is an empty string.
 */
namespace RenteNix.DataLayer.TabelVelden
{
    class TabelVelden
    {
        public TabelVelden()
        {
            if(Program.pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("RenteNix.Program.pubNaamTabelVeldenTabel is niet ingevuld, waarschuw Zendatix Consultancy");
                return;
            }
        }
    }
}
