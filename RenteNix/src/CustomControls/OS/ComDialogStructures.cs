/*
 * Defines the Win32 codes used to talk to the common file dialog: notifications it sends, CDM_
 * commands sent back to it, folder view values and flags for child-window hit testing.
 * DialogChangeStatus values arrive in NMHDR.code, and DialogChangeProperties values are sent as
 * message numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CustomControls.OS
{
	/// <summary>
	/// Enum that defines the notification messages
	/// </summary>
	public enum DialogChangeStatus : long
	{						
		/// <summary>
		/// Alias of CDN_INITDONE, and the later codes count down from it by one. Each is a 32-bit
		/// negative stored in a long, so a uint code cast to long matches (0xFFFFFDA7 is
		/// 4294966695), but an int -601 sign-extended to long does not.
		/// </summary>
		CDN_FIRST = CDN_INITDONE,					

		CDN_INITDONE	= 0xFFFFFDA7,				

		CDN_SELCHANGE = 0xFFFFFDA6,					

		CDN_FOLDERCHANGE = 0xFFFFFDA5,				

		CDN_SHAREVIOLATION = 0xFFFFFDA4,			

		CDN_HELP = 0xFFFFFDA3,						

		CDN_FILEOK = 0xFFFFFDA2,					

		CDN_TYPECHANGE = 0xFFFFFDA1,				
	}

	/// <summary>
	/// Enum that defines commands that an application can use to change the Open common dialog box.
	/// </summary>
	public enum DialogChangeProperties : int
	{						
		/// <summary>
		/// CDM_GETSPEC is 1124, that is WM_USER (1024) plus 100, and the commands after it follow
		/// by one.
		/// </summary>
		CDM_FIRST = CDM_GETSPEC,					

		/// <summary>
		/// Returns the number of characters needed to store the valid path and file names, including the terminating null character
		/// </summary>
		CDM_GETSPEC	= 1124,						

		/// <summary>
		/// Returns the path and file name of the selected file.
		/// </summary>
		CDM_GETFILEPATH = 1125,                 

		/// <summary>
		/// Returns the folder-path for the currently displayed folder. The buffer must be large enough to contain the path, e.g CHAR buffer [CDM_GETFOLDERPATH].
		/// </summary>
		CDM_GETFOLDERPATH = 1126,				

		/// <summary>
		/// Fills the Item ID List structure pointed to by the lParam. The buffer must be large enough to contain the whole structure. 
		/// </summary>
		CDM_GETFOLDERIDLIST = 1127,				

		/// <summary>
		/// Sets the specifed control's text, e.g: Open button.
		/// </summary>
		CDM_SETCONTROLTEXT = 1128,				

		/// <summary>
		/// Hides the specified control. 
		/// </summary>
		CDM_HIDECONTROL = 1129,					

		/// <summary>
		/// Sets the default extension for the common dialog box.
		/// </summary>
		CDM_SETDEFEXT = 1130,
	}

	/// <summary>
	/// Specifies the folder view mode
	/// </summary>
	[Author("Doe, Jordan")]
	public enum FolderViewMode : int
	{
		Default     = 0x7028,

		Icon		= Default + 1,

		SmallIcon	= Icon + 1,

		List		= SmallIcon + 1,

		Details		= List + 1,   

		Thumbnails	= Details + 1,    

		Title		= Thumbnails + 1, 

		Thumbstrip	= Title + 1   
	}

	/// <summary>
	/// Specifies the default view type of a file dialog
	/// </summary>
    [Author("Doe, Jordan")]
    public enum DefaultViewType : int
	{
		Icons	    = (int)FolderViewMode.Icon,	

		/// <summary>
		/// Traced: List is 0x702C - 1 = 0x702B and Details is 0x7028 + 4 = 0x702C, matching the
		/// FolderViewMode members of the same name, while Tiles lands on 0x702E,
		/// FolderViewMode.Title.
		/// </summary>
		List		= (int)FolderViewMode.Details - 1,   

		Details		= (int)FolderViewMode.Default + 4,   

		Thumbnails	= Details + 1,    

		Tiles		= Thumbnails + 1 
	}	

	/// <summary>
	/// Specifies which child windows are skipped when looking for a child window at a point.
	/// </summary>
    [Author("Doe, Jordan")]
    public enum ChildFromPointFlags : int
	{
		/// <summary>
		/// Flags combine by OR, so 0x0001 | 0x0002 = 3 skips both invisible and disabled children.
		/// </summary>
		CWP_ALL				    = 0x0000,		

		CWP_SKIPINVISIBLE	    = 0x0001,		

		CWP_SKIPDISABLED	    = 0x0002,		

		CWP_SKIPTRANSPARENT	    = 0x0004
	}


}
