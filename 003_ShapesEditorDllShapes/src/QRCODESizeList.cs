/*
 * Lists every QRCODEVersion member as a name/value item for display.
 */
using System;
using System.Collections.Generic;


namespace ShapesEditorDll.Shapes
{
	public class QRCODESizeList
	{
    public Enum Value { get; set; }
		public string Name { get; set; }

		public static List<QRCODESizeList> getEnumList()
		{
			List<QRCODESizeList> _ComboList = new List<QRCODESizeList>();
			Type enumType = typeof(QRCODEVersion);

			foreach (Enum c in Enum.GetValues(enumType))
			{
				// Underscores become spaces and every uppercase A and B becomes a parenthesis, so
				// "V2_A25B" would read "V2 (25)".
				_ComboList.Add(new QRCODESizeList
				{
					Name = ((c.ToString().Replace('_', ' ')).Replace('A', '(')).Replace('B', ')'),
					Value = (QRCODEVersion)c
				});
			}
			return _ComboList;
		}
	}
}
