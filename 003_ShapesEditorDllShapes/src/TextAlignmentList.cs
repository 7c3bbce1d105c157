/*
 * Lists each TBarcodeTextAlignment value with its unmodified identifier as the name, building a
 * new list on each call.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class TextAlignmentList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<TextAlignmentList> getEnumList()
    {
      List<TextAlignmentList> _ComboList = new List<TextAlignmentList>();
      Type enumType = typeof(TBarcodeTextAlignment);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // The initializer sets Value before Name. The order has no effect, since neither
        // auto-property setter does more than store.
        _ComboList.Add(new TextAlignmentList
        {
          Value = (TBarcodeTextAlignment)c,
          Name = c.ToString()
        });
      }
      return _ComboList;
    }
  }
}
