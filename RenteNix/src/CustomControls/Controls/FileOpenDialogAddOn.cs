/*
 * Names the values used when extending the standard open-file dialog: where an add-on window sits
 * beside it, and the numeric identifiers of the dialog's own child controls. These identifiers can
 * be passed with messages such as CDM_HIDECONTROL or CDM_SETCONTROLTEXT from
 * DialogChangeProperties.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;

namespace CustomControls.Controls
{
	/// <summary>
	/// Enumerates the possible values of the addon position.
	/// </summary>
	public enum AddonWindowLocation
	{
		/// <summary>
		/// None is the zero value, so an unset field of this type reads as None.
		/// </summary>
		None,
		Right,
		Bottom
	}
	
	/// <summary>
	/// Enumeration of the predefined control identifiers for the file dialog.
	/// </summary>
	public enum ControlsID
	{
		/// <summary>
		/// Values 1 and 2 equal the Win32 IDOK and IDCANCEL codes, so clicks on these buttons
		/// arrive with these IDs.
		/// </summary>
		ButtonOpen = 1,						// The control identifier of the Save or Open button.
		ButtonCancel = 2,					// The control identifier of the Cancel button.
		ButtonHelp = 1038,					// The control identifier of the Help button. 
		GroupFolder = 1088,					// The control identifier of the group box in which other controls are grouped. 
		LabelFileType = 1089,				// The control identifier of the static text label "Files of Type:".  
		LabelFileName = 1090,				// The control identifier of the static text label "File Name:".  
		LabelLookIn = 1091,					// The control identifier of the static text label "Look In:".  
		DefaultView = 1121,					// The control identifier of the default view control.  
		LeftToolBar = 1184,		          	// The control identifier of the toolbar that provides convenient access to user folders.  
		ComboFileName = 1148,       		// The control identifier of the file name combo box.  
		ComboFileType = 1136,        		// The control identifier of the file type combo box.  
		ComboFolder = 1137,          		// The control identifier of the current folder combo box.
		CheckBoxReadOnly = 1040				// The control identifier of the read-only check box.
	}
}
