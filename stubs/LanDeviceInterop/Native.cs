// Stand-in for the native device library (see README.md): zero-terminated strings and blocks in
// native memory, as the real library hands them to the wrapper.
using System.Runtime.InteropServices;
using System;
using System.Text;

namespace LanDeviceInterop
{
    internal static unsafe class Native
    {
        static readonly byte* empty = (byte*)NativeMemory.AllocZeroed(1);

        internal static T* New<T>() where T : unmanaged
        {
            return (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
        }

        /// <summary>
        /// A string that was never set reads as empty.
        /// </summary>
        internal static byte* Get(byte* value)
        {
            return value != null ? value : empty;
        }

        internal static string Read(byte* value)
        {
            return Marshal.PtrToStringUTF8((nint)Get(value));
        }

        internal static void Set(ref byte* field, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            byte* copy = (byte*)NativeMemory.AllocZeroed((nuint)bytes.Length + 1);
            bytes.AsSpan().CopyTo(new Span<byte>(copy, bytes.Length));
            NativeMemory.Free(field);
            field = copy;
        }
    }
}
