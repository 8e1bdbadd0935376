/*
 * Pins the LineContainerEnums that ConnectionsContainer builds for wired, wireless and dial-up
 * rows, and the route flags behind them. Each test fills a container through the Container helper,
 * sets the Extern* inputs, then calls Line, which extracts route information before generating.
 * Later asserts in a test often call GenerateLine alone, so they still see the flags from the
 * first extraction. Whole lines are compared with Assert.Equal against freshly built values, so
 * every field left out of an initializer must keep its default.
 */
using System;
using Fendavel.MInfraIS2.Info;
using MVShared.View.Helper;
using Xunit;

public class ConnectionsContainerTests
{
    /// <summary>
    /// Adds count connections with IDs c0, c1 and so on. All of them carry the same RAS names, WLAN
    /// profile and SSID, so any kind of line has texts to check. A count of 0 gives an empty
    /// container.
    /// </summary>
    static ConnectionsContainer Container(ConnectionType type, int count = 1)
    {
        var c = new ConnectionsContainer(type);
        for (int i = 0; i < count; i++)
            c.Connections.Add(new CMIOB_Connection { ID = "c" + i, RASEntryName = "Mobile", RASDeviceName = "Modem", WLANProfile = "Home", WLANSSID = "HomeNet" });
        return c;
    }

    /// <summary>
    /// The order matters: route flags must be extracted before GenerateLine reads them.
    /// </summary>
    static LineContainerEnums Line(ConnectionsContainer c)
    {
        c.ExtractRouteInformation();
        return c.GenerateLine();
    }

    /// <summary>
    /// Gives a one-connection ASK_LAN container with no router set. Its middle device can then come
    /// only from the default gateway's IP/MAC entry and its UPnP descriptions.
    /// </summary>
    static ConnectionsContainer Gateway(CMIOB_IPMac gw, params CMIOB_UPnPDevice[] upnp)
    {
        var c = Container(ConnectionType.ASK_LAN);
        c.ExternDefaultGWIPMac = gw;
        c.ExternDefaultGWUPnPDevices = upnp;
        return c;
    }

    [Fact]
    public void WiredLineRunsFromThisComputerToTheInternet()
    {
        var c = Container(ConnectionType.ASK_LAN);
        c.ExternOnlineState = true;
        c.ExternIsDefaultRoute = true;

        // The wired line sets no corners. The wireless line gets LB/RB and the dial-up line LT/RT,
        // matching the line numbers 1, 2 and 0 that GetLineNumber returns.
        var expected = new LineContainerEnums
        {
            ImageFront = StartEndpointType.LocalHost, TextFront = "Dieser Computer",
            ImageBack = StartEndpointType.Internet, TextBack = "Internet",
            ConnectionType = ConnType.LAN, TextConnectionTypeAndDuration = "HomeNet",
            LineFront = LineType.WireConnected, LineMiddle = LineType.WireConnected, LineBack = LineType.WireConnected,
            NetworkDevice = NetWorkDevType.WireConnected, LineBackState = LineType.WireConnected,
            IsDefaultRouteToInternet = true
        };
        Assert.Equal(expected, Line(c));
        Assert.Equal(1, c.GetLineNumber());
    }

    [Fact]
    public void WirelessLineHasBottomCornersAndTheProfileName()
    {
        // No online or default-route flag is set here. So LineBackState is WireDisconnected while
        // the three drawn wires stay WireConnected.
        var c = Container(ConnectionType.ASK_WLAN);

        var expected = new LineContainerEnums
        {
            CornerFront = CornerType.LB, CornerBack = CornerType.RB,
            ConnectionType = ConnType.WLAN, TextConnectionTypeAndDuration = "Home",
            LineFront = LineType.WireConnected, LineMiddle = LineType.WireConnected, LineBack = LineType.WireConnected,
            NetworkDevice = NetWorkDevType.WireConnected, LineBackState = LineType.WireDisconnected
        };
        Assert.Equal(expected, Line(c));
        Assert.Equal(2, c.GetLineNumber());

        // With an empty profile the text falls back to the SSID.
        c.Connections[0].WLANProfile = "";
        Assert.Equal("HomeNet", c.GenerateLine().TextConnectionTypeAndDuration);
    }

