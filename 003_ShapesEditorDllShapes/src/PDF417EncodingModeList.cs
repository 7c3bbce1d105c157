/*
 * Enumerates PDF417EncodingMode and wraps each value, with its identifier text, in a name/value
 * item, building a new list on each call.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
	public class PDF417EncodingModeList
	{

    public Enum Value { get; set; }
    public string Name { get; set; }

		public static List<PDF417EncodingModeList> getEnumList()
		{
			List<PDF417EncodingModeList> _ComboList = new List<PDF417EncodingModeList>();
			Type enumType = typeof(PDF417EncodingMode);

			foreach (Enum c in Enum.GetValues(enumType))
			{
				// Underscores in the identifier become spaces, and nothing else is altered.
				_ComboList.Add(new PDF417EncodingModeList
				{
					Name = (c.ToString().Replace('_',
																			 ' ')),
					Value = (PDF417EncodingMode)c
				});
			}
			return _ComboList;
		}
	}
}
