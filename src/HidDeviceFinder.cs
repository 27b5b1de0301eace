using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

namespace GaldaLin
{
	/// <summary>
	/// Finds a HID interface whose vendor and product IDs match, and keeps a handle to it open.
	/// DeviceFound tells whether the last Find matched. Version is only set when a match is found.
	/// </summary>
	public class HidDeviceFinder
	{
		#region Constants
		private const uint DIGCF_PRESENT = 0x00000002;
		private const uint DIGCF_DEVICEINTERFACE = 0x00000010;
		private const uint GENERIC_READ = 0x80000000;
		private const uint GENERIC_WRITE = 0x40000000;
		private const uint FILE_SHARE_READ = 0x00000001;
		private const uint FILE_SHARE_WRITE = 0x00000002;
		private const int OPEN_EXISTING = 3;
		private const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
		private const int PROCESS_VM_READ = 0x0010;
		private const int PROCESS_VM_WRITE = 0x0020;
		private const int DUPLICATE_SAME_ACCESS = 2;
		#endregion

		#region External Dll References
		[DllImport("setupapi.dll", SetLastError=false)]
		private static extern uint SetupDiGetClassDevs(GUID ClassGuid,	//GUID classGuid,
			string Enumerator,	// String Enumerator,
			uint hwndParent,	// UInt32 hwndParent,
			uint Flags);	// UInt32 flags);

		[DllImport("setupapi.dll", SetLastError=true)]
		private static extern int SetupDiEnumDeviceInterfaces(UInt32 DeviceInfoSet,
			UInt32	DeviceInfoData,
			GUID	InterfaceClassGuid,
			int		MemberIndex,
			[In, Out] SP_DEVICE_INTERFACE_DATA	DeviceInterfaceData);

		[DllImport("setupapi.dll", SetLastError=true)]
		private static extern int SetupDiGetDeviceInterfaceDetail(UInt32 DeviceInfoSet,
			[In, Out] SP_DEVICE_INTERFACE_DATA DeviceInterfaceData,
			int DeviceInterfaceDetailData,	// Pass IntPtr.Zero
			int DeviceInterfaceDetailDataSize,	// Pass 0
			ref int RequiredSize,	// Pass 0
			int DeviceInfoData);	// Pass IntPtr.Zero

		[DllImport("setupapi.dll", EntryPoint="SetupDiGetDeviceInterfaceDetail", SetLastError=true)]
		private static extern int SetupDiGetDeviceInterfaceDetail2(UInt32 DeviceInfoSet,
			[In, Out] SP_DEVICE_INTERFACE_DATA DeviceInterfaceData,
			[In, Out] byte[] DeviceInterfaceDetailData,
			int DeviceInterfaceDetailDataSize,
			ref int RequiredSize,
			int DeviceInfoData);	// Pass IntPtr.Zero



		[DllImport("setupapi.dll", SetLastError=true)]
		private static extern int SetupDiDestroyDeviceInfoList(UInt32 DeviceInfoSet);

		[DllImport("hid.dll")]
		private static extern int HidD_GetAttributes(int HidDeviceObject,
			HIDD_ATTRIBUTES Attributes);

		[DllImport("hid.dll")]
		private static extern int HidD_GetHidGuid(GUID HidGuid);

		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern int CreateFile(string lpFileName,
			uint dwDesiredAccess,
			uint dwShareMode,
			uint lpSecurityAttributes,
			uint swCreationDisposition,
			uint dwFlagsAndAttributes,
			uint hTemplateFile);

		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern int CloseHandle(int hObject);

		[DllImport("kernel32.dll", SetLastError=true)]
		unsafe private static extern bool ReadFile(int hFile,
			void *lpBuffer,
			int nBytesToRead,
			int* nBytesRead,
			int overlapped);

		[DllImport("kernel32.dll", SetLastError=true)]
		unsafe private static extern bool WriteFile(int hFile,
			void *lpBuffer,
			int nBytesToRead,
			int *nBytesRead,
			int overlapped);

		#endregion

		#region Structures
		//DEFINE THE STRUCTURES THAT ARE NEEDED FOR SETUPDIXXX FUNCTION CALLS
		[StructLayout(LayoutKind.Sequential)]
			private class SP_DEVICE_INTERFACE_DATA
		{
			public int cbSize;
			public GUID InterfaceClassGuid;
			public int Flags =0;
			public int Reserved=0;
		}

		[StructLayout(LayoutKind.Sequential)]
			private class HIDD_ATTRIBUTES
		{
			public int Size;
			public ushort VendorID=0;
			public ushort ProductID=0;
			public ushort VersionNumber=0;
		}

		[StructLayout(LayoutKind.Sequential)]
			private class GUID
		{
			public int  Data1=0;
			public Int16  Data2=0;
			public Int16  Data3=0;

