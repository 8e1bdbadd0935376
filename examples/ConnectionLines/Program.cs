/*
 * Builds the three diagram lines as ConnectionsCtrlLogic fills their containers: a wired
 * connection behind a TR-064 router, a wireless connection at a hotspot and a dial-up connection
 * with a connection time, and prints each line.
 */
using System;
using Common;
using Fendavel.MInfraIS2.Info;
using Fendavel.Types;
using MVShared.View.Helper;

// The wired container gets one signaled LAN connection that is the best route, plus the router
// facts that ConnectionsContainer reads through its Extern* properties.
var lan = new ConnectionsContainer(ConnectionType.CONN_LAN);
lan.Connections.Add(new CMIOB_Connection { ID = "lan0", isSignaled = true, eConnectionType = ConnectionType.CONN_LAN, LanAdapterState = AdapterStateValues.CONNECTED, IsBestRoute = true });
lan.ExternIsConnectedToRouter = true;
lan.ExternCMIOBRouter = new CMIOB_TR64Router { ID = "rt0", RouterType = InfoRouterType.FRITZ_BOX_7170_720V, LocalIPAddr = "192.168.178.1", WANAccessType = "DSL", IsWANConnected = true };
// This must come after the router is set, because IsRouterUsingDSLWAN reads WANAccessType from the
// object it is handed. It compares that value with "DSL", ignoring case, so this router gives
// true.
lan.ExternIsConnectedToRouterWithDSLWAN = MCommon.TR064RouterHelper.IsRouterUsingDSLWAN(lan.ExternCMIOBRouter);
lan.ExternRouterOnlineState = lan.ExternCMIOBRouter.IsWANConnected;
lan.ExternIsDefaultRoute = true;

var wlan = new ConnectionsContainer(ConnectionType.CONN_WLAN);
wlan.Connections.Add(new CMIOB_Connection { ID = "wlan0", isSignaled = true, eConnectionType = ConnectionType.CONN_WLAN, WLANConnectedState = WlanConnectionState.WLAN_STATE_CONNECTED, WLANSSID = "Station Cafe" });
wlan.ExternContainsHotSpot = true;
wlan.ExternOnlineState = true;

var ras = new ConnectionsContainer(ConnectionType.CONN_RAS);
ras.Connections.Add(new CMIOB_Connection { ID = "ras0", isSignaled = true, eConnectionType = ConnectionType.CONN_RAS, RASConnected = true, RASEntryName = "Mobile", RASDeviceName = "Modem" });
ras.ExternWasEstablishedFromNM = true;
// The start time is 125 minutes back, so the dial-up line shows a connection time of "2:05". The
// tests show the time is added only because ExternWasEstablishedFromNM is set.
ras.ExternWasEstablishedFromNMDate = DateTime.Now.AddMinutes(-125);

foreach (var (name, container) in new[] { ("Wired", lan), ("Wireless", wlan), ("Dial-up", ras) })
{
    // ExtractRouteInformation runs before GenerateLine, as in the tests, so the route flags come
    // from the connections added above.
    container.ExtractRouteInformation();
    Console.WriteLine("== " + name + " line ==");
    Console.WriteLine(container.GenerateLine().ToString());
}
