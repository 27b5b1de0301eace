/*
 * A debug window that lets a user drive a shared Configuration object through buttons: open or
 * save s19 files, program, retrieve, verify or erase a device, and show its size, CRC, tables or a
 * tree. A list box and a tree view are placed at the same spot, so each handler first brings the
 * control it writes to in front, then passes that control to the Configuration method that fills
 * it. The constructors only store the collaborators they are given, and these are later handed on
 * to Build and ParseAsTree. Most device calls catch exceptions and show their message in a box
 * instead of rethrowing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaLin
{
	public class frmDebug : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnClear;
		/// <summary>
		/// Shares its location with treeView1, so which one is visible depends only on the last
		/// BringToFront call.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnVerify;
		private System.Windows.Forms.Button btnErase;
		private System.Windows.Forms.Button btnRetrieve;
		private System.Windows.Forms.Button btnProgram;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnViewAll;
		private System.Windows.Forms.Button btnViewOperations;
		private System.Windows.Forms.Button btnViewInputConfig;
		private System.Windows.Forms.Button btnViewCRC;
		private System.Windows.Forms.Button btnViewSize;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnOpenFile;
		private System.Windows.Forms.Button btnZero;
		private System.Windows.Forms.Button btnBuild;
		private System.Windows.Forms.Button btnTree;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Button btnViewInputStates;
		private System.Windows.Forms.Button btnViewTA;
		private System.Windows.Forms.Button btnSaveFile;
		private InputXmlReader ixr;
		private InputXmlReader taIxr;
		private Inputs inputs;
		private Characterization characterization;
		private Configuration configuration;
		/// <summary>
		/// Starts as an empty list and is replaced with the caller's list by the second
		/// constructor; Build always receives whichever list this holds.
		/// </summary>
		private System.Collections.ArrayList states = new System.Collections.ArrayList();
		private System.Windows.Forms.Button btnVersion;
		private Button btnCHVersion;
		private Button btnViewPriorities;
		private System.ComponentModel.Container components = null;

		public frmDebug(Configuration configuration, InputXmlReader ixr, InputXmlReader taIxr, Inputs inputs, Characterization characterization)
		{
			InitializeComponent();
			this.configuration = configuration;
			this.ixr = ixr;
			this.taIxr = taIxr;
			this.inputs = inputs;
			this.characterization = characterization;
		}

		/// <summary>
		/// The same as the first constructor, but it stores the caller's States list by reference
		/// instead of keeping the empty default.
		/// </summary>
		public frmDebug(Configuration configuration, InputXmlReader ixr, InputXmlReader taIxr, Inputs inputs, Characterization characterization, System.Collections.ArrayList States)
		{
			InitializeComponent();
			this.configuration = configuration;
			this.ixr = ixr;
			this.taIxr = taIxr;
			this.inputs = inputs;
			this.characterization = characterization;
			states = States;
		}

		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnClear = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnVerify = new System.Windows.Forms.Button();
			this.btnErase = new System.Windows.Forms.Button();
			this.btnRetrieve = new System.Windows.Forms.Button();
			this.btnProgram = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnViewTA = new System.Windows.Forms.Button();
			this.btnCHVersion = new System.Windows.Forms.Button();
			this.btnViewInputStates = new System.Windows.Forms.Button();
			this.btnTree = new System.Windows.Forms.Button();
			this.btnViewAll = new System.Windows.Forms.Button();
			this.btnViewOperations = new System.Windows.Forms.Button();
			this.btnViewInputConfig = new System.Windows.Forms.Button();
			this.btnViewCRC = new System.Windows.Forms.Button();
			this.btnViewSize = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnBuild = new System.Windows.Forms.Button();
			this.btnZero = new System.Windows.Forms.Button();
			this.btnSaveFile = new System.Windows.Forms.Button();
			this.btnOpenFile = new System.Windows.Forms.Button();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.btnVersion = new System.Windows.Forms.Button();
			this.btnViewPriorities = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(0, 144);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(72, 24);
			this.btnClear.TabIndex = 13;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox1.ItemHeight = 14;
			this.listBox1.Location = new System.Drawing.Point(0, 168);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(560, 200);
			this.listBox1.TabIndex = 11;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnVerify);
			this.groupBox1.Controls.Add(this.btnErase);
			this.groupBox1.Controls.Add(this.btnRetrieve);
			this.groupBox1.Controls.Add(this.btnProgram);
			this.groupBox1.Location = new System.Drawing.Point(144, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(96, 144);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Device";
			// 
			// btnVerify
			// 
			this.btnVerify.Location = new System.Drawing.Point(24, 64);
			this.btnVerify.Name = "btnVerify";
			this.btnVerify.Size = new System.Drawing.Size(56, 24);
			this.btnVerify.TabIndex = 26;
			this.btnVerify.Text = "Verify";
			this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
			// 
			// btnErase
			// 
			this.btnErase.Location = new System.Drawing.Point(24, 88);
			this.btnErase.Name = "btnErase";
			this.btnErase.Size = new System.Drawing.Size(56, 24);
			this.btnErase.TabIndex = 25;
			this.btnErase.Text = "Erase";
			this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
			// 
			// btnRetrieve
			// 
			this.btnRetrieve.Location = new System.Drawing.Point(24, 40);
			this.btnRetrieve.Name = "btnRetrieve";
			this.btnRetrieve.Size = new System.Drawing.Size(56, 24);
			this.btnRetrieve.TabIndex = 24;
			this.btnRetrieve.Text = "Retrieve";
			this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
			// 
			// btnProgram
			// 
			this.btnProgram.Location = new System.Drawing.Point(24, 16);
			this.btnProgram.Name = "btnProgram";
			this.btnProgram.Size = new System.Drawing.Size(56, 24);
			this.btnProgram.TabIndex = 23;
			this.btnProgram.Text = "Program";
			this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnViewTA);
			this.groupBox2.Controls.Add(this.btnCHVersion);
			this.groupBox2.Controls.Add(this.btnViewInputStates);
			this.groupBox2.Controls.Add(this.btnTree);
			this.groupBox2.Controls.Add(this.btnViewAll);
			this.groupBox2.Controls.Add(this.btnViewOperations);
			this.groupBox2.Controls.Add(this.btnViewInputConfig);
			this.groupBox2.Controls.Add(this.btnViewCRC);
			this.groupBox2.Controls.Add(this.btnViewSize);
			this.groupBox2.Controls.Add(this.btnViewPriorities);
			this.groupBox2.Location = new System.Drawing.Point(248, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(280, 144);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "View Configuration";
			// 
			// btnViewTA
			// 
			this.btnViewTA.Location = new System.Drawing.Point(104, 48);
			this.btnViewTA.Name = "btnViewTA";
			this.btnViewTA.Size = new System.Drawing.Size(72, 24);
			this.btnViewTA.TabIndex = 30;
			this.btnViewTA.Text = "TA";
			this.btnViewTA.Click += new System.EventHandler(this.ViewButtons_Click);
			// 
			// btnCHVersion
			// 
			this.btnCHVersion.Location = new System.Drawing.Point(8, 97);
			this.btnCHVersion.Name = "btnCHVersion";
			this.btnCHVersion.Size = new System.Drawing.Size(82, 33);
			this.btnCHVersion.TabIndex = 29;
			this.btnCHVersion.Text = "Control Head Version";
			this.btnCHVersion.Click += new System.EventHandler(this.btnCHVersion_Click);
			// 
			// btnViewInputStates
			// 
			this.btnViewInputStates.Location = new System.Drawing.Point(8, 48);
			this.btnViewInputStates.Name = "btnViewInputStates";
			this.btnViewInputStates.Size = new System.Drawing.Size(72, 24);
			this.btnViewInputStates.TabIndex = 28;
			this.btnViewInputStates.Text = "Input States";
			this.btnViewInputStates.Click += new System.EventHandler(this.ViewButtons_Click);
			// 
			// btnTree
			// 
			this.btnTree.Location = new System.Drawing.Point(192, 72);
			this.btnTree.Name = "btnTree";
			this.btnTree.Size = new System.Drawing.Size(72, 24);
			this.btnTree.TabIndex = 27;
			this.btnTree.Text = "Tree View";
			this.btnTree.Click += new System.EventHandler(this.btnTree_Click);
			// 
			// btnViewAll
			// 
			this.btnViewAll.Location = new System.Drawing.Point(104, 72);
			this.btnViewAll.Name = "btnViewAll";
			this.btnViewAll.Size = new System.Drawing.Size(72, 24);
			this.btnViewAll.TabIndex = 26;
			this.btnViewAll.Text = "All Tables";
			this.btnViewAll.Click += new System.EventHandler(this.ViewButtons_Click);
			// 
			// btnViewOperations
			// 
			this.btnViewOperations.Location = new System.Drawing.Point(104, 24);
			this.btnViewOperations.Name = "btnViewOperations";
			this.btnViewOperations.Size = new System.Drawing.Size(72, 24);
			this.btnViewOperations.TabIndex = 25;
			this.btnViewOperations.Text = "Operations";
			this.btnViewOperations.Click += new System.EventHandler(this.ViewButtons_Click);
			// 
			// btnViewInputConfig
			// 
			this.btnViewInputConfig.Location = new System.Drawing.Point(8, 24);
			this.btnViewInputConfig.Name = "btnViewInputConfig";
			this.btnViewInputConfig.Size = new System.Drawing.Size(72, 24);
			this.btnViewInputConfig.TabIndex = 24;
			this.btnViewInputConfig.Text = "InputConfig";
			this.btnViewInputConfig.Click += new System.EventHandler(this.ViewButtons_Click);
			// 
			// btnViewCRC
			// 
			this.btnViewCRC.Location = new System.Drawing.Point(192, 48);
			this.btnViewCRC.Name = "btnViewCRC";
			this.btnViewCRC.Size = new System.Drawing.Size(72, 24);
			this.btnViewCRC.TabIndex = 23;
			this.btnViewCRC.Text = "CRC";
			this.btnViewCRC.Click += new System.EventHandler(this.btnViewCRC_Click);
			// 
			// btnViewSize
			// 
			this.btnViewSize.Location = new System.Drawing.Point(192, 24);
			this.btnViewSize.Name = "btnViewSize";
			this.btnViewSize.Size = new System.Drawing.Size(72, 24);
			this.btnViewSize.TabIndex = 22;
			this.btnViewSize.Text = "Size";
			this.btnViewSize.Click += new System.EventHandler(this.btnViewSize_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnBuild);
			this.groupBox3.Controls.Add(this.btnZero);
			this.groupBox3.Controls.Add(this.btnSaveFile);
			this.groupBox3.Controls.Add(this.btnOpenFile);
			this.groupBox3.Location = new System.Drawing.Point(24, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(112, 120);
			this.groupBox3.TabIndex = 25;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Configuration";
			// 
			// btnBuild
			// 
			this.btnBuild.Location = new System.Drawing.Point(8, 64);
			this.btnBuild.Name = "btnBuild";
			this.btnBuild.Size = new System.Drawing.Size(88, 23);
			this.btnBuild.TabIndex = 21;
			this.btnBuild.Text = "Build";
			this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
			// 
			// btnZero
			// 
			this.btnZero.Location = new System.Drawing.Point(8, 88);
			this.btnZero.Name = "btnZero";
			this.btnZero.Size = new System.Drawing.Size(88, 24);
			this.btnZero.TabIndex = 20;
			this.btnZero.Text = "Zero";
			this.btnZero.Click += new System.EventHandler(this.btnZero_Click);
			// 
			// btnSaveFile
			// 
			this.btnSaveFile.Location = new System.Drawing.Point(8, 40);
			this.btnSaveFile.Name = "btnSaveFile";
			this.btnSaveFile.Size = new System.Drawing.Size(88, 24);
			this.btnSaveFile.TabIndex = 19;
			this.btnSaveFile.Text = "Save to File";
			this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Location = new System.Drawing.Point(8, 16);
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(88, 24);
			this.btnOpenFile.TabIndex = 18;
			this.btnOpenFile.Text = "Open from File";
			this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
			// 
			// treeView1
			// 
			this.treeView1.ImageIndex = -1;
			this.treeView1.Location = new System.Drawing.Point(0, 168);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = -1;
			this.treeView1.Size = new System.Drawing.Size(560, 208);
			this.treeView1.TabIndex = 26;
			// 
			// btnVersion
			// 
			this.btnVersion.Location = new System.Drawing.Point(168, 120);
			this.btnVersion.Name = "btnVersion";
			this.btnVersion.Size = new System.Drawing.Size(56, 24);
			this.btnVersion.TabIndex = 27;
			this.btnVersion.Text = "Version";
			this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
			// 
			// btnViewPriorities
			// 
			this.btnViewPriorities.Location = new System.Drawing.Point(8, 72);
			this.btnViewPriorities.Name = "btnViewPriorities";
			this.btnViewPriorities.Size = new System.Drawing.Size(72, 24);
			this.btnViewPriorities.TabIndex = 29;
			this.btnViewPriorities.Text = "Priorities";
			this.btnViewPriorities.Click += new System.EventHandler(this.ViewButtons_Click);
			// 
			// frmDebug
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 373);
			this.Controls.Add(this.btnVersion);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.listBox1);
			this.Name = "frmDebug";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Debug tools";
			this.Resize += new System.EventHandler(this.frmDebug_Resize);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOpenFile_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			openFileDialog1.Filter = "s19 files (*.s19)|*.s19|All files (*.*)|*.*" ;
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true ;
			// If the dialog is cancelled, nothing is loaded and the current configuration is left
			// as it was.
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				configuration.OpenFromFile(openFileDialog1.FileName);
			}
		}

		private void btnProgram_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			try
			{
				// Send writes its progress into listBox1; any failure is shown as a message and is
				// not passed on.
				configuration.Send(listBox1);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			listBox1.Items.Clear();		
		}

		private void btnRetrieve_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			try
			{
				configuration.Retrieve(listBox1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnViewSize_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			// Shown in hex without a prefix, for example 256 bytes appears as "Size : 100".
			listBox1.Items.Add("Size : " + configuration.NumberOfBytes.ToString("X"));
		}

		private void btnViewCRC_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			listBox1.Items.Add("CRC : " + configuration.CRC().ToString("X"));
		}

		/// <summary>
		/// Unlike the other device buttons, this one does not bring the list forward, because Erase
		/// is not given a control to write into.
		/// </summary>
		private void btnErase_Click(object sender, System.EventArgs e)
		{
			try
			{
				configuration.Erase();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnSaveFile_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			saveFileDialog1.Filter = "s19 files (*.s19)|*.s19|All files (*.*)|*.*" ;
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.RestoreDirectory = true ;
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				configuration.SaveToFile(saveFileDialog1.FileName);
			}
		}

		private void btnZero_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			// The list is raised, but nothing is added here; any output comes from Zero itself.
			configuration.Zero();
		}

		private void ViewButtons_Click(object sender, System.EventArgs e)
		{
			// Every control wired to this handler is a Button, so the cast holds; a different
			// sender type would throw.
			listBox1.BringToFront();
			// The button caption is passed as the view selector, so renaming the InputConfig,
			// Priorities, Input States, Operations, TA or All Tables captions changes which table
			// Configuration.View shows.
			configuration.View(((Button)sender).Text, listBox1);
		}

		private void btnBuild_Click(object sender, System.EventArgs e)
		{
			treeView1.BringToFront();
			// The tree is cleared first so that the newly built nodes are not added after the old
			// ones.
			treeView1.Nodes.Clear();
			// Build Configuration
			configuration.Build(inputs, characterization, ixr, taIxr, states);
			// Build configuration treeview
			configuration.ParseAsTree(treeView1, inputs, ixr);

		}

		private void btnVerify_Click(object sender, System.EventArgs e)
		{
			listBox1.BringToFront();
			try
			{
				configuration.Verify(listBox1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnTree_Click(object sender, System.EventArgs e)
		{
			// Parses the configuration as it is now, without rebuilding it.
			treeView1.BringToFront();
			// Build configuration treeview
			configuration.ParseAsTree(treeView1, inputs, ixr);
		}

		private void frmDebug_Resize(object sender, System.EventArgs e)
		{
			// The list keeps a 20 px bottom margin and the tree a 30 px one; for a 400 px high
			// form, the list (top 168) becomes 212 px high and the tree 202 px.
			this.listBox1.Height = this.Height - this.listBox1.Top - 20;
			this.listBox1.Width = this.Width - this.listBox1.Left - 10;
			this.treeView1.Height = this.Height - this.treeView1.Top - 30;
			this.treeView1.Width = this.Width - this.treeView1.Left - 10;
		}
		//Gets Version of configuration from device
		private void btnVersion_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Errors are shown under an "Error" title instead of the device version title.
				MessageBox.Show(configuration.GetVersion(), "Device Version");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error");
			}
		}

		private void btnCHVersion_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The control head version is read through the same Configuration object, and a
				// failure is reported like the device version.
				MessageBox.Show(configuration.ControlHeadVersion(), "Control Head Version");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error");
			}
		}
	}
}
