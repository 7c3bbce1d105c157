/*
 * Lists each MAXICODEMode value as a name/value pair, taking both the values and their names from
 * EnumListing rather than from Enum.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class MaxiCodeModeList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<MaxiCodeModeList> getEnumList()
    {
      List<MaxiCodeModeList> _ComboList = new List<MaxiCodeModeList>();
      Type enumType = typeof(MAXICODEMode);

      // Item order follows whatever EnumListing.GetValues yields, and the only change to the name
      // is underscores becoming spaces.
      foreach (Enum c in EnumListing.GetValues(enumType))
      {
        _ComboList.Add(new MaxiCodeModeList
        {
          Name = (EnumListing.GetName(c).Replace('_',
                       ' ')),
          Value = (MAXICODEMode)c
        });
      }
      return _ComboList;
    }
  }
}
