using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DotNetWrapper
{
    /// <summary>
    /// Conversions between managed values and the native library's zero-terminated strings and
    /// buffers, all in native memory.
    /// </summary>
    internal static class NativeHelpers
    {
        /// <summary>
        /// The characters of a zero-terminated native string; a null pointer gives none.
        /// </summary>
        public static unsafe char[] FromBytePtr(byte* value)
        {
            return Encoding.UTF8.GetString(MemoryMarshal.CreateReadOnlySpanFromNullTerminated(value)).ToCharArray();
        }

        /// <summary>
        /// An uninitialised native buffer of the given size, to be freed with Delete.
        /// </summary>
        public static unsafe sbyte* ToCharPtr(uint size)
        {
            return (sbyte*)NativeMemory.Alloc(Math.Max(size, 1U));
        }

        /// <summary>
        /// A zero-terminated native copy of the string, to be freed with Delete.
        /// </summary>
        public static unsafe sbyte* ToCharPtr(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            sbyte* s = ToCharPtr((uint)bytes.Length + 1);
            bytes.AsSpan().CopyTo(new Span<byte>(s, bytes.Length));
            s[bytes.Length] = 0;
            return s;
        }

        public static unsafe void Delete(void* p)
        {
            NativeMemory.Free(p);
        }

        /// <summary>
        /// Releases a native object; flag bit 1 frees its memory.
        /// </summary>
        public static unsafe void DeleteObject(void* obj, uint flags)
        {
            if ((flags & 1U) != 0)
                NativeMemory.Free(obj);
        }
    }
}
