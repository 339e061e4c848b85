namespace RenteNix
{
    /// <summary>
    /// Standaard kop- en voettekst voor rapporten: gezet als rapportparameters PageHeader en PageFooter.
    /// </summary>
    public static class clFastReport
    {
        public static void ZendatixPageHeader(FastReport.Report Rapport, string Tekst)
        {
            Rapport.SetParameterValue("PageHeader", Tekst);
        }

        public static void ZendatixPageFooter(FastReport.Report Rapport, string Tekst)
        {
            Rapport.SetParameterValue("PageFooter", Tekst);
        }
    }
}
