/*
 * Stand-in for the two small enum namespaces that the info service's data objects use:
 * Fendavel.Types (the state of a WLAN interface) and Common (the state of a network adapter).
 */
namespace Fendavel.Types
{
    public enum WlanConnectionState
    {
        WLAN_STATE_NOT_READY,
        WLAN_STATE_CONNECTED,
        WLAN_STATE_AD_HOC_NETWORK_FORMED,
        WLAN_STATE_DISCONNECTING,
        WLAN_STATE_DISCONNECTED,
        WLAN_STATE_ASSOCIATING,
        WLAN_STATE_DISCOVERING,
        WLAN_STATE_AUTHENTICATING
    }
}

namespace Common
{
    public enum AdapterStateValues
    {
        DISCONNECTED,
        CONNECTED
    }
}
