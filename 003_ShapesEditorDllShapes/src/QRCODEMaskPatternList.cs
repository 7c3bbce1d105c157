/*
 * Creates one name/value item per QRCODEMask member, using Enum.GetValues for both the set and the
 * order of items.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class QRCODEMaskPatternList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<QRCODEMaskPatternList> getEnumList()
    {
      List<QRCODEMaskPatternList> _ComboList = new List<QRCODEMaskPatternList>();
      Type enumType = typeof(QRCODEMask);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // Only underscores change, to spaces, so a name without underscores is shown as it is.
        _ComboList.Add(new QRCODEMaskPatternList
        {
          Name = (c.ToString().Replace('_', ' ')),
          Value = (QRCODEMask)c
        });
      }
      return _ComboList;
    }
  }
}
