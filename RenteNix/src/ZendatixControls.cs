/*
 * Declares WinForms control subclasses that carry extra per-control properties: texts in Dutch,
 * English and German, an English tooltip, a staff-only flag and field-kind flags. The controls do
 * not act on these themselves, apart from the auto-text replacement in ZendatixTextBox and the
 * progress bar colour. The label, button and text box expose their help ID through IContextHelp;
 * the check box has a ContextHelpID of its own but does not implement the interface. The tab and
 * grid column classes add a few flags or nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Contexthelp van een formulier of control
    /// </summary>
    public interface IContextHelp
    {
        /// <summary>
        /// Gives one way to read a help ID from a label, button or text box, whatever its concrete
        /// class.
        /// </summary>
        string ContextHelpID { get; }
    }

    /// <summary>
    /// Tekstvak met de Zendatix-eigenschappen (meertalig, veldsoort, help)
    /// </summary>
    public class ZendatixTextBox : TextBox, IContextHelp
    {
        public string ContextHelpID { get; set; } = "";
        public string TextOld { get; set; } = "";
        public bool ZendatixAnalyeseerVeld { get; set; }
        public bool ZendatixAutoTextVeld { get; set; }
        public bool ZendatixDatumTijdVeld { get; set; }
        public bool ZendatixDatumVeld { get; set; }
        public string ZendatixDbType { get; set; }
        public bool ZendatixDoubleVeld { get; set; }
        public int ZendatixHelpNummer { get; set; }
        public string ZendatixTextDUT { get; set; } = "";
        public string ZendatixTextENG { get; set; } = "";
        public string ZendatixTextGER { get; set; } = "";
        public bool ZendatixTijdVeld { get; set; }
        public string ZendatixToolTipENG { get; set; } = "";
        /// <summary>
        /// Alleen zichtbaar voor ZendatixMedewerkers
        /// </summary>
        public bool ZendatixVeld { get; set; }

        /// <summary>
        /// In een ZendatixAutoTextVeld wordt ..code gevolgd door een spatie vervangen door de autotekst (clAutotekst)
        /// </summary>
        protected override async void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only text beginning with ".." in a box with ZendatixAutoTextVeld set goes to
            // clAutotekst.AutoTekst; any other change returns at once.
            if (!ZendatixAutoTextVeld || !Text.StartsWith("..")) return;
            // The method is async void, so the await hands control back to the message loop and
            // the text can change again before the result arrives.
            string Tekst = await clAutotekst.AutoTekst(Text);
            // Assigning Text fires OnTextChanged again; the comparison ends that cycle once
            // AutoTekst returns the text unchanged. The caret is moved after the new text so
            // typing continues at the end.
            if (Tekst != Text) { Text = Tekst; SelectionStart = Text.Length; }
        }
    }

    public class ZendatixLabel : Label, IContextHelp
    {
        public string ContextHelpID { get; set; } = "";
        public DateTime ZendatixDatum { get; set; }
        public string ZendatixTextDUT { get; set; } = "";
        public string ZendatixTextENG { get; set; } = "";
        public string ZendatixTextGER { get; set; } = "";
        public string ZendatixToolTipENG { get; set; } = "";
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixButton : Button, IContextHelp
    {
        public string ContextHelpID { get; set; } = "";
        public TextBox pubBijbehorendeTextBox { get; set; }
        public string ZendatixTextDUT { get; set; } = "";
        public string ZendatixTextENG { get; set; } = "";
        public string ZendatixTextGER { get; set; } = "";
        public string ZendatixToolTipENG { get; set; } = "";
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixCheckBox : CheckBox
    {
        public bool Adjustable { get; set; }
        public string ContextHelpID { get; set; } = "";
        public int ZendatixBevoegdheidNummer { get; set; }
        public int ZendatixIDInt { get; set; }
        public string ZendatixTextDUT { get; set; } = "";
        public string ZendatixTextENG { get; set; } = "";
        public string ZendatixTextGER { get; set; } = "";
        public string ZendatixToolTipENG { get; set; } = "";
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixProgressBar : ProgressBar
    {
        /// <summary>
        /// Maps straight onto ForeColor, so setting either one sets the other.
        /// </summary>
        public Color ProgressBarColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }

    public class ZendatixTabControl : TabControl
    {
    }

    public class ZendatixTabPage : TabPage
    {
    }

    /// <summary>
    /// Tekstkolom; ZendatixZendatixBreedte = alleen voor ZendatixMedewerkers
    /// </summary>
    public class ZendatixDataGridViewColumn : DataGridViewColumn
    {
        public bool ZendatixZendatixBreedte { get; set; }
        public bool ZendatixZoom { get; set; }
        public bool ZendatixColumnDatum { get; set; }
        public bool ZendatixColumnDouble { get; set; }

        /// <summary>
        /// Passing a DataGridViewTextBoxCell makes it the column's cell template, so cells of this
        /// column are text box cells.
        /// </summary>
        public ZendatixDataGridViewColumn() : base(new DataGridViewTextBoxCell())
        {
        }
    }

    public class ZendatixDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public bool ZendatixZendatixBreedte { get; set; }
        public bool AjustPossible { get; set; }

        /// <summary>
        /// The parameterless constructor chains with false, so AjustPossible starts off unless a
        /// caller passes true.
        /// </summary>
        public ZendatixDataGridViewCheckBoxColumn() : this(false)
        {
        }

        public ZendatixDataGridViewCheckBoxColumn(bool Adjustable)
        {
            AjustPossible = Adjustable;
        }
    }

    public class ZendatixDataGridViewButtonColumn : DataGridViewButtonColumn
    {
        public bool ZendatixZendatixBreedte { get; set; }
    }
}
