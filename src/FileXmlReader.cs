/*
 * Loads a saved XML settings file and copies each named Setting value into the matching field of
 * an Input or of the Characterization, using reflection. The constructor loads the document and
 * reads the template name. Read then walks that same document, so it relies on the load having set
 * ValidFile.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace GaldaLin
{
	public class FileXmlReader
	{
		private void SetSettings(XmlNode n, object i)
		{
			XmlNodeList xx;
			xx = n.SelectNodes("Setting");
			foreach(XmlNode x in xx)
			{
				// Each Setting needs a name attribute. Its text is converted to the field's own
				// type, so "3" becomes 3 for an int field.
				string xn = x.Attributes["name"].Value;
				string xv =XmlCommon.GetNodeValue(x);
				Type t = i.GetType();
				// A setting that is no field here (a file from another version) is skipped.
				if (t.GetField(xn) != null)
					t.GetField(xn).SetValue(i,Convert.ChangeType(xv, t.GetField(xn).FieldType));
			}
		}

		private XmlDocument xmldoc;

		public bool ValidFile=false;
		public string Template = "Default.tpl";

		public FileXmlReader(string FileName)
		{
			try
			{
				xmldoc = new XmlDocument();
				xmldoc.Load(FileName);
				this.ValidFile=true;
				XmlNode x;
				// When the file has no Template setting, Template keeps "Default.tpl".
				x=xmldoc.SelectSingleNode("GaldaLin/System/Setting[@name='Template']");
				if (x!=null)
					Template = XmlCommon.GetNodeValue(x);
			}
			catch 
			{
	
				MessageBox.Show("Unable to open file");
			}
		}

		public void Read(Inputs inputs,Characterization characterization)
		{
			XmlNodeList xx;
			xx = xmldoc.SelectNodes("GaldaLin/Inputs/Input");
			Input i;

			foreach(XmlNode x in xx)
			{
				i =inputs[x.Attributes["name"].Value];
				if (i!=null)
				{
					SetSettings(x,i);
				}
				else
					if (x.Attributes["name"].Value!="SPARE")
					MessageBox.Show("Unable to configure button "+x.Attributes["name"].Value, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			SetSettings(xmldoc.SelectSingleNode("GaldaLin/System"),characterization);
		}
	}
}
