// This is the main DLL file.

using System;
using System.Runtime.InteropServices;
using std;

namespace ImageMagickUtility
{
	// This is an interior store class.
	public class ImagePageInfo
	{
		public int width;
		public int height;
		public int intent;
		public string profileName;
		public string destinationFileName;
	}


	// This is the exterior use class.
	public class ImageMagickToolset
	{
		private unsafe void MarshalString(string sourceString, WideString* destinationString)
		{

			// Null-terminated UTF-16 copy of the managed string.
			IntPtr sourceHandle = Marshal.StringToHGlobalUni(sourceString);

			WideString.Assign(destinationString, (char*)sourceHandle.ToPointer());

			// Freed only after Assign has read the buffer; freeing it earlier would hand Assign
			// released memory.
			Marshal.FreeHGlobal(sourceHandle);
		}


		private unsafe void MarshalString(string sourceString, AnsiString* destinationString)
		{

			// Converts with the system ANSI code page, so characters it cannot represent are
			// replaced.
			IntPtr sourceHandle = Marshal.StringToHGlobalAnsi(sourceString);

			AnsiString.Assign(destinationString, (sbyte*)sourceHandle.ToPointer());

			Marshal.FreeHGlobal(sourceHandle);
		}
	}
}
