/*
 * Exposes Win32 clipboard functions as public static methods. SuppressUnmanagedCodeSecurity skips
 * the runtime's security stack walk on each call. Callers open the clipboard before getting,
 * setting or emptying data, and close it afterward.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Fenvolio.Utils
{
	public class ClipBoardAPI
	{
		[DllImport("USER32.DLL")]
		[SuppressUnmanagedCodeSecurity]
		public static extern bool OpenClipboard(IntPtr hwnd);  
 
		[DllImport("USER32.DLL")]
		[SuppressUnmanagedCodeSecurity]
		public static extern bool EmptyClipboard();  

		[DllImport("USER32.DLL")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr SetClipboardData(int uFormat,IntPtr hwnd); 
 
		[DllImport("USER32.DLL")]
		[SuppressUnmanagedCodeSecurity]
		public static extern bool CloseClipboard();  
 
		[DllImport("USER32.DLL")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr GetClipboardData(int uFormat);  

		[DllImport("USER32.DLL")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int IsClipboardFormatAvailable(int uFormat);  
	}

}