    [Fact]
    public void DialUpLineHasTopCornersAndTheEntryAndDeviceNames()
    {
        var c = Container(ConnectionType.ASK_DIAL_UP);
        c.ExternOnlineState = true;
        c.ExternIsDefaultRoute = true;

        // The entry name goes into the type text and the device name under the RAS middle device.
        var expected = new LineContainerEnums
        {
            CornerFront = CornerType.LT, CornerBack = CornerType.RT,
            ConnectionType = ConnType.RAS, TextConnectionTypeAndDuration = "Mobile", TextMiddle = "Modem",
            LineFront = LineType.WireConnected, LineMiddle = LineType.WireConnected, LineBack = LineType.WireConnected,
            NetworkDevice = NetWorkDevType.RAS, LineBackState = LineType.WireConnected,
            IsDefaultRouteToInternet = true
        };
        Assert.Equal(expected, Line(c));
        Assert.Equal(0, c.GetLineNumber());
    }

    [Fact]
    public void ContainersMadeAsTheLogicMakesThemBuildTheSameLines()
    {
        // The ASK_* members have the same values as the CONN_* members, so each pair builds one
        // and the same container.
        Assert.Equal(Line(Container(ConnectionType.ASK_LAN)), Line(Container(ConnectionType.CONN_LAN)));
        Assert.Equal(Line(Container(ConnectionType.ASK_WLAN)), Line(Container(ConnectionType.CONN_WLAN)));
        Assert.Equal(Line(Container(ConnectionType.ASK_DIAL_UP)), Line(Container(ConnectionType.CONN_RAS)));
    }

    [Fact]
    public void MiddleDeviceIsHotspotThenProxyThenRouterThenGatewayThenWire()
    {
        // All four middle-device sources are set at once, then removed one at a time to show the
        // order in which they win.
        var c = Container(ConnectionType.ASK_WLAN);
        c.Connections[0].IsBestProxyRoute = true;
        c.ExternContainsHotSpot = true;
        c.ExternIsConnectedToRouter = true;
        c.ExternDefaultGWIPMac = new CMIOB_IPMac { IPAddress = "10.0.0.1" };
        var line = Line(c);
        Assert.Equal((NetWorkDevType?)NetWorkDevType.HotSpot, line.NetworkDevice);
        Assert.Equal("HotSpot", line.TextMiddle);

        // The kind is changed on the same container without extracting again, so HasBestProxyRoute
        // still holds the value from the first extraction.
        c.ConnectionType = ConnectionType.ASK_LAN; // a wired line never shows the hotspot
        line = c.GenerateLine();
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Proxy, line.NetworkDevice);
        Assert.Equal("Proxyserver", line.TextMiddle);

