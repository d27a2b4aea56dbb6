// Stand-in for the C++ standard library's std::string: holds a native copy of a narrow text.

using System;
using System.Runtime.InteropServices;

namespace std
{
	public unsafe struct AnsiString
	{
		public sbyte* text;

		// Copies the NUL-terminated source, its NUL included, into native memory that target holds.
		public static void Assign(AnsiString* target, sbyte* source)
		{
			int length = 1;
			while (source[length - 1] != 0)
			{
				length++;
			}

			sbyte* copy = (sbyte*)Marshal.AllocHGlobal(length).ToPointer();
			Buffer.MemoryCopy(source, copy, length, length);
			target->text = copy;
		}
	}
}
