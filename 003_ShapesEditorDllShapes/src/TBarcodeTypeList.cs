/*
 * Builds TBarcodeType name/value items through EnumListing, drops the first, and sorts the rest by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShapesEditorDll.Shapes
{
  public class TBarcodeTypeList
  {

    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<TBarcodeTypeList> getEnumList()
    {
      List<TBarcodeTypeList> _ComboList = new List<TBarcodeTypeList>();
      Type enumType = typeof(TBarcodeType);

      foreach (Enum c in EnumListing.GetValues(enumType))
      {
        _ComboList.Add(new TBarcodeTypeList
        {
          Name = (EnumListing.GetName(c).Replace('_', ' ')),
          Value = (TBarcodeType)c
        });
      }
      // Removes the first item EnumListing.GetValues yielded. An empty list would make this throw
      // ArgumentOutOfRangeException.
      _ComboList.RemoveAt(0);
      
      // Sorting uses the default culture-sensitive string comparison, and items with equal names
      // keep their original order.
      List<TBarcodeTypeList> sortedList = _ComboList.OrderBy(c => c.Name).ToList();

      return sortedList;
    }
  }
}
