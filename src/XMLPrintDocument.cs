/*
 * Prints one block per visible input: its text as a bold header, then its function and
 * configuration texts from xmlText, indented 30 units. OnBeginPrint makes the fonts and resets
 * InputIndex, which OnPrintPage advances across page calls. Each page takes whole blocks until one
 * no longer fits, then requests another page while inputs remain.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml;
using System.Xml.XPath;

namespace GaldaLin
{
	public class XMLPrintDocument : PrintDocument
	{
		private Inputs        inputs;
		private System.Drawing.Font    printFont   = null;
		private System.Drawing.Font    headerFont  = null;
		private XmlText		  xmlText     = null;
		/// <summary>
		/// Next input to print; kept between page calls so each page resumes where the last one
		/// stopped.
		/// </summary>
		private int           InputIndex  = 0;
		
		public XMLPrintDocument(XmlText xmlText, Inputs inputs)
		{
			this.xmlText = xmlText;
			this.inputs = inputs;
		}
		
		protected override void OnBeginPrint (System.Drawing.Printing.PrintEventArgs ev)
		{
			base.OnBeginPrint (ev);
			
			printFont   = new System.Drawing.Font("Arial", 8);
			headerFont  = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
			// Resetting here makes each new print job start again at the first input.
			InputIndex  = 0;
		}
		
		protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs ev)
		{
			base.OnPrintPage(ev);
			
			float  lineY      = ev.MarginBounds.Top;
			RectangleF   r;
			StringFormat f              = new StringFormat();
			SizeF  size                 = new SizeF();
			bool   PageFull             = false;
			float  headerHeight         = headerFont.GetHeight(ev.Graphics);
			float  funcHeight;
			float  confHeight;
			float  textHeight           = printFont.GetHeight(ev.Graphics);
			Pen    pen                  = new Pen(Color.Black, 1);
			
			// Hidden inputs are skipped and take no space; the loop ends when inputs run out or a
			// block does not fit.
			while (InputIndex < inputs.Count() && PageFull == false)
			{
				if (inputs[InputIndex].Visible == true)
				{
					// Measured at the drawn width, the margin width less the 30-unit indent, so
					// the heights match the wrapped text.
					size = ev.Graphics.MeasureString(xmlText.GetText("function", inputs[InputIndex].Text), printFont, ev.MarginBounds.Width - 30);
					funcHeight = size.Height;
					size = ev.Graphics.MeasureString(xmlText.GetText("configuration", inputs[InputIndex].Text), printFont, ev.MarginBounds.Width - 30);
					confHeight = size.Height;
					
					// The block is drawn only if all of it fits: header, function and
					// configuration text, plus four text-line gaps (one after the header, one
					// after the function, two after the configuration). A block taller than the
					// page is drawn, cut at the page's end, when it is first on its page.
					if (lineY == ev.MarginBounds.Top || headerHeight + (textHeight * 4) + funcHeight + confHeight + lineY < (ev.MarginBounds.Height + ev.MarginBounds.Top))
					{
						ev.Graphics.DrawString(inputs[InputIndex].Text, headerFont, Brushes.Black, ev.MarginBounds.Left, lineY, f);
						
						lineY = lineY + textHeight + headerHeight;
						r     = new RectangleF(ev.MarginBounds.Left + 30, lineY, ev.MarginBounds.Width - 30, ev.MarginBounds.Height);
						ev.Graphics.DrawString(xmlText.GetText("function", inputs[InputIndex].Text), printFont, Brushes.Black, r, f);
						
						lineY = lineY + textHeight + funcHeight;
						r     = new RectangleF(ev.MarginBounds.Left + 30, lineY, ev.MarginBounds.Width - 30, ev.MarginBounds.Height);
						ev.Graphics.DrawString(xmlText.GetText("configuration", inputs[InputIndex].Text), printFont, Brushes.Black, r, f);
						
						lineY = lineY + (textHeight * 2) + confHeight;
						
						InputIndex ++;
					}
					else
					{
						PageFull = true;
					}
				}
				else
				{
					InputIndex ++;
				}
			}
			
			// A block that did not fit leaves InputIndex on it, so the next page starts with it;
			// with 5 inputs and index 3, another page is requested.
			if (InputIndex < inputs.Count())
			{
				ev.HasMorePages = true;
			}
			else
			{
				ev.HasMorePages = false;
			}
		}
	}
}
