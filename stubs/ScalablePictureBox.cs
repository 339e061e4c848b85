// Stand-in for QAlbum.ScalablePictureBox (not served by any registry): a UserControl holding a
// docked PictureBox that scales its image to fit (SizeMode Zoom).
using System.Windows.Forms;

namespace QAlbum
{
    public class ScalablePictureBox : UserControl
    {
        public ScalablePictureBox()
        {
            PictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(PictureBox);
        }

        public PictureBox PictureBox { get; }
    }
}
