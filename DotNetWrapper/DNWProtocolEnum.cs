/*
 * Protocol identifiers, with PROTOCOL_EQ3LANIFCFG as 1 and PROTOCOL_EQ3CONFIG as 2.
 */
namespace DotNetWrapper
{
    public enum DNWProtocolEnum
    {
        PROTOCOL_EQ3LANIFCFG = 0x01,
        PROTOCOL_EQ3CONFIG = 0x02
    }
}
