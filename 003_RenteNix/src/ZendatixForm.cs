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
    }
}
