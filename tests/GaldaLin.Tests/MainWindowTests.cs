/*
 * Drives frmMain and frmAbout through their own handlers and fields, reached by reflection through
 * Ui, and checks what the user would see. The checks cover the profile list and title, the button
 * panels and help text, saving and discarding an option, switching profiles from the menu, and the
 * three layout sizes. Each test starts a fresh window on a chosen profile and disposes it at the
 * end, so no state carries over between tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldaLin.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void AboutShowsTheProgramVersion()
		{
			using (frmAbout about = new frmAbout())
				Assert.Equal("Version 3.1.0.0", Ui.Get<Label>(about, "lblVersion").Text);
		}

		[Fact]
		public void ChoosingAProfileLaysOutItsButtons()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				CheckedListBox list = Ui.Get<CheckedListBox>(Ui.Get<frmLoadConfig>(f, "flc"), "clbConfigurations");
				Assert.Equal(new[] { "Default", "Three Line TA" }, list.Items.Cast<string>().OrderBy(n => n));
				Assert.Equal("GaldaLin Default Profile 1.0", f.Text);
				// All 13 inputs are placed on the picture, even though SPARE is hidden.
				Assert.Equal(13, Ui.Get<PictureBox>(f, "pictureBox1").Controls.Count);
				Assert.False(Ui.Button(f, "SPARE").Visible);
				ComboBox patterns = Ui.Get<ComboBox>(f, "cboTAPatterns");
				Assert.Equal(2, patterns.Items.Count);
				Assert.Contains("Alternating Flash", patterns.Items.Cast<string>());
				Assert.Equal("Sequence to Triple Flash", patterns.SelectedItem);
			}
		}

		[Fact]
		public void ClickingAButtonShowsItsPanelAndHelp()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				Ui.Click(f, "input_Click", Ui.Button(f, "MAN"));
				Assert.True(Ui.Get<Panel>(f, "pnlMan").Visible);
				Assert.False(Ui.Get<Panel>(f, "pnlSystem").Visible);
				Assert.StartsWith("Manual: sounds the siren", Ui.Get<RichTextBox>(f, "lblFunction").Text);
				Assert.StartsWith("Sets the tone used", Ui.Get<RichTextBox>(f, "lblConfig").Text);
				Ui.Click(f, "input_Click", Ui.Button(f, "PK"));
				Assert.True(Ui.Get<Panel>(f, "pnlPK").Visible);
				Assert.StartsWith("Park Kill", Ui.Get<RichTextBox>(f, "lblFunction").Text);
			}
		}

		[Fact]
		public void SaveChangesKeepsAnOptionAndDiscardRestoresIt()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				Input man = Ui.Button(f, "MAN");
				Ui.Click(f, "input_Click", man);
				Button save = Ui.Get<Button>(f, "btnOK");
				// Save appears only once an option changes; saving btnRampStop sets
				// SirenInactiveTone to 1.
				Assert.False(save.Visible);
				Ui.Get<RadioButton>(f, "btnRampStop").Checked = true;
				Assert.True(save.Visible);
				Ui.Click(f, "btnOK_Click", save);
				Assert.Equal(1, man.SirenInactiveTone);
				Assert.False(save.Visible);

				Ui.Get<RadioButton>(f, "btnRampCoast").Checked = true;
				// Cancel drops the unsaved Coast choice: the input keeps 1 and the radio button
				// returns to Stop.
				Ui.Click(f, "btnCancel_Click", null);
				Assert.Equal(1, man.SirenInactiveTone);
				Assert.True(Ui.Get<RadioButton>(f, "btnRampStop").Checked);
				Assert.False(Ui.Get<Button>(f, "btnCancel").Visible);
			}
		}

		[Fact]
		public void SaveChangesWorksWhenNoProfileMatched()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				// as Extract does with a profile name that this computer does not have
				Ui.Call(f, "ConfigurationSelected", -1);
				// Even with no profile selected, On/Off gives SwitchType 1, and chkOutlet9 and
				// chkOutlet10 still map to LCOut1 and LCOut2.
				Input auxa = Ui.Button(f, "AUXA"), lp = Ui.Button(f, "LP");
				Ui.Click(f, "input_Click", auxa);
				Ui.Get<RadioButton>(f, "btnOnOff").Checked = true;
				Ui.Get<CheckBox>(f, "chkOutlet9").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				Assert.Equal(1, auxa.SwitchType);
				Assert.True(auxa.LCOut1);
				Ui.Click(f, "input_Click", lp);
				Ui.Get<CheckBox>(f, "chkOutlet10").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				Assert.True(lp.LCOut2);
			}
		}

		[Fact]
		public void AProfileThatFailsToLoadLeavesTheReaderItsSettings()
		{
			Characterization system = new Characterization();
			// TempFile returns a path with no file behind it, so the inputs file cannot load, but
			// the TA pattern is still read.
			InputXmlReader reader = new InputXmlReader(new Inputs(), system, Ui.TempFile());
			// the traffic patterns are read from their own files, against the system settings
			Assert.True(reader.LoadTAXmlDoc("Sequence to Triple Flash"));
			// GetTAOperation(0) returns the first operation's values as strings, in the order the
			// pattern file gives them.
			Assert.Equal(new object[] { "64", "1", "2", "3", "4", "5", "66", "1" }, reader.GetTAOperation(0).ToArray());
		}

		[Fact]
		public void OptionsProfilesSwitchesToThreeLineTA()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				MenuItem item = Ui.Get<MenuItem>(f, "mnOpenTemplates").MenuItems.Cast<MenuItem>().Single(m => m.Text == "Three Line TA");
				Ui.Click(f, "SelectConfig_Click", item);
				Assert.True(item.Checked);
				Assert.Equal("GaldaLin Three Line TA Profile 1.0", f.Text);
				// Three Line TA places 6 buttons where Default places 13, so the picture's
				// children are replaced rather than added to.
				Assert.Equal(6, Ui.Get<PictureBox>(f, "pictureBox1").Controls.Count);
				// Three Line TA has no outlets 9 and 10
				Ui.Click(f, "input_Click", Ui.Button(f, "LP"));
				Assert.True(Ui.Get<Panel>(f, "pnlLP").Visible);
				Assert.False(Ui.Get<CheckBox>(f, "btnOutlet9").Enabled);
				Assert.True(Ui.Get<CheckBox>(f, "btnOutlet11").Enabled);
			}
		}

		[Fact]
		public void LayoutSizesRescaleTheButtonsAndThePicture()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				PictureBox picture = Ui.Get<PictureBox>(f, "pictureBox1");
				Input man = Ui.Button(f, "MAN");
				Ui.Click(f, "mnuLayoutSize_Click", Ui.Get<MenuItem>(f, "mnuLOMedium"));
				// Button bounds scale 2:3:4 from Small to Medium to Large: MAN is 84,12,60,28,
				// then 126,18,90,42, then 168,24,120,56. Image widths of 451, 676 and 902 follow
				// the same ratio to within a pixel.
				Assert.Equal(676, picture.Image.Width);
				Assert.Equal(new System.Drawing.Rectangle(126, 18, 90, 42), man.Bounds);
				// choosing the size that is already shown changes nothing
				Ui.Click(f, "mnuLayoutSize_Click", Ui.Get<MenuItem>(f, "mnuLOMedium"));
				// Choosing the size already shown leaves MAN where it was, so a repeated click
				// does not scale again.
				Assert.Equal(new System.Drawing.Rectangle(126, 18, 90, 42), man.Bounds);
				Ui.Click(f, "mnuLayoutSize_Click", Ui.Get<MenuItem>(f, "mnuLOLarge"));
				Assert.Equal(902, picture.Image.Width);
				Assert.Equal(new System.Drawing.Rectangle(168, 24, 120, 56), man.Bounds);
				Ui.Click(f, "mnuLayoutSize_Click", Ui.Get<MenuItem>(f, "mnuLOLarge"));
				Assert.Equal(new System.Drawing.Rectangle(168, 24, 120, 56), man.Bounds);
				Ui.Click(f, "mnuLayoutSize_Click", Ui.Get<MenuItem>(f, "mnuLOSmall"));
				Assert.Equal(451, picture.Image.Width);
				Assert.Equal(new System.Drawing.Rectangle(84, 12, 60, 28), man.Bounds);
				// Only the chosen size's menu item stays checked.
				Assert.True(Ui.Get<MenuItem>(f, "mnuLOSmall").Checked);
				Assert.False(Ui.Get<MenuItem>(f, "mnuLOLarge").Checked);
			}
		}
	}
}
