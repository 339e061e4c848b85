/*
 * Reduces a phone number to its digits and accepts it as a mobile number only in two forms.
 */
namespace RenteNix
{
    public static class ZendatixSMS
    {

       static public bool CheckGSM(string GSMtoCheck , out string ValidGSM)
        {
            string _gsm = "";
            // Keeps only the ASCII digits 0-9 (codes 48-57), so "+31 6-1234 5678" becomes
            // "31612345678". ValidGSM receives this digit string even when the check fails.
            for (int i = 0; i < GSMtoCheck.Length; i++)
            {
                if ((int)GSMtoCheck[i] > 47 && (int)GSMtoCheck[i] < 58)
                {
                    _gsm += GSMtoCheck[i].ToString();
                }
            }


            ValidGSM = _gsm;


            // Accepts 10 digits starting with "06", or 11 digits starting with "316" as in the
            // example above. Any other length is rejected.
            if (_gsm.Length == 10){
                if (_gsm.Substring(0, 2) == "06") { 
                    return true;
                } else
                {
                    return false;
                }
            }
            else {


                if (_gsm.Length == 11) {
                    if (_gsm.Substring(0, 3) == "316") {
                        return true;
                    } else
                    {
                        return false;
                    }
                }


                else {
                    return false;
                }
            
            
            }
            
       }




    }

}
