using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldaLin.Tests
{
	/// <summary>
	/// File > Open and Save, Print Help, and the debug window's views of the image.
	/// </summary>
	public class FileAndDebugTests
	{
		[Theory]
		[InlineData("Three Line TA", "Default", "AUX2")]
		[InlineData("Default", "Three Line TA", "PK")]
		public void OpeningASavedFileSwitchesToItsProfile(string profile, string shown, string button)
		{
			string file = Ui.TempFile();
			using (frmMain f = Ui.Start(profile))
			{
				Ui.Button(f, button).IsEnabled = false;
				Ui.Get<Characterization>(f, "characterization").TA_NumberOfLamps = 3;
				// what SaveFile does
				Ui.Call(f, "SetTemplateName");
				new FileXmlWriter(file).Write(Ui.Get<Inputs>(f, "inputs"), Ui.Get<Characterization>(f, "characterization"));
			}
			// as from another version, with a setting that this one does not have
			File.WriteAllText(file, File.ReadAllText(file).Replace("<Setting name=\"IsEnabled\">", "<Setting name=\"Retired\">1</Setting><Setting name=\"IsEnabled\">"));
			using (frmMain f = Ui.Start(shown))
			{
				// what OpenFile does once a file is chosen
				FileXmlReader reader = new FileXmlReader(file);
				Assert.True(reader.ValidFile);
				int index = Ui.Get<ArrayList>(f, "templates").IndexOf(reader.Template);
				Assert.NotEqual(-1, index);
				Ui.Call(f, "ConfigurationSelected", index);
				reader.Read(Ui.Get<Inputs>(f, "inputs"), Ui.Get<Characterization>(f, "characterization"));
				Assert.StartsWith("GaldaLin " + profile + " Profile", f.Text);
				Assert.False(Ui.Button(f, button).IsEnabled);
				Assert.True(Ui.Button(f, "STBY").IsEnabled);
				Assert.Equal(3, Ui.Get<Characterization>(f, "characterization").TA_NumberOfLamps);
			}
		}

		[Fact]
		public void DebugPrioritiesButtonListsThePriorityTable()
		{
			using (frmMain f = Ui.Start("Default"))
			using (frmDebug debug = new frmDebug(Ui.Get<Configuration>(f, "configuration"), Ui.Get<InputXmlReader>(f, "ixr"),
				Ui.Get<InputXmlReader>(f, "taIxr"), Ui.Get<Inputs>(f, "inputs"), Ui.Get<Characterization>(f, "characterization")))
			{
				debug.Show();
				Ui.Get<Button>(debug, "btnBuild").PerformClick();
				Ui.Get<Button>(debug, "btnViewPriorities").PerformClick();
				// 13 inputs: the priorities follow the 20-byte header and 13 * 6 config bytes
				Assert.Equal(new object[] { "0062 : 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D " }, Ui.Get<ListBox>(debug, "listBox1").Items.Cast<object>());
			}
		}

		[Fact]
		public void TreeShowsTheOperationsOfEveryState()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				Inputs inputs = Ui.Get<Inputs>(f, "inputs");
				InputXmlReader ixr = Ui.Get<InputXmlReader>(f, "ixr");
				Configuration c = Ui.Get<Configuration>(f, "configuration");
				c.Build(inputs, Ui.Get<Characterization>(f, "characterization"), ixr, Ui.Get<InputXmlReader>(f, "taIxr"), new ArrayList());
				TreeView tree = new TreeView();
				c.ParseAsTree(tree, inputs, ixr);
				foreach (Input i in inputs)
				{
					TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text.EndsWith(" : " + i.Text));
					Assert.Equal(ixr.GetNumberOfStates(i.Text) + 1, node.Nodes.Count);
				}
				// the last input (SPARE) has one state with the single operation 0
				Assert.Equal("Op0 : 00 ", tree.Nodes[12].Nodes[1].Text);
			}
		}

		/// <summary>
		/// Drives Print Help's document page by page on a bitmap's Graphics, with room for one
		/// block a page; returns the number of pages.
		/// </summary>
		static int PrintPages(XMLPrintDocument document, int pageHeight)
		{
			using (Bitmap bitmap = new Bitmap(850, 1100))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				Ui.Call(document, "OnBeginPrint", new PrintEventArgs());
				int pages = 0;
				PrintPageEventArgs e;
				do
				{
					e = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, pageHeight), new Rectangle(0, 0, 850, 1100), null);
					Ui.Call(document, "OnPrintPage", e);
					pages++;
				} while (e.HasMorePages && pages < 100);
				return pages;
			}
		}

		[Fact]
		public void PrintHelpPrintsEveryVisibleButtonOnce()
		{
			using (frmMain f = Ui.Start("Default"))
			{
				XMLPrintDocument document = new XMLPrintDocument(Ui.Get<XmlText>(f, "txr"), Ui.Get<Inputs>(f, "inputs"));
				// one page holds all 12 visible buttons
				Assert.Equal(1, PrintPages(document, 1300));
				// a page with room for one block only: a page for each visible button, the hidden
				// SPARE skipped, and the same again when printed a second time
				Assert.Equal(12, PrintPages(document, 140));
				Assert.Equal(12, PrintPages(document, 140));
				// a page lower than one block: each block is still printed, on a page of its own
				Assert.Equal(12, PrintPages(document, 20));
			}
		}
	}
}
