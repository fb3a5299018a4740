// Stand-in for the native device library (see README.md): a gateway's test status byte.
namespace LanDeviceInterop
{
    public unsafe struct TestStatusConfiguration
    {
        byte testStatus;

        public static TestStatusConfiguration* create() { return Native.New<TestStatusConfiguration>(); }

        public byte getTestStatus() { return testStatus; }
        public void setTestStatus(byte status) { testStatus = status; }
    }
}
