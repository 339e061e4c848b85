/*
 * Declares structures laid out sequentially so they match their Win32 counterparts when marshalled
 * to or from window messages. OFNOTIFY carries a notification from the file dialog.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;





namespace CustomControls.OS
{
	/// <summary>
	/// Contains information about the new size and position of a client window.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
    public struct NCCALCSIZE_PARAMS
	{
		public RECT rgrc1;

		public RECT rgrc2;

		public RECT rgrc3;

		public IntPtr lppos;
	}

	/// <summary>
	/// Contains information about a notification message.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NMHDR
	{
		public IntPtr hwndFrom;

		public UIntPtr idFrom;

		public uint code;
	};

	/// <summary>
	/// This structure is used as means of communication between the custom defined template child window
	/// and the common dialog.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
	public struct OFNOTIFY
	{
		/// <summary>
		/// hdr stays first, so a pointer to an OFNOTIFY can be read as an NMHDR and its code
		/// checked before the rest is used.
		/// </summary>
		public NMHDR hdr;

		[MarshalAs(UnmanagedType.SysInt)]
		public IntPtr OPENFILENAME;

		[MarshalAs(UnmanagedType.SysInt)]
		public IntPtr fileNameShareViolation;
	}
}
