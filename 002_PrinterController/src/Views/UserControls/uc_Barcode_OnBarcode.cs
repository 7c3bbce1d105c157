/*
 * Barcode settings panel; its controls, built by InitializeComponent in the designer half, are
 * exposed as public fields.
 */
using System;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls
{
    public partial class uc_Barcode_OnBarcode : UserControl
    {
        public uc_Barcode_OnBarcode()
        {
            // Creates every control; their fields are null until this returns.
            InitializeComponent();
        }

        private void uc_Barcode_OnBarcode_Load(object sender, EventArgs e)
        {

        }

        private void gbx_Barcode_Enter(object sender, EventArgs e)
        {

        }
    }
}
