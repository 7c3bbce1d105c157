/*
 * Builds a fresh name/value list over QRCODEMultiByteCompaction, with one item per value in
 * ascending underlying-value order.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class QRCODECompactionList
  {

    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<QRCODECompactionList> getEnumList()
    {
      List<QRCODECompactionList> _ComboList = new List<QRCODECompactionList>();
      Type enumType = typeof(QRCODEMultiByteCompaction);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // The cast unboxes c back to the enum and Value reboxes it. The type always matches
        // because c came from enumType.
        _ComboList.Add(new QRCODECompactionList
        {
          Name = (c.ToString().Replace('_', ' ')),
          Value = (QRCODEMultiByteCompaction)c
        });
      }
      return _ComboList;
    }
  }
}
