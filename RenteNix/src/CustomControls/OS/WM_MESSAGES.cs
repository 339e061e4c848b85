using System;
using System.Drawing;
using System.Runtime.InteropServices;
namespace CustomControls.OS
{
	#region WinAPI
	/// <summary>
	/// Defines a point by x and y
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct POINT
	{
		public int x;
		public int y;

		public POINT(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public POINT(Point point)
		{
			x = point.X;
			y = point.Y;
		}
	}

	/// <summary>
	/// RECT structures are used in GetWindowRect and GetClientRect.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct RECT
	{
		public uint left;
		public uint top;
		public uint right;
		public uint bottom;

		/// <summary>
		/// Get/set the Location
		/// </summary>
		public POINT Location
		{
			get { return new POINT((int)left, (int)top); }
			set
			{
				right -= left - (uint)value.x;
				bottom -= top - (uint)value.y;
				left = (uint)value.x;
				top = (uint)value.y;
			}
		}

		/// <summary>
		/// Get/set the width
		/// </summary>
		public uint Width
		{
			get { return right - left; }
			set { right = left + value; }
		}

		/// <summary>
		/// Get/set the height
		/// </summary>
		public uint Height
		{
			get { return bottom - top; }
			set { bottom = top + value; }
		}

		/// <summary>
		/// Flatten RECT coord's into a string. This is an overridden function
		/// </summary>
		public override string ToString()
		{
			return left.ToString() + ":" + top.ToString() + ":"
				+ right.ToString() + ":" + bottom.ToString();
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct WINDOWPOS
	{
		public IntPtr hwnd;
		public IntPtr hwndAfter;
		public int x;
		public int y;
		public int cx;
		public int cy;
		public uint flags;

		public override string ToString()
		{
			return x.ToString() + ":" + y.ToString() + ":" + cx.ToString() + ":" + cy.ToString()
				+ ":" + ((SWP_Flags)flags).ToString();
		}
	}
	#endregion
}
