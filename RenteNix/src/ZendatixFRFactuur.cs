/*
 * Keeps the columns passed to AddFactuurKolom in a private list, and every add returns true.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenteNix
{
    class ZendatixFRFactuur
    {
        List<ZendatixFRFactuurKolom> FactuurKolommen = new List<ZendatixFRFactuurKolom>();

        public bool AddFactuurKolom(ZendatixFRFactuurKolom Kolom)
        {
            FactuurKolommen.Add(Kolom);
            return true;
        }

        public ZendatixFRFactuur()
        {
        }
    }
}
