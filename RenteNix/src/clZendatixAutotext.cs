/*
 * Caches the autotext snippet table. It is read from the database on first use, and read again
 * whenever the cache is null or has no columns.
 */
using System.Data;

namespace RenteNix
{
    /// <summary>
    /// Autotext snippets uit {prefix}{vestiging}SCRSnippets; een lege DataTable toekennen laat ze opnieuw inlezen
    /// </summary>
    public static class clZendatixAutotext
    {
        private static DataTable prvdtAutotextSnippets;

        public static DataTable dtAutotextSnippets
        {
            get
            {
                // The zero-column check is what makes assigning new DataTable() force a fresh read
                // on the next get.
                if (prvdtAutotextSnippets == null || prvdtAutotextSnippets.Columns.Count == 0)
                {
                    prvdtAutotextSnippets = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "SCRSnippets order by SnippetCode", "", "Terug", true);
                }
                return prvdtAutotextSnippets;
            }
            set { prvdtAutotextSnippets = value; }
        }
    }
}
