/*
 * Builds name/value items for each QRCODEFormat value, getting both values and names through
 * EnumListing.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class QRCodeFormatList
  {

    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<QRCodeFormatList> getEnumList()
    {
      List<QRCodeFormatList> _ComboList = new List<QRCodeFormatList>();
      Type enumType = typeof(QRCODEFormat);

      foreach (Enum c in EnumListing.GetValues(enumType))
      {
        // Here underscores become slashes rather than spaces, so "X_Y" would display as "X/Y".
        _ComboList.Add(new QRCodeFormatList
        {
          Name = (EnumListing.GetName(c).Replace('_', '/')),
          Value = (QRCODEFormat)c
        });
      }
      return _ComboList;
    }
  }
}
