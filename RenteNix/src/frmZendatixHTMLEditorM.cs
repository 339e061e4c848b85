/*
 * Hosts an editable HTML page in a WebBrowser and exposes its markup as a string through
 * pubHTMLCode. On Load a blank page is loaded and switched to design mode, then MaakToolStrip
 * builds localized menus. Their click handlers read the clicked item's text and send the matching
 * ExecCommand (FontSize, FontName, Bold and similar) to the current selection. pubHTMLCode wraps
 * bare markup in an HTML/BODY shell and falls back to prvHTMLCode when the browser has no
 * Document. The toolstrip, combobox and kn* handlers all call HTMLEditor.Document directly, so
 * they need a non-null Document.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenteNix;
using IxteRen;

namespace RenteNix
{
    public partial class frmZendatixHTMLEditor : ZendatixForm
    {
        /// <summary>
        /// MSHTML view of the loaded page, set in Load; it stays null when DomDocument does not
        /// expose IHTMLDocument2, and then design mode is not switched on.
        /// </summary>
        private MSHTML.IHTMLDocument2 doc;
        /// <summary>
        /// Always holds already-wrapped markup, because the setter wraps before storing.
        /// </summary>
        private string prvHTMLCode = "";   // zonder Document (Mono's WebBrowser) blijft de HTML hier bewaard

        public string pubHTMLCode
        {
            get { try
                {
                    // The live body markup is used whenever a Document exists; prvHTMLCode is read
                    // only when there is none.
                    string HTMLCode = HTMLEditor.Document == null ? prvHTMLCode : HTMLEditor.Document.Body.InnerHtml;
                    if (HTMLCode == null) { return ""; } 
                    else
                    { 
                        // The match is case-sensitive, so markup starting with a lowercase
                        // html/body pair is wrapped again. Example: body text abc is returned as
                        // <HTML><BODY contentEditable='true'>abc</BODY></HTML>.
                        if (HTMLCode.IndexOf("<HTML><BODY") == -1)
                        {
                            HTMLCode = "<HTML><BODY contentEditable='true'>" + HTMLCode + "</BODY></HTML>";
                        }
                        return HTMLCode;
                    }
                }
                catch
                {
                    // Any exception while reading, such as a Document without a Body, yields an
                    // empty string instead of propagating.
                    return "";
                }
             }
            set
            {
                string HTMLCode;
                HTMLCode = value;
                // value must not be null, since IndexOf on it would throw before anything is
                // stored; wrapping matches the getter so stored and returned markup share the same
                // shell.
                if (HTMLCode.IndexOf("<HTML><BODY") == -1)
                {
                    HTMLCode = "<HTML><BODY contentEditable='true'>" + value + "</BODY></HTML>";
                }
                // Without a Document the wrapped markup is only kept in the field; nothing reaches
                // the browser.
                if (HTMLEditor.Document == null) { prvHTMLCode = HTMLCode; return; }
                // Write sends the full markup to the document; the InnerHtml assignment below then
                // replaces the body content, and any failure there is swallowed so the Write
                // result remains.
                HTMLEditor.Document.Write(HTMLCode);

                try
                {
                    HTMLEditor.Document.Body.InnerHtml = HTMLCode;
                }
                catch
                { }
            }

        }

        public bool pubEditMogelijk = true;
        private string NewFontSize = "2";
        private string NewOpmaak = "";

        public frmZendatixHTMLEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before Shown; it must run before any command handler, since they all need the
        /// Document and design mode.
        /// </summary>
        private void frmZendatixHTMLEditor_Load(object sender, EventArgs e)
        {
            //Document Load
            HTMLEditor.DocumentText = "<html><body></body></html>";
            // The null-conditional leaves doc null when there is no Document, and the guard below
            // then skips design mode.
            doc = HTMLEditor.Document?.DomDocument as MSHTML.IHTMLDocument2;
            if (doc != null) { doc.designMode = "On"; }


            //Toolstrip aanmaken
            MaakToolStrip();

        }

        /// <summary>
        /// Rebuilds the whole toolstrip; clearing first makes a refresh replace the items instead
        /// of adding duplicates. Only the refresh handler passes true.
        /// </summary>
        private void MaakToolStrip(bool InclusiefTest = false)
        {
            //Maak Menustrip
            stripHTMLEditor.Items.Clear();

            // Captions switch on Program.pubTaalCode: ENG gives English text, any other code gives
            // Dutch.
            ToolStripMenuItem miFontSize = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "FontSize" : "Fontgrootte");
            stripHTMLEditor.Items.Add(miFontSize);

            ToolStripMenuItem miSmallSize = new ToolStripMenuItem("Small");
            miSmallSize.ToolTipText = Program.pubTaalCode == "ENG" ? "Use fontsize 1 for selected text" : "Gebruik lettergrootte 1 voor de geselecteerde tekst";
            
            miFontSize.DropDownItems.Add(miSmallSize);
            // These assignments run while the menu is built, so after MaakToolStrip NewFontSize
            // holds 4; TsmFontSize_Click sets it from the item text before using it.
            NewFontSize = "1"; 
            // All size items share TsmFontSize_Click, which tells them apart only by their Text,
            // so renaming Small, Medium, Large or Extra Large needs the same edit there.
            miSmallSize.Click += TsmFontSize_Click;

            ToolStripMenuItem miMediumSize = new ToolStripMenuItem("Medium");
            miMediumSize.ToolTipText = Program.pubTaalCode == "ENG" ? "Use fontsize 2 for selected text" : "Gebruik lettergrootte 2 voor de geselecteerde tekst";
            miFontSize.DropDownItems.Add(miMediumSize);
            NewFontSize = "2";
            miMediumSize.Click += TsmFontSize_Click;

            ToolStripMenuItem miLargeSize = new ToolStripMenuItem("Large");
            miLargeSize.ToolTipText = Program.pubTaalCode == "ENG" ? "Use fontsize 3 for selected text" : "Gebruik lettergrootte 3 voor de geselecteerde tekst";

            miFontSize.DropDownItems.Add(miLargeSize);
            NewFontSize = "3";
            miLargeSize.Click += TsmFontSize_Click;

            ToolStripMenuItem miExtraLargeSize = new ToolStripMenuItem("Extra Large");
            miExtraLargeSize.ToolTipText = Program.pubTaalCode == "ENG" ? "Use fontsize 4 for selected text" : "Gebruik lettergrootte 4 voor de geselecteerde tekst";
            miFontSize.DropDownItems.Add(miExtraLargeSize);
            NewFontSize = "4";
            miExtraLargeSize.Click += TsmFontSize_Click;

            ToolStripMenuItem miFontName = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Fontname" : "FontNaam");
            stripHTMLEditor.Items.Add(miFontName);
            // The item text is passed unchanged as the font name, so it must be a font the browser
            // knows.
            ToolStripMenuItem miFontArial = new ToolStripMenuItem("Arial");
            miFontName.DropDownItems.Add(miFontArial);
            miFontArial.Click += TsmFontNaam_Click;
            ToolStripMenuItem miFontVerdana = new ToolStripMenuItem("Verdana");
            miFontName.DropDownItems.Add(miFontVerdana);
            miFontVerdana.Click += TsmFontNaam_Click;

            //Opmaak (vet, onderstreept, italic, strikethrough
            ToolStripMenuItem miOpmaak = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Format" : "Opmaak");
            miOpmaak.ToolTipText= Program.pubTaalCode == "ENG" ? "Properties like bold, italic or underlined on selected text" : "Eigenschappen als vetgedrukt, schuin(italic) of onderstreept toevoeen aan geselecteerde tekst";
            stripHTMLEditor.Items.Add(miOpmaak);
            // Captions in both languages must equal the strings compared in TsmFontOpmaak_Click,
            // or the click ends in the not-found message.
            ToolStripMenuItem miOpmaakBold = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Bold" : "Vet");
            miOpmaak.DropDownItems.Add(miOpmaakBold);
            // As with the sizes, NewOpmaak ends as StrikeThrough after building; the handler
            // recomputes it per click.
            NewOpmaak = "Bold";
            miOpmaakBold.Click += TsmFontOpmaak_Click;
            ToolStripMenuItem miOpmaakUnderlined = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Underlined" : "Onderstreept");
            miOpmaak.DropDownItems.Add(miOpmaakUnderlined);
            NewOpmaak = "Underline";
            miOpmaakUnderlined.Click += TsmFontOpmaak_Click;
            ToolStripMenuItem miOpmaakItalic = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Italic" : "Schuin");
            miOpmaak.DropDownItems.Add(miOpmaakItalic);
            NewOpmaak = "Italics";
            miOpmaakItalic.Click += TsmFontOpmaak_Click;
            ToolStripMenuItem miOpmaakDelete = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Strikethrough" : "Doorgestreept");
            miOpmaak.DropDownItems.Add(miOpmaakDelete);
            NewOpmaak = "StrikeThrough";
            miOpmaakDelete.Click += TsmFontOpmaak_Click;

            //Help menu
            ToolStripMenuItem miHelp = new ToolStripMenuItem("Help");
            stripHTMLEditor.Items.Add(miHelp);
            ToolStripMenuItem miVersMenustrip = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Refresh" : "Ververs");
            miVersMenustrip.ToolTipText = Program.pubTaalCode == "ENG" ? "Refresh this menustrip" : "Ververs deze menustrip";
            miHelp.DropDownItems.Add(miVersMenustrip);
            miVersMenustrip.Click += TsmVerversMenustrip_Click;

            // The Test item appears only on refresh and only when Program.ZendatixMedewerker is
            // true; it gets no click handler.
            if (InclusiefTest && Program.ZendatixMedewerker)
            {
                ToolStripMenuItem miVerslaglegging = new ToolStripMenuItem("Test");
                miVerslaglegging.ToolTipText = "Test is succesvol";
                miHelp.DropDownItems.Add(miVerslaglegging);
            }

        }

        private void TsmFontNaam_Click(object sender, EventArgs e)
        {
            // ToolStripItem.ToString returns the item Text, for example Verdana, which becomes the
            // FontName argument applied to the selection.
            HTMLEditor.Document.ExecCommand("FontName", false, sender.ToString());
        }

        private void TsmFontOpmaak_Click(object sender, EventArgs e)
        {
            // Maps either language's caption to an ExecCommand name; for example Schuin or Italic
            // both give Italic.
            if (sender.ToString() == "Vet" || sender.ToString()=="Bold") { NewOpmaak = "Bold"; }
            else if (sender.ToString() == "Schuin" || sender.ToString()=="Italic") { NewOpmaak = "Italic"; }
            else if (sender.ToString() == "Onderstreept" || sender.ToString()=="Underlined") { NewOpmaak = "Underline"; }
            else if (sender.ToString() == "Doorgestreept" || sender.ToString()=="Strikethrough") { NewOpmaak = "StrikeThrough"; }
            else
            { ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Methode "+ sender.ToString() + " niet gevonden, waarschuw Zendatix Consultancy" : "Method "+sender.ToString() + " not found, please inform Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true,"","n/a"); };
            // For an unknown caption the message is shown and this call still runs with whatever
            // NewOpmaak held before.
            HTMLEditor.Document.ExecCommand(NewOpmaak, false, null);
        }

        private void TsmVerversMenustrip_Click(object sender, EventArgs e)
        {
            // Passing true adds the Test item for eligible users.
            MaakToolStrip(true);
        }

        private void TsmFontSize_Click(object sender, EventArgs e)
        {
            // Example: clicking Large sets 3, the HTML font size value sent to the selection
            // below.
            if (sender.ToString() == "Small") { NewFontSize = "1"; }
            else if (sender.ToString() == "Medium") { NewFontSize = "2"; }
            else if (sender.ToString() == "Large") { NewFontSize = "3"; }
            else if (sender.ToString() == "Extra Large") { NewFontSize = "4"; }
            else
            { ZendatixMessageBoxNew.Show("Fontgrootte "+sender.ToString() + " niet gedefinieerd, waarschuw Zendatix Consultancy","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a"); }
            // An unknown caption keeps the previous NewFontSize, which is still sent after the
            // message.
            HTMLEditor.Document.ExecCommand("FontSize", false, NewFontSize);
        }

        //MultiColumnCombobox mcbFontKeuze
        Edneeis.Controls.MultiColumnComboBox mcbFontKeuze = new Edneeis.Controls.MultiColumnComboBox();

        private void McbFontKeuze_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is chosen, so no command is sent.
            if (mcbFontKeuze.SelectedIndex == -1) { return; };
            HTMLEditor.Document.ExecCommand("FontName", false, mcbFontKeuze.SelectedValue.ToString());
            // Clearing the choice lets the same font be picked again; if this raises the event
            // again, the -1 check above returns at once.
            mcbFontKeuze.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds a font picker on the given form through Formulieren.MaakMcb, from a one-column
        /// table of Arial and Verdana that supplies both the stored value and the displayed text.
        /// </summary>
        public void mcbFontKeuzeCreate(Form formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelpTekst)
        {
            DataTable FontDatatable = new DataTable();
            FontDatatable.Columns.Add("FontNaam", typeof(string));
            FontDatatable.Rows.Add(new object[] { "Arial" });
            FontDatatable.Rows.Add(new object[] { "Verdana" });

            // One row per shown column: source column, header text and width.
            string[,] grbFontKeuze = new string[,] { { "FontNaam", "Font", "100" } };

            Formulieren.MaakMcb(
                 formulier, //formulier
                 tbVoorbeeld,
                 FontDatatable,    //Tabel met data
                 "mcbFontKeuze",        //Naam multicolumn-combobox
                 grbFontKeuze, //kolomnaam, kolomnaamInTekst, kolomnaamBreedte
                 "FontNaam",    //VeldValue
                 "FontNaam",  //VeldDisplay
                 ttHelpTekst);  //toolTipMsg
        }

        private void knBold_Click(object sender, EventArgs e)
        {
            HTMLEditor.Document.ExecCommand("Bold", false, null);
        }

        /// <summary>
        /// Runs after Load; the null-conditional skips the Write when the browser has no Document.
        /// </summary>
        private void frmZendatixHTMLEditor_Shown(object sender, EventArgs e)
        {
            HTMLEditor.Document?.Write(string.Empty);
        }

        private void knVerdana_Click(object sender, EventArgs e)
        {
            HTMLEditor.Document.ExecCommand("FontName", false, "Verdana");
        }

        private void knReset_Click(object sender, EventArgs e)
        {
            // Round-trips the markup through the getter and setter, so bare body content comes
            // back wrapped and is written into the document again.
            string HoudVast = pubHTMLCode;
            pubHTMLCode = HoudVast;
        }

        private void knFontSmall_Click(object sender, EventArgs e)
        {
            HTMLEditor.Document.ExecCommand("FontSize", false, "1");
        }

        private void knFontMedium_Click(object sender, EventArgs e)
        {
            HTMLEditor.Document.ExecCommand("FontSize", false, "2");
        }

        private void knFontLarge_Click(object sender, EventArgs e)
        {
            HTMLEditor.Document.ExecCommand("FontSize", false, "3");
        }

        /// <summary>
        /// Hooked up in InitializeComponent, but its body is empty, so no step waits for the page
        /// to finish loading.
        /// </summary>
        private void HTMLEditor_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
    }
}
