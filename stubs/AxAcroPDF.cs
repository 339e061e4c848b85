// Stand-in for AxAcroPDFLib.AxAcroPDF (the Adobe Reader ActiveX wrapper; not served by any registry and
// needing COM): a plain control that holds the loaded PDF file and shows its name. No PDF is rendered.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : UserControl, ISupportInitialize
    {
        private readonly Label lblBestand = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public AxAcroPDF()
        {
            Controls.Add(lblBestand);
        }

        /// <summary>Designer-status van het ActiveX-control; wordt genegeerd.</summary>
        public AxHost.State OcxState { get; set; }

        public void LoadFile(string bestand)
        {
            lblBestand.Text = "PDF: " + bestand;
        }

        /// <summary>Het onderliggende object; hier het control zelf (LoadFile is via reflectie aan te roepen).</summary>
        public object GetOcx() => this;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
