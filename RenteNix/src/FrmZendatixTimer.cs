/*
 * Shows a read-only notice that closes itself when its timer first ticks, by default after 3000
 * ms. The interval is fixed in the constructor, but the timer is only started in Load, so the
 * countdown begins when the form is loaded rather than when it is created.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTimer : RenteNix.ZendatixForm
    {
        #region desigerdefinities
        public string pubMededeling;
        public bool pubShowYesNoButtons;
        public bool pubYesButtonPushed;
        /// <summary>
        /// Read once, in the constructor; a value assigned after construction does not change the
        /// timer interval.
        /// </summary>
        public int pubDuurTonen = 3000;
        public string pubButtonYesCaption = "Ja";
        public string pubButtonNoCaption = "Nee";
        public string pubButtonYesTooltip = "";
        public string pubButtonNoTooltip = "";

        public FrmZendatixTimer()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                ttFormulier.Interval = pubDuurTonen;
            }
            else
            {
                ttFormulier.Enabled = false;
                ttFormulier.Interval = 0;
            }
        }

        public FrmZendatixTimer(string Mededeling) : this()
        {
            // Sets only the text; the display time and button settings keep their defaults.
            pubMededeling = Mededeling;
        }
        #endregion
        #region abstractcode
        #endregion

        #region zendatixcode
        private void FrmZendatixTimer_Load(object sender, EventArgs e)
        {
            tbMededeling.Text = pubMededeling;
            if(!DesignMode)
            {
                ttFormulier.Enabled = true;
            }
        }

        private void ttFormulier_Tick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
