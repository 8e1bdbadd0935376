/*
 * Stand-in for the info service's data objects (namespace Fendavel.MInfraIS2.Info), which can't be
 * had here. Each type holds only the members that the library and the MCommon stand-in read; a
 * caller fills them, as the service would when it reports a snapshot.
 */
using System.Collections.Generic;

namespace Fendavel.MInfraIS2.Info
{
    /// <summary>
    /// The ASK_* members alias the CONN_* kinds they ask for, so a container made with CONN_LAN
    /// builds the same line as one made with ASK_LAN.
    /// </summary>
    public enum ConnectionType
    {
        CONN_UNKNOWN,
        CONN_RAS,
        CONN_WLAN,
        CONN_LAN,
        CONN_VPN,
        CONN_ONLINESTATE,
        NONE,
        UNDEFINED,
        ASK_DIAL_UP = CONN_RAS,
        ASK_LAN = CONN_LAN,
        ASK_WLAN = CONN_WLAN
    }

    public enum Visibility
    {
        Invisible,
        Visible
    }

    public enum InfoRouterType
    {
        FRITZ_Unknown,
        FRITZ_BOX_5140,
        FRITZ_BOX_3030,
        FRITZ_BOX_3130,
        FRITZ_BOX_5170,
        FRITZ_BOX_7040_Unknown,
        FRITZ_BOX_7141_Unknown,
        FRITZ_BOX_7140_700,
        FRITZ_BOX_7140_701,
        FRITZ_BOX_7140_900,
        FRITZ_BOX_7141_900,
        FRITZ_BOX_7140_700_GI18N,
        FRITZ_BOX_7140_701_GI18N,
        FRITZ_BOX_7140_900_GI18N,
        FRITZ_BOX_7141_900_GI18N,
        FRITZ_BOX_7141_900_ONT_GI18N,
        FRITZ_BOX_7141_502_ONT_GI18N,
        FRITZ_BOX_7141_921_ONT_GI18N,
        FRITZ_BOX_7170_720V,
        FRITZ_BOX_7170_920V,
        FRITZ_BOX_7170_721V,
        FRITZ_BOX_7170_722V,
        FRITZ_BOX_7170_722V_GI18N,
        FRITZ_BOX_7170_723V,
        FRITZ_BOX_7170_723V_GI18N,
        FRITZ_BOX_7270_303V,
        FRITZ_BOX_7270_303V_GI18N,
        FRITZ_BOX_7270_503V,
        FRITZ_BOX_7270_503V_GI18N,
        FRITZ_BOX_7270_503V_ONT,
        FRITZ_BOX_7270_503V_ONT_GI18N,
        FRITZ_BOX_7270_503V_ENTRY_ONLY_GI18N,
        FRITZ_BOX_7270_722V_ONT_GI18N,
        FRITZ_BOX_7270_724V,
        FRITZ_BOX_7270_724V_ONT,
        FRITZ_BOX_7270_724V_ONT_GI18N,
        FRITZ_BOX_7490_921,
        FRITZ_BOX_7490_921V,
        FRITZ_BOX_7590_503V,
        FRITZ_BOX_7590_503V_GI18N,
        Speedport_Pro_720h
    }

    public class CMIOB_Connection
    {
        public string ID { get; set; }
        public bool isSignaled { get; set; }
        public ConnectionType eConnectionType { get; set; }
        public bool RASConnected { get; set; }
        public Fendavel.Types.WlanConnectionState WLANConnectedState { get; set; }
        public Common.AdapterStateValues LanAdapterState { get; set; }
        public bool bHttpINetAvailable { get; set; }
        public string RtrSerialnumber_Key { get; set; }
        public bool RtrVisibile { get; set; }
        public string WLANBSSID_Key { get; set; }
        public string WLANorRtrDeviceID { get; set; }
        public bool IsBestRoute { get; set; }
        public bool IsBestProxyRoute { get; set; }
        public string RASEntryName { get; set; }
        public string RASDeviceName { get; set; }
        public string WLANProfile { get; set; }
        public string WLANSSID { get; set; }
    }

    public class CMIOB_Adapter
    {
        public string DeviceID { get; set; }
        public bool isSignaled { get; set; }
        public string[] DefaultIPGatewayIPv4 { get; set; }
    }

    /// <summary>
    /// One device seen on the network: its names and addresses, and the adapter it was seen on.
    /// </summary>
    public class CMIOB_IPMac
    {
        public string NBName { get; set; }
        public string DNSName { get; set; }
        public string IPAddress { get; set; }
        public string MACAddress { get; set; }
        public string DeviceIDAdapterLastSeen { get; set; }
        public bool isSignaled { get; set; }
        public Visibility Visibility { get; set; }
    }

    public class Adapter_Ref
    {
        public Visibility IPMacVisibilityOnAdapter { get; set; }
        public string DeviceIDAdapterLastSeen_Ref { get; set; }
    }

    public class Adapter_RefList
    {
        public List<Adapter_Ref> adapters { get; set; }
    }

    public class CMIOB_TR64Router
    {
        public string ID { get; set; }
        public InfoRouterType RouterType { get; set; }
        public string Modelname { get; set; }
        public string LocalIPAddr { get; set; }
        /// <summary>
        /// The router's WAN access type as TR-064 reports it, for example "DSL" or "Ethernet".
        /// </summary>
        public string WANAccessType { get; set; }
        public bool IsWANConnected { get; set; }
        public Visibility Visibility { get; set; }
        public Adapter_RefList Adapter_RefList { get; set; }
    }

    /// <summary>
    /// A UPnP device description: the model it names and the address it answered from.
    /// </summary>
    public class CMIOB_UPnPDevice
    {
        public string ModelName { get; set; }
        public string ModelNumber { get; set; }
        public string IPAddress { get; set; }
    }

    public class CMIOB_WLanBssid
    {
        public string Bssid_Key { get; set; }
        public bool IsHotspot { get; set; }
    }
}