			public Byte Data41=0;
			public Byte Data42=0;
			public Byte Data43=0;
			public Byte Data44=0;
			public Byte Data45=0;
			public Byte Data46=0;
			public Byte Data47=0;
		}

		#endregion

		public bool DeviceFound=false;

		private int HIDHandle;
		public ushort Version;

		/// <summary>
		/// Goes through the present HID interfaces by index until enumeration fails or a match is
		/// found. A handle that does not match is closed, so only the matching handle stays in
		/// HIDHandle.
		/// </summary>
		public bool Find(ushort VID, ushort PID)
		{
			GUID	HIDGuid = new GUID();
			int Result = 0;
			int Index = 0;
			uint	DeviceInfoSet = 0;
			int	DetailDataSize = 0;
			SP_DEVICE_INTERFACE_DATA Interface=new SP_DEVICE_INTERFACE_DATA();
			Interface.InterfaceClassGuid = new GUID();

			string USBClass = string.Empty;
			int RequiredSize=0;

			HIDD_ATTRIBUTES HIDAttributes = new HIDD_ATTRIBUTES();
			byte[] DetailDataBuffer=null;
			DeviceFound=false;

			// The HID class GUID is filled into HIDGuid here. Both the class-device query and the
			// interface enumeration below depend on it.
			Result=HidD_GetHidGuid(HIDGuid);
		
			//start the process
			DeviceInfoSet = SetupDiGetClassDevs(HIDGuid,
				USBClass,
				0,	// Parent
				DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);

			// Interface is reused on every pass, so cbSize is reset each time before the
			// enumeration call reads it.
			do
			{
				Interface.cbSize = Marshal.SizeOf(Interface);
				Result= SetupDiEnumDeviceInterfaces(DeviceInfoSet,
					0,	// non-specific
					HIDGuid,
					Index,	// index
					Interface);
				// A zero result means there is no interface at this Index. The loop condition then
				// ends the search.
				if (Result!=0)
				{
					//Create a Device Detail data structure that can be used to store 
					//data returned from the SetupDiGetDeviceInterfaceDetail function.
					// Because detail_data is an unusual structure, we'll have to create it 
					// in a byte array and use marshalling.
					SetupDiGetDeviceInterfaceDetail(DeviceInfoSet,
						Interface,
						0,
						0,
						ref RequiredSize,
						0);

					DetailDataSize = RequiredSize;
					DetailDataBuffer = new byte[RequiredSize];
					// The detail structure begins with its own size field. That field is written
					// before the second call fills the rest of the buffer.
					DetailDataBuffer[0]=5;
					SetupDiGetDeviceInterfaceDetail2(DeviceInfoSet,
						Interface,
						DetailDataBuffer,
						DetailDataSize,
						ref RequiredSize,
						0);

					string DevicePath=string.Empty;
					ASCIIEncoding ASCIIStr =new ASCIIEncoding();
					// The device path follows the 4-byte leading size field. For example, with
					// RequiredSize 60, bytes 4 to 59 (56 bytes) are decoded as the path.
					DevicePath= ASCIIStr.GetString(DetailDataBuffer,4, RequiredSize-4);
					// Shared read and write access lets the device be opened while other handles
					// to it are open.
					HIDHandle = CreateFile(DevicePath,	// Path
						GENERIC_READ | GENERIC_WRITE, // Access Mode
						FILE_SHARE_READ | FILE_SHARE_WRITE, // Sharemode
						0,
						OPEN_EXISTING,	// Create Options
						0,
						0);

					// Fill in the size of HIDD_ATTRIBUTES structure.
					// the call will fail otherwise.
					HIDAttributes.Size = Marshal.SizeOf(HIDAttributes);

					// Size must be set before this call. The IDs it returns decide whether this
					// handle is kept or closed.
					HidD_GetAttributes(HIDHandle, HIDAttributes);

					if (HIDAttributes.ProductID==PID && HIDAttributes.VendorID==VID)
					{
						Version=HIDAttributes.VersionNumber ;
						DeviceFound=true;
					}
					else
						CloseHandle(HIDHandle);
				}
				// Index goes up even after a failed enumeration. The while condition then stops
				// the loop.
				Index +=1;
			}
			while ((Result!=0) && !DeviceFound);
			// The enumeration set is released whether or not a device matched. HIDHandle is not
			// affected.
			SetupDiDestroyDeviceInfoList(DeviceInfoSet);
			return DeviceFound;
		}

		/// <summary>
		/// Writes one report (byte 0 is the report id) to the open device handle.
		/// </summary>
		unsafe public void Write(byte[] report)
		{
			int written = 0;
			fixed (byte* p = report)
				WriteFile(HIDHandle, p, report.Length, &written, 0);
		}

		/// <summary>
		/// Reads one report from the open device handle into report.
		/// </summary>
		unsafe public void Read(byte[] report)
		{
			int read = 0;
			fixed (byte* p = report)
				ReadFile(HIDHandle, p, report.Length, &read, 0);
		}
	}
}
