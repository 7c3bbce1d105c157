using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Printer.Controller.Controllers;
using ShapesEditorDll.Shapes;
using TBarCode = TECIT.TBarCode;

namespace Printer.Controller
{
	/// <summary>
	/// save and load the base xml sructure as an xml object
	/// also translates all the data for recreation of the shapes
	/// </summary>
	[Serializable]
	public abstract class BaseSerializable
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public BaseSerializable()
		{
		}

		/// <summary>
		/// This method will serialize an SerializableTemplateObject to a forms xml
		/// This will take an XML Object from SerializableTemplateObjects and write an Xml File
		/// </summary>
		///<param name="objectXML">the object that is to be saved out</param>
		/// <param name="filePath">file path to save the data file to</param>
		public static void _Serialize(XMLTemplateObject objectXML, string filePath)
		{
			//if there is no file path the serializableObject can not be save, so we can not continue
			if (filePath == null)
			{
				// Only null is rejected here; an empty path makes Path.GetDirectoryName throw
				// ArgumentException instead.
				throw new Exception("_Serialize: Path not set");
			}

			//check to be sure that the path is there if not create it
			string dir = Path.GetDirectoryName(filePath);
			// A bare file name yields an empty directory, so nothing is created and the file goes
			// to the current working directory.
			if (dir != null && dir.Trim().Length != 0)
			{
				if (!Directory.Exists(dir))
				{
					// CreateDirectory also creates any missing parent directories.
					Directory.CreateDirectory(dir);
				}
			}

			//create the file
			var nStream = new FileStream(filePath, FileMode.Create);
			// FileMode.Create overwrites an existing template file, truncating it first.
			var _xmlserializer = new XmlSerializer(typeof(XMLTemplateObject));
			_xmlserializer.Serialize(nStream, objectXML);
			nStream.Flush();
			nStream.Close();
		}

		/// <summary>
		/// This method will deserialize a forms XML file and return a 
		/// SerializableTemplateObject
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static XMLTemplateObject _Deserialize(string filePath)
		{
			// File.Exists also returns false for null or empty paths, so those end up here as
			// FileNotFoundException too.
			if (!File.Exists(filePath))
				throw new FileNotFoundException("The inventory file could not be found", filePath);

			//now read in the file
			XMLTemplateObject objectXML;
			using (var rs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				var sr = new XmlSerializer(typeof(XMLTemplateObject));
				// DTDs are prohibited and no resolver is set, so a file with a DOCTYPE fails to
				// load and no external entities are fetched.
				var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (var reader = XmlReader.Create(rs, settings))
				{
					// The cast requires the root element to match XMLTemplateObject; otherwise
					// Deserialize throws InvalidOperationException.
					objectXML = (XMLTemplateObject) sr.Deserialize(reader);
				}
			}
			return objectXML;
		}

		/// <summary>
		/// Takes the object from an Xml file and creates a Barcode based on it
		/// </summary>
		/// <param name="xmlObject">the xml object holding the basecode</param>
		public static Barcode_cls ConvertToBarcode(XMLShapeObject xmlObject, System.Drawing.FontStyle style, bool IsBarcodeShape)
		{
			// This default instance is what gets returned if building from the stored data throws.
			Barcode_cls newBarcode = new Barcode_cls();
			try
			{
				// Any exception, including one from a null TBarcodeObject or FontSize, is
				// swallowed, so callers never see a failure and get the default barcode.
				newBarcode = new Barcode_cls(xmlObject.TBarcodeObject, xmlObject.FontFamilyName, (float)xmlObject.FontSize);
			}
			catch
			{
			}
			
			return newBarcode;
		}

		/// <summary>
		/// Takes a Barcode and holds it in an Xml object so it can be saved out
		/// </summary>
		/// <param name="xmlObject">the xml object to hold the base code</param>
		/// <param name="bcObject">the bc object to get the base code from</param>
		public static void ConvertToXML(XMLShapeObject xmlObject, Barcode_cls bcObject, bool IsBarcodeShape)
		{
			// The barcode's data is written into the XML object's TBarcodeObject, which therefore
			// must already exist.
			bcObject.SaveTbarcodeToMLGFile(xmlObject.TBarcodeObject);
			// A barcode shape has no text font of its own: its barcode's font is the one saved.
			if (IsBarcodeShape)
			{
				xmlObject.FontFamilyName = bcObject.FontName;
				xmlObject.FontSize = bcObject.FontHeight;
				xmlObject.FontStyle = System.Drawing.FontStyle.Regular.ToString();
			}
		}

	}
}
