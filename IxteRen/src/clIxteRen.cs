/*
 * Gives Markdown helpers: a short cheat-sheet text, Markdown-to-HTML conversion through Markdig
 * with its advanced extensions, and rendering of a DataTable as a pipe-delimited Markdown table.
 * The methods share no state.
 */
namespace IxteRen
{
    using System.Data;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Markdig;

    public static class clIxteRen
    {
        /// <summary>
        /// Entries are joined with no separator, so each one carries its own CRLF.
        /// </summary>
        public static string MarkDownCheatSheet() { return string.Concat(new List<string>() {
            "# = Heading 1, ## = Heading 2 etc\r\n",
            "*italic*, **bold**\r\n " ,
            ">blockquote (verticale balk, zet ook een lege regel voor en na\r\n",
            "1. Ordered list (cijfer is onbelangrijk\r\n",
            "Tab 1. Sublijst\r\n"   });

        }
    public static string MarkDownToHTML(string inputMarkDown)
        {
            // A new pipeline is built on every call.
            var pipeline = new MarkdownPipelineBuilder()
                                .UseAdvancedExtensions()
                                .Build();

            return Markdown.ToHtml(inputMarkDown, pipeline).ToString();
            
        }
        private static void MarkDownPipeline(string InpubMarkDown)
        {
            var pipeline = new MarkdownPipelineBuilder()
                .UseAdvancedExtensions()
                .Build();

        }
        public static StringBuilder AsMarkdownTable(DataTable source)
        {
            // The output has a header line, a separator line, then one line per row; for columns
            // A,B and row (1,"x ") it gives "|A|B|", "|----|----|", "|1|x|".
            var result = new StringBuilder();

            // Write columns
            foreach (DataColumn column in source.Columns)
            {
                result.Append("|").Append(column.ColumnName.Trim());
            }

            result.AppendLine("|");

            // Second line, aligns the content
            for (var i = 0; i < source.Columns.Count; i++)
            {
                result.Append("|----");
            }
            result.AppendLine("|");

            // Write rows
            foreach (DataRow row in source.Rows)
            {
                foreach (var value in row.ItemArray)
                {
                    // Convert.ToString turns null cells into empty text before trimming.
                    result.Append("|").Append(Convert.ToString(value).Trim());
                }
                result.AppendLine("|");
            }

            return result;

        }
    
         

    }
}
