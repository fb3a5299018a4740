/*
 * Routing schemes as the distinct single bits 1, 2 and 4.
 */
namespace DotNetWrapper
{
    public enum DNWRoutingSchemeEnum
    {
        ROUTINGSCHEME_UNICAST = 0x01,
        ROUTINGSCHEME_MULTICAST = 0x02,
        ROUTINGSCHEME_BROADCAST = 0x04
    }
}
