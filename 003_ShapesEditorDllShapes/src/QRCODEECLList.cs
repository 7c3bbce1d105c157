/*
 * Pairs each QRCODEErrorCorrectionLevel value with its name in a new list, ordered by underlying
 * value.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class QRCODEECLList
  {

    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<QRCODEECLList> getEnumList()
    {
      List<QRCODEECLList> _ComboList = new List<QRCODEECLList>();
      Type enumType = typeof(QRCODEErrorCorrectionLevel);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // The name is the raw identifier with no character substitution, unlike most sibling
        // lists.
        _ComboList.Add(new QRCODEECLList
        {
          Name = c.ToString(),
          Value = (QRCODEErrorCorrectionLevel)c
        });
      }
      return _ComboList;
    }
  }
}
