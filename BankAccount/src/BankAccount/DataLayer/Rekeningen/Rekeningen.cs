using System.Data;
using System.Threading.Tasks;

namespace BankAccount.DataLayer.Rekeningen
{
    /// <summary>
    /// De bankrekeningen die het inlezen kent: een administratie is een bankrekening per jaar,
    /// AdministratieCode is het rekeningnummer en AdministratieBankDefinitie de bank
    /// </summary>
    public class Rekeningen
    {
        public static async Task<DataTable> dtRekeningen(bool RefreshDataTable = false)
        {
            DataTable dtAdministraties = await Administraties.Administraties.pubdtAdministraties(RefreshDataTable);
            if (dtAdministraties.Columns.Count == 0)
            {
                return dtAdministraties;
            }
            return dtAdministraties.DefaultView.ToTable(true, "AdministratieCode", "AdministratieBankDefinitie");
        }
    }
}
