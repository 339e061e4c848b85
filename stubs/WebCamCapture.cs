// Stand-in for the WebCamCapture user control (camera capture; not served by any registry): no camera
// device is driven. Start/Stop only switch the state that the control shows.
using System.Drawing;
using System.Windows.Forms;

namespace WebCamCapture
{
    public class UserControl1 : UserControl
    {
        private readonly Label lblStatus = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Camera gestopt" };

        public UserControl1()
        {
            Controls.Add(lblStatus);
        }

        /// <summary>De parameter volgt de aanroep; zonder apparaat heeft hij geen betekenis.</summary>
        public void Start(bool direct)
        {
            lblStatus.Text = "Camera gestart (geen apparaat aanwezig)";
        }

        public void Stop()
        {
            lblStatus.Text = "Camera gestopt";
        }
    }
}
