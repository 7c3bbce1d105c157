/*
 * Lists every MicroQRCODEVersion member as a name/value pair, with the identifier text reformatted
 * into the name.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
	public class MicroQRCodeSizeList
	{
    public Enum Value { get; set; }
		public string Name { get; set; }

		public static List<MicroQRCodeSizeList> getEnumList()
		{
			List<MicroQRCodeSizeList> _ComboList = new List<MicroQRCodeSizeList>();
			Type enumType = typeof(MicroQRCODEVersion);

			foreach (Enum c in Enum.GetValues(enumType))
			{
				// Parentheses are substituted before underscores. The characters do not overlap,
				// so this order gives the same result as any other.
				_ComboList.Add(new MicroQRCodeSizeList
				{
					Name = (c.ToString().Replace('A', '(').Replace('B', ')')).Replace('_',
																														' '),
					Value = (MicroQRCODEVersion)c
				});
			}
			return _ComboList;
		}
	}
}
