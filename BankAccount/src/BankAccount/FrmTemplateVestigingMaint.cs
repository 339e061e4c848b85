using RenteNix;

namespace BankAccount
{
    /// <summary>
    /// Vestiging van BankAccount; na sluiten terug naar het tabblad waarop het formulier geopend is
    /// </summary>
    public class FrmTemplateVestigingMaint : FrmVestigingMaint
    {
        public FrmTemplateVestigingMaint()
        {
            Name = "FrmTemplateVestigingMaint";
        }
    }
}
