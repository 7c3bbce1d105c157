// Stand-in for the TBarCode control (TECIT.TBarCode.Windows.BarcodeControl, not served here).
// Only what Printer.Controller calls: HEAD.cs's TBarcode_Model creates one with the parameterless
// constructor and does nothing else with it. Barcodes are drawn by ShapesEditorDll's Barcode_cls.
namespace TECIT.TBarCode.Windows
{
    using System.Windows.Forms;

    /// <summary>
    /// The barcode control; it has no barcode of its own to draw.
    /// </summary>
    public class BarcodeControl : Control
    {
        public BarcodeControl()
        {
        }
    }
}
