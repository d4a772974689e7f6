/*
 * Describes the operating system the program runs on; IsWin9x tells whether it is Windows 95, 98
 * or Me, the only systems on the Win32Windows platform.
 */
using System;

namespace Certes.Util
{
	public class OperatingSystemEx
	{
		#region Public Properties
		public bool IsWin9x
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32Windows;}
		}
		#endregion
	}
}
