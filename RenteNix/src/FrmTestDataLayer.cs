/*
 * On load, reads a named property from a caller-supplied object by reflection and then calls its
 * SaveData method, so both public fields must be set before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmTestDataLayer : ZendatixForm
    {
        public object pubDataLayerObject;
        public string pubNaamInhoudProperty;
        public FrmTestDataLayer()
        {
            InitializeComponent();
        }

        private void FrmTestDataLayer_Load(object sender, EventArgs e)
        {
            // GetProperty returns null for an unknown name, so a wrong name throws here before
            // SaveData runs.
            pubDataLayerObject.GetType().GetProperty(pubNaamInhoudProperty).GetValue(pubDataLayerObject, null).ToString();
            pubDataLayerObject.GetType().GetMethod("SaveData").Invoke(pubDataLayerObject, null);
        }
    }
}
