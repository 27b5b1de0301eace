using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GaldaLin.Tests
{
	/// <summary>
	/// Reaches the forms' own handlers and fields, and points the controller stand-in at a file.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, Any).Invoke(o, args);
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Any).GetValue(o);
		}

		public static void Click(object o, string handler, object sender)
		{
			Call(o, handler, sender, EventArgs.Empty);
		}

		/// <summary>
		/// Starts frmMain and chooses a profile in its Select Profile dialog, as the start timer
		/// would (without the modal loop).
		/// </summary>
		public static frmMain Start(string profile)
		{
			frmMain f = new frmMain();
			Get<Timer>(f, "tmrConfigLoad").Enabled = false;
			f.Show();
			frmLoadConfig flc = Get<frmLoadConfig>(f, "flc");
			flc.LoadConfigurations(Get<ArrayList>(f, "templates"));
			CheckedListBox list = Get<CheckedListBox>(flc, "clbConfigurations");
			list.SetItemChecked(list.Items.IndexOf(profile), true);
			Click(flc, "btnOK_Click", null);
			return f;
		}

		public static Input Button(frmMain f, string name)
		{
			return Get<Inputs>(f, "inputs")[name];
		}

		/// <summary>
		/// Attaches a controller whose memory is the given file (null detaches it).
		/// </summary>
		public static string Device(string file)
		{
			Environment.SetEnvironmentVariable("GALDALIN_DEVICE", file);
			return file;
		}

		public static string TempFile()
		{
			string path = Path.GetTempFileName();
			File.Delete(path);
			return path;
		}

		/// <summary>
		/// Builds the image of frmMain's profile and settings and programs it, as Program >
		/// Transfer does.
		/// </summary>
		public static Configuration Transfer(frmMain f)
		{
			ArrayList states = (ArrayList)Call(f, "BuildBitFields");
			Configuration c = Get<Configuration>(f, "configuration");
			c.Build(Get<Inputs>(f, "inputs"), Get<Characterization>(f, "characterization"),
				Get<InputXmlReader>(f, "ixr"), Get<InputXmlReader>(f, "taIxr"), states);
			c.Send(new ProgressBar());
			return c;
		}
	}
}
