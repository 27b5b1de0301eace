/*
 * Returns the value at the end of n's first-child chain.
 */
using System.Xml;
namespace GaldaLin
{
	public class XmlCommon
	{
		public static string GetNodeValue(System.Xml.XmlNode n)
		{
			if (n.HasChildNodes)
				return GetNodeValue(n.FirstChild);
			else
				return n.Value;
		}
	}
}
