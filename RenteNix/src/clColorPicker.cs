using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public static class clColorPicker
    {
        public static bool ColorPicker(ref int Red, ref int Green, ref int Blue, bool boolAllowCustomColors, bool boolAllowShowHelp, bool boolShowSolidColors, bool boolShowErrorMessages)
        {
            //Check the user has sent back the correct values
            if (Red < 0 || Red > 255 || Green < 0 || Green > 255 || Blue < 0 || Blue > 255)
            {
                //Uh oh!! We cant do anything without color!
                if (boolShowErrorMessages)
                {
                    ZendatixMessageBoxNew.Show("The supplied value for one of the colors Red/Green/Blue was either < 0 or > 255");
                }
                return false;
            }

            //Create a new color dialog
            ColorDialog colorDlg = new ColorDialog();

            //Set the options for the dialog
            colorDlg.AllowFullOpen = boolAllowCustomColors;
            colorDlg.ShowHelp = boolAllowShowHelp;
            colorDlg.SolidColorOnly = boolShowSolidColors;

            //Choose the default color
            colorDlg.Color = Color.FromArgb(Red, Green, Blue);

            //Display the dialog!
            colorDlg.ShowDialog();

            //Return the color of the dialog
            Red = colorDlg.Color.R;
            Blue = colorDlg.Color.B;
            Green = colorDlg.Color.G;

            return true;
        }
    }
}
