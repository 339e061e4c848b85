// Stand-in for Edneeis.Controls.MultiColumnComboBox (not served by any registry): a ComboBox
// whose drop-down draws several columns of each row of its DataSource side by side (owner-draw).
// The column header (ShowColumnHeader) and images (ImageList/ImageIndexMember) are kept but not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        public class Column
        {
            public Column(string name) : this(name, name, 100) { }
            public Column(string name, int width) : this(name, name, width) { }
            public Column(string name, string header) : this(name, header, 100) { }
            public Column(string name, string header, int width)
            {
                Name = name;
                Header = header;
                Width = width;
            }

            public string Name { get; set; }
            public string Header { get; set; }
            /// <summary>Breedte in pixels; 0 = kolom niet tonen.</summary>
            public int Width { get; set; }
        }

        public MultiColumnComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public List<Column> Columns { get; } = new List<Column>();
        public bool ShowColumnHeader { get; set; }
        public bool ShowColumns { get; set; }
        public bool ShowImageInText { get; set; }
        public Border3DStyle ColumnHeaderBorderStyle { get; set; } = Border3DStyle.Flat;
        public string ImageIndexMember { get; set; } = "";
        public ImageList ImageList { get; set; }
        public Color SelectionBackColor { get; set; } = SystemColors.Highlight;
        public Color SelectionForeColor { get; set; } = SystemColors.HighlightText;

        /// <summary>Waarde (als tekst) van kolom naam in de geselecteerde regel; "" zonder selectie.</summary>
        public string GetSelectedColumn(string naam)
        {
            return SelectedIndex < 0 ? "" : Waarde(SelectedItem, naam);
        }

        private string Waarde(object regel, string naam)
        {
            PropertyDescriptor veld = TypeDescriptor.GetProperties(regel).Find(naam, true);
            return veld == null ? "" : Convert.ToString(veld.GetValue(regel));
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (ShowColumns)
            {
                int breedte = SystemInformation.VerticalScrollBarWidth;
                foreach (Column kolom in Columns)
                    breedte += Math.Max(kolom.Width, 0);
                if (breedte > DropDownWidth)
                    DropDownWidth = breedte;
            }
            base.OnDropDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                e.DrawBackground();
                return;
            }
            bool geselecteerd = (e.State & DrawItemState.Selected) != 0;
            Color voorkleur = geselecteerd ? SelectionForeColor : e.ForeColor;
            using (SolidBrush achtergrond = new SolidBrush(geselecteerd ? SelectionBackColor : e.BackColor))
                e.Graphics.FillRectangle(achtergrond, e.Bounds);
            object regel = Items[e.Index];
            TextFormatFlags opmaak = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (!ShowColumns || Columns.Count == 0 || (e.State & DrawItemState.ComboBoxEdit) != 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(regel), e.Font, e.Bounds, voorkleur, opmaak);
            else
            {
                int x = e.Bounds.Left;
                foreach (Column kolom in Columns)
                {
                    if (kolom.Width <= 0)
                        continue;
                    Rectangle vak = new Rectangle(x, e.Bounds.Top, kolom.Width, e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, Waarde(regel, kolom.Name), e.Font, vak, voorkleur, opmaak);
                    x += kolom.Width;
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
