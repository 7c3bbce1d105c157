using System.Windows.Forms;

namespace JalsaVex.Controls
{
  /// <summary>
  /// NumericUpDown that shows a unit after the number, such as "12.5 mm".
  /// </summary>
  public class UOMNumericUpDown : NumericUpDown
  {
    private string _UOM;
    /// <summary>
    /// Gets and sets unit of measurement
    /// </summary>
    public string UOM { get { return _UOM; } set { _UOM = value; } }

    /// <summary>
    /// Initializes a new instance of the <see cref="UOMNumericUpDown"/> class.
    /// </summary>
    public UOMNumericUpDown() : base() { }
    protected override void UpdateEditText()
    {
      // With UOM null the text ends in a trailing space, e.g. "5 ".
      Text = Value + " " + UOM;
    }
  }
}
