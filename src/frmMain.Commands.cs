/*
 * Holds the main window's command handlers: menu and toolbar clicks lead to open, save, transfer,
 * extract and help actions. Every input shares one set of editing controls. input_Click loads an
 * input's settings into them, commits pending edits, and makes that input CurrentButton.
 * BuildBitFields walks the inputs through input_Click and packs the controls into 13 bytes per
 * input for a transfer. LoadBitFields reverses this for an extracted byte array: it reads a
 * firmware string and template name, selects the template, fills and commits each input, and
 * optionally reads a TA pattern code. Visibility of btnCancel marks uncommitted edits, and
 * suppressSaveMessage turns the save prompt into an automatic commit.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace GaldaLin
{
	public partial class frmMain : Form
	{

		/// <summary>
		/// Windows Forms, and the common dialogs it opens, expect a single-threaded apartment on
		/// the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new frmMain());
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			
		}

		private void mnuVersionNumber_Click(object sender, System.EventArgs e)
		{
			try
			{
				// GetVersion can throw, for example when the device cannot be reached, so its
				// message is shown instead of escaping the handler.
				MessageBox.Show(configuration.GetVersion(), "Device Version");
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Error");
			}
		}

		private void mnuOpen_Click(object sender, System.EventArgs e)
		{
			OpenFile();
		}

		private void mnuTransfer_Click(object sender, System.EventArgs e)
		{
			Transfer();
		}

		private void mnuExtract_Click(object sender, System.EventArgs e)
		{
			Extract();
		}

		private void mnuSaveAs_Click(object sender, System.EventArgs e)
		{
			SaveFileAs();
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			// ShowDialog blocks this window until the about box closes.
			frmAbout form = new frmAbout();
			form.ShowDialog();
		}

		private void mnuClone_Click(object sender, System.EventArgs e)
		{
			frmClone form = new frmClone();
			form.ShowDialog();
		}

		private void mnuViewManual_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The PDF is expected beside the executable and is opened through the shell's file
				// association, so any failure, whether the file is missing or no viewer is
				// installed, lands in the catch below.
				System.Diagnostics.Process.Start(Application.StartupPath + @"\13709.pdf");
			}
			catch
			{
				MessageBox.Show("Unable to open Installation Manual (pdf file). \nAcrobat\u00AE Reader (available from www.adobe.com) is required to view this file.", "File not found");
			}
		}

		private void mnuViewSoftwareGuide_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(Application.StartupPath + @"\13712.pdf");
			}
			catch
			{
				MessageBox.Show("Unable to open Software Guide (pdf file). \nAcrobat\u00AE Reader (available from www.adobe.com) is required to view this file.", "File not found");
			}
		}

		private void mnuSave_Click(object sender, System.EventArgs e)
		{
			SaveFile();
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The debug window opens only on a right click within 20 pixels of the bottom-right
			// corner; with a 100 by 60 picture, that needs X above 80 and Y above 40.
			if (e.Button == MouseButtons.Right && e.X > pictureBox1.Width-20 && e.Y > pictureBox1.Height-20)
			{
				// BuildBitFields runs before the window opens, and it selects every input in turn
				// and ends with the first one current.
				frmDebug form = new frmDebug(configuration, ixr, taIxr, inputs, characterization, BuildBitFields());
				// Show rather than ShowDialog, so the main window stays usable while the debug
				// window is open.
				form.Show();
			}
		}

		private void OpenDefault()
		{
		}

		private void OpenFile()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			// Filter entries are description and pattern pairs, and FilterIndex is 1-based, so 1
			// selects the *.ccf pair.
			dlg.Filter = "GaldaLin files (*.ccf)|*.ccf|GaldaLin files (*.xml)|*.xml|All files (*.*)|*.*" ;
			dlg.FilterIndex = 1 ;
			dlg.RestoreDirectory = true ;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				FileXmlReader fileReader = new FileXmlReader(dlg.FileName);
				// Files that FileXmlReader rejects are dropped without a message.
				if (fileReader.ValidFile)
				{
					try
					{
						int index;
						// The template is stored by its bare name, as LoadConfigs keeps it in
						// templates.
						index = templates.IndexOf(fileReader.Template);
						// The template is selected first so that the controls are set up for it
						// before Read fills the inputs; a template that is not in the list leaves
						// the current configuration in place.
						if (index != -1)
						{
							ConfigurationSelected(index);
						}
					}
					catch
					{
						MessageBox.Show("Unable to open correct template");
					}
					// A separate try, so a failure with the template still lets the file contents
					// load.
					try
					{
						fileReader.Read(inputs, characterization);
						// The title and file name change only if Read succeeds.
						this.CurrentFileName = dlg.FileName;
						Text = "GaldaLin " + ixr.GetVersion() + " - " + Path.GetFileName(dlg.FileName);
						UpdateButtons();
					}
					catch
					{
						MessageBox.Show("Unable to open file.");
					}
				}
			}
		}

		private void SaveFileAs()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			// With no current file, the dialog starts in My Documents with an empty name;
			// otherwise it starts at the previous file's folder and name.
			if (this.CurrentFileName == "")
			{
				saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
				saveFileDialog1.FileName = "";
			}
			else 
			{
				saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this.CurrentFileName);	//Initial directory from where previous file is saved
				saveFileDialog1.FileName = Path.GetFileName(this.CurrentFileName);	//Initial File name from where previous file is saved
			}
			saveFileDialog1.Filter = "GaldaLin files (*.ccf)|*.ccf|(*.*)|*.*";
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// The checked template is copied into characterization first so that it is written
				// with the file.
				SetTemplateName();
				FileXmlWriter fileWriter = new FileXmlWriter(saveFileDialog1.FileName);
				Text = "GaldaLin " + ixr.GetVersion() + " - " + Path.GetFileName(saveFileDialog1.FileName);
				fileWriter.Write(inputs, characterization);
				// Later plain saves go to this path without asking.
				this.CurrentFileName = saveFileDialog1.FileName;
			}
		}


		private void SaveFile()
		{
			// get the template and put it in the characterization
			SetTemplateName();
			// An empty CurrentFileName means the settings have never been saved, so the user is
			// sent through Save As to pick a path.
			if (this.CurrentFileName == "")
			{
				SaveFileAs();
				return;
			}
			FileXmlWriter fileWriter = new FileXmlWriter(this.CurrentFileName);
			fileWriter.Write(inputs, characterization);
		}

		/// <summary>
		/// Relies on the items of mnOpenTemplates sharing positions with templates: the first
		/// checked item's index picks the entry whose name, without its path, goes into
		/// characterization.Template. If no item is checked, the previous template name stays.
		/// </summary>
		private void SetTemplateName()
		{
			int index = -1;
			for (int i = 0; i < mnOpenTemplates.MenuItems.Count; i++)
			{
				if (mnOpenTemplates.MenuItems[i].Checked)
				{
					index = i;
					break;
				}
			}
			if (index != -1)
			{
				characterization.Template = RemoveFilePath(templates[index].ToString());
			}
		}

		private void Transfer()
		{
			// A visible Cancel button means the current button has uncommitted edits; the user
			// chooses whether to commit them before the data is built, so the transfer reflects
			// what was chosen.
			if (btnCancel.Visible)
			{
				if (MessageBox.Show("Save changes to " + this.CurrentButton.Text + "?", "GaldaLin", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					UpdateFields();
					btnOK.Visible = false;
					btnCancel.Visible = false;
				}
				UpdateButtons();
			}
			// The mode is set on the shared configuration before the dialog opens, and frmTransfer
			// receives the built bytes for all inputs.
			configuration.CommunicationMode = Configuration.eCommunicationMode.Transfer;
			frmTransfer form = new frmTransfer(configuration, inputs, ixr, taIxr, characterization, BuildBitFields());
			form.ShowDialog();
		}

		private void Extract()
		{
			configuration.CommunicationMode = Configuration.eCommunicationMode.Extract;
			// No bit fields are passed because an extract brings data from the device rather than
			// sending it.
			frmTransfer form = new frmTransfer(configuration, inputs, ixr, taIxr, characterization);
			form.ShowDialog();
			// UnbuildButtonStates is given the input count and the TA pattern count, and its bytes
			// repopulate every input through LoadBitFields.
			LoadBitFields(configuration.UnbuildButtonStates(inputs.Count(), ixr.GetNumberOfTAPatterns()));
			// Selects the first input again so the panel shows freshly loaded values; inputs must
			// not be empty.
			input_Click(inputs[0], new EventArgs());
			
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Dispatch uses each button's tooltip text, so renaming a tooltip disconnects its
			// action; unmatched text does nothing.
			switch (e.Button.ToolTipText)
			{
				case "Open":
					OpenFile();
					break;
				case "Save":
					SaveFile();
					break;
				case "Transfer":
					Transfer();
					break;
				case "Extract":
					Extract();
					break;
				case "Clone":
					frmClone form = new frmClone();
					form.ShowDialog();
					break;
			}
		}

		/// <summary>
		/// sender must be an Input, because it is cast below and stored as CurrentButton.
		/// </summary>
		private void input_Click(object sender, System.EventArgs e)
		{
			// Before switching, pending edits on the old button are committed: after a Yes answer,
			// or always when suppressSaveMessage is set during bulk loading. The prompt names the
			// system configuration when that panel is visible.
			if (btnCancel.Visible)
			{
				string name;
				if (pnlSystem.Visible)
					name = "system configuration";
				else 
					name = this.CurrentButton.Text;
				if (suppressSaveMessage == false)
				{
					if (MessageBox.Show("Save changes to " + name + "?", "GaldaLin", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						UpdateFields();
					}
				}
				else UpdateFields();
			}
			this.CurrentButton = (Input)sender;
			UpdateButtons();
			ShowPanel();
			// The function and configuration descriptions come from txr, keyed by the button's
			// text.
			lblFunction.Text = txr.GetText("function", this.CurrentButton.Text);
			lblConfig.Text = txr.GetText("configuration", this.CurrentButton.Text);
			grpInputStuff.Text = "Button: " + this.CurrentButton.Text;

			// The range check guards templateIndex before indexing; with the "Three Line TA"
			// template, outlets 9 and 10, the two suspend LC buttons and the flash 2 and 3 choices
			// are disabled or hidden, and any other template restores them.
			if ((templateIndex < templates.Count && templateIndex >= 0) && RemoveFilePath(templates[templateIndex].ToString()) == "Three Line TA")
			{
				btnOutlet9.Enabled = false;
				btnOutlet10.Enabled = false;
				chkOutlet9.Enabled = false;
				chkOutlet10.Enabled = false;
				btnSusLC1.Enabled = false;
				btnSusLC2.Enabled = false;
				btnFlash2.Visible = false;
				btnFlash3.Visible = false;
			}
			else
			{
				btnOutlet9.Enabled = true;
				btnOutlet10.Enabled = true;
				chkOutlet9.Enabled = true;
				chkOutlet10.Enabled = true;
				btnSusLC1.Enabled = true;
				btnSusLC2.Enabled = true;
				btnFlash2.Visible = true;
				btnFlash3.Visible = true;
			}

		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			UpdateFields();
			// Hiding OK and Cancel clears the pending-edits flag that input_Click and Transfer
			// test.
			btnOK.Visible = false;
			btnCancel.Visible = false;
		}

		/// <summary>
		/// Chooses the commit method by the exact runtime type name of CurrentButton, so a subclass
		/// with another name, or a name not listed, commits nothing.
		/// </summary>
		private void UpdateFields()
		{
			Type t = CurrentButton.GetType();
			switch (t.Name)
			{
				case "TA":
					OKTA();
					break;
				case "Input":
					OKInput();
					break;
				case "LP":
					OKLP();
					break;
				case "HornRing":
					OKHR();
					break;
				case "ParkKill":
					OKPK();
					break;
				case "AuxButton":
					OKAuxButton();
					break;
				case "Slide":
					OKSlide();
					break;
				case "Off":
					OKOff();
					break;
				case "MAN":
					OKMan();
					break;
				case "T3":
					OKT3();
					break;
				case "Aux":
					OKAux();
					break;
				case "Switch":
					OKSwitch();
					break;
			}		
		}

		/// <summary>
		/// serialize all parameters for a given config to a byte array
		/// </summary>
		private ArrayList BuildBitFields()
		{
			// b is reset after each packed byte so flags never carry into the next one.
			byte b = 0;
			ArrayList myArray = new ArrayList();
			foreach(Input input in inputs)
			{
				// Selecting the input loads its settings into the shared controls, which are then
				// read. The pending-edit commit in input_Click can also run here.
				input_Click(input, new EventArgs());
				// Each input yields 13 bytes in a fixed order: three combo box indices, then ten
				// flag bytes. For example, 2 inputs produce 26 bytes, and LoadBitFields must read
				// them in the same order.
				myArray.Add((byte)cboTANumberOfLamps.SelectedIndex);
				myArray.Add((byte)cboTALEDLamp.SelectedIndex);
				myArray.Add((byte)cboActivityTone.SelectedIndex);
				// Bits are assigned from 0x01 upward in the order LoadBitFields shifts them out;
				// this byte uses only seven bits, and the last byte of each input uses only one.
				if(btnHRAirHorn.Checked) b |= 0x01;
				if(btnHRRStop.Checked) b |= 0x02;
				if(btnHRRCoast.Checked) b |= 0x04;
				if(chkOutlet9.Checked) b |= 0x08;
				if(chkOutlet10.Checked) b |= 0x10;
				if(chkOutlet11.Checked) b |= 0x20;
				if(chkOutlet12.Checked) b |= 0x40;
				myArray.Add(b);
				b = 0;
				if(btnPosAct.Checked) b |= 0x01;
				if(btnGndAct.Checked) b |= 0x02;
				if(btnEnable.Checked) b |= 0x04;
				if(btnDisable.Checked) b |= 0x08;
				if(btnMomentary.Checked) b |= 0x10;
				if(btnOnOff.Checked) b |= 0x20;
				if(btn8sec.Checked) b |= 0x40;
				if(btnSecurity.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnT3Piercer.Checked) b |= 0x01;
				if(btnT3LP.Checked) b |= 0x02;
				if(btnSiren_Off.Checked) b |= 0x04;
				if(btnFlash_Off.Checked) b |= 0x08;
				if(btnDir_Off.Checked) b |= 0x10;
				if(btnAirH.Checked) b |= 0x20;
				if(btnRampStop.Checked) b |= 0x40;
				if(btnRampCoast.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnManCycleHF.Checked) b |= 0x01;
				if(btnAirHorn.Checked) b |= 0x02;
				if(btnRampS.Checked) b |= 0x04;
				if(btnRampC.Checked) b |= 0x08;
				if(btnNone.Checked) b |= 0x10;
				if(btnToggle.Checked) b |= 0x20;
				if(btnMan8sec.Checked) b |= 0x40;
				if(btnManMomentary.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnSlideNone.Checked) b |= 0x01;
				if(btnSirenAct.Checked) b |= 0x02;
				if(btnHFACT.Checked) b |= 0x04;
				if(btnLP_Off.Checked) b |= 0x08;
				if(btnNoFlash.Checked) b |= 0x10;
				if(btnFlash1.Checked) b |= 0x20;
				if(btnFlash2.Checked) b |= 0x40;
				if(btnFlash3.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnOutlet1.Checked) b |= 0x01;
				if(btnOutlet2.Checked) b |= 0x02;
				if(btnOutlet3.Checked) b |= 0x04;
				if(btnOutlet4.Checked) b |= 0x08;
				if(btnOutlet5.Checked) b |= 0x10;
				if(btnOutlet6.Checked) b |= 0x20;
				if(btnOutlet7.Checked) b |= 0x40;
				if(btnOutlet8.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnOutlet9.Checked) b |= 0x01;
				if(btnOutlet10.Checked) b |= 0x02;
				if(btnOutlet11.Checked) b |= 0x04;
				if(btnOutlet12.Checked) b |= 0x08;
				if(btnPKNoAction.Checked) b |= 0x10;
				if(btnSirentoStby.Checked) b |= 0x20;
				if(btnSirenMute.Checked) b |= 0x40;
				if(btnSusRelay1.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnSusRelay2.Checked) b |= 0x01;
				if(btnSusRelay3.Checked) b |= 0x02;
				if(btnSusRelay4.Checked) b |= 0x04;
				if(btnSusRelay5.Checked) b |= 0x08;
				if(btnSusRelay6.Checked) b |= 0x10;
				if(btnSusRelay7.Checked) b |= 0x20;
				if(btnSusRelay8.Checked) b |= 0x40;
				if(btnSusLC1.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnSusLC2.Checked) b |= 0x01;
				if(btnSusLC3.Checked) b |= 0x02;						
				if(btnSW4_Off.Checked) b |= 0x04;
				if(btnSW5_Off.Checked) b |= 0x08;
				if(btnSW6_Off.Checked) b |= 0x10;
				if(btnSW7_Off.Checked) b |= 0x20;
				if(btnSW8_Off.Checked) b |= 0x40;
				if(btnAUXA_Off.Checked) b |= 0x80;
				myArray.Add(b);
				b = 0;
				if(btnAUXB_Off.Checked) b |= 0x01;
				myArray.Add(b);
				b = 0;
			}
			// Ends with the first input current, the same state Extract and LoadBitFields leave
			// behind.
			input_Click(inputs[0], new EventArgs());
			return myArray;
		}

		/// <summary>
		/// Expects a header of firmware characters and a template name length at index 7, then 13
		/// bytes per input in the BuildBitFields order, then an optional TA pattern code. An empty
		/// array selects the "Default" template and touches no button.
		/// </summary>
		private void LoadBitFields(byte[] retrievedValues)
		{
			// this code was causing an exception because firmware versions could vary between
			// the template and what is in the target device.. e.g. older firmware
			// the usage bytes could vary and thus index overruns.
			//
			// this is also why the template name is a part of the transfer machenism
			string templateName = "";
			string firmware = "";
			int i = 1;
			if (retrievedValues.Length > 0)
			{
				// grab the template and firmware
				i = 0;
				// The firmware string is at most seven characters of digits and dots; the first
				// other byte ends it and is skipped by the increment that follows.
				for (; i < 7; i++)
				{
					char c = (char)(retrievedValues[i]);
					if (!char.IsDigit(c) && c != '.') break;
					firmware = firmware + c;
				}
				i++;
				// The template name is stored in retrievedValues[7]. With i = 8 and a stored
				// length of 20, endOfString is 28 and the loop copies bytes 8 to 26, 19
				// characters, so the last counted byte is skipped. The button data then starts at
				// index 27.
				int endOfString = i + retrievedValues[7]; // where the file path ends
				while (i < endOfString - 1)
				{
					templateName = templateName + (char)(retrievedValues[i++]); // store the template name
				}
				
				// The template is selected before the button bytes are applied so the controls
				// match that template's layout.
				ConfigurationSelected(templates.IndexOf(templateName));
				try 
				{
					try
					{
						// Set so that the input_Click calls below commit without asking the user.
						suppressSaveMessage = true;
						foreach(Input input in inputs)
						{
							cboTANumberOfLamps.SelectedIndex = retrievedValues[i++];
							cboTALEDLamp.SelectedIndex = retrievedValues[i++];
							cboActivityTone.SelectedIndex = retrievedValues[i++];
							byte b = retrievedValues[i++];
							// Flags are taken from bit 0 upward, shifting one place each time; for
							// example, 0x05 checks btnHRAirHorn and btnHRRCoast and clears
							// btnHRRStop.
							if ((b & 0x01) == 0x01) btnHRAirHorn.Checked = true; else btnHRAirHorn.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnHRRStop.Checked = true; else btnHRRStop.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnHRRCoast.Checked = true; else btnHRRCoast.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) chkOutlet9.Checked = true; else chkOutlet9.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) chkOutlet10.Checked = true; else chkOutlet10.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) chkOutlet11.Checked = true; else chkOutlet11.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) chkOutlet12.Checked = true; else chkOutlet12.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnPosAct.Checked = true; else btnPosAct.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnGndAct.Checked = true; else btnGndAct.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnEnable.Checked = true; else btnEnable.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnDisable.Checked = true; else btnDisable.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnMomentary.Checked = true; else btnMomentary.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOnOff.Checked = true; else btnOnOff.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btn8sec.Checked = true; else btn8sec.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSecurity.Checked = true; else btnSecurity.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnT3Piercer.Checked = true; else btnT3Piercer.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnT3LP.Checked = true; else btnT3LP.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSiren_Off.Checked = true; else btnSiren_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnFlash_Off.Checked = true; else btnFlash_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnDir_Off.Checked = true; else btnDir_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnAirH.Checked = true; else btnAirH.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnRampStop.Checked = true; else btnRampStop.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnRampCoast.Checked = true; else btnRampCoast.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnManCycleHF.Checked = true; else btnManCycleHF.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnAirHorn.Checked = true; else btnAirHorn.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnRampS.Checked = true; else btnRampS.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnRampC.Checked = true; else btnRampC.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnNone.Checked = true; else btnNone.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnToggle.Checked = true; else btnToggle.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnMan8sec.Checked = true; else btnMan8sec.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnManMomentary.Checked = true; else btnManMomentary.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnSlideNone.Checked = true; else btnSlideNone.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSirenAct.Checked = true; else btnSirenAct.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnHFACT.Checked = true; else btnHFACT.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnLP_Off.Checked = true; else btnLP_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnNoFlash.Checked = true; else btnNoFlash.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnFlash1.Checked = true; else btnFlash1.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnFlash2.Checked = true; else btnFlash2.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnFlash3.Checked = true; else btnFlash3.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnOutlet1.Checked = true; else btnOutlet1.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet2.Checked = true; else btnOutlet2.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet3.Checked = true; else btnOutlet3.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet4.Checked = true; else btnOutlet4.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet5.Checked = true; else btnOutlet5.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet6.Checked = true; else btnOutlet6.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet7.Checked = true; else btnOutlet7.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet8.Checked = true; else btnOutlet8.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnOutlet9.Checked = true; else btnOutlet9.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet10.Checked = true; else btnOutlet10.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet11.Checked = true; else btnOutlet11.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnOutlet12.Checked = true; else btnOutlet12.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnPKNoAction.Checked = true; else btnPKNoAction.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSirentoStby.Checked = true; else btnSirentoStby.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSirenMute.Checked = true; else btnSirenMute.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay1.Checked = true; else btnSusRelay1.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnSusRelay2.Checked = true; else btnSusRelay2.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay3.Checked = true; else btnSusRelay3.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay4.Checked = true; else btnSusRelay4.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay5.Checked = true; else btnSusRelay5.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay6.Checked = true; else btnSusRelay6.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay7.Checked = true; else btnSusRelay7.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusRelay8.Checked = true; else btnSusRelay8.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusLC1.Checked = true; else btnSusLC1.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnSusLC2.Checked = true; else btnSusLC2.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSusLC3.Checked = true; else btnSusLC3.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSW4_Off.Checked = true; else btnSW4_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSW5_Off.Checked = true; else btnSW5_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSW6_Off.Checked = true; else btnSW6_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSW7_Off.Checked = true; else btnSW7_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnSW8_Off.Checked = true; else btnSW8_Off.Checked = false;
							b >>= 1;
							if ((b & 0x01) == 0x01) btnAUXA_Off.Checked = true; else btnAUXA_Off.Checked = false;
							b = retrievedValues[i++];
							if ((b & 0x01) == 0x01) btnAUXB_Off.Checked = true; else btnAUXB_Off.Checked = false;
							// CurrentButton must be this input before btnOK_Click, because
							// UpdateFields commits the controls into whatever button is current.
							CurrentButton = input;
							btnOK_Click(this.btnOK, new EventArgs());
							input_Click(input, new EventArgs());
						}
						// set TA version - this allows us to figure out the byte count
						Version version = new Version(firmware);
						// Version comparison counts an absent part as lower than zero, so "3.1"
						// passes, while "3.0" does not, since its missing build part sorts below
						// 3.0.0.0. A string with a single part or no parts makes the constructor
						// throw, and the empty catch then skips the TA pattern.
						if (version > new Version(3, 0, 0, 0))
						{
							// we have an expanded TA pattern set available
							string TA = ""; 
							// The TA code is the run of ASCII letters and digits that follows the
							// button bytes; it ends at the first other byte or at the end of the
							// array.
							for (; i < retrievedValues.Length; i++)
							{
								char c = (char)(retrievedValues[i]);
								if (c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z' || char.IsDigit(c))
									TA = TA + c;
								else 
									break;
							}
							if (cboTAPatterns.Items.Count > 0)
							{
								// The code is mapped to its description to find it in the list; if
								// it is not found, the first pattern is selected.
								string description = taIxr.GetTADescription(TA);
								int index = cboTAPatterns.Items.IndexOf(description);
								if (index >= 0 && index < cboTAPatterns.Items.Count)
									cboTAPatterns.SelectedIndex = index;
								else
									cboTAPatterns.SelectedIndex = 0;
							}
						}
					}
					catch
					{
					}
				}
				finally
				{
					// Runs even after an overrun or a parse failure, so later clicks prompt again
					// and the first input is shown.
					suppressSaveMessage = false;
					input_Click(inputs[0], new EventArgs());
				}
			}
			else
			{
				// The Default lookup uses the bare name, as the name read from the device above.
				templateName = "Default";
				ConfigurationSelected(templates.IndexOf(templateName));
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			UpdateButtons();
		}		
	}
}
