/*
 * Builds a name/value list over TBarcodeMicroPDF417EncodingMode, with one item for each value
 * Enum.GetValues returns, ordered by underlying value.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class MicroPDF417ModeList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<MicroPDF417ModeList> getEnumList()
    {

      List<MicroPDF417ModeList> _ComboList = new List<MicroPDF417ModeList>();
      Type enumType = typeof(TBarcodeMicroPDF417EncodingMode);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // Besides underscores becoming spaces, every digit 9 becomes a slash, so "X_9Y" would
        // display as "X /Y".
        _ComboList.Add(new MicroPDF417ModeList
        {
          Name = (c.ToString().Replace('_',
                       ' ').Replace('9', '/')),
          Value = (TBarcodeMicroPDF417EncodingMode)c
        });
      }
      return _ComboList;
    }
  }
}
