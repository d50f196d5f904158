using System.Xml;
using System.Xml.Serialization;

namespace WeatherReport
{
	/// <summary>
	/// Enables SOAP call to return an embedded XML document
	/// along with embedded XML document parameters.
	/// </summary>
	public class EtXmlDocument : IXmlSerializable
	{
		public string Xml
		{
			get { return _xml; }
		}

		System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
		{
			// IXmlSerializable expects null from GetSchema here.
			return null;
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			// Stores the element's children as raw markup, without the wrapping element, and moves
			// the reader past the element.
			_xml = reader.ReadInnerXml();
		}

		private string _xml = string.Empty;
	}
}
