namespace RenteNix
{
    /// <summary>
    /// Opschriften voor de knoppen van MessageBox. Onder Windows haakt Register() in op MessageBox om deze opschriften
    /// te tonen; hier (Mono) bewaren Register/Unregister alleen of er geregistreerd is en blijven de knoppen ongewijzigd.
    /// </summary>
    public static class MessageBoxManager
    {
        public static string Yes = "&Ja";
        public static string No = "&Nee";
        public static string Retry = "&Opnieuw";

        public static bool Geregistreerd { get; private set; }

        public static void Register()
        {
            Geregistreerd = true;
        }

        public static void Unregister()
        {
            Geregistreerd = false;
        }
    }
}
