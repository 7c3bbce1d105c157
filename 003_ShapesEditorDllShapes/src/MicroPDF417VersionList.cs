/*
 * Produces one name/value item per TBarcodeMicroPDF417Version member. The properties use explicit
 * backing fields but behave like the auto-properties of the sibling list classes.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
  public class MicroPDF417VersionList
  {
    private string _Name;

    private Enum _value;

    public Enum Value
    {
      get { return _value; }
      set { _value = value; }
    }


    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    public static List<MicroPDF417VersionList> getEnumList()
    {
      List<MicroPDF417VersionList> _ComboList = new List<MicroPDF417VersionList>();
      Type enumType = typeof(TBarcodeMicroPDF417Version);

      foreach (Enum c in Enum.GetValues(enumType))
      {
        // Underscores, A and B are each replaced everywhere in the identifier, giving spaces and
        // parentheses: "V1_A2B" would read "V1 (2)".
        _ComboList.Add(new MicroPDF417VersionList
        {
          Name = (c.ToString().Replace('_', ' ').Replace('A', '(').Replace('B', ')')),
          Value = (TBarcodeMicroPDF417Version)c
        });
      }
      return _ComboList;
    }
  }
}
