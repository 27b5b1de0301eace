/*
 * Runs the controller link end to end. Each test points GALDALIN_DEVICE at a fresh temp path that
 * acts as controller memory. It then builds and programs images through frmMain or Configuration
 * and reads them back, compares the files or checks error messages. Dispose clears the variable
 * after every test, so the next test starts with no controller attached. Tests run one at a time
 * because they share this process-wide setting.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldaLin.Tests
{
	/// <summary>
	/// Transfer, Extract, Clone and the debug window's device calls, through the controller
	/// stand-in.
	/// </summary>
	public class DeviceTests : IDisposable
	{
		public void Dispose()
		{
			Ui.Device(null);
		}

		[Fact]
		public void TransferThenRetrieveGivesBackTheImageAndButtonStates()
		{
			string device = Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Default"))
			{
				Configuration sent = Ui.Transfer(f);
				// The file is exactly as long as the bytes sent, so the memory holds the image and
				// nothing more.
				Assert.Equal(sent.NumberOfBytes, new FileInfo(device).Length);

				Configuration back = new Configuration();
				back.Retrieve(new ProgressBar());
				Assert.Equal(sent.NumberOfBytes, back.NumberOfBytes);
				Assert.Equal(sent.CRC(), back.CRC());
				// The first argument is the profile's input count: 13 for Default here, 6 at the
				// Three Line TA calls below.
				byte[] trailer = back.UnbuildButtonStates(13, 2);
				Assert.Equal(sent.UnbuildButtonStates(13, 2), trailer);
				// The first 15 characters are the version text, a byte of value 8 and "Default".
				// After 13 × 13 = 169 state bytes, the pattern name starts at offset 15 + 169 =
				// 184.
				Assert.Equal("3.1.0.0\u0008Default", new string(trailer.Take(15).Select(b => (char)b).ToArray()));
				// 13 bytes of button states for each of the 13 inputs, then the TA pattern name
				Assert.Equal("TAPattern1", new string(trailer.Skip(15 + 13 * 13).Take(10).Select(b => (char)b).ToArray()));
			}
		}

		[Fact]
		public void ExtractRestoresProfileSettingsAndTAPattern()
		{
			Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Default"))
			{
				Ui.Click(f, "input_Click", Ui.Button(f, "MAN"));
				Ui.Get<RadioButton>(f, "btnRampCoast").Checked = true;
				Ui.Get<RadioButton>(f, "btnManMomentary").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				Ui.Click(f, "input_Click", Ui.Button(f, "SW1"));
				Ui.Get<RadioButton>(f, "btnSecurity").Checked = true;
				Ui.Get<CheckBox>(f, "btnOutlet7").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				Ui.Click(f, "input_Click", Ui.Button(f, "SLIDE"));
				Ui.Get<RadioButton>(f, "btnFlash3").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				Ui.Get<ComboBox>(f, "cboTAPatterns").SelectedItem = "Alternating Flash";
				Ui.Transfer(f);
			}
			using (frmMain f = Ui.Start("Three Line TA"))
			{
				Configuration c = Ui.Get<Configuration>(f, "configuration");
				c.Retrieve(new ProgressBar());
				// The form was started on Three Line TA, yet the assertions expect the Default
				// profile named in the trailer, with the settings saved above.
				Ui.Call(f, "LoadBitFields", c.UnbuildButtonStates(6, 2));
				Assert.Equal("GaldaLin Default Profile 1.0", f.Text);
				Input man = Ui.Button(f, "MAN"), sw1 = Ui.Button(f, "SW1"), slide = Ui.Button(f, "SLIDE");
				Assert.Equal(new[] { 2, 3, 0 }, new[] { man.SirenInactiveTone, man.OverrideMode, man.T3OverrideTone });
				Assert.Equal(3, sw1.SwitchType);
				Assert.True(sw1.Relay7 && sw1.Relay2 && !sw1.Relay1);
				Assert.Equal(3, slide.FlashPattern);
				Assert.True(slide.Relay1);
				Assert.Equal("Alternating Flash", Ui.Get<ComboBox>(f, "cboTAPatterns").SelectedItem);
			}
		}

		[Fact]
		public void ExtractFromAnEmptyControllerLoadsDefault()
		{
			// No file exists behind the temp path, so the controller is empty, and the load still
			// ends on Default with its 13 inputs.
			Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Three Line TA"))
			{
				Configuration c = Ui.Get<Configuration>(f, "configuration");
				c.Retrieve(new ProgressBar());
				Ui.Call(f, "LoadBitFields", c.UnbuildButtonStates(6, 2));
				Assert.Equal("GaldaLin Default Profile 1.0", f.Text);
				Assert.Equal(13, Ui.Get<Inputs>(f, "inputs").Count());
			}
		}

		[Fact]
		public void CloneCopiesOneControllerIntoAnother()
		{
			string a = Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Default"))
			{
				Ui.Click(f, "input_Click", Ui.Button(f, "T3"));
				Ui.Get<RadioButton>(f, "btnT3LP").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				Ui.Transfer(f);
			}
			string b = Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Three Line TA"))
				Ui.Transfer(f);
			// The two images differ before cloning, so the equality at the end can only come from
			// the copy.
			Assert.NotEqual(File.ReadAllBytes(a), File.ReadAllBytes(b));

			// This mirrors frmClone: one Configuration reads from the first device and sends to
			// the second. Switching the variable between the two calls is what moves it to the
			// other controller.
			Configuration clone = new Configuration();
			Ui.Device(a);
			clone.Retrieve(new ProgressBar());
			Ui.Device(b);
			clone.Send(new ProgressBar());
			Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(b));
		}

		[Fact]
		public void VerifyAgainstAnotherImageFindsTheDifferences()
		{
			Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Default"))
			{
				Configuration image = Ui.Transfer(f);
				ListBox results = new ListBox();
				image.Verify(results);
				Assert.Equal(new[] { "Crc calc :", "CrcIn :" }, results.Items.Cast<string>().Select(s => s.Substring(0, s.IndexOf(':') + 1)));

				Ui.Click(f, "input_Click", Ui.Button(f, "IN1"));
				Ui.Get<RadioButton>(f, "btnDisable").Checked = true;
				Ui.Click(f, "btnOK_Click", null);
				ArrayList states = (ArrayList)Ui.Call(f, "BuildBitFields");
				// Rebuilding after disabling IN1 changes only the buffer, not the controller, so
				// Verify now lists differing offsets.
				image.Build(Ui.Get<Inputs>(f, "inputs"), Ui.Get<Characterization>(f, "characterization"),
					Ui.Get<InputXmlReader>(f, "ixr"), Ui.Get<InputXmlReader>(f, "taIxr"), states);
				results.Items.Clear();
				image.Verify(results);
				// the config byte of input 11 (used flag) and the CRC in the header
				Assert.Contains("0056 : 18/98", results.Items.Cast<string>());
				Assert.Contains(results.Items.Cast<string>(), s => s.StartsWith("0002 : "));
				CommException e = Assert.Throws<CommException>(() => image.Verify(new ProgressBar()));
				Assert.Equal("Checksum error", e.Message);
			}
		}

		[Fact]
		public void EraseEmptiesTheController()
		{
			string device = Ui.Device(Ui.TempFile());
			using (frmMain f = Ui.Start("Default"))
				Ui.Transfer(f);
			Configuration c = new Configuration();
			c.Erase();
			// Erase leaves zero bytes, and a later Retrieve reads an empty image rather than
			// throwing.
			Assert.Equal(0, new FileInfo(device).Length);
			c.Retrieve(new ProgressBar());
			Assert.Equal(0, c.NumberOfBytes);
		}

		[Fact]
		public void VersionsComeFromTheController()
		{
			Ui.Device(Ui.TempFile());
			Configuration c = new Configuration();
			Assert.Equal("A", c.GetVersion());
			Assert.EndsWith("S T A N D I N 1 ", c.ControlHeadVersion());
		}

		[Fact]
		public void FindLooksForTheGivenIDsOnEveryCall()
		{
			Ui.Device(Ui.TempFile());
			HidDeviceFinder usb = new HidDeviceFinder();
			// Find is given vendor and product IDs. A second call with another product must fail
			// rather than reuse the first result.
			Assert.True(usb.Find(0x107C, 0x0001));
			Assert.False(usb.Find(0x107C, 0x0002));
		}

		[Fact]
		public void NoControllerGivesTheCommException()
		{
			// GALDALIN_DEVICE is left unset here, so every device operation raises CommException.
			Configuration c = new Configuration();
			Assert.Equal("Unable to communicate with device.", Assert.Throws<CommException>(() => c.Retrieve(new ProgressBar())).Message);
			Assert.Throws<CommException>(() => c.Send(new ListBox()));
			Assert.Throws<CommException>(() => c.Erase());
			Assert.Throws<CommException>(() => c.GetVersion());
		}
	}
}
