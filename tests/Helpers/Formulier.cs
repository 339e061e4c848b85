using System.Linq;
using System.Windows.Forms;

namespace Tests.Helpers
{
    /// <summary>
    /// Controls van een formulier op naam, zoals een gebruiker ze ziet
    /// </summary>
    public static class Formulier
    {
        public static T Zoek<T>(Control frm, string naam) where T : Control
        {
            return frm.Controls.Find(naam, true).OfType<T>().First();
        }

        public static void Typ(Control frm, string naam, string tekst)
        {
            Zoek<Control>(frm, naam).Text = tekst;
        }

        /// <summary>
        /// Klikt na afloop van de huidige gebeurtenis (een modale dialoog in de klik blokkeert de aanroeper niet)
        /// </summary>
        public static void Klik(Control frm, string naam)
        {
            Button knop = Zoek<Button>(frm, naam);
            knop.BeginInvoke(new System.Action(knop.PerformClick));
        }
    }
}
