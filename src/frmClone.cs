/*
 * Guides the user through a two-step copy between controllers using one button whose caption marks
 * the step. The first click reads the connected controller into the form's single Configuration.
 * The second click writes that same buffer to whichever controller is connected then. The clicks
 * must come in this order, because step 2 sends whatever step 1 left in the configuration field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaLin
{
	/// <summary>
	/// Program > Clone: reads the whole image of one controller (Extract), then programs the same
	/// image into another (Program).
	/// </summary>
	public class frmClone : System.Windows.Forms.Form
	{
		/// <summary>
		/// This object lives as long as the form, because the image read in step 1 is what step 2
		/// sends.
		/// </summary>
		Configuration configuration = new Configuration();
		private System.Windows.Forms.GroupBox gbxClone;
		private System.Windows.Forms.Label lblActivity;
		private System.Windows.Forms.Button btnStep;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ProgressBar progressBar2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmClone()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.gbxClone = new System.Windows.Forms.GroupBox();
			this.lblActivity = new System.Windows.Forms.Label();
			this.btnStep = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.gbxClone.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxClone
			// 
			this.gbxClone.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblActivity,
																				   this.btnStep,
																				   this.label3,
																				   this.progressBar2});
			this.gbxClone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxClone.Location = new System.Drawing.Point(2, 6);
			this.gbxClone.Name = "gbxClone";
			this.gbxClone.Size = new System.Drawing.Size(288, 160);
			this.gbxClone.TabIndex = 3;
			this.gbxClone.TabStop = false;
			// 
			// lblActivity
			// 
			this.lblActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblActivity.Location = new System.Drawing.Point(24, 80);
			this.lblActivity.Name = "lblActivity";
			this.lblActivity.TabIndex = 3;
			this.lblActivity.Text = "Extracting...";
			this.lblActivity.Visible = false;
			// 
			// btnStep
			// 
			this.btnStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStep.Location = new System.Drawing.Point(104, 72);
			this.btnStep.Name = "btnStep";
			this.btnStep.Size = new System.Drawing.Size(56, 24);
			this.btnStep.TabIndex = 2;
			this.btnStep.Text = "Extract";
			this.btnStep.Click += new System.EventHandler(this.btnStep_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(24, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(240, 40);
			this.label3.TabIndex = 1;
			this.label3.Text = "Step 1: connect the controller to copy from using USB cable.  Click \"Extract\" when ready.";
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(24, 104);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(240, 16);
			this.progressBar2.TabIndex = 0;
			this.progressBar2.Visible = false;
			// 
			// frmClone
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 173);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gbxClone});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmClone";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Clone GaldaLin";
			this.gbxClone.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Step 1 (Extract) reads the source controller into the buffer; step 2 (Program) writes
		/// that buffer into the controller now connected. A failure leaves the form on its step.
		/// </summary>
		private void btnStep_Click(object sender, System.EventArgs e)
		{
			// The caption is the only record of which step comes next, so renaming the button text
			// also means changing this comparison.
			bool extracting = btnStep.Text == "Extract";
			progressBar2.Value = 0;
			progressBar2.Visible = true;
			btnStep.Visible = false;
			lblActivity.Text = extracting ? "Extracting..." : "Programming...";
			lblActivity.Visible = true;
			// Refresh repaints at once, so the progress bar and activity label appear before the
			// blocking transfer starts.
			gbxClone.Refresh();
			try
			{
				if (extracting)
				{
					configuration.Retrieve(progressBar2);
					label3.Text = "Step 2: connect the controller to program using USB cable.  Click \"Program\" when ready.";
					btnStep.Text = "Program";
				}
				else
				{
					configuration.Send(progressBar2);
					MessageBox.Show("Cloning complete.");
					this.Close();
				}
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message);
			}
			// These lines run after both success and failure, so a failed step shows its button
			// again and the user can retry the same step.
			progressBar2.Visible = false;
			btnStep.Visible = true;
			lblActivity.Visible = false;
		}
	}
}
