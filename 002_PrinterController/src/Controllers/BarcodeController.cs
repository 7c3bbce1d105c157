/*
 * Declares an empty internal barcode controller class with no members.
 */
using System.Windows.Forms;

using TECIT.TBarCode;

using ShapesEditorDll.Shapes;

namespace Printer.Controller.Controllers
{
    class BarcodeController
    {
    }
}
