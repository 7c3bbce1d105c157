/*
 * Pairs each HANXINVersion member with a display name derived from its identifier, returning a new
 * list of name/value items.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class HanXinSizeList
  {
    public Enum Value { get; set; }
    public string Name { get; set; }

    public static List<HanXinSizeList> getEnumList()
    {
      List<HanXinSizeList> _ComboList = new List<HanXinSizeList>();
      Type enumType = typeof(HANXINVersion);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // Every uppercase A and B becomes a parenthesis, not only marker ones, so "V1_A2B" would
        // read "V1 (2)".
        _ComboList.Add(new HanXinSizeList
        {
          Name = (c.ToString().Replace('_', ' ').Replace('A', '(').Replace('B', ')')),
          Value = (HANXINVersion)c
        });
      }
      return _ComboList;
    }
  }
}
