/*
 * A dialog that either sends a built configuration to the device or reads one back, depending on
 * the configuration's communication mode. The constructors keep the inputs, readers and
 * characterization and relabel the window for the mode; the second one also supplies a states
 * list, otherwise an empty list is used. Clicking the button runs Transfer or Extract, each of
 * which tries the device operation up to three times behind a progress bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using Microsoft.Win32;

namespace GaldaLin
{
	/// <summary>
	/// Summary description for frmTransfer.
	/// </summary>
	public class frmTransfer : System.Windows.Forms.Form
	{
		Inputs inputs;
		InputXmlReader ixr, taIxr;
		Characterization characterization;
		Configuration configuration;
		/// <summary>
		/// Passed to Build; the second constructor replaces it with the caller's list itself.
		/// </summary>
		ArrayList states = new ArrayList();
		private System.Windows.Forms.GroupBox gbxProgram;
		private System.Windows.Forms.Label lblActivity;
		private System.Windows.Forms.Button btnProgram;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ProgressBar progressBar2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmTransfer(Configuration configuration, Inputs inputs, 
			InputXmlReader ixr, InputXmlReader taIxr, Characterization characterization)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.configuration = configuration;
			this.inputs = inputs;
			this.ixr = ixr;
			this.taIxr = taIxr;
			this.characterization = characterization;

			switch (configuration.CommunicationMode)
			{
				case Configuration.eCommunicationMode.Extract:
					this.Text = "Extract from GaldaLin";
					this.btnProgram.Text = "Extract";
					// Completes the designer text, which ends in "Click"; any other mode keeps the
					// "Program" captions and leaves the sentence unfinished.
					this.label3.Text += " \"Extract\" when ready.";
					break;
				case Configuration.eCommunicationMode.Transfer:
					this.Text = "Program GaldaLin";
					this.btnProgram.Text = "Program";
					this.label3.Text += " \"Program\" when ready.";
					break;
				default:
					break;
			}
		}

		public frmTransfer(Configuration configuration, Inputs inputs, 
			InputXmlReader ixr, InputXmlReader taIxr, Characterization characterization,
			ArrayList States)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.configuration = configuration;
			this.inputs = inputs;
			this.ixr = ixr;
			this.taIxr = taIxr;
			this.characterization = characterization;
			states = States;

			switch (configuration.CommunicationMode)
			{
				case Configuration.eCommunicationMode.Extract:
					this.Text = "Extract from GaldaLin";
					this.btnProgram.Text = "Extract";
					this.label3.Text += " \"Extract\" when ready.";
					break;
				case Configuration.eCommunicationMode.Transfer:
					this.Text = "Program GaldaLin";
					this.btnProgram.Text = "Program";
					this.label3.Text += " \"Program\" when ready.";
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.gbxProgram = new System.Windows.Forms.GroupBox();
			this.lblActivity = new System.Windows.Forms.Label();
			this.btnProgram = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.gbxProgram.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxProgram
			// 
			this.gbxProgram.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblActivity,
																					 this.btnProgram,
																					 this.label3,
																					 this.progressBar2});
			this.gbxProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxProgram.Location = new System.Drawing.Point(2, 6);
			this.gbxProgram.Name = "gbxProgram";
			this.gbxProgram.Size = new System.Drawing.Size(288, 160);
			this.gbxProgram.TabIndex = 3;
			this.gbxProgram.TabStop = false;
			// 
			// lblActivity
			// 
			this.lblActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblActivity.Location = new System.Drawing.Point(24, 80);
			this.lblActivity.Name = "lblActivity";
			this.lblActivity.TabIndex = 3;
			this.lblActivity.Text = "Programming...";
			this.lblActivity.Visible = false;
			// 
			// btnProgram
			// 
			this.btnProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProgram.Location = new System.Drawing.Point(104, 72);
			this.btnProgram.Name = "btnProgram";
			this.btnProgram.Size = new System.Drawing.Size(56, 24);
			this.btnProgram.TabIndex = 2;
			this.btnProgram.Text = "Program";
			this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(24, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(240, 40);
			this.label3.TabIndex = 1;
			this.label3.Text = "With System Power on, connect Amplifier / Relay Module to Host Computer using USB" +
				" cable.  Click";
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(24, 104);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(240, 16);
			this.progressBar2.TabIndex = 0;
			this.progressBar2.Visible = false;
			// 
			// frmTransfer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 173);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gbxProgram});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmTransfer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Program GaldaLin";
			this.gbxProgram.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Build runs once, before any send attempt. A GaldaLinException goes to the catch below,
		/// and the finally closes the form however this method exits, including after three failed
		/// sends.
		/// </summary>
		private void Transfer()
		{
			try
			{
				configuration.Build(inputs, characterization, ixr, taIxr, states);
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				btnProgram.Visible = false;
				lblActivity.Text = "Programming...";
				lblActivity.Visible = true;
				gbxProgram.Refresh();
				bool good = false;
				int tryCount = 0;
				// If a send fails twice and then succeeds, tryCount ends at 2 with good set to
				// true. Three failures show the last error, restore the controls and end the loop.
				do
				{
					try
					{
						configuration.Send(progressBar2);
						good = true;
					}
					catch(Exception exc)
					{
						tryCount++;
						if(tryCount > 2)
						{
							MessageBox.Show(exc.Message);
							progressBar2.Visible = false;
							btnProgram.Visible = true;
							lblActivity.Visible = false;
						}
					}
				}while(!good && tryCount < 3);
				if(good)
				{
					MessageBox.Show("Programming complete.");
					this.Close();
				}
			
			}
			catch(GaldaLinException cce)
			{
				MessageBox.Show(cce.InnerException.ToString(), cce.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				
			}
			finally
			{
				this.Close();
			}	
		}

		/// <summary>
		/// Uses the same three-attempt loop as Transfer, but has no build step and no finally, so
		/// after a final failure the form stays open with its button restored.
		/// </summary>
		private void Extract()
		{
			progressBar2.Value = 0;
			progressBar2.Visible = true;
			btnProgram.Visible = false;
			lblActivity.Text = "Extracting...";
			lblActivity.Visible = true;
			gbxProgram.Refresh();
			bool good = false;
			int tryCount = 0;
			do
			{
				try
				{
					configuration.Retrieve(progressBar2);
					good = true;
				}
				catch(Exception exc)
				{
					tryCount++;
					if(tryCount > 2)
					{
						MessageBox.Show(exc.Message);
						progressBar2.Visible = false;
						btnProgram.Visible = true;
						lblActivity.Visible = false;
					}
				}
			}while(!good && tryCount < 3);
			if(good)
			{
				MessageBox.Show("Extracting complete.");
				this.Close();
			}
		}
		private void btnProgram_Click(object sender, System.EventArgs e)
		{
			// Any other mode does nothing.
			switch (configuration.CommunicationMode)
			{
				case Configuration.eCommunicationMode.Extract:
					Extract();
					break; 
				case Configuration.eCommunicationMode.Transfer:
					Transfer();
					break;
				default:
					break;
			}
		}

	}
}
