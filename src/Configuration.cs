/*
 * Holds one PLD configuration image in a 2048-byte buffer and moves it between tree and list
 * views, Motorola S-record text files, XML-driven building and a USB HID device. Build lays out a
 * 20-byte header followed by the input config, priority, input state, operation and TA tables,
 * then stores the image size in bytes 4-5 and a CRC in bytes 2-3. MaxAddress is the shared
 * exclusive end of valid data: Build, OpenFromFile, Retrieve and Zero set it, and CRC, SaveToFile,
 * Send and View read it. The USB methods each open the device afresh, exchange 9-byte reports and
 * throw CommException when the device is missing or a reply check fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;

namespace GaldaLin
{
	/// <summary>
	/// Configuration Class provides properties and methods for the
	/// configuration structure in the PLD hex file
	/// </summary>
	public class Configuration
	{
		#region constants
			/// <summary>
			/// Template name length, bytes
			/// </summary>
			internal const int TA_TEMPLATE_NAME_SIZE = 13;
		#endregion constants

		#region variables
			private const string noUSBmsg = "Unable to communicate with device.";

			/// <summary>
			/// These IDs are passed to HidDeviceFinder.Find by every device method below; when Find
			/// returns false, the method throws before sending anything.
			/// </summary>
			private const ushort VID=0x107C; // USB vendor ID 
			private const ushort PID=0x0001; // USB product ID  

			/// <summary>
			/// Byte buffer containing the entire PLD data structure
			/// </summary>
			private byte[] cBytes;
		#endregion variables

		#region properties
			/// <summary>
			/// Gets/Sets the start byte of the input configuration data
			/// </summary>
			private int InputConfigStart
			{
				// Bytes 6-15 of the header hold five big-endian 16-bit table offsets, two bytes
				// each; the getter rebuilds the value as high*256+low, so 0x01 and 0x2C read as
				// 300, and the setter keeps only the low 16 bits of what it is given.
				get
				{
					return (cBytes[6] << 8) + cBytes[7];
				}
				set
				{
					cBytes[6] = (byte) (value >> 8);
					cBytes[7] = (byte) (value & 0xff);
				}
			}
			/// <summary>
			/// Gets/Sets the start byte of the input priority data
			/// </summary>
			private int InputPriorityStart
			{
				get
				{
					return (cBytes[8] << 8) + cBytes[9];
				}
				set
				{
					cBytes[8] = (byte) (value >> 8);
					cBytes[9] = (byte) (value & 0xff);
				}
			}
			/// <summary>
			/// Gets/Sets the start byte of the input state data
			/// </summary>
			private int InputStateStart
			{
				get
				{
					return (cBytes[10] << 8) + cBytes[11];
				}
				set
				{
					cBytes[10] = (byte) (value >> 8);
					cBytes[11] = (byte) (value & 0xff);
				}
			}
			/// <summary>
			/// Gets/Sets the start byte of the Operations Table
			/// </summary>
			private int OperationStart
			{
				get
				{
					return (cBytes[12] << 8) + cBytes[13];
				}
				set
				{
					cBytes[12] = (byte) (value >> 8);
					cBytes[13] = (byte) (value & 0xff);
				}
			}
			/// <summary>
			/// Gets/Sets the start byte of the TA table
			/// </summary>
			private int TAStart
			{
				get
				{
					return (cBytes[14] << 8) + cBytes[15];
				}
				set
				{
					cBytes[14] = (byte) (value >> 8);
					cBytes[15] = (byte) (value & 0xff);
				}
			}
		#endregion properties

		#region methods
			/// <summary>
			/// Displays the one of the tables in the PLD structure
			/// </summary>
			/// <param name="StartByte"></param>
			/// <param name="EndByte"></param>
			/// <param name="BytesPerRow"></param>
			/// <param name="l"></param>
			private void ViewIt(int StartByte, int EndByte, int BytesPerRow, ListBox l)
			{
				// i counts the bytes in the current row starting at 1, so a row is emitted when
				// the BytesPerRow-th byte is added; resetting to 0 before the increment brings it
				// back to 1. Example: start 0x14, end 0x20, 6 per row gives rows 0014 and 001A
				// with six bytes each, then a final row holding only the 0020 prefix, because the
				// closing Add runs even when the last row is empty.
				int i = 1;
				string s = StartByte.ToString("X4") + " : ";
				l.Items.Clear();
				// EndByte is exclusive; when it is not above StartByte only the address prefix row
				// is shown.
				for (int j = StartByte;j < EndByte;j++)
				{
					s = s + cBytes[j].ToString("X2") + " ";
					if (i == BytesPerRow)
					{
						l.Items.Add(s);
						s = (j + 1).ToString("X4") + " : ";
						i = 0;
					}
					i ++;
				}
				l.Items.Add(s);
			}
			/// <summary>
			/// Takes a switch type structure and converts it into a byte
			/// </summary>
			/// <param name="s"></param>
			/// <returns></returns>
			private byte ConvertToByte(SwitchTypeInfo s)
			{
				// The switch type value sits in the low bits and flags are added on top: 128 when
				// used, 64 when wrapping, 16 when active low. Example: type 2, used, active low,
				// not wrapping gives 2+128+16 = 146 (0x92).
				byte b;
				b = s.Type;
				if (s.Used) b += 128;
				if (!s.ActiveHi) b += 16;
				if (s.Wrapping) b += 64;
				return b;
			}
			/// <summary>
			/// Converts a byte array to a hex string
			/// </summary>
			/// <param name="s"></param>
			/// <returns></returns>
			private string HexString(byte[] s)
			{
				// Each byte becomes two uppercase hex digits followed by a space, so {0x01, 0xA0}
				// gives "01 A0 " with a trailing space; an empty array gives an empty string.
				string r = String.Empty;
				foreach(byte b in s)
				{
					r += b.ToString("X2") + " ";
				}
				return r;
			}
			/// <summary>
			/// Converts a string of integers into a byte array
			/// </summary>
			/// <param name="s"></param>
			/// <returns></returns>
			private byte[] StringToBytes(string s)
			{
				string[] items;
				byte[] ret;
				int i;
				// Items are read as decimal text, not hex; splitting on single spaces means
				// doubled or trailing spaces produce empty items, which Convert.ToByte rejects
				// with an exception.
				items = s.Split(' ');
				ret = new byte[items.GetLength(0)];
				for (i=0;i<items.GetLength(0);i++) 
				{
					ret[i] = Convert.ToByte(items[i]);
				}
				return ret;
			}
			/// <summary>
			/// Checks the data, converts it into the local data buffer
			/// </summary>
			/// <param name="s"></param>
			/// <returns></returns>
			private bool VerifyConvertAndBuffer(string s)
			{
				// Parses one Motorola S-record line. For S1 the count byte covers the 2 address
				// bytes, the data and the 1 checksum byte, so bc-3 data bytes follow the address,
				// and each is written straight into cBytes at its address. The checksum is 0xFF
				// minus the low byte of count + address high + address low + data. Example:
				// S1050010ABCD72 gives bc 5, address 0x10, data AB CD, sum 0x18D, 0xFF-0x8D =
				// 0x72, so the result is true.
				int bc, ba;
				int c = 0;
				if (s.Substring(0,1) != "S") return false;
				if (s.Substring(1,1) == "1")
				{
					bc = int.Parse(s.Substring(2,2),System.Globalization.NumberStyles.HexNumber);
					ba = int.Parse(s.Substring(4,4),System.Globalization.NumberStyles.HexNumber);
					c = (ba >> 8) + (ba & 0xff) + bc;
					int i=0;
					for (;i<bc-3;i++)
					{
						cBytes[ba+i] = byte.Parse(s.Substring(i*2+8,2),System.Globalization.NumberStyles.HexNumber);
						c = c + cBytes[ba+i];
					}
					// MaxAddress tracks the highest exclusive end seen across all records, so
					// records may arrive in any order; the example above raises it to at least
					// 0x12.
					if (MaxAddress < (ba + bc - 3)) MaxAddress = (ba + bc -3);
					// The data bytes are already stored before this comparison, so a false result
					// does not undo the write.
					return ((0xff - (c & 0xff)) == byte.Parse(s.Substring(i*2+8,2),System.Globalization.NumberStyles.HexNumber));
				}
				else if (s.Substring(1,1) == "9") return true;
				// Reached for any record type other than S1 and S9, for example an S0 header
				// record; S9 is accepted above without reading its fields.
				return false;
			}
			/// <summary>
			/// Converts the data in local buffer to a string for saving the hex file
			/// </summary>
			/// <param name="Address"></param>
			/// <param name="CharCount"></param>
			/// <returns></returns>
			private string BufferToString(int Address, int CharCount)
			{
				// Builds the S1 record that VerifyConvertAndBuffer reads back: the count is
				// CharCount+3 to include the address and checksum bytes, and the checksum is 0xFF
				// minus the low byte of count, both address bytes and data. Address must fit in
				// four hex digits and CharCount+3 in two, which the 32-byte records from
				// SaveToFile keep; Address 0x20 with 32 bytes starts with S1230020.
				int cs = 0;
				int j;
				string s="";

				s = s + "S1" + (CharCount + 3).ToString("X2") + Address.ToString("X4");
				cs = (Address >> 8) + (Address & 0xff) + CharCount + 3;
				for (j=0;j<CharCount;j++) 
				{
					s = s + cBytes[Address+j].ToString("X2");
					cs = cs + cBytes[Address+j];
				}
				s = s + ((0xff - (cs & 0xff))).ToString("X2");
				return s;
			}
			/// <summary>
			/// Computes on the fly the 16-bit table entry for one byte of the CRC used by CRC and
			/// Verify: for each of the eight bits, lowest first, a set bit XORs the running value
			/// crc into the result, and crc is then shifted left and XORed with 0x4003 for the next
			/// bit. The loop ends when j, a byte, shifts from 0x80 to 0 after eight passes.
			/// </summary>
			private ushort CalcEntry(byte i)
			{
				byte j=1;
				ushort crc = 0xc0c1;
				ushort c = 0;
				for (;j != 0;j<<=1) 
				{
					if (0 != (i & j)) c = (ushort) (c ^ crc);
					crc = (ushort) (crc << 1);
					crc = (ushort) (crc ^ 0x4003);
				}
				return c;
			}
			/// <summary>
			/// Exclusive end of the valid image in cBytes, counted from offset 0; it sets the CRC
			/// range and the number of bytes saved, sent and displayed, and Build also writes it
			/// into header bytes 4-5.
			/// </summary>
			private int MaxAddress = 0;
			/// <summary>
			/// Only stored and returned through CommunicationMode; no method here branches on it.
			/// </summary>
			private eCommunicationMode _communicationMode = eCommunicationMode.Transfer;
		#endregion methods

		/// <summary>
		/// The constructor allocates a local buffer for the configuration.
		/// </summary>
		public Configuration()
		{
			// All table offsets, transfers and S-record addresses index this fixed 2048-byte
			// image; the length clamps in Retrieve and Verify use the same size.
			cBytes = new byte[2048];
		}

		/// <summary>
		/// Populates the Treeview with objects depicting the configuration file
		/// </summary>
		/// <param name="treeview"></param>
		/// <param name="inputs"></param>
		/// <param name="ixr"></param>
		public void ParseAsTree(TreeView treeview, Inputs inputs, InputXmlReader ixr)
		{
			// Each input gets a node showing its 6-byte config record and one child per state
			// listing that state's operation bytes. The record is read from offset id*6+20, the
			// fixed start Build gives the input config table; byte 1 is the state count minus one
			// and bytes 4-5 are the byte offset of the input's first entry in the state table.
			byte[] Inpconfig = new byte[6];
			try
			{
				treeview.Nodes.Clear();
				foreach (Input i in inputs)
				{
					TreeNode n1 = new TreeNode();
					int id = ixr.GetID(i.Text);
					n1.Text = id + " : " + i.Text;
					treeview.Nodes.Add(n1);
					Array.Copy(cBytes,id * 6 + 20,Inpconfig,0,6);
					n1.Nodes.Add("Config : " + HexString(Inpconfig));
					// Go through the input state table for this particular input ID
					// Grab the operation pointers and the number of states for this input ID
					int Start = InputStateStart + (Inpconfig[4] << 8) + Inpconfig[5];
					// ss runs from 0 to the stored count inclusive, so a stored 2 lists three
					// states, matching the NumStates-1 written by Build.
					for (int ss=0;ss<=Inpconfig[1];ss++)
					{
						// Each state entry is a 2-byte offset into the operations table; with
						// entries 0x0000 and 0x0003 the first state owns 3 operation bytes.
						int iOpsPtr = (cBytes[Start] << 8) + cBytes[Start + 1];
						// The operation count of a state is the difference to the next state's
						// pointer while that lies inside the state table; the final state entry
						// is bounded by the end of the operations table, where the TA table starts.
						int iNextPtr = ((Start + 2) < OperationStart) ? (cBytes[Start + 2] << 8) + cBytes[Start + 3] : TAStart - OperationStart;
						int numOps = iNextPtr - iOpsPtr;
						byte[] theOps = new byte[numOps];
						// The stored offset is relative to OperationStart, so it is added here to
						// reach the absolute buffer position.
						Array.Copy(cBytes,iOpsPtr + OperationStart,theOps,0,numOps);
						n1.Nodes.Add("Op" + ss.ToString() + " : " + HexString(theOps));
						Start += 2;
					}
				}
			}
			catch
			{
				// Any exception, such as an out-of-range offset or a negative operation count,
				// ends the whole walk with this one message; nodes added before it stay in the
				// tree.
				MessageBox.Show("Unable to parse");
			}
		}

		/// <summary>
		/// Displays the contents of the configuration in a user interface form
		/// </summary>
		/// <param name="s"></param>
		/// <param name="l"></param>
		public void View(string s,ListBox l)
		{
			// Each table is shown from its own start up to the next table's start, since Build
			// places them back to back; TA and All Tables run to MaxAddress and so include any
			// name and version bytes appended after the TA table. Config rows are 6 bytes wide so
			// each row is one input record. An unrecognized name leaves the list untouched.
			switch (s)
			{
				case "InputConfig":
					this.ViewIt(InputConfigStart,
						InputPriorityStart,
						6,
						l);
					break;
				case "Priorities":
					this.ViewIt(InputPriorityStart,
						InputStateStart,
						16,
						l);
					break;
				case "Input States":
					this.ViewIt(InputStateStart,
						OperationStart,
						16,
						l);
					break;
				case "Operations":
					this.ViewIt(OperationStart,
						TAStart,
						16,
						l);
					break;
				case "TA" :
					this.ViewIt(TAStart,
						MaxAddress,
						16,
						l);
					break;
				case "All Tables" :
					this.ViewIt(0,
						MaxAddress,
						16,
						l);
					break;
			}
		}

		/// <summary>
		/// Opens a configuration file into the data structure
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public bool OpenFromFile(string s)
		{
			// The buffer and MaxAddress are reset first so that nothing from an earlier image
			// survives outside the addresses the file covers.
			StreamReader sr = null;
			try
			{
				// Clears every byte, up to and including the upper index.
				for (int i=0;i<=cBytes.GetUpperBound(0);i++) cBytes[i] = 0;
				MaxAddress = 0;
				sr = File.OpenText(s);
				string l;
				while((l=sr.ReadLine()) != null)
				{
					// The return value is ignored: a line with a bad checksum or an unknown type
					// does not stop the load, and any S1 data it carries is already stored.
					VerifyConvertAndBuffer(l);
				}
				sr.Close();
				// The CRC is recomputed over bytes 6 to MaxAddress and written into header bytes
				// 2-3, replacing whatever the file held there; header bytes 4-5 are left as
				// loaded.
				int c = CRC();
				cBytes[2] = (byte) (c >> 8);
				cBytes[3] = (byte) (c & 0xff);
				return true;
			}
			catch (Exception){if (sr != null) sr.Close(); return false;}
		}

		/// <summary>
		/// Saves the data structure to a file
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public bool SaveToFile(string s)
		{
			int c;
			int a;
			try
			{
				StreamWriter sw = File.CreateText(s);
				// Full 32-byte records are written first, then one shorter record for the
				// remainder. Example: MaxAddress 70 gives 70>>5 = 2 records at 0x00 and 0x20, then
				// 70&31 = 6 bytes at 0x40; c leaves the loop as 2, so c<<5 is the next address.
				a = MaxAddress >> 5;
				for (c=0;c<a;c++) sw.WriteLine(BufferToString(c<<5,32));
				if ((MaxAddress & 31) > 0) sw.WriteLine(BufferToString(c<<5,(MaxAddress & 31)));
				// A fixed S9 end record closes the file; VerifyConvertAndBuffer accepts any S9
				// line without reading its fields.
				sw.WriteLine("S903FFFFFE");
				sw.Close();
				return true;
			}
			catch (Exception){return false;}
		}

		/// <summary>
		/// Erases the flash
		/// </summary>
		public void Erase()
		{
			// Only bytes 1-8 of the 9-byte report are set, and byte 0 stays zero, as in every
			// command in this class. Bytes 1-4 are zero and bytes 5-8 a fixed marker; no reply is
			// read, so the outcome of the erase is not checked here.
			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);        
			byte[] command = new byte[9];
			
			command[1] = 0;
			command[2] = 0;
			command[3] = 0;
			command[4] = 0;
			command[5] = 0xEE;
			command[6] = 0xEE;
			command[7] = 0xEE;
			command[8] = 0xEE;
			usb.Write(command);
		}

		/// <summary>
		/// Sends the data to the hardware
		/// </summary>
		/// <param name="lstResults"></param>
		public void Send(ListBox lstResults)
		{
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];
			int i,j;
			// The CRC over bytes 6 to MaxAddress is computed from the current buffer and sent in
			// the opening report; header bytes 2-3 in cBytes are not rewritten here.
			int c = CRC();

			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);

			// Opening report: bytes 1-2 hold the image length and bytes 3-4 the CRC, both
			// big-endian, and bytes 5-8 hold a four-character command tag.
			buffer[1] = (byte) (MaxAddress >> 8);
			buffer[2] = (byte) (MaxAddress & 0xff);
			buffer[3] = (byte) (c >> 8);
			buffer[4] = (byte) (c & 0xff);
			buffer[5] = (byte) 'D';
			buffer[6] = (byte) 'D';
			buffer[7] = (byte) 'N';
			buffer[8] = (byte) 'L';
			usb.Write(buffer);
			lstResults.Items.Insert(0,"Out: " + HexString(buffer));
			lstResults.Refresh();
			usb.Read(response);
			lstResults.Items.Insert(0,"In: " + HexString(response));
			lstResults.Refresh();

			// Transmits payload at rate of 8 bytes at a time. 
			for (i=((MaxAddress - 1) >> 3) + 1,j=0;j<i;j++) 
			{
				// The chunk count is MaxAddress/8 rounded up: 70 gives (69>>3)+1 = 9 chunks, 72
				// bytes, and 0 gives (-1>>3)+1 = 0 chunks. Each chunk is sent only after the
				// previous reply, starting with the reply to the opening report, carries status 1.
				if (1 != response[1]) throw new CommException("(1) Packet failure");
				// Overwriting the status with 0xff, which passes neither the 1 nor the 3 check,
				// keeps this reply's value from being reused by the next check.
				response[1] = 0xff;
				// Chunk j carries cBytes[j*8] through cBytes[j*8+7], so the last chunk may carry
				// up to seven bytes past MaxAddress.
				for (int k=0;k<8;k++) buffer[k+1] = cBytes[j * 8 + k];
				usb.Write(buffer);
				lstResults.Items.Insert(0,"Out: " + HexString(buffer));
				lstResults.Refresh();
				usb.Read(response);
				lstResults.Items.Insert(0,"In: " + HexString(response));
				lstResults.Refresh();
			}
			// After the last chunk the device must report 3; any other status, including 1, ends
			// with a CRC failure.
			if (3 != response[1]) throw new CommException("(3) Invalid CRC");
		}

		/// <summary>
		/// Runs the same exchange as the ListBox overload without logging; the bar's Maximum is the
		/// chunk count and Value is set to the index of the chunk just sent, so it stops at
		/// Maximum-1.
		/// </summary>
		public void Send(ProgressBar pb)
		{
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];
			int i,j;
			int c = CRC();

			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);

			buffer[1] = (byte) (MaxAddress >> 8);
			buffer[2] = (byte) (MaxAddress & 0xff);
			buffer[3] = (byte) (c >> 8);
			buffer[4] = (byte) (c & 0xff);
			buffer[5] = (byte) 'D';
			buffer[6] = (byte) 'D';
			buffer[7] = (byte) 'N';
			buffer[8] = (byte) 'L';
			usb.Write(buffer);
			usb.Read(response);

			// Transmits payload at rate of 8 bytes at a time. 
			i = ((MaxAddress - 1) >> 3) + 1;
			pb.Maximum = i;
			pb.Minimum = 0;
			pb.Value = 0;
			for (j=0;j<i;j++) 
			{
				if (1 != response[1]) throw new CommException("(1) Packet failure");
				response[1] = 0xff;
				for (int k=0;k<8;k++) buffer[k+1] = cBytes[j * 8 + k];
				usb.Write(buffer);
				usb.Read(response);
				pb.Value = j;
			}
			if (3 != response[1]) throw new CommException("(3) Invalid CRC");
		}

		/// <summary>
		/// Replaces the local image with the device's: the buffer and MaxAddress are cleared, a
		/// request tag is sent, and the reply gives the stored CRC in bytes 3-4 and the image
		/// length in bytes 5-6, both big-endian.
		/// </summary>
		public void Retrieve(ListBox lstResults)
		{
			int i;
			int j;
			int len,crc;
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];

			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);
			for (i=0;i<cBytes.GetLength(0);i++) cBytes[i] = 0;
			this.MaxAddress = 0;
			buffer[1] = 0;
			buffer[2] = 0;
			buffer[3] = 0;
			buffer[4] = 0;
			buffer[5] = (byte) 'N';
			buffer[6] = (byte) 'L';
			buffer[7] = (byte) 'D';
			buffer[8] = (byte) 'D';
			usb.Write(buffer);
			lstResults.Items.Insert(0,"Out: " + HexString(buffer));
			lstResults.Refresh();
			usb.Read(response);
			lstResults.Items.Insert(0,"In: " + HexString(response));
			lstResults.Refresh();
			crc = (response[3] << 8) + response[4];
			this.MaxAddress = (response[5] << 8) + response[6];
			// Lengths above the 2048-byte buffer are clamped so the chunk loop cannot index past
			// it; 2048 gives 256 chunks ending at index 2047.
			if (this.MaxAddress > cBytes.GetLength(0)) this.MaxAddress = 2048;
			len = ((this.MaxAddress - 1) >> 3) + 1;

			for (i=0;i<len;i++) 
			{
				// Each read request carries the byte address i*8, big-endian, in bytes 1-2, and
				// i>>5 equals (i*8)>>8. Example: i = 40 gives address 320 = 0x140, sent as 0x01
				// and 0x40. Bytes 3-8 keep the values from the opening request.
				buffer[1] = (byte) (i >> 5);
				buffer[2] = (byte) ((i<<3) & 0xff);
				usb.Write(buffer);
				lstResults.Items.Insert(0,"Out: " + HexString(buffer));
				lstResults.Refresh();
				usb.Read(response);
				lstResults.Items.Insert(0,"In: " + HexString(response));
				lstResults.Refresh();
				// Reply bytes 1-8 are the eight image bytes at that address, stored directly into
				// cBytes.
				for (j=0;j<8;j++) cBytes[i*8+j] = response[j+1];
			}
			// The CRC is recomputed over bytes 6 to MaxAddress of the received image and must
			// equal the device's; on a mismatch the received data stays in cBytes.
			int crc_calc=CRC();
			lstResults.Items.Insert(0,"CrcIn :" + crc.ToString("X"));
			lstResults.Refresh();
			lstResults.Items.Insert(0,"Crc calc :" + crc_calc.ToString("X"));
			lstResults.Refresh();
			if (crc_calc != crc) throw new CommException("CRC error");
		}

		/// <summary>
		/// Same exchange as the ListBox overload without logging; the bar is redrawn after each
		/// chunk.
		/// </summary>
		public void Retrieve(ProgressBar pb)
		{
			int i;
			int j;
			int len,crc;
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];

			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);
			for (i=0;i<cBytes.GetLength(0);i++) cBytes[i] = 0;
			this.MaxAddress = 0;
			buffer[1] = 0;
			buffer[2] = 0;
			buffer[3] = 0;
			buffer[4] = 0;
			buffer[5] = (byte) 'N';
			buffer[6] = (byte) 'L';
			buffer[7] = (byte) 'D';
			buffer[8] = (byte) 'D';
			usb.Write(buffer);
			usb.Read(response);
			crc = (response[3] << 8) + response[4];
			this.MaxAddress = (response[5] << 8) + response[6];
			if (this.MaxAddress > cBytes.GetLength(0)) this.MaxAddress = 2048;
			len = ((this.MaxAddress - 1) >> 3) + 1;
			pb.Minimum = 0;
			pb.Maximum = len;
			pb.Value = 0;
			for (i=0;i<len;i++) 
			{
				buffer[1] = (byte) (i >> 5);
				buffer[2] = (byte) ((i<<3) & 0xff);
				usb.Write(buffer);
				usb.Read(response);
				for (j=0;j<8;j++) cBytes[i*8+j] = response[j+1];
				pb.Value = i;
				pb.Refresh();
			}
			int crc_calc=CRC();
			if (crc_calc != crc) throw new CommException("CRC error");
		}

		/// <summary>
		/// Reads the device image into the scratch array x, leaving cBytes and MaxAddress
		/// unchanged, and logs each differing byte as address : local/device.
		/// </summary>
		public void Verify(ListBox lstResults)
		{
			int i;
			int j;
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];
			int a;
			int c,clen;
			byte[] x = new byte[2048];

			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);

			buffer[1] = 0;
			buffer[2] = 0;
			buffer[3] = 0;
			buffer[4] = 0;
			buffer[5] = (byte) 'N';
			buffer[6] = (byte) 'L';
			buffer[7] = (byte) 'D';
			buffer[8] = (byte) 'D';
			usb.Write(buffer);
			usb.Read(response);
			c = (response[3] << 8) + response[4];
			a = (response[5] << 8) + response[6];
			if (a > cBytes.GetLength(0)) a = 2048;
			clen = ((a - 1) >> 3) + 1;
			for (i=0;i<clen;i++) 
			{
				buffer[1] = (byte) (i >> 5);
				buffer[2] = (byte) ((i<<3) & 0xff);
				usb.Write(buffer);
				usb.Read(response);
				// The inner loop stops at the reported length a, so bytes of the final chunk
				// beyond it are neither compared nor stored.
				for (j=0;j<8 && i*8+j<a;j++) 
				{
					x[i*8+j] = response[j+1];
					if (cBytes[i*8+j] != response[j+1])
					{
						lstResults.Items.Insert(0,(i*8+j).ToString("X4") + " : " + cBytes[i*8+j].ToString("X2") + "/" + response[j+1].ToString("X2"));
						lstResults.Refresh();
					}
				}
			}
			int crc_calc = 0;
			// The same CRC as CRC(), run over x from byte 6 to a, so the check covers the device's
			// own bytes even where they differ from cBytes.
			for (i=6;i<a;i++) crc_calc = (crc_calc >> 8) ^ CalcEntry((byte) ((crc_calc & 0xff) ^ x[i]));
			lstResults.Items.Insert(0,"CrcIn :" + c.ToString("X"));
			lstResults.Refresh();
			lstResults.Items.Insert(0,"Crc calc :" + crc_calc.ToString("X"));
			lstResults.Refresh();
			if (crc_calc != c) throw new CommException("CRC error");
		}

		/// <summary>
		/// Same reads as the ListBox overload, but the first differing byte throws a checksum
		/// CommException, so the CRC comparison is reached only when every byte up to a matches
		/// cBytes.
		/// </summary>
		public void Verify(ProgressBar pb)
		{
			int i;
			int j;
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];
			int a;
			int c,clen;
			byte[] x = new byte[2048];

			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);

			buffer[1] = 0;
			buffer[2] = 0;
			buffer[3] = 0;
			buffer[4] = 0;
			buffer[5] = (byte) 'N';
			buffer[6] = (byte) 'L';
			buffer[7] = (byte) 'D';
			buffer[8] = (byte) 'D';
			usb.Write(buffer);
			usb.Read(response);
			c = (response[3] << 8) + response[4];
			a = (response[5] << 8) + response[6];
			if (a > cBytes.GetLength(0)) a = 2048;
			clen = ((a - 1) >> 3) + 1;
			pb.Minimum = 0;
			pb.Maximum = clen;
			pb.Value = 0;
			for (i=0;i<clen;i++) 
			{
				buffer[1] = (byte) (i >> 5);
				buffer[2] = (byte) ((i<<3) & 0xff);
				usb.Write(buffer);
				usb.Read(response);
				for (j=0;j<8 && i*8+j<a;j++) 
				{
					x[i*8+j] = response[j+1];
					if (cBytes[i*8+j] != response[j+1])
					{
						throw new CommException("Checksum error");
					}
				}
				pb.Value = i;
			}
			int crc_calc = 0;
			for (i=6;i<a;i++) crc_calc = (crc_calc >> 8) ^ 
									CalcEntry((byte) ((crc_calc & 0xff) ^ x[i]));
			if (crc_calc != c) throw new CommException("CRC error");
		}

		public string ControlHeadVersion()
		{
			// Sends a query with a four-character tag and returns reply bytes 1-8 twice: first as
			// space-separated hex, then on a new line as one character per byte.
			byte[] buffer=new byte[9];
			byte[] response=new byte[9];

			HidDeviceFinder usb=new HidDeviceFinder();

			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);

			buffer[1] = 0;
			buffer[2] = 0;
			buffer[3] = 0;
			buffer[4] = 0;
			buffer[5] = (byte) 'T';
			buffer[6] = (byte) 'E';
			buffer[7] = (byte) 'X';
			buffer[8] = (byte) 'T';
			usb.Write(buffer);
			usb.Read(response);
			string sOut = "";
			string sOut2 = "";
			for (int i=1;i<9;i++) 
			{
				sOut += response[i].ToString("X2") + " ";
				sOut2 += Convert.ToChar(response[i]) + " ";
			}

			return sOut + Environment.NewLine + sOut2;
		}

		#region properties
		/// <summary>
		/// Gets the number of bytes of data passed to the USB device
		/// </summary>
		public int NumberOfBytes
		{
			// Setting this moves the end used by CRC, SaveToFile, Send and View without touching
			// the buffer or header bytes 4-5.
			get { return MaxAddress; }
			set { MaxAddress = value; }
		}
		#endregion properties

		/// <summary>
		/// Computes a CRC of the bytes stored in the local data buffer from
		/// a start of 6, to the MaxAddress
		/// </summary>
		/// <returns></returns>
		public int CRC()
		{
			// Starting at byte 6 skips the ID, CRC and size fields in bytes 0-5, so writing the
			// result into bytes 2-3 does not change it. Each byte is folded in as (c>>8) ^
			// CalcEntry((c&0xff) ^ b), which keeps c within 16 bits; a MaxAddress of 6 or less
			// returns 0.
			int c=0;
			for (int i=6;i<this.MaxAddress;i++) 
			{
				c = (c >> 8) ^ CalcEntry((byte) ((c & 0xff) ^ cBytes[i]));
			}
			return c;
		}

		/// <summary>
		/// Zeroes the data buffer
		/// </summary>
		public void Zero()
		{
			// MaxAddress becomes the full 2048 rather than 0, so a later CRC, SaveToFile or Send
			// covers the whole zeroed buffer.
			for (int i=0;i<cBytes.GetLength(0);i++) cBytes[i] = 0;
			MaxAddress = cBytes.GetLength(0);
		}
		
		/// <summary>
		/// Builds the PLD data structure in the local data buffer based on input
		/// definitions contained in the XML document for a Cen Comm system.
		/// </summary>
		/// <param name="inputs"></param>
		/// <param name="characterization"></param>
		/// <param name="ixr"></param>
		public void Build(Inputs inputs, Characterization characterization, InputXmlReader ixr)
		{
			// Each table is assembled in its own scratch array with its own running counter; only
			// once all lengths are known are the start offsets computed and the arrays copied into
			// cBytes back to back.
			int inputCount = inputs.Count();
			int iInputConfigLength = inputCount * 6;
			int iInputPriorityLength = inputCount;
			byte[] InputConfig = new byte[iInputConfigLength];
			byte[] InputPriorities = new byte[inputCount];
			byte[] InputStates = new byte[2048];
			byte[] Operations = new byte[2048];
			byte[] TaOps = new byte[2048];
			ArrayList ops;
			int numTAPatterns = ixr.GetNumberOfTAPatterns();
			// The TA table opens with one 2-byte offset per pattern, so the first pattern's
			// operations start at numTAPatterns*2; with 2 patterns of 4 and 3 operation bytes the
			// offsets are 4 and 8 and the table ends at 11.
			int iTAOpsPointer = numTAPatterns * 2;
			int StatesCtr = 0;
			int OpsCtr = 0;

			ixr.GetPriorityTable(InputPriorities);
			// Calculate TaOps
			for (int ta=0;ta<numTAPatterns;ta++)
			{
				TaOps[ta * 2] = (byte) (iTAOpsPointer >> 8);
				TaOps[ta * 2 + 1] = (byte) (iTAOpsPointer & 0xff);
				ops = ixr.GetTAOperation(ta);
				for (int o=0;o<ops.Count;o++)
				{
					TaOps[iTAOpsPointer + o] = Convert.ToByte(ops[o]);
				}
				iTAOpsPointer += ops.Count;
			}
			foreach (Input i in inputs)
			{
				if (i != null)
				{
					byte NumStates = ixr.GetNumberOfStates(i.Text);
					int id = ixr.GetID(i.Text);
					// The record slot comes from the input's ID, not its position in the
					// collection, so IDs must be below the input count to fit InputConfig; bytes
					// 4-5 point at the input's first state entry, relative to the state table.
					InputConfig[id * 6 + 0] = ConvertToByte(ixr.GetSwitchType(i.Text));
					InputConfig[id * 6 + 1] = (byte) (NumStates - 1);
					InputConfig[id * 6 + 2] = ixr.GetDCtime(i.Text);
					InputConfig[id * 6 + 3] = ixr.GetHtime(i.Text);
					InputConfig[id * 6 + 4] = (byte) (StatesCtr >> 8);
					InputConfig[id * 6 + 5] = (byte) (StatesCtr & 0xff);
					// Build the input states table
					for (int d=0;d<NumStates;d++)
					{
						// Each state entry stores the offset at which that state's operation bytes
						// begin, relative to the operations table; a state with no operations gets
						// the same offset as the next one, which ParseAsTree reads as zero
						// operations.
						InputStates[StatesCtr + 0] = (byte) (OpsCtr >> 8);
						InputStates[StatesCtr + 1] = (byte) (OpsCtr & 0xff);
						StatesCtr += 2;
						ops = ixr.GetOperation(i.Text, d);
						for (int o=0;o<ops.Count;o++) 
						{
							Operations[OpsCtr + o] = Convert.ToByte(ops[o]);
						}
						OpsCtr += ops.Count;
					}
				}
			}
			// Worked layout: 3 inputs give config 20-37 and priorities 38-40, so states start at
			// 41; 5 states (StatesCtr 10) put operations at 51, 12 operation bytes put TA at 63,
			// and the 11-byte TA table above gives MaxAddress 74.
			int iInputConfigStart = 20;
			int iInputPriorityStart = iInputConfigStart + iInputConfigLength;
			int iInputStateStart = iInputPriorityStart + iInputPriorityLength;
			int iOperationsStart = iInputStateStart + StatesCtr;
			int iTAStart = iOperationsStart + OpsCtr;
			this.MaxAddress = iTAStart + iTAOpsPointer;
			cBytes[0] = 0xd2; // Unique ID
			cBytes[1] = 0xd2; 
			this.InputConfigStart = iInputConfigStart;
			this.InputPriorityStart = iInputPriorityStart;
			this.InputStateStart = iInputStateStart;
			this.OperationStart = iOperationsStart;
			this.TAStart = iTAStart;
			// Counts are stored as single bytes, so values above 255 keep only their low 8 bits.
			cBytes[16] = (byte) inputCount; // Number of Inputs
			cBytes[17] = (byte) numTAPatterns; // Number of Anim patterns
			cBytes[18] = (byte) ixr.GetLowPower();
			cBytes[19] = (byte) ixr.GetBackLightMode();
			Array.Copy(InputConfig,0,cBytes,iInputConfigStart,iInputConfigLength);
			Array.Copy(InputPriorities,0,cBytes,iInputPriorityStart,inputCount);
			Array.Copy(InputStates,0,cBytes,iInputStateStart,StatesCtr);
			Array.Copy(Operations,0,cBytes,iOperationsStart,OpsCtr);
			Array.Copy(TaOps,0,cBytes,iTAStart,iTAOpsPointer);

			// Build Template Name
			byte[] TN = new byte[characterization.Template.Split(".".ToCharArray())[0].Length + 1];
			// The name is the template text before its first dot; byte 0 holds the array length,
			// one more than the name length, so a name part of ABC becomes 4, 'A', 'B', 'C'.
			TN[0] = (byte) TN.Length;
			int tc=1;
			foreach (char c in characterization.Template.Split(".".ToCharArray())[0].ToCharArray())
				TN[tc++] = (byte) c;
			while (tc < TN.Length) TN[tc++] = 0xff;
			// The name is placed one byte past MaxAddress, and the extra 1 added below counts that
			// unwritten byte in the image size.
			Array.Copy(TN,0,cBytes,this.MaxAddress + 1,TN.Length);
			this.MaxAddress = this.MaxAddress + TN.Length + 1;

			// Pack the size and CRC into the header
			cBytes[4] = (byte) (MaxAddress >> 8);
			// Size first, CRC last: the CRC covers every byte from 6 up to the final MaxAddress,
			// including the table pointers and the name, so it must follow all other writes.
			cBytes[5] = (byte) (MaxAddress & 0xff);
			int ci = CRC();
			cBytes[2] = (byte) (ci >> 8);
			cBytes[3] = (byte) (ci & 0xff);
		}

		/// <summary>
		/// Builds the same tables as the three-argument Build, then appends the version text,
		/// template name, the caller's button state bytes and a fixed-size TA file name, in that
		/// order, before packing the size and CRC.
		/// </summary>
		public void Build(Inputs inputs, Characterization characterization, InputXmlReader ixr, InputXmlReader taIxr, ArrayList states)
		{
			int inputCount = inputs.Count();
			int iInputConfigLength = inputCount * 6;
			int iInputPriorityLength = inputCount;
			byte[] InputConfig = new byte[iInputConfigLength];
			byte[] InputPriorities = new byte[inputCount];
			byte[] InputStates = new byte[2048];
			byte[] Operations = new byte[2048];
			byte[] TaOps = new byte[2048];
			ArrayList ops;
			int numTAPatterns=0;
			int iTAOpsPointer=0;
			int StatesCtr = 0;
			int OpsCtr = 0;

			ixr.GetPriorityTable(InputPriorities);
			// When LoadTAXmlDoc returns false the TA patterns come from the system description in
			// ixr; otherwise they come from taIxr, which is first given the characterization. Both
			// branches produce the same offset-table layout.
			if (!taIxr.LoadTAXmlDoc(frmMain.TAPattern))
			{
				// Calculate TaOps from the system's TA XML Description
				numTAPatterns = ixr.GetNumberOfTAPatterns();
				iTAOpsPointer = numTAPatterns * 2;
				for (int ta=0;ta<numTAPatterns;ta++)
				{
					TaOps[ta * 2] = (byte) (iTAOpsPointer >> 8);
					TaOps[ta * 2 + 1] = (byte) (iTAOpsPointer & 0xff);
					ops = ixr.GetTAOperation(ta);
					for (int o=0;o<ops.Count;o++)
					{
						TaOps[iTAOpsPointer + o] = Convert.ToByte(ops[o]);
					}
					iTAOpsPointer += ops.Count;
				}
			}
			else
			{
				taIxr.Characterization = characterization;
				// Calculate TaOps from the individual TA XML Description
				numTAPatterns = taIxr.GetNumberOfTAPatterns();
				iTAOpsPointer = numTAPatterns * 2;
				for (int ta=0;ta<numTAPatterns;ta++)
				{
					TaOps[ta * 2] = (byte) (iTAOpsPointer >> 8);
					TaOps[ta * 2 + 1] = (byte) (iTAOpsPointer & 0xff);
					ops = taIxr.GetTAOperation(ta);
					for (int o=0;o<ops.Count;o++)
					{
						TaOps[iTAOpsPointer + o] = Convert.ToByte(ops[o]);
					}
					iTAOpsPointer += ops.Count;
				}
			}
			foreach (Input i in inputs)
			{
				if (i != null)
				{
					byte NumStates = ixr.GetNumberOfStates(i.Text);
					int id = ixr.GetID(i.Text);
					InputConfig[id * 6 + 0] = ConvertToByte(ixr.GetSwitchType(i.Text));
					InputConfig[id * 6 + 1] = (byte) (NumStates - 1);
					InputConfig[id * 6 + 2] = ixr.GetDCtime(i.Text);
					InputConfig[id * 6 + 3] = ixr.GetHtime(i.Text);
					InputConfig[id * 6 + 4] = (byte) (StatesCtr >> 8);
					InputConfig[id * 6 + 5] = (byte) (StatesCtr & 0xff);
					// Build the input states table
					for (int d=0;d<NumStates;d++)
					{
						InputStates[StatesCtr + 0] = (byte) (OpsCtr >> 8);
						InputStates[StatesCtr + 1] = (byte) (OpsCtr & 0xff);
						StatesCtr += 2;
						ops = ixr.GetOperation(i.Text, d);
						for (int o=0;o<ops.Count;o++) 
						{
							Operations[OpsCtr + o] = Convert.ToByte(ops[o]);
						}
						OpsCtr += ops.Count;
					}
				}
			}
			int iInputConfigStart = 20;
			int iInputPriorityStart = iInputConfigStart + iInputConfigLength;
			int iInputStateStart = iInputPriorityStart + iInputPriorityLength;
			int iOperationsStart = iInputStateStart + StatesCtr;
			int iTAStart = iOperationsStart + OpsCtr;
			this.MaxAddress = iTAStart + iTAOpsPointer;
			cBytes[0] = 0xd2; // Unique ID
			cBytes[1] = 0xd2; 
			this.InputConfigStart = iInputConfigStart;
			this.InputPriorityStart = iInputPriorityStart;
			this.InputStateStart = iInputStateStart;
			this.OperationStart = iOperationsStart;
			this.TAStart = iTAStart;
			cBytes[16] = (byte) inputCount; // Number of Inputs
			cBytes[17] = (byte) numTAPatterns; // Number of Anim patterns
			cBytes[18] = (byte) ixr.GetLowPower();
			cBytes[19] = (byte) ixr.GetBackLightMode();
			Array.Copy(InputConfig,0,cBytes,iInputConfigStart,iInputConfigLength);
			Array.Copy(InputPriorities,0,cBytes,iInputPriorityStart,inputCount);
			Array.Copy(InputStates,0,cBytes,iInputStateStart,StatesCtr);
			Array.Copy(Operations,0,cBytes,iOperationsStart,OpsCtr);
			Array.Copy(TaOps,0,cBytes,iTAStart,iTAOpsPointer);

			// =============================================================================
			// Build application version
			// =============================================================================
			FileVersionInfo fileVersionInfo =
				FileVersionInfo.GetVersionInfo(Application.StartupPath + @"\GaldaLin.exe");
			// The executable's file version string is stored one byte per character with no length
			// byte, directly at MaxAddress; UnbuildButtonStates finds this section by its
			// digit-dot pattern.
			string version = fileVersionInfo.FileVersion;
			byte[] appVersion = new byte[version.Length];
			int ai=0;
			foreach(char c in version) appVersion[ai++] = (byte) c;
			Array.Copy(appVersion,0,cBytes,this.MaxAddress,version.Length);
			this.MaxAddress = this.MaxAddress + version.Length;

			// Build template name
			byte[] TN = new byte[characterization.Template.Split(".".ToCharArray())[0].Length + 1];
			TN[0] = (byte) TN.Length;
			int tc=1;
			foreach (char c in characterization.Template.Split(".".ToCharArray())[0].ToCharArray())
				TN[tc++] = (byte) c;
			while (tc < TN.Length) TN[tc++] = 0xff;
			// Unlike the three-argument Build, the name is written directly at MaxAddress with no
			// gap byte.
			Array.Copy(TN,0,cBytes,this.MaxAddress,TN.Length);
			this.MaxAddress = this.MaxAddress + TN.Length;

			// Build custom button state table
			Array.Copy(states.ToArray(typeof(byte)),0,cBytes,this.MaxAddress,states.Count);
			// The state bytes copied above add their count to the image size;
			// ToArray(typeof(byte)) requires every element to already be a byte.
			this.MaxAddress = this.MaxAddress + states.Count;

			// Build TA File name
			byte[] taN = new byte[TA_TEMPLATE_NAME_SIZE];
			// The TA file name is cut at its first dot and padded with 0xff to exactly 13 bytes,
			// with no length byte; a name part longer than 13 characters overruns taN and throws.
			tc=0;
			foreach (char c in taIxr.GetTAPatternFileName(frmMain.TAPattern).Split(".".ToCharArray())[0].ToCharArray()) 
				taN[tc++] = (byte) c;
			while (tc < taN.Length) taN[tc++] = 0xff;
			Array.Copy(taN,0,cBytes,this.MaxAddress,TA_TEMPLATE_NAME_SIZE);
			this.MaxAddress = this.MaxAddress + TA_TEMPLATE_NAME_SIZE;

			// Pack the size and CRC into the header
			cBytes[4] = (byte) (MaxAddress >> 8);
			cBytes[5] = (byte) (MaxAddress & 0xff);
			// The CRC is computed only after every appended section so that it covers them all.
			int ci = CRC();
			cBytes[2] = (byte) (ci >> 8);
			cBytes[3] = (byte) (ci & 0xff);
		}
		public byte[] UnbuildButtonStates(int inputCount, int numTAPatterns)
		{
			// Scans cBytes for the first place where seven bytes read digit, dot, digit, dot,
			// digit, dot, digit, and returns a copy from there to the end of the buffer. In the
			// layout of the five-argument Build that copy starts with the version text, followed
			// by the template name, button states, TA file name and whatever lies beyond
			// MaxAddress. A match at offset 0 returns an empty array.
			int ptr=0;
			for (;ptr<cBytes.Length;ptr++)
			{
				if (Char.IsDigit((char) cBytes[ptr]) &&
					((char) cBytes[ptr + 1]) == '.' &&
					Char.IsDigit((char) cBytes[ptr + 2]) &&
					((char) cBytes[ptr + 3]) == '.' &&
					Char.IsDigit((char) cBytes[ptr + 4]) &&
					((char) cBytes[ptr + 5]) == '.' &&
					Char.IsDigit((char) cBytes[ptr + 6])) break;
			}
			if (ptr > 0)
			{
				byte[] CS = new byte[cBytes.Length - ptr];
				int j=0;
				for (int i=ptr;i<cBytes.Length;i++) CS[j++] = cBytes[i];
				return CS;
			}
			else return new byte[0];
		}
		/// <summary>
		/// Two modes held by CommunicationMode; no method in this class reads the value.
		/// </summary>
		internal enum eCommunicationMode
		{
			Transfer,
			Extract
		}
		internal eCommunicationMode CommunicationMode
		{
			get { return _communicationMode; }
			set { _communicationMode = value; }
		}
		public string GetVersion()
		{
			// Returns one letter built from the high byte of the device's Version plus 0x40, so a
			// high byte of 1 gives 'A' and 2 gives 'B'.
			HidDeviceFinder usb=new HidDeviceFinder();
			if (!usb.Find(VID,PID)) throw new CommException(noUSBmsg);
			return Convert.ToChar((usb.Version >> 8) + 0x40).ToString();
		}
	}
}
