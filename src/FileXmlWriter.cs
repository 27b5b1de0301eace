/*
 * Saves the current Inputs and Characterization as XML in the layout FileXmlReader reads back. The
 * root is GaldaLin, holding an Inputs element with one Input per button and a System element with
 * four named settings. Write closes the writer when it finishes, so one instance serves one Write
 * call.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

namespace GaldaLin
{
	public class FileXmlWriter
	{
		private XmlTextWriter myXmlTextWriter;

		public FileXmlWriter(string FileName)
		{
			myXmlTextWriter = new XmlTextWriter(FileName, null);
		}

		public void Write(Inputs inputs, Characterization characterization)
		{
			myXmlTextWriter.Formatting = Formatting.Indented;

			myXmlTextWriter.WriteStartElement("GaldaLin");
			//******Inputs settings******
			myXmlTextWriter.WriteStartElement("Inputs");
			
			Type type = typeof(Input);
			// Field names are written as the Setting names. The reader assigns them back by the
			// same names, so renaming a public Input field loses that setting from older saved files.
			FieldInfo[] fields = type.GetFields();

			foreach(Input i in inputs)
			{
					myXmlTextWriter.WriteStartElement("Input");
					// The button's Text becomes the Input name, and the reader looks each input up
					// by that same name.
					myXmlTextWriter.WriteAttributeString("name",i.Text);

					foreach(FieldInfo f in fields )
					{
						myXmlTextWriter.WriteStartElement("Setting");
						myXmlTextWriter.WriteAttributeString("name",f.Name);
						// Every public Input field is stored as its ToString text. Any field type
						// added later must convert back from that text through Convert.ChangeType
						// when the file is read.
						myXmlTextWriter.WriteString(f.GetValue(i).ToString());
						myXmlTextWriter.WriteEndElement();
					}
					myXmlTextWriter.WriteEndElement();
			}

			myXmlTextWriter.WriteEndElement();

			//*********System settings ****************
			myXmlTextWriter.WriteStartElement("System");
			// Only these four Characterization values are saved. The reader fills System settings
			// by field name, so a new field needs its own Setting block here to survive a save.
			myXmlTextWriter.WriteStartElement("Setting");
			myXmlTextWriter.WriteAttributeString("name","TA_NumberOfLamps");
			myXmlTextWriter.WriteString(characterization.TA_NumberOfLamps.ToString());
			myXmlTextWriter.WriteEndElement();
			myXmlTextWriter.WriteStartElement("Setting");
			myXmlTextWriter.WriteAttributeString("name","TA_LEDLamp");
			myXmlTextWriter.WriteString(characterization.TA_LEDLamp.ToString());
			myXmlTextWriter.WriteEndElement();

			myXmlTextWriter.WriteStartElement("Setting");
			myXmlTextWriter.WriteAttributeString("name","ActivationTone");
			myXmlTextWriter.WriteString(characterization.ActivationTone.ToString());
			myXmlTextWriter.WriteEndElement();

			myXmlTextWriter.WriteStartElement("Setting");
			myXmlTextWriter.WriteAttributeString("name","Template");
			myXmlTextWriter.WriteString(characterization.Template);
			myXmlTextWriter.WriteEndElement();

			myXmlTextWriter.WriteEndElement();

			myXmlTextWriter.Flush();
			myXmlTextWriter.Close();

			
		}
	}
}
