using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Basisformulier van alle Zendatix-formulieren: tooltip en sleutelwaarden van het getoonde record
    /// </summary>
    public class ZendatixForm : Form
    {
        public ToolTip ttZendatix;
        /// <summary>
        /// Sleutel van het record; -1 = nieuw record
        /// </summary>
        public int pubKeyValueInt = -1;
        public string pubKeyValueString = "";
        public string pubNaamTabblad = "";
        public string ZendatixNaamTabblad = "";

        public ZendatixForm()
        {
            ttZendatix = new ToolTip();
        }

        /// <summary>
        /// Het actieve formulier voor de gelogde gebruikersmeldingen (ZendatixMessageBoxNew): het formulier dat getoond wordt
        /// (los of op een tabblad, ook bij het wisselen van tabblad) of weer geactiveerd
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            if (Visible) { Program.pubLastActivatedForm = Name; }
            base.OnVisibleChanged(e);
        }

        protected override void OnActivated(System.EventArgs e)
        {
            Program.pubLastActivatedForm = Name;
            base.OnActivated(e);
        }
    }
}
