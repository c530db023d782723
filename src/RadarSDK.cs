/*
 * Declares P/Invoke entry points into two native upgrade libraries that talk to a device over a
 * serial port named by port and baud, and maps an upgrade result code to a localized message.
 * Every import uses the Cdecl calling convention. Some take port, password and file names as
 * char[] and others as byte[], so each caller must build the array type its signature asks for.
 * UpdateError stores its message in a static field shared by all callers before returning it.
 */
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel
{
	internal class RadarSDK
	{
		/// <summary>
		/// The char[] arguments are converted by the marshaller using the import's default
		/// character set, while byte[] parameters in other imports pass the caller's bytes as they
		/// are, so with those the caller picks the encoding.
		/// </summary>
		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "upgraded_online_file", CallingConvention = CallingConvention.Cdecl)]
		public static extern int upgraded_online_file(char[] comName, int comBaud, char[] passwd, char[] fileName);

		/// <summary>
		/// The isNew flag is a C# bool, which P/Invoke sends by default as a four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "upgraded_online_file_new", CallingConvention = CallingConvention.Cdecl)]
		public static extern int upgraded_online_file_new(byte[] comName, int comBaud, byte[] passwd, byte[] fileName, bool isNew);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "stop_sample_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int stop_sample_api(char[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "enter_update_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int enter_update_api(char[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "send_csm_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int send_csm_api(char[] comName, int comBaud, char[] passwd);

		/// <summary>
		/// The sector number goes to the native side as a plain int, with no checking here.
		/// </summary>
		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "erase_flash_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int erase_flash_api(char[] comName, int comBaud, int sector);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "send_app_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int send_app_api(char[] comName, int comBaud, char[] fileName);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "start_update_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int start_update_api(char[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "read_version_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int read_version_api(byte[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "read_user_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int read_user_api(byte[] comName, int comBaud);

		/// <summary>
		/// Returns the struct by value, which works only because VER_TYPE is blittable.
		/// </summary>
		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "read_version_user_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern RadarSDK.VER_TYPE read_version_user_api(char[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "read_radar_type_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int read_radar_type_api(char[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "read_mcu_type_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int read_mcu_type_api(byte[] comName, int comBaud);

		[DllImport("DSP28335_Upgrade_Online.dll", EntryPoint = "read_hw_version_api", CallingConvention = CallingConvention.Cdecl)]
		public static extern int read_hw_version_api(char[] comName, int comBaud);

		/// <summary>
		/// This entry comes from a second native library, so both DLLs must be on the load path for
		/// their calls to succeed.
		/// </summary>
		[DllImport("STM32F3XX_Upgrded_Online.dll", EntryPoint = "stm32f3xx_upgrade_file", CallingConvention = CallingConvention.Cdecl)]
		public static extern int stm32f3xx_upgrade_file(byte[] comName, int comBaud, byte[] passwd, byte[] fileName);

		/// <summary>
		/// Zero selects the Error34 text from the ErrorInfo section, and any other value selects
		/// Error35. For example, 0 gives the Error34 message, while -1 or 5 give the Error35
		/// message.
		/// </summary>
		public static string UpdateError(int upgraded)
		{
			if (upgraded == 0)
			{
				RadarSDK.str_Info = MultiLanguage.LanguageText("ErrorInfo", "Error34");
			}
			else
			{
				RadarSDK.str_Info = MultiLanguage.LanguageText("ErrorInfo", "Error35");
			}
			return RadarSDK.str_Info;
		}

		/// <summary>
		/// Holds the last message UpdateError produced and is overwritten on each call.
		/// </summary>
		private static string str_Info = string.Empty;

		/// <summary>
		/// The trailing NUL ends the string for native code that reads it as a C string.
		/// </summary>
		public static string str_Key = "CSM_PASSWORD_PLACEHOLDER\0";

		/// <summary>
		/// Pack = 1 removes padding between the int and the 8-byte buffer; changing field order or
		/// size breaks marshalling. The buffer is fixed, so the struct is blittable and can be a
		/// return value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public unsafe struct VER_TYPE
		{
			public int version;

			public fixed byte str[8];
		}
	}
}
