// Stand-in for the native device library (see README.md): one gateway as found by a search, with
// the key that this handle talks to it with.
using System;
using System.Runtime.InteropServices;

namespace LanDeviceInterop
{
    public unsafe struct LanDevice
    {
        internal byte* serialNumber, type, firmwareVersion;
        internal IPConfiguration* ipConfiguration;
        internal RuntimeIPConfiguration* runtimeIPConfiguration;
        internal TestStatusConfiguration* testStatusConfiguration;
        byte* aesKey;
        int aesKeyLength;

        public static LanDevice* create() { return Native.New<LanDevice>(); }

        public byte* getSerialNumber() { return Native.Get(serialNumber); }
        public byte* getType() { return Native.Get(type); }
        public byte* getFirmwareVersion() { return Native.Get(firmwareVersion); }
        public IPConfiguration* getIPConfiguration() { return ipConfiguration; }
        public RuntimeIPConfiguration* getRuntimeIPConfiguration() { return runtimeIPConfiguration; }
        public TestStatusConfiguration* getTestStatusConfiguration() { return testStatusConfiguration; }

        /// <summary>
        /// Copies the key; the caller keeps its buffer.
        /// </summary>
        public void setAesKey(byte* key, int length)
        {
            byte* copy = (byte*)NativeMemory.Alloc((nuint)Math.Max(length, 1));
            Buffer.MemoryCopy(key, copy, length, length);
            NativeMemory.Free(aesKey);
            aesKey = copy;
            aesKeyLength = length;
        }

        internal byte[] getAesKey()
        {
            return new ReadOnlySpan<byte>(aesKey, aesKeyLength).ToArray();
        }
    }
}
