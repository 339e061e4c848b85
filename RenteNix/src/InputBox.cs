/*
 * Asks for one line of text in a modal dialog built in code. The prompt label wraps at 460 pixels,
 * and the text box and buttons are placed below the measured label height. Only OK copies the
 * typed text into the result; Cancel, Escape or closing the window leaves it "". The dialog is
 * disposed by the using block after the text has been read.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public class InputBoxResult
    {
        /// <summary>
        /// De ingevoerde tekst, "" bij Annuleren
        /// </summary>
        public string Text = "";
    }

    /// <summary>
    /// Vraagt met een modaal venster om een tekst
    /// </summary>
    public static class InputBox
    {
        /// <param name="p5">wordt niet gebruikt: de aanroepen laten niet zien waar deze voor dient</param>
        public static InputBoxResult Show(string prompt, string title = "", string deflt = "", bool typePassword = false, bool p5 = false)
        {
            InputBoxResult Resultaat = new InputBoxResult();
            using (Form frmInvoer = new Form())
            {
                Label lblVraag = new Label { Text = prompt, AutoSize = true, MaximumSize = new Size(460, 0), Location = new Point(12, 12) };
                // Text box top = 12 top margin + wrapped label height + 8 gap. For example, a
                // label 13 pixels high gives 33.
                int Onder = 12 + lblVraag.GetPreferredSize(new Size(460, 0)).Height + 8;
                TextBox tbInvoer = new TextBox { Text = deflt, UseSystemPasswordChar = typePassword, Location = new Point(12, Onder), Width = 460 };
                // Both buttons sit 32 pixels below the text box top: OK at x 316 and Annuleren at
                // x 397, inside a client width of 484.
                Button knOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(316, Onder + 32) };
                Button knAnnuleren = new Button { Text = "Annuleren", DialogResult = DialogResult.Cancel, Location = new Point(397, Onder + 32) };

                frmInvoer.Text = title;
                frmInvoer.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmInvoer.StartPosition = FormStartPosition.CenterScreen;
                frmInvoer.MinimizeBox = false;
                frmInvoer.MaximizeBox = false;
                frmInvoer.ShowInTaskbar = false;
                // The height follows the label, so a longer prompt makes a taller dialog; the
                // extra 67 leaves room for the buttons.
                frmInvoer.ClientSize = new Size(484, Onder + 67);
                frmInvoer.Controls.AddRange(new Control[] { lblVraag, tbInvoer, knOK, knAnnuleren });
                // Enter acts as OK and Escape as Annuleren; each button's DialogResult closes the
                // dialog.
                frmInvoer.AcceptButton = knOK;
                frmInvoer.CancelButton = knAnnuleren;

                if (frmInvoer.ShowDialog() == DialogResult.OK)
                {
                    // The text is read inside the using block, before the form and its text box
                    // are disposed.
                    Resultaat.Text = tbInvoer.Text;
                }
            }
            return Resultaat;
        }
    }
}
