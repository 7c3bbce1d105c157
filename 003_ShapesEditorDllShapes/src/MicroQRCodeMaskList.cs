/*
 * Turns each MicroQRCODEMask member into a name/value item, in Enum.GetValues order, which sorts
 * by underlying value.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class MicroQRCodeMaskList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<MicroQRCodeMaskList> getEnumList()
    {
      List<MicroQRCodeMaskList> _ComboList = new List<MicroQRCodeMaskList>();
      Type enumType = typeof(MicroQRCODEMask);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // Only underscores are changed. Enum members that share one value would each add their own
        // item.
        _ComboList.Add(new MicroQRCodeMaskList
        {
          Name = (c.ToString().Replace('_',
                       ' ')),
          Value = (MicroQRCODEMask)c
        });
      }
      return _ComboList;
    }
  }
}
