/*
 * Pairs each TBarcodeQuietZoneUnit value with a display name, getting both from EnumListing
 * instead of Enum.
 */
using System;
using System.Collections.Generic;


namespace ShapesEditorDll.Shapes
{
  public class QuiteZoneUnitList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<QuiteZoneUnitList> getEnumList()
    {
      List<QuiteZoneUnitList> _ComboList = new List<QuiteZoneUnitList>();
      Type enumType = typeof(TBarcodeQuietZoneUnit);

      foreach (Enum c in EnumListing.GetValues(enumType))
      {
        // The name comes from EnumListing.GetName, not ToString, with underscores turned into
        // spaces.
        _ComboList.Add(new QuiteZoneUnitList
        {
          Name = (EnumListing.GetName(c).Replace('_', ' ')),
          Value = (TBarcodeQuietZoneUnit)c
        });
      }
      return _ComboList;
    }
  }
}
