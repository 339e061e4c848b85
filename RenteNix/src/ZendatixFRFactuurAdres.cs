/*
 * Declares a class whose only member is the private string property FactuurKlantNaam, with an
 * empty constructor.
 */
namespace RenteNix
{
    class ZendatixFRFactuurAdres
    {
        private string FactuurKlantNaam { get; set; }

        public ZendatixFRFactuurAdres()
        {

        }
    }
}
