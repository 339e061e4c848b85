/*
 * Checks the clIxteRen helpers that turn Markdown into HTML and a DataTable into a Markdown table.
 */
using System.Data;
using IxteRen;
using Xunit;

namespace Tests
{
    public class IxteRenTests
    {
        [Fact]
        public void MarkDownToHTML_MaaktKopEnTabel()
        {
            string html = clIxteRen.MarkDownToHTML("# Titel\n\n|A|B|\n|--|--|\n|1|2|\n");
            Assert.Contains("<h1", html);
            Assert.Contains("Titel</h1>", html);
            Assert.Contains("<table>", html);
            Assert.Contains("<td>2</td>", html);
        }

        [Fact]
        public void AsMarkdownTable_GeeftKoppenEnRegels()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Naam");
            dt.Columns.Add("Bedrag", typeof(int));
            dt.Rows.Add(" Jan ", 12);
            string md = clIxteRen.AsMarkdownTable(dt).ToString();
            // The Replace chain turns every \r\n or bare \n into \r\n, so the comparison holds
            // whichever line ending AsMarkdownTable writes; the expected text also shows " Jan "
            // trimmed.
            Assert.Equal("|Naam|Bedrag|\r\n|----|----|\r\n|Jan|12|\r\n", md.Replace("\r\n", "\n").Replace("\n", "\r\n"));
            Assert.Contains("<td>Jan</td>", clIxteRen.MarkDownToHTML(md));
        }
    }
}
