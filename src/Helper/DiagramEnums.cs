/*
 * Holds the enums of the connection diagram: the parts of one row that ConnectionsContainer
 * describes (corners, wires, connection kind, endpoints and middle device), the alignment of the
 * middle device image, and ImagesEnum, the names of the tile images in the library's image
 * dictionary that ImageLoaderExt loads.
 */
namespace MVShared.View.Helper
{
    public enum CornerType
    {
        LT,
        RT,
        LB,
        RB
    }

    public enum LineType
    {
        WireConnected,
        Wireless,
        WirelessDisconnected,
        WireDisconnected
    }

    public enum ConnType
    {
        LAN,
        WLAN,
        RAS,
        Nothing
    }

    public enum StartEndpointType
    {
        LocalHost,
        Internet
    }

    public enum NetWorkDevType
    {
        HotSpot,
        Router,
        Router_303v,
        Router_503v,
        Router_700_701_721v,
        Router_720v,
        Router_900v,
        Router_920v,
        Router_921v,
        Router_502v,
        Router_700v,
        Router_701v,
        Router_721v,
        Router_722v,
        Router_723v,
        Router_724v,
        FritzBox3170,
        FritzBox3270,
        FritzBox7170,
        FritzBox7270,
        FritzBox7390,
        FritzBox3370,
        Router_LTE,
        PPPoE,
        RAS,
        ConnectionDown,
        ConnectionUp,
        WireConnected,
        Proxy
    }

    /// <summary>
    /// Nothing comes first, so it is the value of a never set alignment.
    /// </summary>
    public enum ImageAlignment
    {
        Nothing,
        TopLeftNoStretch,
        BottomLeftNoStretch,
        CenterNoStretch,
        StretchAllDirections
    }

    /// <summary>
    /// None and Undefined name no image; every other value is the key of one tile image.
    /// </summary>
    public enum ImagesEnum
    {
        None,
        Undefined,
        kachel_eigenerpc,
        kachel_welt,
        kachel_ol,
        kachel_ol_gray,
        kachel_or,
        kachel_or_gray,
        kachel_ul,
        kachel_ul_gray,
        kachel_ur,
        kachel_ur_gray,
        kachel_hor,
        kachel_hor_gray,
        singleXdisconnected,
        kachel_hotspot,
        kachel_router,
        kachel_router_303v,
        kachel_router_503v,
        kachel_router_700_701_721v,
        kachel_router_720v,
        kachel_router_900v,
        kachel_router_920v,
        kachel_router_921v,
        kachel_router_502v,
        kachel_router_700v,
        kachel_router_701v,
        kachel_router_721v,
        kachel_router_722v,
        kachel_router_723v,
        kachel_router_724v,
        AVMRouter_48_7170,
        AVMRouter_48_7270,
        kachel_router_avm_7390,
        Router_48_LTE,
        kachel_einwahlverbindung,
        kachel_pcproxy,
        kachel_connLAN,
        kachel_connLAN_gray,
        kachel_connWLAN,
        kachel_connWLAN_gray,
        kachel_connEinwahl,
        kachel_connNothing
    }
}
