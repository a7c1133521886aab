using System;
using System.Runtime.InteropServices;

namespace CodePlex.Vertigo.Common
{
	/// <summary>
	/// Sequential Unicode layout so the fields line up with the native structure; cbSize must be
	/// set to the marshalled size before the struct is passed.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
	internal struct CREDUI_INFO 
	{
		/// <summary>
		/// Size of this struct
		/// </summary>
		public int cbSize;

		/// <summary>
		/// Parent window that owns the dialog
		/// </summary>
		public IntPtr hwndParent;

		/// <summary>
		/// Message to the user
		/// </summary>
		[MarshalAs (UnmanagedType.LPWStr)]
		public string pszMessageText;

		/// <summary>
		/// Title of the window
		/// </summary>
		[MarshalAs (UnmanagedType.LPWStr)]
		public string pszCaptionText;

		/// <summary>
		/// Banner image
		/// </summary>
		public IntPtr hbmBanner;
	}
}
