/*
 * Part of the main form that finds template files, lets the user pick one from a menu, and keeps
 * the on-screen buttons sized to the chosen layout. LoadConfigs fills the shared templates list
 * and the template menu in the same order, so a menu item's index also indexes templates.
 * ConfigurationSelected and SelectConfig_Click rely on that to load a template and record
 * templateIndex. After loading, both replay the checked layout item through mnuLayoutSize_Click so
 * that the new buttons take the current size. OKLP copies the option controls onto CurrentButton
 * and uses templateIndex to choose which controls apply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace GaldaLin
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static and internal, so it is shared across the assembly rather than held per form; it
		/// stays empty until a pattern is chosen.
		/// </summary>
		internal static string TAPattern = ""; 
		#region ConfigureOKLP
		private void OKLP()
		{
			if(btnEnable.Checked)
			{
				CurrentButton.IsEnabled = true;
			}
			else
			{
				CurrentButton.IsEnabled = false;
			}
			// The switch type and all twelve outputs are copied only when templateIndex is valid
			// and the template name, with its path removed, is exactly "Three Line TA"; otherwise
			// only the four LC outputs are copied, from the check boxes. If none of the four
			// switch-type buttons is checked, SwitchType keeps its old value.
			if (templateIndex >=0 && templateIndex < templates.Count && RemoveFilePath(templates[templateIndex].ToString()) == "Three Line TA")
			{
				if (btnMomentary.Checked){CurrentButton.SwitchType = 0;}
				if (btnOnOff.Checked){CurrentButton.SwitchType = 1;}
				if (btn8sec.Checked){CurrentButton.SwitchType = 2;}
				if (btnSecurity.Checked){CurrentButton.SwitchType = 3;}
				CurrentButton.Relay1 = btnOutlet1.Checked;
				CurrentButton.Relay2 = btnOutlet2.Checked;
				CurrentButton.Relay3 = btnOutlet3.Checked;
				CurrentButton.Relay4 = btnOutlet4.Checked;
				CurrentButton.Relay5 = btnOutlet5.Checked;
				CurrentButton.Relay6 = btnOutlet6.Checked;
				CurrentButton.Relay7 = btnOutlet7.Checked;
				CurrentButton.Relay8 = btnOutlet8.Checked;
				CurrentButton.LCOut1 = btnOutlet9.Checked;
				CurrentButton.LCOut2 = btnOutlet10.Checked;
				CurrentButton.LCOut3 = btnOutlet11.Checked;
				CurrentButton.LCOut4 = btnOutlet12.Checked;
			}
			else
			{
				CurrentButton.LCOut1 = chkOutlet9.Checked;
				CurrentButton.LCOut2 = chkOutlet10.Checked;
				CurrentButton.LCOut3 = chkOutlet11.Checked;
				CurrentButton.LCOut4 = chkOutlet12.Checked;
			}
		}
		#endregion

		private void ConfigurationSelected(int index)
		{
			// The index is stored even when out of range, for example -1. In that case no template
			// is loaded and no menu item is checked, but the STBY lookup, the defaults and the
			// layout replay still run.
			templateIndex = index;
			if(index >= 0 && index < templates.Count)
				InitializeGaldaLinInterface(templates[index] + ".tpl");
			CurrentButton = inputs["STBY"];
			ClickTA();
			btnOK.Visible = false;
			btnCancel.Visible = false;
			OpenDefault();
			// Centres the picture box horizontally: a form 800 wide with a picture 600 wide gives
			// x = 100.
			pictureBox1.Location = new Point((Width - pictureBox1.Width)/2,pictureBox1.Location.Y);

			// The larger layouts are enabled only on screens wider than 800 pixels; on narrower
			// screens these items are left as they were.
			if(Screen.PrimaryScreen.Bounds.Width > 800)
			{
				mnuLOLarge.Enabled = true;
				mnuLOMedium.Enabled = true;
			}

			if(mnOpenTemplates.MenuItems.Count > 0)
			{
				for(int i = 0; i < mnOpenTemplates.MenuItems.Count; i++)
					mnOpenTemplates.MenuItems[i].Checked = false;
				if(index >= 0 && index < templates.Count)
					mnOpenTemplates.MenuItems[index].Checked = true;
			}

			// Only the first checked layout item is replayed, so that the freshly created buttons
			// are scaled to the current layout.
			for(int i = 0; i < mnuLayout.MenuItems.Count;i ++)
			{
				if(mnuLayout.MenuItems[i].Checked)
				{
					mnuLayoutSize_Click(mnuLayout.MenuItems[i], new EventArgs());
					break;
				}
			}
		}

		private void LoadConfigs()
		{
			DirectoryInfo templateDir = new DirectoryInfo(Application.StartupPath + "\\");
			FileInfo[] fileInfoArray = templateDir.GetFiles("*.tpl");
			MenuItem mi;
			foreach(FileInfo fi in fileInfoArray)
			{
				// The extension is cut off, so "Default.tpl" is stored as "Default", and ".tpl" is
				// appended again when the template is loaded. Only the startup folder is searched.
				templates.Add(fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length));
				mi = new MenuItem(fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length), new EventHandler(SelectConfig_Click));
				if(fi.Name == "Default.tpl")
					mi.Checked = true;
				mnOpenTemplates.MenuItems.Add(mi);
			}
		}

		private void frmMain_SizeChanged(object sender, System.EventArgs e) {
		}
		
		private void pnlSystem_Paint(object sender, PaintEventArgs e)
		{
		}

		private void mnuPrintHelp_Click(object sender, System.EventArgs e)
		{
			
			XMLPrintDocument pd = new XMLPrintDocument(txr, inputs);
			PrintDialog dlgSettings = new PrintDialog();
			dlgSettings.Document = pd;

			// Display Print Dialog 

			DialogResult dlgResult = dlgSettings.ShowDialog(); 

			// Any failure while printing is reduced to a single generic message.
			if (dlgResult == DialogResult.OK) 
				try
				{
					pd.Print();
				}
				catch
				{
					MessageBox.Show("Unable to print.");
				}
		}

		private void mnOpenTemplates_Click(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Split always returns at least one element, so a name without separators comes back
		/// unchanged. For example, "C:\x\Three Line TA" and "/x\/Three Line TA" give "Three Line TA".
		/// </summary>
		internal static string RemoveFilePath(string nameWithPath)
		{
			string[] parts = nameWithPath.Split(new char[]{'\\', '/'});
			if(parts.Length > 0)
				return parts[parts.Length - 1];
			return "";
		}

		private void SelectConfig_Click(object sender, System.EventArgs e)
		{
			// The template is loaded before the check marks and templateIndex are updated.
			InitializeGaldaLinInterface(templates[((MenuItem)sender).Index] + ".tpl");
			foreach(MenuItem mi in mnOpenTemplates.MenuItems)
				mi.Checked = false;
			((MenuItem)sender).Checked = true;
			templateIndex = ((MenuItem)sender).Index;

			for(int i = 0; i < mnuLayout.MenuItems.Count;i ++)
			{
				if(mnuLayout.MenuItems[i].Checked)
				{
					mnuLayoutSize_Click(mnuLayout.MenuItems[i], new EventArgs());
					break;
				}
			}
		}

		private void mnuLayoutSize_Click(object sender, System.EventArgs e)
		{
			// newSize is the target absolute size, while sizeScale becomes the ratio from the
			// current size to the target. For example, Small to Medium gives 1 × 1.5 = 1.5, Medium
			// to Large gives 2 / 1.5 ≈ 1.33, Large to Small gives 1 / 2 = 0.5, and Large to Medium
			// gives 1.5 / 2 = 0.75. Choosing the current size again gives a ratio of 1.
			float newSize = 1f;
			try
			{
				
				((MenuItem)sender).Checked = true;
				string filename = Path.DirectorySeparatorChar + "images" + Path.DirectorySeparatorChar;
				
				// Reads the first child's stored size as the current size; if that fails, the
				// exception is shown in the catch below.
				sizeScale = ((Input)pictureBox1.Controls[0]).SizeScale;

				switch (((MenuItem)sender).Text)
				{
					case "Small":
						filename += "Galdalin1.jpg";
						if(sizeScale > 1)
							sizeScale = 1/sizeScale;
						newSize = 1;
						mnuLOMedium.Checked = false;
						mnuLOLarge.Checked = false;
						break;
					case "Medium":
						filename += "Galdalin1_5.jpg";
						if(sizeScale >= 1.5)
							sizeScale = (float)(1.5/sizeScale);
						else
							sizeScale = (float)(sizeScale*1.5);
						newSize = 1.5f;
						mnuLOSmall.Checked = false;
						mnuLOLarge.Checked = false;
						break;
					case "Large":
						filename += "Galdalin2_0.jpg";
						if(sizeScale <= 2)
							sizeScale = 2/sizeScale;
						newSize = 2;
						mnuLOSmall.Checked = false;
						mnuLOMedium.Checked = false;
						break;
				}
			
				// The image path is built from the current working directory, not from the startup
				// folder.
				pictureBox1.Image = Image.FromFile(Environment.CurrentDirectory + filename);
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message);
			}
			// Multiplies each button's font, position and size by the ratio, and stores the new
			// absolute size so the next switch can compute its own ratio. Positions and sizes are
			// truncated to whole pixels.
			foreach(Input i in pictureBox1.Controls)
			{
				i.Font = new Font(i.Font.FontFamily, i.Font.Size * sizeScale);
				i.SizeScale = newSize;
				i.Location = new Point((int)(i.Location.X*sizeScale), (int)(i.Location.Y * sizeScale));
				i.Size = new Size((int)(i.Size.Width * sizeScale), (int)(i.Size.Height * sizeScale));
			}

			grpInputStuff.Location = new Point(grpInputStuff.Location.X, pictureBox1.Location.Y+pictureBox1.Height + 10);

			// Each direct child Panel is placed 14 pixels below the picture box, and the OK and
			// Cancel buttons go 140 pixels below that panel; when there are several panels, the
			// last one decides.
			foreach(object o in Controls)
			if(o.GetType() == typeof(Panel))
			{
				((Panel)o).Location = new Point(((Panel)o).Location.X, pictureBox1.Location.Y + pictureBox1.Height + 14);
				this.btnOK.Location = new Point(this.btnOK.Location.X, ((Panel)o).Location.Y + 140);
				this.btnCancel.Location = new Point(this.btnCancel.Location.X, ((Panel)o).Location.Y + 140);
			}

			Height = pictureBox1.Height + grpInputStuff.Height + 100;

			// The form takes the wider of the picture (plus 20) and the group box's right edge
			// (plus 10). For example, a picture 600 wide and a group ending at 650 give a width of
			// 660.
			if(pictureBox1.Width < grpInputStuff.Width + grpInputStuff.Location.X)
				Width = grpInputStuff.Width + grpInputStuff.Location.X + 10;
			else
				Width = pictureBox1.Width + 20;
			pictureBox1.Location = new Point((Width - pictureBox1.Width)/2,pictureBox1.Location.Y);
			CenterToScreen();
		}

		private void tmrConfigLoad_Tick(object sender, System.EventArgs e)
		{
			// Disabled first so that this runs once, before the modal dialog blocks.
			tmrConfigLoad.Enabled = false;
			flc.LoadConfigurations(templates);
			flc.ShowDialog();
		}

		private void cboTAPatterns_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TAPattern = this.cboTAPatterns.Items[cboTAPatterns.SelectedIndex].ToString();
		}
	}
}
