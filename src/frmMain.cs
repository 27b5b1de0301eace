/*
 * Builds the main configuration window from XML template files. The constructor shows the Options
 * menu when the startup folder has a tpl subfolder with any .tpl file, fills the load dialog with
 * configurations, and listens for the user's pick. It then gathers the option panels and hooks
 * their radio buttons and check boxes to one change handler. InitializeGaldaLinInterface rebuilds
 * the form state for a chosen template. It replaces the inputs, reader, characterization and
 * configuration fields, places the new input controls on pictureBox1, and fills the TA pattern
 * list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace GaldaLin{
	/// <summary>
	/// Main configuration window.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form{

		/// <summary>
		/// Collection of Input controls for the current template; a new one is made on each
		/// InitializeGaldaLinInterface call, and the reader fills it.
		/// </summary>
		private Inputs inputs;
		/// <summary>
		/// Reader for the selected template file; it builds the inputs and reports the version
		/// shown in the title bar.
		/// </summary>
		private InputXmlReader ixr;
		/// <summary>
		/// Built with no file argument and used here only to list the TA pattern names for
		/// cboTAPatterns.
		/// </summary>
		private InputXmlReader taIxr;
		/// <summary>
		/// Text reader opened on the template's file name with "tpl" swapped for "hpf".
		/// </summary>
		private XmlText txr;
		private Configuration configuration;
		private Input CurrentButton;

		/// <summary>
		/// Option panels whose GroupBox children get change handlers; it must be filled before
		/// AddChangeHandlers runs.
		/// </summary>
		private ArrayList panels;

		private Characterization characterization;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuProgram;
		private System.Windows.Forms.MenuItem mnuOpen;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuSaveAs;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem mnuTransfer;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuClone;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.CheckBox btnPiercer;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton btnRampC;
		private System.Windows.Forms.RadioButton btnRampS;
		private System.Windows.Forms.RadioButton btnAirHorn;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton btnAirH;
		private System.Windows.Forms.RadioButton btnRampCoast;
		private System.Windows.Forms.RadioButton btnRampStop;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton btnToggle;
		private System.Windows.Forms.RadioButton btnNone;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.RadioButton btnFlash3;
		private System.Windows.Forms.RadioButton btnFlash2;
		private System.Windows.Forms.RadioButton btnFlash1;
		private System.Windows.Forms.RadioButton btnNoFlash;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.RadioButton btnHFACT;
		private System.Windows.Forms.RadioButton btnSirenAct;
		private System.Windows.Forms.RadioButton btnPosAct;
		private System.Windows.Forms.RadioButton btnGndAct;
		private System.Windows.Forms.CheckBox btnSusRelay4;
		private System.Windows.Forms.CheckBox btnSusRelay5;
		private System.Windows.Forms.CheckBox btnSusRelay6;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.CheckBox btnSusRelay1;
		private System.Windows.Forms.CheckBox btnSusRelay2;
		private System.Windows.Forms.CheckBox btnSusRelay3;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.RadioButton btnSirenMute;
		private System.Windows.Forms.RadioButton btnSirentoStby;
		private System.Windows.Forms.GroupBox groupBox31;
		private System.Windows.Forms.GroupBox groupBox36;
		private System.Windows.Forms.ComboBox cboActivityTone;
		private System.Windows.Forms.ComboBox cboTANumberOfLamps;
		private System.Windows.Forms.ComboBox cboTALEDLamp;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel pnlInput;
		private System.Windows.Forms.Panel pnlAuxButton;
		private System.Windows.Forms.Panel pnlSwitch;
		private System.Windows.Forms.Panel pnlMan;
		private System.Windows.Forms.Panel pnlSlide;
		private System.Windows.Forms.Panel pnlAux;
		private System.Windows.Forms.Panel pnlPK;
		private System.Windows.Forms.Panel pnlLP;
		private System.Windows.Forms.Panel pnlSystem;
		private System.Windows.Forms.RadioButton btnHRRCoast;
		private System.Windows.Forms.RadioButton btnHRRStop;
		private System.Windows.Forms.GroupBox gbxManHF;
		private System.Windows.Forms.RadioButton btnHRAirHorn;
		private System.Windows.Forms.RadioButton btnPKNoAction;
		private System.Windows.Forms.RadioButton btnSlideNone;
		private System.Windows.Forms.CheckBox btnManCycleHF;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RadioButton btnT3Piercer;
		private System.Windows.Forms.RadioButton btnT3LP;
		private System.Windows.Forms.Panel pnlHR;
		private System.Windows.Forms.Panel pnlT3;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.MenuItem mnuSave;
		private System.Windows.Forms.CheckBox btnSusLC3;
		private System.Windows.Forms.CheckBox btnSusRelay7;
		private System.Windows.Forms.CheckBox btnSusRelay8;
		private System.Windows.Forms.CheckBox btnSusLC1;
		private System.Windows.Forms.CheckBox btnSusLC2;
		private System.Windows.Forms.RichTextBox lblFunction;
		private System.Windows.Forms.RichTextBox lblConfig;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuViewInstallGuide;
		private System.Windows.Forms.MenuItem mnuViewSoftwareGuide;
		private System.Windows.Forms.GroupBox gbxEnable;
		private System.Windows.Forms.RadioButton btnDisable;
		private System.Windows.Forms.RadioButton btnEnable;
		private System.Windows.Forms.GroupBox gbxActivation;
		private System.Windows.Forms.GroupBox gbx4Outlets;
		private System.Windows.Forms.CheckBox chkOutlet12;
		private System.Windows.Forms.CheckBox chkOutlet11;
		private System.Windows.Forms.CheckBox chkOutlet10;
		private System.Windows.Forms.CheckBox chkOutlet9;
		private System.Windows.Forms.GroupBox gbx12Outlets;
		private System.Windows.Forms.CheckBox btnOutlet7;
		private System.Windows.Forms.CheckBox btnOutlet8;
		private System.Windows.Forms.CheckBox btnOutlet9;
		private System.Windows.Forms.CheckBox btnOutlet10;
		private System.Windows.Forms.CheckBox btnOutlet11;
		private System.Windows.Forms.CheckBox btnOutlet12;
		private System.Windows.Forms.CheckBox btnOutlet6;
		private System.Windows.Forms.CheckBox btnOutlet5;
		private System.Windows.Forms.CheckBox btnOutlet4;
		private System.Windows.Forms.CheckBox btnOutlet3;
		private System.Windows.Forms.CheckBox btnOutlet2;
		private System.Windows.Forms.CheckBox btnOutlet1;
		private System.Windows.Forms.GroupBox gbxSwitchType;
		private System.Windows.Forms.RadioButton btnOnOff;
		private System.Windows.Forms.RadioButton btnSecurity;
		private System.Windows.Forms.RadioButton btnManMomentary;
		private System.Windows.Forms.RadioButton btnMan8sec;
		private System.Windows.Forms.RadioButton btnMomentary;
		private System.Windows.Forms.RadioButton btn8sec;
		private System.Windows.Forms.MenuItem mnuVersionNumber;
		private System.Windows.Forms.MenuItem mnuPrintHelp;
		private System.Windows.Forms.MenuItem mnOptions;
		private System.Windows.Forms.MenuItem mnOpenTemplates;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblTemplate;
		private System.Windows.Forms.GroupBox gbxCancel;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel pnlOff;
		private System.Windows.Forms.CheckBox btnDir_Off;
		private System.Windows.Forms.CheckBox btnFlash_Off;
		private System.Windows.Forms.CheckBox btnSiren_Off;
		private System.Windows.Forms.CheckBox btnLP_Off;
		private System.Windows.Forms.CheckBox btnAUXA_Off;
		private System.Windows.Forms.CheckBox btnAUXB_Off;
		private System.Windows.Forms.CheckBox btnSW4_Off;
		private System.Windows.Forms.CheckBox btnSW5_Off;
		private System.Windows.Forms.CheckBox btnSW8_Off;
		private System.Windows.Forms.CheckBox btnSW6_Off;
		private System.Windows.Forms.CheckBox btnSW7_Off;
		private System.Windows.Forms.MenuItem mnuView;
		private System.Windows.Forms.MenuItem mnuLayout;
		private System.Windows.Forms.MenuItem mnuLOMedium;
		private System.Windows.Forms.MenuItem mnuLOLarge;
		private System.Windows.Forms.MenuItem mnuLOSmall;
		private System.Windows.Forms.GroupBox grpInputStuff;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tbpDescription;
		private System.Windows.Forms.TabPage tbpDetails;
		private System.Windows.Forms.MenuItem mnuExtract;
		private System.Windows.Forms.Timer tmrConfigLoad;
		private System.Windows.Forms.ComboBox cboTAPatterns;
		private System.Windows.Forms.GroupBox groupBox22;

		private bool suppressSaveMessage = false;
		private int templateIndex = -1;
		private ArrayList templates = new ArrayList();
		private string CurrentFileName = "";
		private float sizeScale = 1.0f;
		/// <summary>
		/// Load dialog created with the form so the constructor can subscribe to its selection
		/// event before it is ever shown.
		/// </summary>
		private frmLoadConfig flc = new frmLoadConfig();
		/// <summary>
		/// Preselected in cboTAPatterns when a template's list contains this exact text.
		/// </summary>
		private const string defaultTAPattern = "Sequence to Triple Flash";

		public frmMain()
		{
			// Must come first, since every control used below, including mnOptions and the panels,
			// is created here.
			InitializeComponent();
			try {
				// ADD TEMPLATES OPTION IF THERE ARE TEMPLATES
				DirectoryInfo di = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\tpl\\");
				if (di.Exists) {
					FileInfo[] files = di.GetFiles("*.tpl");
					// GetUpperBound(0) returns -1 for an empty array, so this is true only when at
					// least one .tpl file exists.
					if (files.GetUpperBound(0) >= 0) {
						mnOptions.Visible = true;
					}
				}
				// Fills the load dialog's list; the form waits for ConfigurationSelected rather
				// than loading a file here.
				LoadConfigs();	// displays configuration files in Load Dialog
				flc.evntConfigurationSelected += new frmLoadConfig.delConfigurationSelectedHandler(ConfigurationSelected);	// user has selected a config file
			} catch {
				MessageBox.Show("Unable to initialize GaldaLin software.");
			}
			// Twelve panels in a fixed list; AddChangeHandlers walks only these, so a new panel
			// must be added here to get its controls wired.
			panels = new ArrayList();
			panels.Add(pnlAuxButton);
			panels.Add(pnlAux);
			panels.Add(pnlHR);
			panels.Add(pnlInput);
			panels.Add(pnlLP);
			panels.Add(pnlMan);
			panels.Add(pnlPK);
			panels.Add(pnlOff);
			panels.Add(pnlSlide);
			panels.Add(pnlSwitch);
			panels.Add(pnlT3);
			panels.Add(pnlSystem);
			AddChangeHandlers();
		}
		
		/// <summary>
		/// Creates new GaldaLin interface - input buttons and what not - based on the specified Xml template.
		/// </summary>
		/// <param name="fileName"></param>
		private void InitializeGaldaLinInterface(string fileName)
		{
			// Removes the previous template's input controls so a second load doesn't stack
			// buttons on the first set.
			pictureBox1.Controls.Clear();
			characterization = new Characterization();
			// Template name is the path-free file name up to its first dot, so "Main.tpl" gives
			// "Main", and "Main.v2.tpl" also gives "Main".
			characterization.Template = RemoveFilePath(fileName).Split(".".ToCharArray())[0];
			inputs = new Inputs();
			try {
				// Reader takes the fresh inputs and characterization objects and fills them from
				// the file; these must exist before this call.
				ixr = new InputXmlReader(inputs, characterization, fileName);
				taIxr = new InputXmlReader();
				this.Text = "GaldaLin " + ixr.GetVersion();
				// Creates the Input controls in inputs; only after this can each one be given the
				// click handler and placed on pictureBox1.
				ixr.MakeInputs(this);
				foreach (Input b in inputs) {
					b.Click += new System.EventHandler(this.input_Click);
					pictureBox1.Controls.Add(b);
				}
				// Runs after the inputs are attached to pictureBox1; a new Configuration follows
				// for the newly built inputs.
				ixr.InitSystem();
				configuration = new Configuration();

				// CREATE XML TEXT READER FOR THE MATCHING HPF FILE
				string pg = RemoveFilePath(fileName);
				// Replace swaps every "tpl" in the name, not just the extension; "Main.tpl"
				// becomes "Main.hpf".
				this.txr = new XmlText(pg.Replace("tpl", "hpf"));

				// GET AVAILABLE TA PATTERN NAMES FROM FILE AND LOAD COMBO BOX
				cboTAPatterns.Items.Clear();
				foreach (string taName in taIxr.GetTADescriptions()) {
					cboTAPatterns.Items.Add(taName);
				}
				int i;
				// With no patterns the selection is left unset. Otherwise IndexOf gives -1 when
				// the default name is absent, and the first entry is chosen. For example, with
				// ["A", "Sequence to Triple Flash"] the index is 1; with ["A", "B"] it is 0.
				if (cboTAPatterns.Items.Count > 0) {
					i = cboTAPatterns.Items.IndexOf(defaultTAPattern);
					if (i >= 0 && i < cboTAPatterns.Items.Count) {
						cboTAPatterns.SelectedIndex = i;
					} else {
						cboTAPatterns.SelectedIndex = 0;
					}
				}
			} catch {
				MessageBox.Show("Unable to initialize GaldaLin software.");
			}
		}

		/// <summary>
		/// Routes every option change to AnyControl_CheckedChanged. The three combo boxes are wired
		/// by name because the panel walk below only finds radio buttons and check boxes.
		/// </summary>
		private void AddChangeHandlers()
		{
			cboActivityTone.SelectedIndexChanged += new EventHandler(AnyControl_CheckedChanged);
			cboTALEDLamp.SelectedIndexChanged += new EventHandler(AnyControl_CheckedChanged);
			cboTANumberOfLamps.SelectedIndexChanged += new EventHandler(AnyControl_CheckedChanged);
			// Walks only two levels, panel then GroupBox. Controls sitting directly on a panel, or
			// inside a GroupBox nested in another, get no handler.
			foreach (Panel p in panels) {
				foreach (Control c in p.Controls) {
					Type t = c.GetType();
					// Compares the exact runtime type name, so a subclass of GroupBox, RadioButton
					// or CheckBox would not match and would be skipped.
					if (t.Name == "GroupBox") {
						foreach (Control o in c.Controls) {
							t = o.GetType();
							switch (t.Name) {
								case "RadioButton":
									{ ((RadioButton)o).CheckedChanged += new EventHandler(AnyControl_CheckedChanged); break; }
								case "CheckBox":
									{ ((CheckBox)o).CheckedChanged += new EventHandler(AnyControl_CheckedChanged); break; }
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				// components can be null when the designer created no component needing it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
