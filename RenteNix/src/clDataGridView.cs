/*
 * Creates a grid with fixed settings, sizes it to the containing form, adds it to that form's
 * controls and returns it; CreateDGV simply forwards to MaakDGV.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public static class clDataGridView
    {
        public static ZendatixDataGridView CreateDGV(Form ContainingForm)
        {
            return MaakDGV(ContainingForm);
        }

        public static ZendatixDataGridView MaakDGV(Form ContainingForm)
        {
            ZendatixDataGridView NewDGV = new ZendatixDataGridView();
            NewDGV.AutoGenerateColumns = false;
            NewDGV.AllowUserToAddRows = false;
            NewDGV.AllowUserToDeleteRows = false;
            NewDGV.AllowUserToOrderColumns = true;
            NewDGV.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            NewDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The grid sits at (25, 62) and is 50 px narrower and 100 px shorter than the form's
            // outer size; anchoring on all four sides then resizes it along with the form.
            NewDGV.Location = new Point(25, 62);
            // Every grid created here gets the name dgvSelect.
            NewDGV.Name = "dgvSelect";
            NewDGV.Width = ContainingForm.Width - 50;
            NewDGV.Height = ContainingForm.Height - 100;
            NewDGV.AutoGenerateColumns = false;        ContainingForm.Controls.Add(NewDGV);        return NewDGV;
        }
    }
}
