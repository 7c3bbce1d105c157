using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace ShapesEditorDll.Shapes
{
	public enum AztecCodeFormat
	{
		Default,
		GS1_UCC_EAN,
		Industry,
		/// <summary>
		/// The name the Aztec page uses for Industry, the format that takes the application
		/// indicator typed beside it. Hidden from EnumListing, so the list shows Industry once.
		/// </summary>
		[Browsable(false)] FormatSpecifier = Industry
	}

	public enum AztecCodeSize
	{
		/// <summary>
		/// Values are explicit and not in size order, so they are likely passed on as raw numbers;
		/// keep them unchanged, and do not renumber when adding sizes.
		/// </summary>
		_AutoSize = 0,
		_15_x_15 = 1,
		_19_x_19 = 2,
		/// <summary>
		/// The Reader variants carry values 34-36, after the largest plain size (33), so a numeric
		/// range check on sizes must allow for them.
		/// </summary>
		_19_x_19_Reader = 34,
		_23_x_23 = 3,
		_23_x_23_Reader = 35,
		_27_x_27 = 4,
		_27_x_27_Reader = 36,
		_31_x_31 = 5,
		_37_x_37 = 6,
		_41_x_41 = 7,
		_45_x_45 = 8,
		_49_x_49 = 9,
		_53_x_53 = 10,
		_57_x_57 = 11,
		_61_x_61 = 12,
		_67_x_67 = 13,
		_71_x_71 = 14,
		_75_x_75 = 15,
		_79_x_79 = 16,
		_83_x_83 = 17,
		_87_x_87 = 18,
		_91_x_91 = 19,
		_95_x_95 = 20,
		_101_x_101 = 21,
		_105_x_105 = 22,
		_109_x_109 = 23,
		_113_x_113 = 24,
		_117_x_117 = 25,
		_121_x_121 = 26,
		_125_x_125 = 27,
		_131_x_131 = 28,
		_135_x_135 = 29,
		_139_x_139 = 30,
		_143_x_143 = 31,
		_147_x_147 = 32,
		_151_x_151 = 33
	}

	public enum CODABLOCKFFORMAT
	{
		Default,
		GS1_UCC_EAN
	}

	public enum CheckDigit
	{
		/// <summary>
		/// The member order differs from the numeric order (EAN14 is 22, UPCA is 15), so sorting or
		/// casting by position gives the wrong check digit; add new members with fresh explicit
		/// values.
		/// </summary>
		NONE = 0,
		Standard = 1,
		Modulo10_Interleaved2of5 = 2,
		Modulo43_Code39_andLogmars = 3,
		Modulo47_2Digits = 4,
		DPLeitcode = 5,
		DPIdentcode = 6,
		Code11_1Digit = 7,
		COde11_2Digits = 8,
		Postnet = 9,
		MSI_1Digit = 10,
		MSI_2Digits = 11,
		Plessey = 12,
		EAN8 = 13,
		EAN13 = 14,
		EAN14 = 22,
		EAN128_Modulo103 = 17,
		UPCA = 15,
		UPCE = 16,
		Code128_Modulo103 = 18,
		Modulo10_Korea_PA = 23,
		Modulo110_Planet = 24,
		Royal_Mail_4_State = 19,
		Modulo11_PZN = 20,
		Modulo11_Weight_1_7 = 21,
		Modulo10_Italian_Postal_2per5 = 25,
		Modulo36_DPD = 26,
		Modulo16_Codabar = 27,
		Modulo10_Luhn = 28,
		VIN = 29,
		Modulo10_Luhn_Reverse = 30,
		Modulo23_PPSN = 31,
		Modulo10_IntelligentMail_Package = 32,
		Modulo11_Weight_1_10 = 33,
		Swedish_Postal_Shipment_ID = 34
	}

	public enum DOTCODEFormat
	{
		Auto,
		Generic,
		GS1,
		Industry,
		Macro_05,
		Macro_06,
		Macro_12,
		Custom_Macro,
		Reader_programming,
		/// <summary>
		/// The DotCode page's name for Industry: a manually given application indicator of two
		/// digits or one letter. Hidden from EnumListing.
		/// </summary>
		[Browsable(false)] ManualAlnum = Industry
	}

	public enum DOTCODEMask
	{
		/// <summary>
		/// -1 marks "let the library choose", so a value of zero is a real mask and not a default.
		/// </summary>
		Default = -1,
		Mask_0 = 0,
		Mask_1 = 1,
		Mask_2 = 2,
		Mask_3 = 3
	}

	public enum DOTCODEPrintDirection
	{
		DontCare,
		Optimize_Horizontal,
		Optimize_Vertical
	}

	public enum DOTCODESizeMode
	{
		/// <summary>
		/// Default is -1 so that the numbered modes start at 0; FitToBoundingRectangle-style zero
		/// checks must not treat 0 as unset.
		/// </summary>
		Default = -1,
		Ratio_WidthAHeight = 0,
		Fixed_Width = 1,
		Fixed_Height = 2,
		/// <summary>
		/// The DotCode page's names: Specified is a width:height ratio, a fixed width is a fixed
		/// column count and a fixed height a fixed row count. Hidden from EnumListing.
		/// </summary>
		[Browsable(false)] Specified = Ratio_WidthAHeight,
		[Browsable(false)] FixedColumnCount = Fixed_Width,
		[Browsable(false)] FixedRowCount = Fixed_Height
	}

	public enum GDIDrawingMethod
	{
		Default,
		/// <summary>
		/// The TBarCode GDI-API-Functions are used to generate the picture.
		/// </summary>
		Compatible,
		/// <summary>
		/// GDI+ is used to generate the picture. The pictures are vector graphics and can be
		/// scaled up to any size without image quality loss.
		/// </summary>
		Advanced,
		/// <summary>
		/// Dual Rendermethod.
		/// </summary>
		Dual
	}

	public enum HANXINErrorCorrectionLevel
	{
		Level_1,
		Level_2,
		Level_3,
		Level_4
	}

	public enum HANXINMask
	{
		/// <summary>
		/// As with the other mask enums, -1 means automatic and 0 is the first real mask.
		/// </summary>
		Default = -1,
		Mask_0 = 0,
		Mask_1 = 1,
		Mask_2 = 2,
		Mask_3 = 3
	}

	public enum HANXINVersion
	{
		/// <summary>
		/// Default is 0, so version N in the name matches the numeric value N (A01B is 1, A84B is
		/// 84).
		/// </summary>
		Default,
		A01B_23x23,
		A02B_25x25,
		A03B_27x27,
		A04B_29x29,
		A05B_31x31,
		A06B_33x33,
		A07B_35x35,
		A08B_37x37,
		A09B_39x39,
		A10B_41x41,
		A11B_43x43,
		A12B_45x45,
		A13B_47x47,
		A14B_49x49,
		A15B_51x51,
		A16B_53x53,
		A17B_55x55,
		A18B_57x57,
		A19B_59x59,
		A20B_61x61,
		A21B_63x63,
		A22B_65x65,
		A23B_67x67,
		A24B_69x69,
		A25B_71x71,
		A26B_73x73,
		A27B_75x75,
		A28B_77x77,
		A29B_79x79,
		A30B_81x81,
		A31B_83x83,
		A32B_85x85,
		A33B_87x87,
		A34B_89x89,
		A35B_91x91,
		A36B_93x93,
		A37B_95x95,
		A38B_97x97,
		A39B_99x99,
		A40B_101x101,
		A41B_103x103,
		A42B_105x105,
		A43B_107x107,
		A44B_109x109,
		A45B_111x111,
		A46B_113x113,
		A47B_115x115,
		A48B_117x117,
		A49B_119x119,
		A50B_121x121,
		A51B_123x123,
		A52B_125x125,
		A53B_127x127,
		A54B_129x129,
		A55B_131x131,
		A56B_133x133,
		A57B_135x135,
		A58B_137x137,
		A59B_139x139,
		A60B_141x141,
		A61B_143x143,
		A62B_145x145,
		A63B_147x147,
		A64B_149x149,
		A65B_151x151,
		A66B_153x153,
		A67B_155x155,
		A68B_157x157,
		A69B_159x159,
		A70B_161x161,
		A71B_163x163,
		A72B_165x165,
		A73B_167x167,
		A74B_169x169,
		A75B_171x171,
		A76B_173x173,
		A77B_175x175,
		A78B_177x177,
		A79B_179x179,
		A80B_181x181,
		A81B_183x183,
		A82B_185x185,
		A83B_187x187,
		A84B_189x189
	}

	public enum MAXICODEMode
	{
		/// <summary>
		/// Values start at 2 and are not in declaration order; a default(MAXICODEMode) of 0 matches
		/// no named member.
		/// </summary>
		Standard_Symbol = 4,
		SCM_Numeric = 2,
		SCM_Alphanumeric = 3,
		Full_EEC = 5,
		/// <summary>
		/// The MaxiCode page names modes by number. Hidden from EnumListing.
		/// </summary>
		[Browsable(false)] MODE_2 = SCM_Numeric,
		[Browsable(false)] MODE_3 = SCM_Alphanumeric,
		[Browsable(false)] MODE_4 = Standard_Symbol
	}

	public enum MicroQRCODEMask
	{
		/// <summary>
		/// -1 selects the automatic mask; 0 to 3 force a mask.
		/// </summary>
		Default = -1,
		Mask_0 = 0,
		Mask_1 = 1,
		Mask_2 = 2,
		Mask_3 = 3
	}

	public enum MicroQRCODEVersion
	{
		/// <summary>
		/// Default is 0, so each version's number equals its value (AM4B is 4).
		/// </summary>
		Default,
		AM1B_11x11,
		AM2B_13x13,
		AM3B_15x15,
		AM4B_17x17
	}

	public enum PCLMode
	{
		PCL5,
		PCLNoHPGL
	}

	public enum PDF417EncodingMode
	{
		Default,
		Binary_Compaction
	}

	public enum QRCODEErrorCorrectionLevel
	{
		LOW,
		MEDIUM,
		QUARTIL,
		HIGH
	}

	public enum QRCODEFormat
	{
		Default,
		GS1_UCC_EAN,
		Industry,
		/// <summary>
		/// The QR page's name for Industry, whose application indicator the user types. Hidden
		/// from EnumListing.
		/// </summary>
		[Browsable(false)] UserDefined = Industry
	}

	public enum QRCODEMask
	{
		/// <summary>
		/// -1 means automatic; Mask_0 to Mask_7 cover the eight real masks.
		/// </summary>
		Default = -1,
		Mask_0 = 0,
		Mask_1 = 1,
		Mask_2 = 2,
		Mask_3 = 3,
		Mask_4 = 4,
		Mask_5 = 5,
		Mask_6 = 6,
		Mask_7 = 7
	}

	public enum QRCODEMultiByteCompaction
	{
		/// <summary>
		/// -1 leaves the choice to the library, unlike 0, which turns compaction off.
		/// </summary>
		Default_multi_byte_compaction = -1,
		No_multi_byte_compaction = 0,
		Kanji_character_compaction = 1,
		Chinese_character_compaction = 2
	}

	public enum QRCODEVersion
	{
		/// <summary>
		/// Default is 0, so A40B_177x177 has the value 40 and the version number equals the value.
		/// </summary>
		Default,
		A01B_21x21,
		A02B_25x25,
		A03B_29x29,
		A04B_33x33,
		A05B_37x37,
		A06B_41x41,
		A07B_45x45,
		A08B_49x49,
		A09B_53x53,
		A10B_57x57,
		A11B_61x61,
		A12B_65x65,
		A13B_69x69,
		A14B_73x73,
		A15B_77x77,
		A16B_81x81,
		A17B_85x85,
		A18B_89x89,
		A19B_93x93,
		A20B_97x97,
		A21B_101x101,
		A22B_105x105,
		A23B_109x109,
		A24B_113x113,
		A25B_117x117,
		A26B_121x121,
		A27B_125x125,
		A28B_129x129,
		A29B_133x133,
		A30B_137x137,
		A31B_141x141,
		A32B_145x145,
		A33B_149x149,
		A34B_153x153,
		A35B_157x157,
		A36B_161x161,
		A37B_165x165,
		A38B_169x169,
		A39B_173x173,
		A40B_177x177
	}

	public enum TBarcodeBarWidthReductionUnit
	{
		/// <summary>
		/// Percent is 0 and Milimeter jumps to 2, so Mils is 3 and Inch is 4; value 1 is unused
		/// here.
		/// </summary>
		Percent,
		Milimeter = 2,
		Mils,
		Inch
	}

	public enum TBarcodeBearerBarType
	{
		/// <summary>
		/// Values are not in declaration order (Top_And_Bottom is 1, Bottom is 4); keep them
		/// explicit.
		/// </summary>
		NONE = 0,
		Bottom = 4,
		Top = 3,
		Top_And_Bottom = 1,
		/// <summary>
		/// The rectangle style needs a quiet zone to be set as well, as the member name states.
		/// </summary>
		Rectangle_1requires_quite_zone2 = 2,
		/// <summary>
		/// The linear page's name for NONE. Hidden from EnumListing.
		/// </summary>
		[Browsable(false)] bbNone = NONE
	}

	public enum TBarcodeCodePage
	{
		/// <summary>
		/// Custom is 0, so an unset field reads as Custom and not as Default.
		/// </summary>
		Custom,
		Default,
		ANSI,
		Windows1252,
		Latin_I,
		ASCII_Extended,
		UTF_8,
		Korean,
		Japanese_ShiftJis,
		Simplified_Chinese,
		Traditional_Chinese,
		ANSI_Cyrillic,
		Russian_Koi8_R,
		Chinese_GB18030
	}

	/// <summary>
	/// This value specifies the method how a composite barcode (MaxiCode, MicroPDF417 and PDF417)
	/// is combined with the linear barcode. Dependent on the enabled linear barcodes,
	/// some of the component types are not supported.
	/// </summary>
	public enum TBarcodeCompositeComponentTypes
	{
		/// <summary>
		/// The Composite-Component-Type is not specified.
		/// Linear barcodes don't support the Composite-Components!
		/// </summary>
		NONE,
		/// <summary>
		/// The Component Type is automatically detected. The following rules are applied to detect
		/// the component type:
		/// <br />
		/// CCA when only PDF417 is enabled<br />
		/// CCA when only MicroPDF417 is enabled with MicroPDF417-Version 1-32 (see <see cref="TBarcodeMicroPDF417Version" />)
		/// <br />
		/// CCB when only MicroPDF417 is enabled with MicroPDF417-Version 33-34<br />
		/// Unsupported by the currently enabled barcodes when more than one bidimensional barcode is enabled.<br />
		/// </summary>
		Auto,
		/// <summary>
		/// The Composite-Component is CC-A.
		/// </summary>
		CCA,
		/// <summary>
		/// The Composite-Component is CC-B.
		/// </summary>
		CCB,
		/// <summary>
		/// The Composite-Component is CC-C.
		/// </summary>
		CCC,
		/// <summary>
		/// The general page's name for NONE. Hidden from EnumListing.
		/// </summary>
		[Browsable(false)] ccNone = NONE
	}

	/// <summary>
	/// This value specifies the encoding mode of DataMatrix barcodes.
	/// </summary>
	public enum TBarcodeDataMatrixEncodeMode
	{
		/// <summary>
		/// In the Code-Page mode (Default), all characters in the ASCII range (character code 0-127) will be
		/// transformed to the UTF-8 (or ISO 8859-1) character encoding. The remaining characters above 127 will be
		/// written 1:1.
		/// </summary>
		/// <remarks>
		/// This is the encoding mode used for most applications!
		/// </remarks>
		Code_Page,
		/// <summary>
		/// In this mode the low byte of the unicode character is only written.
		/// </summary>
		Lower_Byte,
		/// <summary>
		/// In this mode every single byte of the UTF-16 string is written.
		/// The funny result in scanning this barcode is, that every second byte is $00
		/// </summary>
		Byte_Stream,
		/// <summary>
		/// In this mode every single byte of the UTF-16 string is written.
		/// The funny result in scanning this barcode is, that every first byte is $00
		/// </summary>
		Byte_Stream_Reverse,
		/// <summary>
		/// This mode encodes every single byte of the UTF-16 string as two hexadecimal
		/// characters.
		/// </summary>
		Hexa_decimal
	}

	/// <summary>
	/// This value specifies the DataMatrix format.
	/// </summary>
	public enum TBarcodeDataMatrixFormat
	{
		/// <summary>
		/// Default is 0; the other formats follow by position, so inserting a member shifts every
		/// later value.
		/// </summary>
		Default,
		GS1LUCCLEAN,
		Industry,
		Macro_05,
		Macro_06,
		Reader_Programming,
		Deutsche_Post_Matrix
	}

	/// <summary>
	/// Defines the size (columns x rows) of a DataMatrix barcode. If you select
	/// <strong>Auto-Size</strong>, the appropriate symbol size in the value range of
	/// 10x10 - 144x144 is selected. When multiple symbols are required (Structured Append),
	/// the size is set dependant on the sub-symbol count. This means that when the
	/// sub-symbol count is even (2,4..) the 'microsymbol' sizes 8x18 or 12x26 are chosen.
	/// </summary>
	public enum TBarcodeDataMatrixSize
	{
		/// <summary>
		/// AutoSize is 0, and the rectangular sizes follow all square ones, so values are not
		/// ordered by area.
		/// </summary>
		AutoSize,
		_10_x_10,
		_12_x_12,
		_14_x_14,
		_16_x_16,
		_18_x_18,
		_20_x_20,
		_22_x_22,
		_24_x_24,
		_26_x_26,
		_32_x_32,
		_36_x_36,
		_40_x_40,
		_44_x_44,
		_48_x_48,
		_52_x_52,
		_64_x_64,
		_72_x_72,
		_80_x_80,
		_88_x_88,
		_96_x_96,
		_104_x_104,
		_120_x_120,
		_132_x_132,
		_144_x_144,
		_8_x_18,
		_8_x_32,
		_12_x_26,
		_12_x_36,
		_16_x_36,
		_16_x_48
	}

	public enum TBarcodeMicroPDF417EncodingMode
	{
		/// <summary>
		/// Values are set by position, so the order must not change.
		/// </summary>
		Default,
		GS19UCC9EAN128_Emulation,
		Code_128_Emulation,
		Code_1289FNC2_Emulation,
		Linked_GS19UCC9EAN128,
		Macro_05,
		Macro_06,
		CCA_Data_Mode,
		CCB_Prefix,
		Binary_Compaction
	}

	/// <summary>
	/// This value specifies the size of MicroPDF417 symbols.
	/// </summary>
	public enum TBarcodeMicroPDF417Version
	{
		/// <summary>
		/// Default is 0 and each version's number equals its value; the composite Auto rule splits
		/// at versions 32 and 33.
		/// </summary>
		Default,
		A01B_1x11,
		A02B_1x14,
		A03B_1x17,
		A04B_1x20,
		A05B_1x24,
		A06B_1x28,
		A07B_2x8,
		A08B_2x11,
		A09B_2x14,
		A10B_2x17,
		A11B_2x20,
		A12B_2x23,
		A13B_2x26,
		A14B_3x6,
		A15B_3x8,
		A16B_3x10,
		A17B_3x12,
		A18B_3x15,
		A19B_3x20,
		A20B_3x26,
		A21B_3x32,
		A22B_3x38,
		A23B_3x44,
		A24B_4x4,
		A25B_4x6,
		A26B_4x8,
		A27B_4x10,
		A28B_4x12,
		A29B_4x15,
		A30B_4x20,
		A31B_4x26,
		A32B_4x32,
		A33B_4x38,
		A34B_4x44
	}

	public enum TBarcodeQuietZoneUnit
	{
		/// <summary>
		/// Values are not in declaration order (Inch is 4, Millimeter is 2); a zero value means no
		/// quiet zone.
		/// </summary>
		No_quite_zone = 0,
		Pixel = 1,
		Inch = 4,
		Millimeter = 2,
		Mils = 3,
		/// <summary>
		/// The general page's names. No member above is measured in module widths or in points
		/// (1/72 inch), so those two take new values; the renderer converts all of them. Hidden
		/// from EnumListing, so the unit list keeps its entries.
		/// </summary>
		[Browsable(false)] quNoQuietZone = No_quite_zone,
		[Browsable(false)] quMillimeter = Millimeter,
		[Browsable(false)] quInch = Inch,
		[Browsable(false)] quModuleWidth = 5,
		[Browsable(false)] quPoint = 6
	}

	public enum TBarcodeQuiteZone
	{
		/// <summary>
		/// Values are not in declaration order (Right is 2, Top is 1), so a loop over sides by
		/// value visits left, top, right, bottom.
		/// </summary>
		Left = 0,
		Right = 2,
		Top = 1,
		Bottom = 3
	}

	public enum TBarcodeSizeMode
	{
		/// <summary>
		/// -1 leaves sizing to the library; the named modes start at 0.
		/// </summary>
		Default = -1,
		/// <summary>
		/// The barcode is fit into a bounding rectangle
		/// </summary>
		FitToBoundingRectangle,
		/// <summary>
		/// Use custom module width
		/// </summary>
		CustomModuleWidth,
		/// <summary>
		/// Use minimal module width
		/// </summary>
		MinimalModuleWidth
	}

	public enum TBarcodeTextAlignment
	{
		/// <summary>
		/// Default is 0, so an unset field keeps the library's own alignment.
		/// </summary>
		Default,
		LEFT,
		RIGHT,
		CENTER
	}
	/// <summary>
	/// What the *List classes put in their combo boxes. Enum.GetValues gives a value once for
	/// each of its names, and ToString may give any of them; here each value comes once, in
	/// Enum.GetValues order, under the name of its member not marked [Browsable(false)]. Values
	/// that only hidden members name are left out.
	/// </summary>
	public static class EnumListing
	{
		private static readonly Dictionary<Type, List<KeyValuePair<Enum, string>>> listed = new Dictionary<Type, List<KeyValuePair<Enum, string>>>();

		public static List<Enum> GetValues(Type enumType)
		{
			return Listed(enumType).ConvertAll(x => x.Key);
		}

		public static string GetName(Enum value)
		{
			foreach (KeyValuePair<Enum, string> x in Listed(value.GetType()))
			{
				if (x.Key.Equals(value)) return x.Value;
			}
			return value.ToString();
		}

		private static List<KeyValuePair<Enum, string>> Listed(Type enumType)
		{
			lock (listed)
			{
				List<KeyValuePair<Enum, string>> result;
				if (listed.TryGetValue(enumType, out result)) return result;
				result = new List<KeyValuePair<Enum, string>>();
				FieldInfo[] fields = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
				foreach (Enum value in Enum.GetValues(enumType))
				{
					if (result.Exists(x => x.Key.Equals(value))) continue;
					foreach (FieldInfo field in fields)
					{
						BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(field, typeof(BrowsableAttribute));
						if ((browsable == null || browsable.Browsable) && value.Equals(field.GetValue(null)))
						{
							result.Add(new KeyValuePair<Enum, string>(value, field.Name));
							break;
						}
					}
				}
				listed[enumType] = result;
				return result;
			}
		}
	}
}
