/*
 * Declares the Win32 calls for joining or leaving the clipboard viewer chain, plus SendMessage for
 * passing messages to other windows.
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvolio.Utils
{
	public class User32
	{
		[DllImport("User32.dll",CharSet=CharSet.Auto)]
		public static extern IntPtr SetClipboardViewer(IntPtr hWnd);
		[DllImport("User32.dll",CharSet=CharSet.Auto)]
		public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);
		
	}
	
}
