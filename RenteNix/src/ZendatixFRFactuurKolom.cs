/*
 * Declares a class whose only member is the private string property FactuurKolomHeader, with an
 * empty constructor.
 */
namespace RenteNix
{
    class ZendatixFRFactuurKolom
    {
        private string FactuurKolomHeader { get; set; }

        public ZendatixFRFactuurKolom()
        {

        }
    }
}
