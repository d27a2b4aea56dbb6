// Stand-in for the C++ standard library's std::wstring: holds a native copy of a UTF-16 text.

using System;
using System.Runtime.InteropServices;

namespace std
{
	public unsafe struct WideString
	{
		public char* text;

		// Copies the NUL-terminated source, its NUL included, into native memory that target holds.
		public static void Assign(WideString* target, char* source)
		{
			int length = 1;
			while (source[length - 1] != '\0')
			{
				length++;
			}

			char* copy = (char*)Marshal.AllocHGlobal(length * sizeof(char)).ToPointer();
			Buffer.MemoryCopy(source, copy, length * sizeof(char), length * sizeof(char));
			target->text = copy;
		}
	}
}