        // HasBestProxyRoute can be set directly, which turns the proxy case off without touching
        // the connection.
        c.HasBestProxyRoute = false;
        line = c.GenerateLine();
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router, line.NetworkDevice);
        // With the router flag set but no ExternCMIOBRouter object, the Router image has no label.
        Assert.Null(line.TextMiddle);

        c.ExternIsConnectedToRouter = false;
        line = c.GenerateLine();
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router, line.NetworkDevice);
        // Without the router flag, the gateway entry gives a plain Router image. Its label is the
        // address, since the entry holds no names.
        Assert.Equal("10.0.0.1", line.TextMiddle);

        c.ExternDefaultGWIPMac = null;
        Assert.Equal((NetWorkDevType?)NetWorkDevType.WireConnected, c.GenerateLine().NetworkDevice);
    }

    [Fact]
    public void RouterLabelFallsBackFromModelTypeToModelnameToAddress()
    {
        var c = Container(ConnectionType.ASK_LAN);
        // Worked trace: FRITZ_BOX_5140 gives "FRITZ!Box 5140" through RouterModelType2Name.
        // FRITZ_Unknown gives null there, so Modelname "Box" is used. With Modelname null as well,
        // only the address is left.
        var router = new CMIOB_TR64Router { RouterType = InfoRouterType.FRITZ_BOX_5140, Modelname = "Box", LocalIPAddr = "192.168.1.1" };
        c.ExternIsConnectedToRouter = true;
        c.ExternCMIOBRouter = router;
        Assert.Equal("FRITZ!Box 5140", Line(c).TextMiddle);

        router.RouterType = InfoRouterType.FRITZ_Unknown;
        Assert.Equal("Box", c.GenerateLine().TextMiddle);

        router.Modelname = null;
        Assert.Equal("192.168.1.1", c.GenerateLine().TextMiddle);
    }

    [Fact]
    public void RouterImageFollowsTheRouterType()
    {
        var c = Container(ConnectionType.ASK_LAN);
        // The ONT GI18N 724V variant gets the same 724v image as its base type. An *_Unknown type
        // falls back to the generic Router image.
        var router = new CMIOB_TR64Router { RouterType = InfoRouterType.FRITZ_BOX_7270_724V_ONT_GI18N };
        c.ExternIsConnectedToRouter = true;
        c.ExternCMIOBRouter = router;
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router_724v, Line(c).NetworkDevice);

        router.RouterType = InfoRouterType.FRITZ_BOX_7141_Unknown;
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router, c.GenerateLine().NetworkDevice);
    }

    [Fact]
    public void UPnPModelsAreCheckedBeforeTheGatewayNames()
    {
        // The NetBIOS name contains "fritz", so IPMacHelper.IsFritzBox holds for this entry, and
        // the UPnP descriptions then name the model.
        var gw = new CMIOB_IPMac { NBName = "FRITZ-BOX", IPAddress = "192.168.178.1" };
        var line = Line(Gateway(gw, new CMIOB_UPnPDevice { ModelName = "FRITZ!Box Fon WLAN 7390" }));
        Assert.Equal((NetWorkDevType?)NetWorkDevType.FritzBox7390, line.NetworkDevice);
        Assert.Equal(MCommon.Helper.IPMacHelper.FritzBox7390Name, line.TextMiddle);

        // When one description names 7170 and another names 3270, 7170 wins. The model checks
        // therefore run in a fixed order, with 7170 ahead of 3270.
        line = Line(Gateway(gw, new CMIOB_UPnPDevice { ModelName = "FRITZ!Box Fon WLAN 7170" }, new CMIOB_UPnPDevice { ModelName = "FRITZ!Box WLAN 3270" }));
        Assert.Equal((NetWorkDevType?)NetWorkDevType.FritzBox7170, line.NetworkDevice);

        // A description that names no FRITZ!Box model leaves the generic Router image with the
        // plain FRITZ!Box label.
        line = Line(Gateway(gw, new CMIOB_UPnPDevice { ModelName = "MediaServer" }));
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router, line.NetworkDevice);
        Assert.Equal(MCommon.Helper.IPMacHelper.FritzBoxName, line.TextMiddle);
    }

    [Fact]
    public void GatewayNameComesFromTheLteCheckThenNetBiosThenDnsThenAddress()
    {
        // The LTE check needs both "speedport" and "lte" in a name. NBName holds both, so the LTE
        // router wins over showing the names.
        var gw = new CMIOB_IPMac { NBName = "SPEEDPORT-LTE", DNSName = "gw.lan", IPAddress = "192.168.2.1" };
        var line = Line(Gateway(gw));
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router_LTE, line.NetworkDevice);
        Assert.Equal(MCommon.Helper.IPMacHelper.SpeedportLTERouterName, line.TextMiddle);

        // GATEWAY names no LTE router, so the NetBIOS name is shown. With it null, the DNS name is
        // used; an empty DNS name counts as missing and falls through to the address.
        gw.NBName = "GATEWAY";
        line = Line(Gateway(gw));
        Assert.Equal((NetWorkDevType?)NetWorkDevType.Router, line.NetworkDevice);
        Assert.Equal("GATEWAY", line.TextMiddle);

        gw.NBName = null;
        Assert.Equal("gw.lan", Line(Gateway(gw)).TextMiddle);

        gw.DNSName = "";
        Assert.Equal("192.168.2.1", Line(Gateway(gw)).TextMiddle);
    }

    [Fact]
    public void BackWireFollowsTheDslRouterUnlessAProxyRouteExists()
    {
        // A DSL router that is offline cuts the back wire even though the computer is online. A
        // non-DSL router leaves it connected, and so does a proxy route, which is checked ahead of
        // the DSL router.
        var c = Container(ConnectionType.ASK_LAN);
        c.ExternIsConnectedToRouter = true;
        c.ExternIsConnectedToRouterWithDSLWAN = true;
        c.ExternRouterOnlineState = false;
        c.ExternOnlineState = true;
        Assert.Equal((LineType?)LineType.WireDisconnected, Line(c).LineBackState);

        c.ExternIsConnectedToRouterWithDSLWAN = false;
        Assert.Equal((LineType?)LineType.WireConnected, c.GenerateLine().LineBackState);

        c.ExternIsConnectedToRouterWithDSLWAN = true;
        c.HasBestProxyRoute = true;
        Assert.Equal((LineType?)LineType.WireConnected, c.GenerateLine().LineBackState);
    }

    [Fact]
    public void DialUpBackWireNeedsOnlineAndTheDefaultRoute()
    {
        // Online alone, or the default route alone, leaves the dial-up back wire disconnected;
        // only both together connect it.
        var c = Container(ConnectionType.ASK_DIAL_UP);
        c.ExternOnlineState = true;
        Assert.Equal((LineType?)LineType.WireDisconnected, Line(c).LineBackState);

        c.ExternOnlineState = false;
        c.ExternIsDefaultRoute = true;
        Assert.Equal((LineType?)LineType.WireDisconnected, c.GenerateLine().LineBackState);
    }

    [Fact]
    public void SeveralConnectionsShowAPlainWireAndTheOnlineState()
    {
        // With two or more connections, the tests expect: the type text is fixed, no device label
        // is shown, and the middle device is a plain wire. The back wire follows ExternOnlineState
        // even though ExternRouterOnlineState is left false on a DSL router.
        var lan = Container(ConnectionType.ASK_LAN, 2);
        lan.ExternIsConnectedToRouter = true;
        lan.ExternIsConnectedToRouterWithDSLWAN = true;
        lan.ExternOnlineState = true;
        var line = Line(lan);
        Assert.Equal("Mehrere Verbindungen", line.TextConnectionTypeAndDuration);
        Assert.Equal((NetWorkDevType?)NetWorkDevType.WireConnected, line.NetworkDevice);
        Assert.Equal((LineType?)LineType.WireConnected, line.LineBackState);
        Assert.Null(line.TextMiddle);

        var ras = Container(ConnectionType.ASK_DIAL_UP, 3);
        ras.ExternOnlineState = true;
        line = Line(ras);
        Assert.Equal("Mehrere Verbindungen", line.TextConnectionTypeAndDuration);
        Assert.Equal((LineType?)LineType.WireConnected, line.LineBackState);
        Assert.Null(line.TextMiddle);
    }

    [Fact]
    public void DurationIsAddedAsASecondLineOnlyWhenEstablishedFromNM()
    {
        var c = Container(ConnectionType.ASK_DIAL_UP);
        // Hours are truncated and minutes padded to two digits, so 125 min 30 s gives "2:05". The
        // date is ignored until ExternWasEstablishedFromNM is set.
        c.ExternWasEstablishedFromNMDate = DateTime.Now.AddMinutes(-125).AddSeconds(-30);
        Assert.Equal("Mobile", Line(c).TextConnectionTypeAndDuration);

        c.ExternWasEstablishedFromNM = true;
        Assert.Equal("Mobile\nVerbindungsdauer: 2:05 h", c.GenerateLine().TextConnectionTypeAndDuration);
    }

    [Fact]
    public void TypesWithoutALineGiveNumberMinusOneAndAnEmptyLine()
    {
        // These kinds have no row: the line number is -1 and the line is all defaults.
        // IsDefaultRouteToInternet stays false even with the default route set.
        foreach (var type in new[] { ConnectionType.NONE, ConnectionType.UNDEFINED, ConnectionType.CONN_VPN })
        {
            var c = Container(type);
            c.ExternIsDefaultRoute = true;
            Assert.Equal(-1, c.GetLineNumber());
            Assert.Equal(new LineContainerEnums(), Line(c));
        }
    }

    [Fact]
    public void RouteFlagsAreOredAcrossConnectionsAndNeverCleared()
    {
        // Two connections without any best route still count as able to give a line. The route
        // flags are ORed over all connections, so one flagged connection is enough.
        var c = Container(ConnectionType.ASK_LAN, 2);
        Assert.True(c.CanProvideAValidLine());
        c.Connections[1].IsBestRoute = true;
        c.ExtractRouteInformation();
        Assert.True(c.HasBestRoute);
        Assert.False(c.HasBestProxyRoute);

        // Clearing the list and extracting again keeps HasBestRoute true, because extraction only
        // ever sets flags. CanProvideAValidLine turns false once there are no connections.
        c.Connections.Clear();
        c.ExtractRouteInformation();
        Assert.True(c.HasBestRoute);
        Assert.False(c.CanProvideAValidLine());

        // An empty container gives an all-default line, except IsDefaultRouteToInternet, which
        // follows ExternIsDefaultRoute.
        var empty = Container(ConnectionType.ASK_LAN, 0);
        empty.ExternIsDefaultRoute = true;
        Assert.Equal(new LineContainerEnums { IsDefaultRouteToInternet = true }, Line(empty));
    }
}
