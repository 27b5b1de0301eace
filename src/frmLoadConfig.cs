/*
 * A modal profile picker: the caller fills the checked list with strings through
 * LoadConfigurations, shows the form, and learns the chosen item's position from
 * evntConfigurationSelected when OK is pressed. The ItemCheck handler keeps at most one item
 * checked and copies that check into the list selection, which is what btnOK_Click reads.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GaldaLin{
	public class frmLoadConfig : System.Windows.Forms.Form{
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.CheckedListBox clbConfigurations;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Stays null until a handler subscribes, which is why it is tested before being invoked.
		/// </summary>
		private delConfigurationSelectedHandler configurationSelected;
		public event delConfigurationSelectedHandler evntConfigurationSelected
		{
			// Synchronized locks the instance, so concurrent add and remove calls cannot lose each
			// other's update to the delegate.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				configurationSelected += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				configurationSelected -= value;
			}
		}
		public delegate void delConfigurationSelectedHandler(int index);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmLoadConfig(){
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Items are appended in list order, so the index raised later matches the position in
		/// configs. A non-string element makes the foreach cast throw.
		/// </summary>
		public void LoadConfigurations(ArrayList configs){
			foreach(String aConfig in configs)
				clbConfigurations.Items.Add(aConfig);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing )
			{
				if(components != null){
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
		private void InitializeComponent(){
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLoadConfig));
			this.lblInstructions = new System.Windows.Forms.Label();
			this.clbConfigurations = new System.Windows.Forms.CheckedListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInstructions
			// 
			this.lblInstructions.Location = new System.Drawing.Point(10, 5);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(285, 110);
			this.lblInstructions.TabIndex = 0;
			// 
			// clbConfigurations
			// 
			this.clbConfigurations.CheckOnClick = true;
			this.clbConfigurations.Location = new System.Drawing.Point(10, 120);
			this.clbConfigurations.Name = "clbConfigurations";
			this.clbConfigurations.Size = new System.Drawing.Size(285, 169);
			this.clbConfigurations.TabIndex = 1;
			this.clbConfigurations.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbConfigurations_ItemCheck);
			// 
			// btnOK
			// 
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(95, 295);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 30);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "O&K";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmLoadConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(305, 335);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnOK,
																		  this.clbConfigurations,
																		  this.lblInstructions});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLoadConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "GaldaLin Select Profile...";
			this.Load += new System.EventHandler(this.frmLoadConfig_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmLoadConfig_Load(object sender, System.EventArgs e){
			lblInstructions.Text  = "Please select a profile to load." + Environment.NewLine + Environment.NewLine;
			lblInstructions.Text += "Note that the profile can be changed"  + Environment.NewLine;
			lblInstructions.Text += "later by selecting 'Profiles...' from the"  + Environment.NewLine;
			lblInstructions.Text += "Options menu." + Environment.NewLine + Environment.NewLine;
			lblInstructions.Text += "Please refer to your user manual for specific"  + Environment.NewLine;
			lblInstructions.Text += "details regarding each profile." + Environment.NewLine;
		}

		private void btnOK_Click(object sender, System.EventArgs e){
			// SelectedIndex is -1 when nothing is selected, for example after the check handler
			// clears the selection.
			if(clbConfigurations.SelectedIndex != -1){
				// Ending the dialog re-enables its owner; the form is not disposed, so it can be
				// shown again.
				DialogResult = DialogResult.OK;
				if(configurationSelected != null)
					configurationSelected(clbConfigurations.SelectedIndex);
			}else{
				MessageBox.Show("Please make a selection before selecting 'OK", "Missing Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void clbConfigurations_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e){
			// Clearing first means that unchecking an item leaves nothing selected.
			clbConfigurations.ClearSelected();
			if(e.NewValue == CheckState.Checked){
				// Unsubscribing stops the SetItemChecked calls below from re-entering this
				// handler. Checking item 2 while item 0 is checked unchecks every item, checks
				// item 2 and selects it.
				clbConfigurations.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(clbConfigurations_ItemCheck);
				for(int i = 0; i < clbConfigurations.Items.Count; i++)
					clbConfigurations.SetItemChecked(i, false);
				clbConfigurations.SetItemChecked(e.Index, true);
				this.clbConfigurations.SelectedIndex = e.Index;
				clbConfigurations.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(clbConfigurations_ItemCheck);
				btnOK.Enabled = true;
			}else{
				// With one item checked at most, unchecking it leaves none checked, so OK is
				// disabled again.
				btnOK.Enabled = false;
			}
		}
	}

}
