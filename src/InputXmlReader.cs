/*
 * Reads a template XML document that defines the buttons, their defaults and the command tokens
 * each button state produces, and evaluates it against live Input and Characterization objects.
 * The constructors that take arguments load the template. MakeInputs then builds the buttons, and
 * the Get methods query the same document. Most queries go through the recursive GetNodeEntities,
 * which obeys if, case and command elements by reading or writing fields by reflection. The TA
 * pattern lookups load pattern files into xmldoc, replacing the template for later queries.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace GaldaLin
{
	public class InputXmlReader
	{
		private XmlDocument xmldoc;
		private Inputs inputs;
		private Characterization characterization;
		 
		/// <summary>
		/// Target named by a "control" attribute: the object whose field is read or set, plus that
		/// field's name.
		/// </summary>
		struct ControlPropertyPair
		{
			public object Control;
			public string Property;
		}

		public InputXmlReader()
		{
		}

		/// <summary>
		/// If Default.tpl fails to load, the error is swallowed; inputs and characterization are
		/// assigned before the load, so they are set either way.
		/// </summary>
		public InputXmlReader(Inputs inputs, Characterization characterization)
		{
			this.xmldoc = new XmlDocument();
			this.inputs = inputs;
			this.characterization = characterization;
			try
			{
				this.xmldoc.Load(Application.StartupPath+"\\Default.tpl");
			}
			catch
			{
			}

		}

		public InputXmlReader(Inputs inputs, Characterization characterization, string fileName)
		{
			this.xmldoc = new XmlDocument();
			this.inputs = inputs;
			this.characterization = characterization;
			try
			{
				this.xmldoc.Load(fileName);
			}
			catch
			{
			}
		}

		public Characterization Characterization
		{
			set
			{
				characterization = value;
			}
			get
			{
				return characterization;
			}
		}

		/// <summary>
		/// On success, stores the file name without its folder in characterization.Template and
		/// returns it. On failure, shows the error and returns "".
		/// </summary>
		public string NewTemplate(string filename)
		{
			try
			{
				xmldoc.Load(filename);
				System.IO.FileInfo v =	new FileInfo(filename);
				characterization.Template=v.Name;

				return v.Name;
			}
			catch  (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "";
			}
		}

		/// <summary>
		/// "Name:Field" targets the Input called Name, or characterization when Name is System. A
		/// bare "Field" targets i. For example, "System:ActivationTone" gives characterization and
		/// ActivationTone. Only the first two parts after the split are used.
		/// </summary>
		ControlPropertyPair ParseControlAttribute(string s, object i)
		{
			ControlPropertyPair v;
			string[] ss =s.Split(':');
			if (ss.GetLength(0)>1)
			{
				if(ss[0]=="System")
					v.Control = characterization;
				else
					v.Control = inputs[ss[0]];

				v.Property = ss[1];

			}
			else
			{
				v.Control = i;
				v.Property = ss[0];
			}
			return v;
		}
 
		public int GetNumberOfTAPatterns()
		{
			ArrayList NodeList = new ArrayList();
			GetNodeEntities(NodeList, xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/NumberOfPatterns"), characterization);
			return Convert.ToInt32(NodeList[0]);
		}

		public string GetDescriptionOfTAPattern()
		{
			ArrayList NodeList = new ArrayList();
			GetNodeEntities(NodeList, xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/Description"), characterization);
			return Convert.ToString(NodeList[0]);
		}

		/// <summary>
		/// Returns the value of the first non-comment child, or "" when there is none. No if, case
		/// or command logic is applied.
		/// </summary>
		string GetNodeEntities(XmlNode n)
		{
			foreach( XmlNode x in n.ChildNodes)
			{
				if (x.NodeType!=XmlNodeType.Comment)
				{
					return XmlCommon.GetNodeValue(x);
				}
			}
			return "";
		}

		/// <summary>
		/// Appends to l, in document order, the tokens produced by n's children. A matching if or
		/// case element is walked recursively, so its children add tokens too. A command element
		/// sets a field and adds nothing. Other nodes are split on commas, spaces, tabs and line
		/// breaks with empty pieces dropped, so "A1, B2" adds A1 and B2.
		/// </summary>
		void GetNodeEntities(ArrayList l, XmlNode n, object i)
		{
			ControlPropertyPair v;
			v.Control=null;
			v.Property="";

			foreach( XmlNode x in n.ChildNodes)
			{
				switch(x.Name)
				{
					case "if":
					string controlName=x.Attributes["control"].Value;
					v=ParseControlAttribute(controlName,i);

					string expected=x.Attributes["value"].Value;

					Type controlType = v.Control.GetType();
					// Both the field and the value attribute pass through Convert.ToBoolean, so
					// value must read as true or false.
					if (Convert.ToBoolean(controlType.GetField(v.Property).GetValue(v.Control))== Convert.ToBoolean(expected))
						GetNodeEntities(l, x, i);
					continue;

					case "case":
					controlName=x.Attributes["control"].Value;
					v=ParseControlAttribute(controlName,i);

					expected=x.Attributes["value"].Value;
					string oper="";
					// The oper attribute is optional. When it is missing, the lookup throws, the
					// error is caught, oper stays empty and the case tests for equality.
					try
					{
						oper=x.Attributes["oper"].Value;
					}
					catch
					{

					}
					controlType = v.Control.GetType();
					bool match=false;
					// Values compare as integers. A case with value "2" matches a field holding 2,
					// or, with oper NOT, any other number.
					if (oper=="NOT")
							match=Convert.ToInt32(controlType.GetField(v.Property).GetValue(v.Control))!= Convert.ToInt32(expected);
					else
							match=Convert.ToInt32(controlType.GetField(v.Property).GetValue(v.Control))== Convert.ToInt32(expected);

					if (match == true)
						GetNodeEntities(l, x, i);
					continue;

					case "command":
					controlName=x.Attributes["control"].Value;
					v=ParseControlAttribute(controlName,i);

					expected=x.Attributes["value"].Value;
					controlType = v.Control.GetType();
						// Because the field is changed in place, later if and case tests in the
						// same walk, and later queries, see the new value.
						controlType.GetField(v.Property).SetValue(v.Control, Convert.ChangeType(expected,controlType.GetField(v.Property).FieldType));
					continue;
				}

				// For an element, GetNodeValue follows first children down to a leaf, so only that
				// leaf's text is split.
				if (x.NodeType!=XmlNodeType.Comment)
				{
					string text = XmlCommon.GetNodeValue(x);
					string[] ws = text.Split(new char[] { ',',' ','\t','\n','\r' } );
					foreach(string ss in ws)
					{
						if (ss!="")
							l.Add(ss);
					}
				}
			}
		}

		/// <summary>
		/// The node must yield at least one token, because only NodeList[0] is returned.
		/// </summary>
		string GetNodeEntity(XmlNode n, Input i)
		{
			ArrayList NodeList = new ArrayList();
			GetNodeEntities(NodeList,n,i);
			return (string)NodeList[0];
		}

		void SetDefaults(XmlNode n, object i)
		{
			XmlNodeList xx;

			xx = n.SelectNodes("Default");
			foreach(XmlNode x in xx)
			{
				string xn = x.Attributes["name"].Value;
				string xv = XmlCommon.GetNodeValue(x);

				Type t = i.GetType();
				t.GetField(xn).SetValue(i,Convert.ChangeType(xv, t.GetField(xn).FieldType));
			}
		}
				
		string GetClass(XmlNode n)
		{
			return n.SelectSingleNode("class").FirstChild.Value;
		}

		bool GetVisible(XmlNode n)
		{
			return Convert.ToBoolean(XmlCommon.GetNodeValue(n.SelectSingleNode("IsVisible")));
		}

		int GetTop(XmlNode n)
		{
			return Convert.ToInt32(XmlCommon.GetNodeValue(n.SelectSingleNode("top")));
		}


		int GetLeft(XmlNode n)
		{
			return Convert.ToInt32(XmlCommon.GetNodeValue(n.SelectSingleNode("left")));
		}


		int GetHeight(XmlNode n)
		{
			return Convert.ToInt32(XmlCommon.GetNodeValue(n.SelectSingleNode("height")));
		}


		int GetWidth(XmlNode n)
		{
			return Convert.ToInt32(XmlCommon.GetNodeValue(n.SelectSingleNode("width")));
		}

		string GetColor(XmlNode n)
		{
			if (n.SelectSingleNode("Color")==null)
				return "";
			return XmlCommon.GetNodeValue(n.SelectSingleNode("Color"));
		}

		/// <summary>
		/// The class name from the template is resolved as GaldaLin.&lt;class&gt; in the GaldaLin
		/// assembly, and must be an Input subclass.
		/// </summary>
		Input MakeInput(string classtype)
		{
			Assembly assembly= null;
			try
			{
				assembly = Assembly.Load("GaldaLin");
			}
			catch (System.IO.FileNotFoundException exc)
			{
				MessageBox.Show(exc.Message);
			}
			Type oType = assembly.GetType("GaldaLin."+classtype);
			return (Input) Activator.CreateInstance(oType);
		}



		public int GetLowPower()
		{
			ArrayList NodeList = new ArrayList();
			GetNodeEntities(NodeList, xmldoc.SelectSingleNode("GaldaLin/System/LowPowerLevel"), characterization);
			return Convert.ToInt32(NodeList[0]);
		}



		public int GetBackLightMode()
		{
			ArrayList NodeList = new ArrayList();
			GetNodeEntities(NodeList, xmldoc.SelectSingleNode("GaldaLin/System/BackLightMode"), characterization);
			return Convert.ToInt32(NodeList[0]);
		}

		public SwitchTypeInfo GetSwitchType(string name)
		{
			SwitchTypeInfo SwitchInfoStruct = new SwitchTypeInfo();

			XmlNode eventNode;

			// name sits inside an XPath string literal, so it must not contain a single quote.
			eventNode = xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+name+"']/config/type");
			SwitchInfoStruct.Type = Convert.ToByte(GetNodeEntity(eventNode, inputs[name]));

			eventNode =xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+name+"']/config/activelow");
			SwitchInfoStruct.ActiveHi = Convert.ToBoolean(GetNodeEntity(eventNode, inputs[name]));

			eventNode =xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+name+"']/config/used");
			SwitchInfoStruct.Used = Convert.ToBoolean(GetNodeEntity(eventNode, inputs[name]));

			eventNode =xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+name+"']/config/wrap");
			SwitchInfoStruct.Wrapping = Convert.ToBoolean(GetNodeEntity(eventNode, inputs[name]));
			return SwitchInfoStruct;
		}

		public byte GetNumberOfStates(string s)
		{
			return Convert.ToByte(GetNodeEntity(xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+s+"']/config/states"),inputs[s]));	
		}

		public int GetID(string s)
		{
			return Convert.ToInt32(GetNodeEntity(xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+s+"']/id"),inputs[s]));	
		}

		public byte GetDCtime(string s)
		{
			return Convert.ToByte(GetNodeEntity(xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+s+"']/config/DCtime"),inputs[s]));		
		}

		public byte GetHtime(string s)
		{
			return Convert.ToByte(GetNodeEntity(xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+s+"']/config/Htime"),inputs[s]));		
		}

		/// <summary>
		/// For each Initialize/Button element, creates the Input subclass named by its class
		/// element and adds it to inputs. It then sets position, size, name, colour and visibility,
		/// places the control on form f, and finally applies the button's Default values.
		/// </summary>
		public void MakeInputs(Form f)
		{
			XmlNodeList nl;
			nl = xmldoc.SelectNodes("GaldaLin/Initialize/Button");
			Input i;

			foreach(XmlNode x in nl)
			{
				i =MakeInput(GetClass(x));
				inputs.Add(i);
				i.ForeColor = Color.White;
				i.Location = new Point(GetLeft(x),GetTop(x));
				i.Size = new Size(GetWidth(x),GetHeight(x));
				i.Text = x.Attributes["name"].Value;

				string newcolor=GetColor(x);
				if (newcolor!="")
					i.BackColor = Color.FromName(newcolor);

				i.Visible = GetVisible(x);
				f.Controls.Add(i);
				i.BringToFront();

				SetDefaults(x,i);
			}
		}
		

		/// <summary>
		/// Among the TAPattern files, finds the one named taTemplateName + ".tpl", loads it into
		/// xmldoc and returns its first Description value. Returns "" when no file matches or any
		/// step throws.
		/// </summary>
		public string GetTADescription(string taTemplateName)
		{
			string description="";
			string[] files;
			try
			{
				files = Directory.GetFiles(Application.StartupPath +"\\TA Pattern Profiles\\","TAPattern*");
				for (int ii=0; ii<files.Length; ii++)
				{
					if(frmMain.RemoveFilePath(files[ii])==taTemplateName+".tpl")
					{
						xmldoc = new XmlDocument();
						xmldoc.Load(files[ii]);
						description=GetNodeEntities(xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/Description"));
						break;
					}							
				}
			}
			catch		   
			{
				description="";
			}
			return description;
		}
		

		/// <summary>
		/// Loads every TAPattern file in turn, so xmldoc ends holding the last one. Slots whose
		/// description is empty stay null. Any failure returns an empty array.
		/// </summary>
		public string[] GetTADescriptions()
		{
			string[] description;
			string[] files;
			try
			{
				files = Directory.GetFiles(Application.StartupPath +"\\TA Pattern Profiles\\","TAPattern*");
				description=new string[files.Length];
				for (int ii=0; ii<description.Length; ii++)
				{
					xmldoc = new XmlDocument();
					xmldoc.Load(files[ii]);
					string temp=GetNodeEntities(xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/Description"));
					if(temp!="")
						description[ii]=temp;						
				}
			}
			catch		   
			{
				description=new string[0];
			}
			return description;
		}

		/// <summary>
		/// Returns the folder-free name of the first pattern file whose Description equals
		/// taPatternName, or "" if there is none.
		/// </summary>
		public string GetTAPatternFileName(string taPatternName)
		{
			string fileName="";
			string[] files;
			try
			{
				files = Directory.GetFiles(Application.StartupPath +"\\TA Pattern Profiles\\","TAPattern*");
				for (int ii=0; ii<files.Length; ii++)
				{
					xmldoc = new XmlDocument();
					xmldoc.Load(files[ii]);
					string temp=GetNodeEntities(xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/Description"));
					if(temp==taPatternName)
					{
						fileName=frmMain.RemoveFilePath(files[ii]);
						break;
					}						
				}
			}
			catch		   
			{
				fileName="";
			}
			return fileName;
		}

		/// <summary>
		/// On true, the matching pattern file stays loaded in xmldoc for later TA queries. On
		/// false, xmldoc may hold another pattern file.
		/// </summary>
		public bool LoadTAXmlDoc(string taPatternName)
		{
			bool flag=false;
			string[] files;

			try
			{
				files = Directory.GetFiles(Application.StartupPath +"\\TA Pattern Profiles\\","TAPattern*");
				for (int ii=0; ii<files.Length; ii++)
				{
					xmldoc = new XmlDocument();
					xmldoc.Load(files[ii]);
					string temp=GetNodeEntities(xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/Description"));
					if(temp==taPatternName)
					{
						flag=true;
						break;
					}						
				}
			}
			catch		   
			{
				flag=false;
			}
			
			return flag;
		}

		/// <summary>
		/// Returns the Version element's text, or "GaldaLin" when the document has none.
		/// </summary>
		public string GetVersion()
		{
			XmlNode version=xmldoc.SelectSingleNode("GaldaLin/Version");
			if(version==null)
				return "GaldaLin";
			else
				return version.InnerText;	
		}

		public void InitSystem()
		{
			XmlNode x;
			x = xmldoc.SelectSingleNode("GaldaLin/Initialize/Sys");
			SetDefaults(x,characterization);
		}

		public ArrayList GetOperation(string name, int state)
		{
			ArrayList RetVal = new ArrayList();
			GetNodeEntities(RetVal,xmldoc.SelectSingleNode("GaldaLin/Input[@name='"+name+"']/operation/code[@state='"+state+"']"),inputs[name]);
			return RetVal; 
		}


        public ArrayList GetTAOperation(int state)
		{
			ArrayList RetVal = new ArrayList();
			GetNodeEntities(RetVal,xmldoc.SelectSingleNode("GaldaLin/System/TrafficAdvisor/code[@state='"+state+"']"),characterization);
			return RetVal; 
		}

		/// <summary>
		/// Priority tokens are parsed as bytes into b from index 0, so b must be at least as long
		/// as the token list.
		/// </summary>
		public void GetPriorityTable(byte[] b)
		{
			ArrayList TempNodeList = new ArrayList();
			GetNodeEntities(TempNodeList, xmldoc.SelectSingleNode("GaldaLin/System/Priority"),null);

			for(int ii=0; ii<TempNodeList.Count; ii++)
				b[ii]=Convert.ToByte(TempNodeList[ii]);
		}
	}
}
