/*
 * Looks up per-button text in an XML file in the application folder. Returns an empty string when
 * the button or the requested node is absent.
 */
using System.Xml;
using System.Windows.Forms;

namespace GaldaLin
{
	public class XmlText
	{
		private XmlDocument xmldoc;

		public XmlText()
		{
			xmldoc = new XmlDocument();
			xmldoc.Load(Application.StartupPath+"\\Default.hpf");
		}

		public XmlText(string name)
		{
			xmldoc = new XmlDocument();
			xmldoc.Load(Application.StartupPath+"\\"+name);
		}

		public string GetText(string NodeName, string InputName)
		{
			XmlNode x = xmldoc.SelectSingleNode("Buttons/Button[@name='" + InputName + "']/"+NodeName);
			if (x==null)
				return "";
			return XmlCommon.GetNodeValue(x);
		}
	}
}
