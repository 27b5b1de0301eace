using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using GaldaLin;


namespace GaldaLin
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.mnuSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuView = new System.Windows.Forms.MenuItem();
			this.mnuLayout = new System.Windows.Forms.MenuItem();
			this.mnuLOSmall = new System.Windows.Forms.MenuItem();
			this.mnuLOMedium = new System.Windows.Forms.MenuItem();
			this.mnuLOLarge = new System.Windows.Forms.MenuItem();
			this.mnuProgram = new System.Windows.Forms.MenuItem();
			this.mnuTransfer = new System.Windows.Forms.MenuItem();
			this.mnuClone = new System.Windows.Forms.MenuItem();
			this.mnuExtract = new System.Windows.Forms.MenuItem();
			this.mnOptions = new System.Windows.Forms.MenuItem();
			this.mnOpenTemplates = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuViewInstallGuide = new System.Windows.Forms.MenuItem();
			this.mnuViewSoftwareGuide = new System.Windows.Forms.MenuItem();
			this.mnuPrintHelp = new System.Windows.Forms.MenuItem();
			this.mnuVersionNumber = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.lblTemplate = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cboActivityTone = new System.Windows.Forms.ComboBox();
			this.cboTANumberOfLamps = new System.Windows.Forms.ComboBox();
			this.cboTALEDLamp = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cboTAPatterns = new System.Windows.Forms.ComboBox();
			this.pnlInput = new System.Windows.Forms.Panel();
			this.btnPiercer = new System.Windows.Forms.CheckBox();
			this.pnlAuxButton = new System.Windows.Forms.Panel();
			this.gbxEnable = new System.Windows.Forms.GroupBox();
			this.btnDisable = new System.Windows.Forms.RadioButton();
			this.btnEnable = new System.Windows.Forms.RadioButton();
			this.gbxSwitchType = new System.Windows.Forms.GroupBox();
			this.btnMomentary = new System.Windows.Forms.RadioButton();
			this.btnOnOff = new System.Windows.Forms.RadioButton();
			this.btn8sec = new System.Windows.Forms.RadioButton();
			this.btnSecurity = new System.Windows.Forms.RadioButton();
			this.pnlSwitch = new System.Windows.Forms.Panel();
			this.pnlMan = new System.Windows.Forms.Panel();
			this.gbxManHF = new System.Windows.Forms.GroupBox();
			this.btnManCycleHF = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.btnAirH = new System.Windows.Forms.RadioButton();
			this.btnRampCoast = new System.Windows.Forms.RadioButton();
			this.btnRampStop = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.btnManMomentary = new System.Windows.Forms.RadioButton();
			this.btnMan8sec = new System.Windows.Forms.RadioButton();
			this.btnToggle = new System.Windows.Forms.RadioButton();
			this.btnNone = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.btnRampC = new System.Windows.Forms.RadioButton();
			this.btnRampS = new System.Windows.Forms.RadioButton();
			this.btnAirHorn = new System.Windows.Forms.RadioButton();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.pnlSlide = new System.Windows.Forms.Panel();
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.btnLP_Off = new System.Windows.Forms.CheckBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.btnFlash3 = new System.Windows.Forms.RadioButton();
			this.btnFlash2 = new System.Windows.Forms.RadioButton();
			this.btnFlash1 = new System.Windows.Forms.RadioButton();
			this.btnNoFlash = new System.Windows.Forms.RadioButton();
			this.gbx12Outlets = new System.Windows.Forms.GroupBox();
			this.btnOutlet7 = new System.Windows.Forms.CheckBox();
			this.btnOutlet8 = new System.Windows.Forms.CheckBox();
			this.btnOutlet9 = new System.Windows.Forms.CheckBox();
			this.btnOutlet10 = new System.Windows.Forms.CheckBox();
			this.btnOutlet11 = new System.Windows.Forms.CheckBox();
			this.btnOutlet12 = new System.Windows.Forms.CheckBox();
			this.btnOutlet6 = new System.Windows.Forms.CheckBox();
			this.btnOutlet5 = new System.Windows.Forms.CheckBox();
			this.btnOutlet4 = new System.Windows.Forms.CheckBox();
			this.btnOutlet3 = new System.Windows.Forms.CheckBox();
			this.btnOutlet2 = new System.Windows.Forms.CheckBox();
			this.btnOutlet1 = new System.Windows.Forms.CheckBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.btnHFACT = new System.Windows.Forms.RadioButton();
			this.btnSirenAct = new System.Windows.Forms.RadioButton();
			this.btnSlideNone = new System.Windows.Forms.RadioButton();
			this.pnlAux = new System.Windows.Forms.Panel();
			this.gbxActivation = new System.Windows.Forms.GroupBox();
			this.btnPosAct = new System.Windows.Forms.RadioButton();
			this.btnGndAct = new System.Windows.Forms.RadioButton();
			this.pnlPK = new System.Windows.Forms.Panel();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.btnSusLC3 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay7 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay8 = new System.Windows.Forms.CheckBox();
			this.btnSusLC1 = new System.Windows.Forms.CheckBox();
			this.btnSusLC2 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay1 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay2 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay3 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay4 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay5 = new System.Windows.Forms.CheckBox();
			this.btnSusRelay6 = new System.Windows.Forms.CheckBox();
			this.gbxCancel = new System.Windows.Forms.GroupBox();
			this.btnAUXA_Off = new System.Windows.Forms.CheckBox();
			this.btnSW4_Off = new System.Windows.Forms.CheckBox();
			this.btnSW5_Off = new System.Windows.Forms.CheckBox();
			this.btnSW8_Off = new System.Windows.Forms.CheckBox();
			this.btnSW6_Off = new System.Windows.Forms.CheckBox();
			this.btnSW7_Off = new System.Windows.Forms.CheckBox();
			this.btnAUXB_Off = new System.Windows.Forms.CheckBox();
			this.groupBox27 = new System.Windows.Forms.GroupBox();
			this.btnPKNoAction = new System.Windows.Forms.RadioButton();
			this.btnSirentoStby = new System.Windows.Forms.RadioButton();
			this.btnSirenMute = new System.Windows.Forms.RadioButton();
			this.pnlHR = new System.Windows.Forms.Panel();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.btnHRRCoast = new System.Windows.Forms.RadioButton();
			this.btnHRRStop = new System.Windows.Forms.RadioButton();
			this.btnHRAirHorn = new System.Windows.Forms.RadioButton();
			this.pnlLP = new System.Windows.Forms.Panel();
			this.gbx4Outlets = new System.Windows.Forms.GroupBox();
			this.chkOutlet12 = new System.Windows.Forms.CheckBox();
			this.chkOutlet11 = new System.Windows.Forms.CheckBox();
			this.chkOutlet10 = new System.Windows.Forms.CheckBox();
			this.chkOutlet9 = new System.Windows.Forms.CheckBox();
			this.pnlSystem = new System.Windows.Forms.Panel();
			this.pnlT3 = new System.Windows.Forms.Panel();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.btnT3LP = new System.Windows.Forms.RadioButton();
			this.btnT3Piercer = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblConfig = new System.Windows.Forms.RichTextBox();
			this.lblFunction = new System.Windows.Forms.RichTextBox();
			this.pnlOff = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnDir_Off = new System.Windows.Forms.CheckBox();
			this.btnFlash_Off = new System.Windows.Forms.CheckBox();
			this.btnSiren_Off = new System.Windows.Forms.CheckBox();
			this.grpInputStuff = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tbpDescription = new System.Windows.Forms.TabPage();
			this.tbpDetails = new System.Windows.Forms.TabPage();
			this.tmrConfigLoad = new System.Windows.Forms.Timer(this.components);
			this.groupBox36.SuspendLayout();
			this.pnlAuxButton.SuspendLayout();
			this.gbxEnable.SuspendLayout();
			this.gbxSwitchType.SuspendLayout();
			this.pnlMan.SuspendLayout();
			this.gbxManHF.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.pnlSlide.SuspendLayout();
			this.groupBox22.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.gbx12Outlets.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.pnlAux.SuspendLayout();
			this.gbxActivation.SuspendLayout();
			this.pnlPK.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.gbxCancel.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.pnlHR.SuspendLayout();
			this.groupBox31.SuspendLayout();
			this.pnlLP.SuspendLayout();
			this.gbx4Outlets.SuspendLayout();
			this.pnlSystem.SuspendLayout();
			this.pnlT3.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.pnlOff.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.grpInputStuff.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tbpDescription.SuspendLayout();
			this.tbpDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 35);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(451, 213);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuFile,
																					   this.mnuView,
																					   this.mnuProgram,
																					   this.mnOptions,
																					   this.mnuHelp});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuOpen,
																					  this.mnuSave,
																					  this.mnuSaveAs,
																					  this.menuItem2,
																					  this.mnuExit});
			this.mnuFile.Text = "File";
			// 
			// mnuOpen
			// 
			this.mnuOpen.Index = 0;
			this.mnuOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.mnuOpen.Text = "Open";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Index = 1;
			this.mnuSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.mnuSave.Text = "Save";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Index = 2;
			this.mnuSaveAs.Text = "Save As";
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 4;
			this.mnuExit.Text = "Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuView
			// 
			this.mnuView.Index = 1;
			this.mnuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuLayout});
			this.mnuView.Text = "View";
			// 
			// mnuLayout
			// 
			this.mnuLayout.Index = 0;
			this.mnuLayout.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuLOSmall,
																					   this.mnuLOMedium,
																					   this.mnuLOLarge});
			this.mnuLayout.Text = "Layout";
			// 
			// mnuLOSmall
			// 
			this.mnuLOSmall.Checked = true;
			this.mnuLOSmall.Index = 0;
			this.mnuLOSmall.Text = "Small";
			this.mnuLOSmall.Click += new System.EventHandler(this.mnuLayoutSize_Click);
			// 
			// mnuLOMedium
			// 
			this.mnuLOMedium.Enabled = false;
			this.mnuLOMedium.Index = 1;
			this.mnuLOMedium.Text = "Medium";
			this.mnuLOMedium.Click += new System.EventHandler(this.mnuLayoutSize_Click);
			// 
			// mnuLOLarge
			// 
			this.mnuLOLarge.Enabled = false;
			this.mnuLOLarge.Index = 2;
			this.mnuLOLarge.Text = "Large";
			this.mnuLOLarge.Click += new System.EventHandler(this.mnuLayoutSize_Click);
			// 
			// mnuProgram
			// 
			this.mnuProgram.Index = 2;
			this.mnuProgram.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuTransfer,
																					   this.mnuClone,
																					   this.mnuExtract});
			this.mnuProgram.Text = "Program";
			// 
			// mnuTransfer
			// 
			this.mnuTransfer.Index = 0;
			this.mnuTransfer.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.mnuTransfer.Text = "Transfer";
			this.mnuTransfer.Click += new System.EventHandler(this.mnuTransfer_Click);
			// 
			// mnuClone
			// 
			this.mnuClone.Index = 1;
			this.mnuClone.Shortcut = System.Windows.Forms.Shortcut.F6;
			this.mnuClone.Text = "Clone";
			this.mnuClone.Click += new System.EventHandler(this.mnuClone_Click);
			// 
			// mnuExtract
			// 
			this.mnuExtract.Index = 2;
			this.mnuExtract.Shortcut = System.Windows.Forms.Shortcut.F7;
			this.mnuExtract.Text = "Extract";
			this.mnuExtract.Click += new System.EventHandler(this.mnuExtract_Click);
			// 
			// mnOptions
			// 
			this.mnOptions.Index = 3;
			this.mnOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnOpenTemplates});
			this.mnOptions.Text = "Options";
			// 
			// mnOpenTemplates
			// 
			this.mnOpenTemplates.Index = 0;
			this.mnOpenTemplates.Text = "Profiles...";
			this.mnOpenTemplates.Click += new System.EventHandler(this.mnOpenTemplates_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 4;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuViewInstallGuide,
																							this.mnuViewSoftwareGuide,
																							this.mnuPrintHelp,
																							this.mnuVersionNumber,
																							this.menuItem4,
																							this.mnuAbout});
			this.mnuHelp.Text = "Help";
			// 
			// mnuViewInstallGuide
			// 
			this.mnuViewInstallGuide.Index = 0;
			this.mnuViewInstallGuide.Text = "View Installation/Operating Guide";
			this.mnuViewInstallGuide.Click += new System.EventHandler(this.mnuViewManual_Click);
			// 
			// mnuViewSoftwareGuide
			// 
			this.mnuViewSoftwareGuide.Index = 1;
			this.mnuViewSoftwareGuide.Text = "View Configuration Software Guide";
			this.mnuViewSoftwareGuide.Click += new System.EventHandler(this.mnuViewSoftwareGuide_Click);
			// 
			// mnuPrintHelp
			// 
			this.mnuPrintHelp.Index = 2;
			this.mnuPrintHelp.Text = "Print Help";
			this.mnuPrintHelp.Click += new System.EventHandler(this.mnuPrintHelp_Click);
			// 
			// mnuVersionNumber
			// 
			this.mnuVersionNumber.Index = 3;
			this.mnuVersionNumber.Text = "View Device Version";
			this.mnuVersionNumber.Visible = false;
			this.mnuVersionNumber.Click += new System.EventHandler(this.mnuVersionNumber_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 4;
			this.menuItem4.Text = "-";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Index = 5;
			this.mnuAbout.Text = "About GaldaLin...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblTemplate,
																					 this.label1,
																					 this.cboActivityTone,
																					 this.cboTANumberOfLamps,
																					 this.cboTALEDLamp,
																					 this.label11,
																					 this.label12,
																					 this.cboTAPatterns});
			this.groupBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox36.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox36.Location = new System.Drawing.Point(9, 10);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(199, 155);
			this.groupBox36.TabIndex = 38;
			this.groupBox36.TabStop = false;
			this.groupBox36.Text = "System Characterization";
			this.toolTip1.SetToolTip(this.groupBox36, "System Characterization");
			// 
			// lblTemplate
			// 
			this.lblTemplate.Location = new System.Drawing.Point(90, 125);
			this.lblTemplate.Name = "lblTemplate";
			this.lblTemplate.TabIndex = 42;
			this.lblTemplate.Text = "Default";
			this.lblTemplate.Visible = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(10, 125);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 19);
			this.label1.TabIndex = 41;
			this.label1.Text = "Template :";
			this.label1.Visible = false;
			// 
			// cboActivityTone
			// 
			this.cboActivityTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboActivityTone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboActivityTone.Items.AddRange(new object[] {
																 "OFF",
																 "ON"});
			this.cboActivityTone.Location = new System.Drawing.Point(95, 90);
			this.cboActivityTone.Name = "cboActivityTone";
			this.cboActivityTone.Size = new System.Drawing.Size(94, 21);
			this.cboActivityTone.TabIndex = 39;
			this.toolTip1.SetToolTip(this.cboActivityTone, "Tone ON/OFF");
			// 
			// cboTANumberOfLamps
			// 
			this.cboTANumberOfLamps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTANumberOfLamps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboTANumberOfLamps.Items.AddRange(new object[] {
																	"None",
																	"5 Lamp",
																	"6 Lamp",
																	"7 Lamp",
																	"8 Lamp"});
			this.cboTANumberOfLamps.Location = new System.Drawing.Point(96, 16);
			this.cboTANumberOfLamps.Name = "cboTANumberOfLamps";
			this.cboTANumberOfLamps.Size = new System.Drawing.Size(94, 21);
			this.cboTANumberOfLamps.TabIndex = 37;
			this.toolTip1.SetToolTip(this.cboTANumberOfLamps, "Number of Lamps");
			// 
			// cboTALEDLamp
			// 
			this.cboTALEDLamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTALEDLamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboTALEDLamp.Items.AddRange(new object[] {
															  "LED",
															  "Halogen"});
			this.cboTALEDLamp.Location = new System.Drawing.Point(96, 40);
			this.cboTALEDLamp.Name = "cboTALEDLamp";
			this.cboTALEDLamp.Size = new System.Drawing.Size(94, 21);
			this.cboTALEDLamp.TabIndex = 38;
			this.toolTip1.SetToolTip(this.cboTALEDLamp, "Type of Lamp");
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(10, 90);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 19);
			this.label11.TabIndex = 40;
			this.label11.Text = "Activity Tone";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label12.Location = new System.Drawing.Point(8, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(85, 27);
			this.label12.TabIndex = 1;
			this.label12.Text = "Traffic Advisor";
			// 
			// cboTAPatterns
			// 
			this.cboTAPatterns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTAPatterns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboTAPatterns.Location = new System.Drawing.Point(10, 65);
			this.cboTAPatterns.Name = "cboTAPatterns";
			this.cboTAPatterns.Size = new System.Drawing.Size(180, 21);
			this.cboTAPatterns.TabIndex = 38;
			this.toolTip1.SetToolTip(this.cboTAPatterns, "Traffic Advisor Pattern");
			this.cboTAPatterns.SelectedIndexChanged += new System.EventHandler(this.cboTAPatterns_SelectedIndexChanged);
			// 
			// pnlInput
			// 
			this.pnlInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlInput.Location = new System.Drawing.Point(5, 265);
			this.pnlInput.Name = "pnlInput";
			this.pnlInput.Size = new System.Drawing.Size(450, 176);
			this.pnlInput.TabIndex = 42;
			// 
			// btnPiercer
			// 
			this.btnPiercer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnPiercer.Location = new System.Drawing.Point(96, 24);
			this.btnPiercer.Name = "btnPiercer";
			this.btnPiercer.Size = new System.Drawing.Size(64, 16);
			this.btnPiercer.TabIndex = 9;
			this.btnPiercer.Text = "Piercer";
			// 
			// pnlAuxButton
			// 
			this.pnlAuxButton.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlAuxButton.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.gbxEnable,
																					   this.gbxSwitchType});
			this.pnlAuxButton.Location = new System.Drawing.Point(5, 265);
			this.pnlAuxButton.Name = "pnlAuxButton";
			this.pnlAuxButton.Size = new System.Drawing.Size(450, 176);
			this.pnlAuxButton.TabIndex = 43;
			// 
			// gbxEnable
			// 
			this.gbxEnable.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnDisable,
																					this.btnEnable});
			this.gbxEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxEnable.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbxEnable.Location = new System.Drawing.Point(8, 0);
			this.gbxEnable.Name = "gbxEnable";
			this.gbxEnable.Size = new System.Drawing.Size(120, 46);
			this.gbxEnable.TabIndex = 26;
			this.gbxEnable.TabStop = false;
			// 
			// btnDisable
			// 
			this.btnDisable.Location = new System.Drawing.Point(8, 24);
			this.btnDisable.Name = "btnDisable";
			this.btnDisable.Size = new System.Drawing.Size(96, 16);
			this.btnDisable.TabIndex = 5;
			this.btnDisable.Text = "Disabled";
			// 
			// btnEnable
			// 
			this.btnEnable.Location = new System.Drawing.Point(8, 8);
			this.btnEnable.Name = "btnEnable";
			this.btnEnable.Size = new System.Drawing.Size(76, 16);
			this.btnEnable.TabIndex = 4;
			this.btnEnable.Text = "Enabled";
			// 
			// gbxSwitchType
			// 
			this.gbxSwitchType.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnMomentary,
																						this.btnOnOff,
																						this.btn8sec,
																						this.btnSecurity});
			this.gbxSwitchType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxSwitchType.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbxSwitchType.Location = new System.Drawing.Point(8, 48);
			this.gbxSwitchType.Name = "gbxSwitchType";
			this.gbxSwitchType.Size = new System.Drawing.Size(120, 76);
			this.gbxSwitchType.TabIndex = 25;
			this.gbxSwitchType.TabStop = false;
			// 
			// btnMomentary
			// 
			this.btnMomentary.Location = new System.Drawing.Point(8, 8);
			this.btnMomentary.Name = "btnMomentary";
			this.btnMomentary.Size = new System.Drawing.Size(96, 16);
			this.btnMomentary.TabIndex = 7;
			this.btnMomentary.Text = "Momentary";
			// 
			// btnOnOff
			// 
			this.btnOnOff.Location = new System.Drawing.Point(8, 24);
			this.btnOnOff.Name = "btnOnOff";
			this.btnOnOff.Size = new System.Drawing.Size(96, 16);
			this.btnOnOff.TabIndex = 8;
			this.btnOnOff.Text = "ON/OFF";
			// 
			// btn8sec
			// 
			this.btn8sec.Location = new System.Drawing.Point(8, 40);
			this.btn8sec.Name = "btn8sec";
			this.btn8sec.Size = new System.Drawing.Size(96, 16);
			this.btn8sec.TabIndex = 9;
			this.btn8sec.Text = "8 sec. Timer";
			// 
			// btnSecurity
			// 
			this.btnSecurity.Location = new System.Drawing.Point(8, 56);
			this.btnSecurity.Name = "btnSecurity";
			this.btnSecurity.Size = new System.Drawing.Size(96, 16);
			this.btnSecurity.TabIndex = 10;
			this.btnSecurity.Text = "Security Timer";
			// 
			// pnlSwitch
			// 
			this.pnlSwitch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlSwitch.ForeColor = System.Drawing.SystemColors.Window;
			this.pnlSwitch.Location = new System.Drawing.Point(5, 265);
			this.pnlSwitch.Name = "pnlSwitch";
			this.pnlSwitch.Size = new System.Drawing.Size(450, 176);
			this.pnlSwitch.TabIndex = 44;
			this.pnlSwitch.Visible = false;
			// 
			// pnlMan
			// 
			this.pnlMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMan.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.gbxManHF,
																				 this.groupBox8,
																				 this.groupBox9,
																				 this.groupBox7});
			this.pnlMan.Location = new System.Drawing.Point(5, 265);
			this.pnlMan.Name = "pnlMan";
			this.pnlMan.Size = new System.Drawing.Size(450, 176);
			this.pnlMan.TabIndex = 46;
			this.pnlMan.Visible = false;
			// 
			// gbxManHF
			// 
			this.gbxManHF.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.btnManCycleHF});
			this.gbxManHF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxManHF.Location = new System.Drawing.Point(9, 54);
			this.gbxManHF.Name = "gbxManHF";
			this.gbxManHF.Size = new System.Drawing.Size(120, 38);
			this.gbxManHF.TabIndex = 39;
			this.gbxManHF.TabStop = false;
			// 
			// btnManCycleHF
			// 
			this.btnManCycleHF.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnManCycleHF.Location = new System.Drawing.Point(9, 10);
			this.btnManCycleHF.Name = "btnManCycleHF";
			this.btnManCycleHF.Size = new System.Drawing.Size(90, 18);
			this.btnManCycleHF.TabIndex = 38;
			this.btnManCycleHF.Text = "Cycle H/F";
			// 
			// groupBox8
			// 
			this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox8.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnAirH,
																					this.btnRampCoast,
																					this.btnRampStop});
			this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox8.Location = new System.Drawing.Point(132, 0);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(152, 72);
			this.groupBox8.TabIndex = 29;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Siren Inactive Tone";
			// 
			// btnAirH
			// 
			this.btnAirH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAirH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAirH.Location = new System.Drawing.Point(16, 16);
			this.btnAirH.Name = "btnAirH";
			this.btnAirH.Size = new System.Drawing.Size(96, 16);
			this.btnAirH.TabIndex = 7;
			this.btnAirH.Text = "Air Horn";
			// 
			// btnRampCoast
			// 
			this.btnRampCoast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRampCoast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnRampCoast.Location = new System.Drawing.Point(16, 48);
			this.btnRampCoast.Name = "btnRampCoast";
			this.btnRampCoast.Size = new System.Drawing.Size(96, 16);
			this.btnRampCoast.TabIndex = 1;
			this.btnRampCoast.Text = "Ramp Coast";
			// 
			// btnRampStop
			// 
			this.btnRampStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRampStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnRampStop.Location = new System.Drawing.Point(16, 32);
			this.btnRampStop.Name = "btnRampStop";
			this.btnRampStop.Size = new System.Drawing.Size(96, 16);
			this.btnRampStop.TabIndex = 0;
			this.btnRampStop.Text = "Ramp Stop";
			// 
			// groupBox9
			// 
			this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox9.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnManMomentary,
																					this.btnMan8sec,
																					this.btnToggle,
																					this.btnNone});
			this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox9.Location = new System.Drawing.Point(296, 0);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(136, 104);
			this.groupBox9.TabIndex = 28;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Wail-Yelp-T3    Override Mode";
			// 
			// btnManMomentary
			// 
			this.btnManMomentary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnManMomentary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnManMomentary.Location = new System.Drawing.Point(16, 80);
			this.btnManMomentary.Name = "btnManMomentary";
			this.btnManMomentary.Size = new System.Drawing.Size(110, 16);
			this.btnManMomentary.TabIndex = 4;
			this.btnManMomentary.Text = "Momentary";
			// 
			// btnMan8sec
			// 
			this.btnMan8sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMan8sec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnMan8sec.Location = new System.Drawing.Point(16, 64);
			this.btnMan8sec.Name = "btnMan8sec";
			this.btnMan8sec.Size = new System.Drawing.Size(110, 16);
			this.btnMan8sec.TabIndex = 3;
			this.btnMan8sec.Text = "8sec OverRide";
			// 
			// btnToggle
			// 
			this.btnToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnToggle.Location = new System.Drawing.Point(16, 48);
			this.btnToggle.Name = "btnToggle";
			this.btnToggle.Size = new System.Drawing.Size(110, 16);
			this.btnToggle.TabIndex = 2;
			this.btnToggle.Text = "Toggle OverRide";
			// 
			// btnNone
			// 
			this.btnNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnNone.Location = new System.Drawing.Point(16, 32);
			this.btnNone.Name = "btnNone";
			this.btnNone.Size = new System.Drawing.Size(110, 16);
			this.btnNone.TabIndex = 5;
			this.btnNone.Text = "None";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnRampC,
																					this.btnRampS,
																					this.btnAirHorn});
			this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox7.Location = new System.Drawing.Point(132, 80);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(152, 72);
			this.groupBox7.TabIndex = 30;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "T3  Override Tone";
			// 
			// btnRampC
			// 
			this.btnRampC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRampC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnRampC.Location = new System.Drawing.Point(16, 48);
			this.btnRampC.Name = "btnRampC";
			this.btnRampC.Size = new System.Drawing.Size(96, 16);
			this.btnRampC.TabIndex = 8;
			this.btnRampC.Text = "Ramp Coast";
			// 
			// btnRampS
			// 
			this.btnRampS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRampS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnRampS.Location = new System.Drawing.Point(16, 32);
			this.btnRampS.Name = "btnRampS";
			this.btnRampS.Size = new System.Drawing.Size(96, 16);
			this.btnRampS.TabIndex = 7;
			this.btnRampS.Text = "Ramp Stop";
			// 
			// btnAirHorn
			// 
			this.btnAirHorn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAirHorn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAirHorn.Location = new System.Drawing.Point(16, 16);
			this.btnAirHorn.Name = "btnAirHorn";
			this.btnAirHorn.Size = new System.Drawing.Size(96, 16);
			this.btnAirHorn.TabIndex = 6;
			this.btnAirHorn.Text = "Air Horn";
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnCancel.Location = new System.Drawing.Point(380, 405);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 32);
			this.btnCancel.TabIndex = 41;
			this.btnCancel.Text = "Discard Changes";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnOK.Location = new System.Drawing.Point(310, 405);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 32);
			this.btnOK.TabIndex = 40;
			this.btnOK.Text = "Save Changes";
			this.btnOK.Visible = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pnlSlide
			// 
			this.pnlSlide.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSlide.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.groupBox22,
																				   this.groupBox11,
																				   this.gbx12Outlets,
																				   this.groupBox15});
			this.pnlSlide.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlSlide.Location = new System.Drawing.Point(5, 265);
			this.pnlSlide.Name = "pnlSlide";
			this.pnlSlide.Size = new System.Drawing.Size(450, 176);
			this.pnlSlide.TabIndex = 47;
			this.pnlSlide.Visible = false;
			// 
			// groupBox22
			// 
			this.groupBox22.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox22.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnLP_Off});
			this.groupBox22.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox22.Location = new System.Drawing.Point(328, 88);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(112, 48);
			this.groupBox22.TabIndex = 45;
			this.groupBox22.TabStop = false;
			// 
			// btnLP_Off
			// 
			this.btnLP_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLP_Off.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnLP_Off.Location = new System.Drawing.Point(8, 8);
			this.btnLP_Off.Name = "btnLP_Off";
			this.btnLP_Off.Size = new System.Drawing.Size(100, 32);
			this.btnLP_Off.TabIndex = 44;
			this.btnLP_Off.Text = "Turn Off Low Power";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnFlash3,
																					this.btnFlash2,
																					this.btnFlash1,
																					this.btnNoFlash});
			this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox11.Location = new System.Drawing.Point(328, 0);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(112, 88);
			this.groupBox11.TabIndex = 30;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "TA Flash Pattern";
			// 
			// btnFlash3
			// 
			this.btnFlash3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFlash3.Location = new System.Drawing.Point(16, 64);
			this.btnFlash3.Name = "btnFlash3";
			this.btnFlash3.Size = new System.Drawing.Size(84, 18);
			this.btnFlash3.TabIndex = 2;
			this.btnFlash3.Text = "Flash 3";
			// 
			// btnFlash2
			// 
			this.btnFlash2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFlash2.Location = new System.Drawing.Point(16, 48);
			this.btnFlash2.Name = "btnFlash2";
			this.btnFlash2.Size = new System.Drawing.Size(84, 19);
			this.btnFlash2.TabIndex = 1;
			this.btnFlash2.Text = "Flash 2";
			// 
			// btnFlash1
			// 
			this.btnFlash1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFlash1.Location = new System.Drawing.Point(16, 32);
			this.btnFlash1.Name = "btnFlash1";
			this.btnFlash1.Size = new System.Drawing.Size(84, 18);
			this.btnFlash1.TabIndex = 0;
			this.btnFlash1.Text = "Flash 1";
			// 
			// btnNoFlash
			// 
			this.btnNoFlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNoFlash.Location = new System.Drawing.Point(16, 16);
			this.btnNoFlash.Name = "btnNoFlash";
			this.btnNoFlash.Size = new System.Drawing.Size(84, 20);
			this.btnNoFlash.TabIndex = 3;
			this.btnNoFlash.Text = "No Flash";
			// 
			// gbx12Outlets
			// 
			this.gbx12Outlets.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.btnOutlet7,
																					   this.btnOutlet8,
																					   this.btnOutlet9,
																					   this.btnOutlet10,
																					   this.btnOutlet11,
																					   this.btnOutlet12,
																					   this.btnOutlet6,
																					   this.btnOutlet5,
																					   this.btnOutlet4,
																					   this.btnOutlet3,
																					   this.btnOutlet2,
																					   this.btnOutlet1});
			this.gbx12Outlets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbx12Outlets.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbx12Outlets.Location = new System.Drawing.Point(132, 0);
			this.gbx12Outlets.Name = "gbx12Outlets";
			this.gbx12Outlets.Size = new System.Drawing.Size(190, 136);
			this.gbx12Outlets.TabIndex = 28;
			this.gbx12Outlets.TabStop = false;
			this.gbx12Outlets.Text = "Outlets to Activate";
			// 
			// btnOutlet7
			// 
			this.btnOutlet7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet7.Location = new System.Drawing.Point(102, 16);
			this.btnOutlet7.Name = "btnOutlet7";
			this.btnOutlet7.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet7.TabIndex = 10;
			this.btnOutlet7.Text = "Outlet 7";
			// 
			// btnOutlet8
			// 
			this.btnOutlet8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet8.Location = new System.Drawing.Point(102, 32);
			this.btnOutlet8.Name = "btnOutlet8";
			this.btnOutlet8.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet8.TabIndex = 11;
			this.btnOutlet8.Text = "Outlet 8";
			// 
			// btnOutlet9
			// 
			this.btnOutlet9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet9.Location = new System.Drawing.Point(102, 48);
			this.btnOutlet9.Name = "btnOutlet9";
			this.btnOutlet9.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet9.TabIndex = 6;
			this.btnOutlet9.Text = "Outlet 9";
			// 
			// btnOutlet10
			// 
			this.btnOutlet10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet10.Location = new System.Drawing.Point(102, 64);
			this.btnOutlet10.Name = "btnOutlet10";
			this.btnOutlet10.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet10.TabIndex = 7;
			this.btnOutlet10.Text = "Outlet 10";
			// 
			// btnOutlet11
			// 
			this.btnOutlet11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet11.Location = new System.Drawing.Point(102, 80);
			this.btnOutlet11.Name = "btnOutlet11";
			this.btnOutlet11.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet11.TabIndex = 8;
			this.btnOutlet11.Text = "Outlet 11";
			// 
			// btnOutlet12
			// 
			this.btnOutlet12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet12.Location = new System.Drawing.Point(102, 96);
			this.btnOutlet12.Name = "btnOutlet12";
			this.btnOutlet12.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet12.TabIndex = 9;
			this.btnOutlet12.Text = "Horn Relay";
			// 
			// btnOutlet6
			// 
			this.btnOutlet6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet6.Location = new System.Drawing.Point(16, 96);
			this.btnOutlet6.Name = "btnOutlet6";
			this.btnOutlet6.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet6.TabIndex = 3;
			this.btnOutlet6.Text = "Outlet 6";
			// 
			// btnOutlet5
			// 
			this.btnOutlet5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet5.Location = new System.Drawing.Point(16, 80);
			this.btnOutlet5.Name = "btnOutlet5";
			this.btnOutlet5.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet5.TabIndex = 2;
			this.btnOutlet5.Text = "Outlet 5";
			// 
			// btnOutlet4
			// 
			this.btnOutlet4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet4.Location = new System.Drawing.Point(16, 64);
			this.btnOutlet4.Name = "btnOutlet4";
			this.btnOutlet4.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet4.TabIndex = 1;
			this.btnOutlet4.Text = "Outlet 4";
			// 
			// btnOutlet3
			// 
			this.btnOutlet3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet3.Location = new System.Drawing.Point(16, 48);
			this.btnOutlet3.Name = "btnOutlet3";
			this.btnOutlet3.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet3.TabIndex = 3;
			this.btnOutlet3.Text = "Outlet 3";
			// 
			// btnOutlet2
			// 
			this.btnOutlet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet2.Location = new System.Drawing.Point(16, 32);
			this.btnOutlet2.Name = "btnOutlet2";
			this.btnOutlet2.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet2.TabIndex = 2;
			this.btnOutlet2.Text = "Outlet 2";
			// 
			// btnOutlet1
			// 
			this.btnOutlet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutlet1.Location = new System.Drawing.Point(16, 16);
			this.btnOutlet1.Name = "btnOutlet1";
			this.btnOutlet1.Size = new System.Drawing.Size(80, 16);
			this.btnOutlet1.TabIndex = 1;
			this.btnOutlet1.Text = "Outlet 1";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnHFACT,
																					this.btnSirenAct,
																					this.btnSlideNone});
			this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox15.Location = new System.Drawing.Point(8, 48);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(120, 62);
			this.groupBox15.TabIndex = 26;
			this.groupBox15.TabStop = false;
			// 
			// btnHFACT
			// 
			this.btnHFACT.Location = new System.Drawing.Point(8, 40);
			this.btnHFACT.Name = "btnHFACT";
			this.btnHFACT.Size = new System.Drawing.Size(96, 16);
			this.btnHFACT.TabIndex = 2;
			this.btnHFACT.Text = "H/F Activation";
			// 
			// btnSirenAct
			// 
			this.btnSirenAct.Location = new System.Drawing.Point(8, 24);
			this.btnSirenAct.Name = "btnSirenAct";
			this.btnSirenAct.Size = new System.Drawing.Size(104, 16);
			this.btnSirenAct.TabIndex = 1;
			this.btnSirenAct.Text = "Siren Activation";
			// 
			// btnSlideNone
			// 
			this.btnSlideNone.Location = new System.Drawing.Point(8, 8);
			this.btnSlideNone.Name = "btnSlideNone";
			this.btnSlideNone.Size = new System.Drawing.Size(96, 16);
			this.btnSlideNone.TabIndex = 0;
			this.btnSlideNone.Text = "None";
			// 
			// pnlAux
			// 
			this.pnlAux.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlAux.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.gbxActivation});
			this.pnlAux.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlAux.Location = new System.Drawing.Point(5, 265);
			this.pnlAux.Name = "pnlAux";
			this.pnlAux.Size = new System.Drawing.Size(450, 176);
			this.pnlAux.TabIndex = 48;
			this.pnlAux.Visible = false;
			// 
			// gbxActivation
			// 
			this.gbxActivation.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnPosAct,
																						this.btnGndAct});
			this.gbxActivation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxActivation.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbxActivation.Location = new System.Drawing.Point(8, 48);
			this.gbxActivation.Name = "gbxActivation";
			this.gbxActivation.Size = new System.Drawing.Size(120, 46);
			this.gbxActivation.TabIndex = 20;
			this.gbxActivation.TabStop = false;
			// 
			// btnPosAct
			// 
			this.btnPosAct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPosAct.Location = new System.Drawing.Point(8, 8);
			this.btnPosAct.Name = "btnPosAct";
			this.btnPosAct.Size = new System.Drawing.Size(100, 16);
			this.btnPosAct.TabIndex = 2;
			this.btnPosAct.Text = "Pos. Activation";
			// 
			// btnGndAct
			// 
			this.btnGndAct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGndAct.Location = new System.Drawing.Point(8, 24);
			this.btnGndAct.Name = "btnGndAct";
			this.btnGndAct.Size = new System.Drawing.Size(100, 16);
			this.btnGndAct.TabIndex = 3;
			this.btnGndAct.Text = "Gnd. Activation";
			// 
			// pnlPK
			// 
			this.pnlPK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlPK.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.groupBox24,
																				this.gbxCancel,
																				this.groupBox27});
			this.pnlPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlPK.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.pnlPK.Location = new System.Drawing.Point(5, 265);
			this.pnlPK.Name = "pnlPK";
			this.pnlPK.Size = new System.Drawing.Size(450, 176);
			this.pnlPK.TabIndex = 50;
			this.pnlPK.Tag = "";
			this.pnlPK.Visible = false;
			// 
			// groupBox24
			// 
			this.groupBox24.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox24.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnSusLC3,
																					 this.btnSusRelay7,
																					 this.btnSusRelay8,
																					 this.btnSusLC1,
																					 this.btnSusLC2,
																					 this.btnSusRelay1,
																					 this.btnSusRelay2,
																					 this.btnSusRelay3,
																					 this.btnSusRelay4,
																					 this.btnSusRelay5,
																					 this.btnSusRelay6});
			this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox24.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox24.Location = new System.Drawing.Point(132, 0);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(162, 140);
			this.groupBox24.TabIndex = 47;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Outputs to Pause";
			// 
			// btnSusLC3
			// 
			this.btnSusLC3.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusLC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusLC3.Location = new System.Drawing.Point(88, 80);
			this.btnSusLC3.Name = "btnSusLC3";
			this.btnSusLC3.Size = new System.Drawing.Size(70, 16);
			this.btnSusLC3.TabIndex = 9;
			this.btnSusLC3.Text = "Outlet 11";
			// 
			// btnSusRelay7
			// 
			this.btnSusRelay7.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay7.Location = new System.Drawing.Point(88, 16);
			this.btnSusRelay7.Name = "btnSusRelay7";
			this.btnSusRelay7.Size = new System.Drawing.Size(64, 16);
			this.btnSusRelay7.TabIndex = 11;
			this.btnSusRelay7.Text = "Outlet 7";
			// 
			// btnSusRelay8
			// 
			this.btnSusRelay8.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay8.Location = new System.Drawing.Point(88, 32);
			this.btnSusRelay8.Name = "btnSusRelay8";
			this.btnSusRelay8.Size = new System.Drawing.Size(64, 16);
			this.btnSusRelay8.TabIndex = 8;
			this.btnSusRelay8.Text = "Outlet 8";
			// 
			// btnSusLC1
			// 
			this.btnSusLC1.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusLC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusLC1.Location = new System.Drawing.Point(88, 48);
			this.btnSusLC1.Name = "btnSusLC1";
			this.btnSusLC1.Size = new System.Drawing.Size(64, 16);
			this.btnSusLC1.TabIndex = 12;
			this.btnSusLC1.Text = "Outlet 9";
			// 
			// btnSusLC2
			// 
			this.btnSusLC2.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusLC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusLC2.Location = new System.Drawing.Point(88, 64);
			this.btnSusLC2.Name = "btnSusLC2";
			this.btnSusLC2.Size = new System.Drawing.Size(70, 16);
			this.btnSusLC2.TabIndex = 10;
			this.btnSusLC2.Text = "Outlet 10";
			// 
			// btnSusRelay1
			// 
			this.btnSusRelay1.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay1.Location = new System.Drawing.Point(16, 16);
			this.btnSusRelay1.Name = "btnSusRelay1";
			this.btnSusRelay1.Size = new System.Drawing.Size(80, 16);
			this.btnSusRelay1.TabIndex = 3;
			this.btnSusRelay1.Text = "Outlet 1";
			// 
			// btnSusRelay2
			// 
			this.btnSusRelay2.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay2.Location = new System.Drawing.Point(16, 32);
			this.btnSusRelay2.Name = "btnSusRelay2";
			this.btnSusRelay2.Size = new System.Drawing.Size(80, 16);
			this.btnSusRelay2.TabIndex = 2;
			this.btnSusRelay2.Text = "Outlet 2";
			// 
			// btnSusRelay3
			// 
			this.btnSusRelay3.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay3.Location = new System.Drawing.Point(16, 48);
			this.btnSusRelay3.Name = "btnSusRelay3";
			this.btnSusRelay3.Size = new System.Drawing.Size(80, 16);
			this.btnSusRelay3.TabIndex = 1;
			this.btnSusRelay3.Text = "Outlet 3";
			// 
			// btnSusRelay4
			// 
			this.btnSusRelay4.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay4.Location = new System.Drawing.Point(16, 64);
			this.btnSusRelay4.Name = "btnSusRelay4";
			this.btnSusRelay4.Size = new System.Drawing.Size(80, 16);
			this.btnSusRelay4.TabIndex = 7;
			this.btnSusRelay4.Text = "Outlet 4";
			// 
			// btnSusRelay5
			// 
			this.btnSusRelay5.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay5.Location = new System.Drawing.Point(16, 80);
			this.btnSusRelay5.Name = "btnSusRelay5";
			this.btnSusRelay5.Size = new System.Drawing.Size(80, 16);
			this.btnSusRelay5.TabIndex = 6;
			this.btnSusRelay5.Text = "Outlet 5";
			// 
			// btnSusRelay6
			// 
			this.btnSusRelay6.BackColor = System.Drawing.SystemColors.Control;
			this.btnSusRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSusRelay6.Location = new System.Drawing.Point(16, 96);
			this.btnSusRelay6.Name = "btnSusRelay6";
			this.btnSusRelay6.Size = new System.Drawing.Size(80, 16);
			this.btnSusRelay6.TabIndex = 5;
			this.btnSusRelay6.Text = "Outlet 6";
			// 
			// gbxCancel
			// 
			this.gbxCancel.BackColor = System.Drawing.SystemColors.Control;
			this.gbxCancel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnAUXA_Off,
																					this.btnSW4_Off,
																					this.btnSW5_Off,
																					this.btnSW8_Off,
																					this.btnSW6_Off,
																					this.btnSW7_Off,
																					this.btnAUXB_Off});
			this.gbxCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxCancel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbxCancel.Location = new System.Drawing.Point(296, 0);
			this.gbxCancel.Name = "gbxCancel";
			this.gbxCancel.Size = new System.Drawing.Size(132, 140);
			this.gbxCancel.TabIndex = 45;
			this.gbxCancel.TabStop = false;
			this.gbxCancel.Text = "Switches to Cancel";
			// 
			// btnAUXA_Off
			// 
			this.btnAUXA_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAUXA_Off.Location = new System.Drawing.Point(16, 96);
			this.btnAUXA_Off.Name = "btnAUXA_Off";
			this.btnAUXA_Off.Size = new System.Drawing.Size(96, 16);
			this.btnAUXA_Off.TabIndex = 6;
			this.btnAUXA_Off.Text = "Cancel AuxA";
			// 
			// btnSW4_Off
			// 
			this.btnSW4_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSW4_Off.Location = new System.Drawing.Point(16, 16);
			this.btnSW4_Off.Name = "btnSW4_Off";
			this.btnSW4_Off.Size = new System.Drawing.Size(96, 16);
			this.btnSW4_Off.TabIndex = 5;
			this.btnSW4_Off.Text = "Cancel SW4";
			// 
			// btnSW5_Off
			// 
			this.btnSW5_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSW5_Off.Location = new System.Drawing.Point(16, 32);
			this.btnSW5_Off.Name = "btnSW5_Off";
			this.btnSW5_Off.Size = new System.Drawing.Size(96, 16);
			this.btnSW5_Off.TabIndex = 4;
			this.btnSW5_Off.Text = "Cancel SW5";
			// 
			// btnSW8_Off
			// 
			this.btnSW8_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSW8_Off.Location = new System.Drawing.Point(16, 80);
			this.btnSW8_Off.Name = "btnSW8_Off";
			this.btnSW8_Off.Size = new System.Drawing.Size(96, 16);
			this.btnSW8_Off.TabIndex = 3;
			this.btnSW8_Off.Text = "Cancel SW8";
			// 
			// btnSW6_Off
			// 
			this.btnSW6_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSW6_Off.Location = new System.Drawing.Point(16, 48);
			this.btnSW6_Off.Name = "btnSW6_Off";
			this.btnSW6_Off.Size = new System.Drawing.Size(96, 16);
			this.btnSW6_Off.TabIndex = 2;
			this.btnSW6_Off.Text = "Cancel SW6";
			// 
			// btnSW7_Off
			// 
			this.btnSW7_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSW7_Off.Location = new System.Drawing.Point(16, 64);
			this.btnSW7_Off.Name = "btnSW7_Off";
			this.btnSW7_Off.Size = new System.Drawing.Size(96, 16);
			this.btnSW7_Off.TabIndex = 1;
			this.btnSW7_Off.Text = "Cancel SW7";
			// 
			// btnAUXB_Off
			// 
			this.btnAUXB_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAUXB_Off.Location = new System.Drawing.Point(16, 112);
			this.btnAUXB_Off.Name = "btnAUXB_Off";
			this.btnAUXB_Off.Size = new System.Drawing.Size(96, 16);
			this.btnAUXB_Off.TabIndex = 7;
			this.btnAUXB_Off.Text = "Cancel AuxB";
			// 
			// groupBox27
			// 
			this.groupBox27.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox27.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnPKNoAction,
																					 this.btnSirentoStby,
																					 this.btnSirenMute});
			this.groupBox27.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox27.Location = new System.Drawing.Point(8, 96);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(120, 60);
			this.groupBox27.TabIndex = 44;
			this.groupBox27.TabStop = false;
			// 
			// btnPKNoAction
			// 
			this.btnPKNoAction.Location = new System.Drawing.Point(8, 8);
			this.btnPKNoAction.Name = "btnPKNoAction";
			this.btnPKNoAction.Size = new System.Drawing.Size(96, 16);
			this.btnPKNoAction.TabIndex = 43;
			this.btnPKNoAction.Text = "No Action";
			// 
			// btnSirentoStby
			// 
			this.btnSirentoStby.Location = new System.Drawing.Point(8, 24);
			this.btnSirentoStby.Name = "btnSirentoStby";
			this.btnSirentoStby.Size = new System.Drawing.Size(96, 16);
			this.btnSirentoStby.TabIndex = 40;
			this.btnSirentoStby.Text = "Cancel Siren";
			// 
			// btnSirenMute
			// 
			this.btnSirenMute.Location = new System.Drawing.Point(8, 40);
			this.btnSirenMute.Name = "btnSirenMute";
			this.btnSirenMute.Size = new System.Drawing.Size(96, 16);
			this.btnSirenMute.TabIndex = 42;
			this.btnSirenMute.Text = "Pause Siren";
			// 
			// pnlHR
			// 
			this.pnlHR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlHR.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.groupBox31});
			this.pnlHR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlHR.Location = new System.Drawing.Point(5, 265);
			this.pnlHR.Name = "pnlHR";
			this.pnlHR.Size = new System.Drawing.Size(450, 176);
			this.pnlHR.TabIndex = 51;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnHRRCoast,
																					 this.btnHRRStop,
																					 this.btnHRAirHorn});
			this.groupBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox31.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox31.Location = new System.Drawing.Point(132, 0);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(128, 80);
			this.groupBox31.TabIndex = 36;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "Siren Inactive Tone ";
			// 
			// btnHRRCoast
			// 
			this.btnHRRCoast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnHRRCoast.Location = new System.Drawing.Point(16, 48);
			this.btnHRRCoast.Name = "btnHRRCoast";
			this.btnHRRCoast.Size = new System.Drawing.Size(103, 19);
			this.btnHRRCoast.TabIndex = 8;
			this.btnHRRCoast.Text = "Ramp Coast";
			// 
			// btnHRRStop
			// 
			this.btnHRRStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnHRRStop.Location = new System.Drawing.Point(16, 32);
			this.btnHRRStop.Name = "btnHRRStop";
			this.btnHRRStop.Size = new System.Drawing.Size(103, 18);
			this.btnHRRStop.TabIndex = 7;
			this.btnHRRStop.Text = "Ramp Stop";
			// 
			// btnHRAirHorn
			// 
			this.btnHRAirHorn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnHRAirHorn.Location = new System.Drawing.Point(16, 16);
			this.btnHRAirHorn.Name = "btnHRAirHorn";
			this.btnHRAirHorn.Size = new System.Drawing.Size(103, 20);
			this.btnHRAirHorn.TabIndex = 6;
			this.btnHRAirHorn.Text = "Air Horn";
			// 
			// pnlLP
			// 
			this.pnlLP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlLP.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.gbx4Outlets});
			this.pnlLP.Location = new System.Drawing.Point(5, 265);
			this.pnlLP.Name = "pnlLP";
			this.pnlLP.Size = new System.Drawing.Size(450, 176);
			this.pnlLP.TabIndex = 44;
			// 
			// gbx4Outlets
			// 
			this.gbx4Outlets.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.chkOutlet12,
																					  this.chkOutlet11,
																					  this.chkOutlet10,
																					  this.chkOutlet9});
			this.gbx4Outlets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbx4Outlets.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbx4Outlets.Location = new System.Drawing.Point(132, 0);
			this.gbx4Outlets.Name = "gbx4Outlets";
			this.gbx4Outlets.Size = new System.Drawing.Size(120, 92);
			this.gbx4Outlets.TabIndex = 26;
			this.gbx4Outlets.TabStop = false;
			this.gbx4Outlets.Text = "Outlets to Activate";
			// 
			// chkOutlet12
			// 
			this.chkOutlet12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkOutlet12.Location = new System.Drawing.Point(16, 64);
			this.chkOutlet12.Name = "chkOutlet12";
			this.chkOutlet12.Size = new System.Drawing.Size(96, 16);
			this.chkOutlet12.TabIndex = 4;
			this.chkOutlet12.Text = "Horn Relay";
			// 
			// chkOutlet11
			// 
			this.chkOutlet11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkOutlet11.Location = new System.Drawing.Point(16, 48);
			this.chkOutlet11.Name = "chkOutlet11";
			this.chkOutlet11.Size = new System.Drawing.Size(96, 16);
			this.chkOutlet11.TabIndex = 3;
			this.chkOutlet11.Text = "Outlet 11";
			// 
			// chkOutlet10
			// 
			this.chkOutlet10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkOutlet10.Location = new System.Drawing.Point(16, 32);
			this.chkOutlet10.Name = "chkOutlet10";
			this.chkOutlet10.Size = new System.Drawing.Size(96, 16);
			this.chkOutlet10.TabIndex = 2;
			this.chkOutlet10.Text = "Outlet 10";
			// 
			// chkOutlet9
			// 
			this.chkOutlet9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkOutlet9.Location = new System.Drawing.Point(16, 16);
			this.chkOutlet9.Name = "chkOutlet9";
			this.chkOutlet9.Size = new System.Drawing.Size(96, 16);
			this.chkOutlet9.TabIndex = 1;
			this.chkOutlet9.Text = "Outlet 9";
			// 
			// pnlSystem
			// 
			this.pnlSystem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSystem.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.groupBox36});
			this.pnlSystem.Location = new System.Drawing.Point(5, 265);
			this.pnlSystem.Name = "pnlSystem";
			this.pnlSystem.Size = new System.Drawing.Size(450, 176);
			this.pnlSystem.TabIndex = 52;
			this.pnlSystem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSystem_Paint);
			// 
			// pnlT3
			// 
			this.pnlT3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlT3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.groupBox12});
			this.pnlT3.Location = new System.Drawing.Point(5, 265);
			this.pnlT3.Name = "pnlT3";
			this.pnlT3.Size = new System.Drawing.Size(450, 176);
			this.pnlT3.TabIndex = 63;
			this.pnlT3.Visible = false;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnT3LP,
																					 this.btnT3Piercer});
			this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox12.Location = new System.Drawing.Point(8, 48);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(120, 46);
			this.groupBox12.TabIndex = 44;
			this.groupBox12.TabStop = false;
			// 
			// btnT3LP
			// 
			this.btnT3LP.Location = new System.Drawing.Point(8, 24);
			this.btnT3LP.Name = "btnT3LP";
			this.btnT3LP.Size = new System.Drawing.Size(96, 16);
			this.btnT3LP.TabIndex = 1;
			this.btnT3LP.Text = "Hi/Low";
			// 
			// btnT3Piercer
			// 
			this.btnT3Piercer.Location = new System.Drawing.Point(8, 8);
			this.btnT3Piercer.Name = "btnT3Piercer";
			this.btnT3Piercer.Size = new System.Drawing.Size(96, 16);
			this.btnT3Piercer.TabIndex = 0;
			this.btnT3Piercer.Text = "Piercer";
			// 
			// label15
			// 
			this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label15.Location = new System.Drawing.Point(8, 8);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(88, 24);
			this.label15.TabIndex = 0;
			this.label15.Text = "You have selected the HF Button";
			// 
			// label27
			// 
			this.label27.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label27.Location = new System.Drawing.Point(8, 8);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(104, 24);
			this.label27.TabIndex = 0;
			this.label27.Text = "You have selected the ParkKill Button";
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1,
																						this.toolBarButton2,
																						this.toolBarButton3,
																						this.toolBarButton4,
																						this.toolBarButton6});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(780, 29);
			this.toolBar1.TabIndex = 64;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.ImageIndex = 0;
			this.toolBarButton1.ToolTipText = "Open";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.ImageIndex = 1;
			this.toolBarButton2.ToolTipText = "Save";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.ImageIndex = 2;
			this.toolBarButton4.ToolTipText = "Transfer";
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.ImageIndex = 3;
			this.toolBarButton6.ToolTipText = "Clone";
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblConfig
			// 
			this.lblConfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConfig.Location = new System.Drawing.Point(5, 5);
			this.lblConfig.Name = "lblConfig";
			this.lblConfig.ReadOnly = true;
			this.lblConfig.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.lblConfig.Size = new System.Drawing.Size(285, 120);
			this.lblConfig.TabIndex = 0;
			this.lblConfig.Text = "";
			// 
			// lblFunction
			// 
			this.lblFunction.AutoWordSelection = true;
			this.lblFunction.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFunction.Location = new System.Drawing.Point(5, 5);
			this.lblFunction.Name = "lblFunction";
			this.lblFunction.ReadOnly = true;
			this.lblFunction.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.lblFunction.Size = new System.Drawing.Size(285, 140);
			this.lblFunction.TabIndex = 1;
			this.lblFunction.Text = "";
			// 
			// pnlOff
			// 
			this.pnlOff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlOff.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.groupBox3});
			this.pnlOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlOff.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.pnlOff.Location = new System.Drawing.Point(5, 265);
			this.pnlOff.Name = "pnlOff";
			this.pnlOff.Size = new System.Drawing.Size(450, 176);
			this.pnlOff.TabIndex = 69;
			this.pnlOff.Tag = "";
			this.pnlOff.Visible = false;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnDir_Off,
																					this.btnFlash_Off,
																					this.btnSiren_Off});
			this.groupBox3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox3.Location = new System.Drawing.Point(144, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(120, 96);
			this.groupBox3.TabIndex = 44;
			this.groupBox3.TabStop = false;
			// 
			// btnDir_Off
			// 
			this.btnDir_Off.Location = new System.Drawing.Point(8, 56);
			this.btnDir_Off.Name = "btnDir_Off";
			this.btnDir_Off.TabIndex = 47;
			this.btnDir_Off.Text = "Cancel DIR";
			// 
			// btnFlash_Off
			// 
			this.btnFlash_Off.Location = new System.Drawing.Point(8, 36);
			this.btnFlash_Off.Name = "btnFlash_Off";
			this.btnFlash_Off.TabIndex = 46;
			this.btnFlash_Off.Text = "Cancel Flash";
			// 
			// btnSiren_Off
			// 
			this.btnSiren_Off.Location = new System.Drawing.Point(8, 16);
			this.btnSiren_Off.Name = "btnSiren_Off";
			this.btnSiren_Off.TabIndex = 45;
			this.btnSiren_Off.Text = "Cancel Siren";
			// 
			// grpInputStuff
			// 
			this.grpInputStuff.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.tabControl1});
			this.grpInputStuff.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpInputStuff.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.grpInputStuff.Location = new System.Drawing.Point(460, 255);
			this.grpInputStuff.Name = "grpInputStuff";
			this.grpInputStuff.Size = new System.Drawing.Size(310, 185);
			this.grpInputStuff.TabIndex = 70;
			this.grpInputStuff.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.tbpDescription,
																					  this.tbpDetails});
			this.tabControl1.Location = new System.Drawing.Point(5, 20);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(300, 160);
			this.tabControl1.TabIndex = 0;
			// 
			// tbpDescription
			// 
			this.tbpDescription.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.lblFunction});
			this.tbpDescription.Location = new System.Drawing.Point(4, 25);
			this.tbpDescription.Name = "tbpDescription";
			this.tbpDescription.Size = new System.Drawing.Size(292, 131);
			this.tbpDescription.TabIndex = 0;
			this.tbpDescription.Text = "Description";
			// 
			// tbpDetails
			// 
			this.tbpDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblConfig});
			this.tbpDetails.Location = new System.Drawing.Point(4, 25);
			this.tbpDetails.Name = "tbpDetails";
			this.tbpDetails.Size = new System.Drawing.Size(292, 131);
			this.tbpDetails.TabIndex = 1;
			this.tbpDetails.Text = "Details";
			// 
			// tmrConfigLoad
			// 
			this.tmrConfigLoad.Enabled = true;
			this.tmrConfigLoad.Interval = 500;
			this.tmrConfigLoad.Tick += new System.EventHandler(this.tmrConfigLoad_Tick);
			// 
			// frmMain
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(3, 8);
			this.ClientSize = new System.Drawing.Size(780, 451);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpInputStuff);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.pnlSystem);
			this.Controls.Add(this.pnlHR);
			this.Controls.Add(this.pnlLP);
			this.Controls.Add(this.pnlAuxButton);
			this.Controls.Add(this.pnlSwitch);
			this.Controls.Add(this.pnlAux);
			this.Controls.Add(this.pnlT3);
			this.Controls.Add(this.pnlInput);
			this.Controls.Add(this.pnlMan);
			this.Controls.Add(this.pnlSlide);
			this.Controls.Add(this.pnlPK);
			this.Controls.Add(this.pnlOff);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GaldaLin";
			this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.groupBox36.ResumeLayout(false);
			this.pnlAuxButton.ResumeLayout(false);
			this.gbxEnable.ResumeLayout(false);
			this.gbxSwitchType.ResumeLayout(false);
			this.pnlMan.ResumeLayout(false);
			this.gbxManHF.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.pnlSlide.ResumeLayout(false);
			this.groupBox22.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.gbx12Outlets.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.pnlAux.ResumeLayout(false);
			this.gbxActivation.ResumeLayout(false);
			this.pnlPK.ResumeLayout(false);
			this.groupBox24.ResumeLayout(false);
			this.gbxCancel.ResumeLayout(false);
			this.groupBox27.ResumeLayout(false);
			this.pnlHR.ResumeLayout(false);
			this.groupBox31.ResumeLayout(false);
			this.pnlLP.ResumeLayout(false);
			this.gbx4Outlets.ResumeLayout(false);
			this.pnlSystem.ResumeLayout(false);
			this.pnlT3.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.pnlOff.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.grpInputStuff.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tbpDescription.ResumeLayout(false);
			this.tbpDetails.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
