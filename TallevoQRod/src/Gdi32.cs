/*
 * Declares the Win32 BitBlt function from gdi32.dll through platform invoke, with an enum of
 * raster-operation codes that choose how source pixels combine with destination pixels during the
 * block transfer.
 */
using System;
using System.Runtime.InteropServices; 

namespace Tallevo.QRod
{
	public class Gdi32
	{
		/// <summary>
		/// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error after
		/// BitBlt returns false.
		/// </summary>
		[DllImport("gdi32.dll",SetLastError=true)]
		public static extern bool BitBlt(
			IntPtr hObject,int nXDest,int nYDest,
			int nWidth,int nHeight,IntPtr hObjSource,
			int nXSrc,int nYSrc,RasterOperation dwRop);

		// Declare an enum for the BitBlt rasterop
		// defintion for Win32PInvoke
		public enum RasterOperation
		{
			SRCCOPY = 0x00CC0020,
			SRCPAINT = 0x00EE0086,
			SRCAND = 0x008800C6,
			SRCINVERT = 0x00660046,
			SRCERASE = 0x00440328,
			NOTSRCCOPY = 0x00330008,
			NOTSRCERASE = 0x001100A6,
			MERGECOPY = 0x00C000CA,
			MERGEPAINT = 0x00BB0226,
			PATCOPY = 0x00F00021,
			PATPAINT = 0x00FB0A09,
			PATINVERT = 0x005A0049,
			DSTINVERT = 0x00550009,
			BLACKNESS = 0x00000042,
			WHITENESS = 0x00FF0062,
		}
	}
}
