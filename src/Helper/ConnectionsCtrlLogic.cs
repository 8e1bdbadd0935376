/*
 * Turns a snapshot of network connections into up to three display lines for a connection status
 * control. AnalyzeConnectionsAndDisplay is the only entry point. It resets the per-run state and
 * sorts signaled, active connections into RAS, WLAN, LAN and router containers. It then lets each
 * container extract route data, attaches connection times, gateway and router details, picks one
 * default route, and builds the lines it hands to the ConnectionsCtrlAPI. The containers, slot
 * assignments and counters stay in fields until the next run, so the GetLastAnalysis accessors
 * report on the most recent call; before any call they return null containers, zero counts and
 * false.
 */
using System.Runtime.CompilerServices;
using Fendavel.MInfraIS2.Info;
using System.Collections.Generic;
using Common;
using System;
using Fendavel.Types;
using System.Windows;
using MCommon;


namespace MVShared.View.Helper
{
    /// <summary>
    /// Each call to AnalyzeConnectionsAndDisplay overwrites every field below, so values read
    /// through the accessors always belong to the latest run.
    /// </summary>
    public class ConnectionsCtrlLogic
    {
        /// <summary>
        /// One container per connection kind, recreated on every analysis; _connrouter is built
        /// with CONN_VPN and collects the visible router connections.
        /// </summary>
        private ConnectionsContainer _connlan;
        private ConnectionsContainer _connwlan;
        private ConnectionsContainer _connras;
        private ConnectionsContainer _connrouter;
        /// <summary>
        /// Which container backs display slots 0, 1 and 2; a slot stays null when it is unused or
        /// holds a line built here, such as the plain local-host-to-Internet line.
        /// </summary>
        private ConnectionsContainer _refToContainerOfLine0 = null;
        private ConnectionsContainer _refToContainerOfLine1 = null;
        private ConnectionsContainer _refToContainerOfLine2 = null;

        /// <summary>
        /// Line descriptions for slot 0 (RAS), slot 1 (middle: LAN, a sole line or a built line)
        /// and slot 2 (WLAN); only non-null ones are sent to the control.
        /// </summary>
        private LineContainerEnums _lineToSet0 = null;
        private LineContainerEnums _lineToSet1 = null;
        private LineContainerEnums _lineToSet2 = null;
        /// <summary>
        /// Front text for every line that starts at the local computer and is built or reshaped
        /// here.
        /// </summary>
        public string _nameForLocalComputer;

        /// <summary>
        /// Results of the last run, returned by the GetLastAnalysis accessors.
        /// </summary>
        private bool _lastAnalysisIsOnline = false;
        private int _lastAnalysisConnectionCount = 0;
        private int _lastAnalysisWLANConnectionCount = 0;
        private int _lastAnalysisRASConnectionCount = 0;
        
        /// <summary>
        /// Must run first in every analysis: it clears the slot assignments and gives each kind a
        /// fresh, empty container, so connections from an earlier run cannot carry into this one.
        /// </summary>
        private void ResetFieldsForNewConnectionsAnalysis()
        {
            this._refToContainerOfLine0 = null;
            this._refToContainerOfLine1 = null;
            this._refToContainerOfLine2 = null;

            this._lineToSet0 = null;
            this._lineToSet1 = null;
            this._lineToSet2 = null;

            this._connlan = new ConnectionsContainer(ConnectionType.CONN_LAN);
            this._connwlan = new ConnectionsContainer(ConnectionType.CONN_WLAN);
            this._connras = new ConnectionsContainer(ConnectionType.CONN_RAS);
            this._connrouter = new ConnectionsContainer(ConnectionType.CONN_VPN);
        }
        

        /// <summary>
        /// Acts only when the container holds exactly one connection. It looks up that connection's
        /// adapter by WLANorRtrDeviceID and takes the first IPv4 default gateway. It resolves the
        /// gateway's MAC as seen from that adapter and, if a MAC is known, stores the UPnP devices
        /// found for it. With zero or several connections the gateway fields stay untouched, so
        /// router matching later finds no gateway address.
        /// </summary>
        private void SetGatewayInformationToConnectionsContainer(ref ConnectionsContainer _conncontainer, MCommon.MInfraISClientInfoMain misMain)
        {
            /*Handle LAN answer*/
            if (_conncontainer.Connections.Count == 1)
            {
                CMIOB_Adapter WLANorRtrAdapter = misMain.GetAdapter4ID(_conncontainer.Connections[0].WLANorRtrDeviceID, true);
                if ((WLANorRtrAdapter != null) && (WLANorRtrAdapter.DefaultIPGatewayIPv4 != null) && (WLANorRtrAdapter.DefaultIPGatewayIPv4.Length > 0))
                {
                    // Only the first of possibly several gateways is used; the Length > 0 check
                    // keeps index 0 valid.
                    _conncontainer.ExternDefaultGWIPAddress = WLANorRtrAdapter.DefaultIPGatewayIPv4[0];
                    _conncontainer.ExternDefaultGWIPMac = misMain.GetSignaledVisibleIPMac4DeviceIDAndIP(WLANorRtrAdapter.DeviceID, WLANorRtrAdapter.DefaultIPGatewayIPv4[0]);
                    if (_conncontainer.ExternDefaultGWIPMac != null)
                    {
                        CMIOB_TR64Router defGWRouter;
                        CMIOB_UPnPDevice[] defGWUPnP;
                        // The router object returned for the MAC is discarded here; routers are
                        // matched to containers by IP address in
                        // MatchRouter2LANorWLANConnectionContainer.
                        misMain.GetAdditionalObjects4IPMac(_conncontainer.ExternDefaultGWIPMac, out defGWRouter, out defGWUPnP);
                        _conncontainer.ExternDefaultGWUPnPDevices = defGWUPnP;
                    }
                }
            }
        }

        /// <summary>
        /// Marks a LAN or WLAN container as connected to a router when, for some connection, two
        /// things hold. One of the router's adapter references, visible on that adapter, names the
        /// connection's device ID, and the container's gateway address equals the router's
        /// LocalIPAddr. Example: a WLAN connection on device X and a router listing X as visible
        /// with LocalIPAddr equal to the gateway set the router fields; a matching device with a
        /// different gateway sets nothing. If several routers match, the last one in the list wins.
        /// </summary>
        private void MatchRouter2LANorWLANConnectionContainer(ref ConnectionsContainer conncontainer, List<CMIOB_TR64Router> activeTR64Router)
        {
            foreach (CMIOB_TR64Router rt in activeTR64Router)
            {
                foreach (CMIOB_Connection tconn in conncontainer.Connections)
                {
                    // Reset for each connection, so a device match for one connection does not
                    // carry over to the next.
                    bool maybeEqual = false;
                    if ((rt.Adapter_RefList != null) && (rt.Adapter_RefList.adapters != null))
                    {
                        foreach (Adapter_Ref ar in rt.Adapter_RefList.adapters)
                        {
                            if ((ar.IPMacVisibilityOnAdapter == Fendavel.MInfraIS2.Info.Visibility.Visible) && (tconn.WLANorRtrDeviceID != null) && (ar.DeviceIDAdapterLastSeen_Ref != null) && (tconn.WLANorRtrDeviceID == ar.DeviceIDAdapterLastSeen_Ref))
                            {
                                maybeEqual = true;
                            }
                        }
                    }

                    // The gateway check uses the container-wide address, which
                    // SetGatewayInformationToConnectionsContainer must have filled beforehand.
                    if ((maybeEqual == true) && (conncontainer.ExternDefaultGWIPAddress != null) && (conncontainer.ExternDefaultGWIPAddress == rt.LocalIPAddr))
                    {
                        conncontainer.ExternIsConnectedToRouterWithDSLWAN = MCommon.TR064RouterHelper.IsRouterUsingDSLWAN(rt);
                        conncontainer.ExternRouterOnlineState = rt.IsWANConnected;
                        conncontainer.ExternIsConnectedToRouter = true;
                        conncontainer.ExternCMIOBRouter = rt;
                    }
                }
            }
        }

        /// <summary>
        /// Marks at most one container as the default route, by priority. First comes a RAS
        /// container that can provide a valid line, then the first container in list order with the
        /// best proxy route, then the first with the best route. The list order RAS, WLAN, router,
        /// LAN set by the caller decides ties. If nothing qualifies, no container is marked.
        /// </summary>
        private void FindTheDefaultRoute(List<ConnectionsContainer> connContainer)
        {
            bool foundRoute = false;
            /*This should not be neccessary because a RAS route can only be the default route for internet.*/
            if (this._connras.CanProvideAValidLine())
            {
                this._connras.ExternIsDefaultRoute = true;
                foundRoute = true;
            }

            if (foundRoute == false)
            {
                /*Besten Proxyroute suchen.*/
                foreach (ConnectionsContainer connCont in connContainer)
                {
                    if (connCont.HasBestProxyRoute == true)
                    {
                        connCont.ExternIsDefaultRoute = true;
                        foundRoute = true;
                        // Stopping here keeps the default-route flag on the first match only.
                        break;
                    }
                }
            }

            if (foundRoute == false)
            {
                foreach (ConnectionsContainer connCont in connContainer)
                {
                    if (connCont.HasBestRoute == true)
                    {
                        connCont.ExternIsDefaultRoute = true;
                        foundRoute = true;
                        break;
                    }
                }
            }
        }


        /*Wird zuerst LAN zu den Leitungen hinzugefügt, ist die Mittlere Leitung besetzt.
         Das heißt Nachfolgend wird WLAN vor LAN gesetzt, wenn WLAN noch eine Lücke hatte.          
         _lineToSet0 = RAS
         _lineToSet1 = LAN/Netzwerkdevice bzw. immer wenn es eine online state gibt
         _lineToSet2 = WLAN + Ggf. Router.*/
        private void CreateLinesFromContainersForTheControl(bool isOnline)
        {
            // Layout rules: with no valid line, slot 1 gets a built local-host-to-Internet wire,
            // drawn with a disconnected back segment when offline. With RAS and WLAN but no LAN,
            // slot 1 gets a bare host-to-Internet line, with RAS in slot 0 and WLAN in slot 2.
            // With one RAS or WLAN line alone, that line moves to slot 1 with host and Internet
            // endpoints. Otherwise RAS goes to 0, LAN to 1 and WLAN to 2.
            bool linesAdded = false;
            bool lanAdded = false;
            // Counts the valid RAS, WLAN and LAN lines, from 0 to 3; together with lanAdded it
            // selects the layout below.
            int lineCount = 0;

            LineContainerEnums rasLine = null;
            LineContainerEnums lanLine = null;
            LineContainerEnums wlanLine = null;
            if (this._connras.CanProvideAValidLine() == true)
            {
                rasLine = this._connras.GenerateLine();
                linesAdded = true;
                lineCount++;
            }
            if (this._connwlan.CanProvideAValidLine() == true)
            {
                wlanLine = this._connwlan.GenerateLine();
                linesAdded = true;
                lineCount++;
            }

            /*Generiere LAN Verbindung*/
            if (this._connlan.CanProvideAValidLine() == true)
            {
                lanLine = this._connlan.GenerateLine();
                linesAdded = true;
                lanAdded = true;
                lineCount++;
            }

            if (linesAdded == false)
            {
                if (isOnline == true)
                {
                    // Nothing valid but the online probe succeeded: a plain connected
                    // host-to-Internet wire marked as the default route.
                    LineContainerEnums lineA = new LineContainerEnums();
                    lineA.ImageFront = StartEndpointType.LocalHost;
                    lineA.TextFront = _nameForLocalComputer;
                    lineA.LineFront = LineType.WireConnected;
                    lineA.ConnectionType = ConnType.Nothing;
                    lineA.LineMiddle = LineType.WireConnected;
                    lineA.NetworkDevice = NetWorkDevType.WireConnected;
                    lineA.LineBack = LineType.WireConnected;
                    lineA.ImageBack = StartEndpointType.Internet;
                    lineA.TextBack = "Internet";
                    lineA.IsDefaultRouteToInternet = true;
                    this._lineToSet1 = lineA;
                }
                else
                {

                    LineContainerEnums lineA = new LineContainerEnums();
                    lineA.ImageFront = StartEndpointType.LocalHost;
                    lineA.TextFront = _nameForLocalComputer;
                    lineA.LineFront = LineType.WireConnected;
                    lineA.ConnectionType = ConnType.Nothing;
                    lineA.LineMiddle = LineType.WireConnected;
                    lineA.NetworkDevice = NetWorkDevType.WireConnected;
                    lineA.LineBack = LineType.WireConnected;
                    // The only difference from the online branch: the back segment is shown
                    // disconnected.
                    lineA.LineBackState = LineType.WireDisconnected;
                    lineA.ImageBack = StartEndpointType.Internet;
                    lineA.TextBack = "Internet";
                    lineA.IsDefaultRouteToInternet = true;
                    this._lineToSet1 = lineA;
                }

                lanAdded = true;
            }
            else if ((lanAdded == false) && (lineCount == 2))
            {
                // Reached only when both RAS and WLAN are valid and LAN is not. The middle slot
                // gets only endpoint images and texts, and RAS and WLAN sit above and below it.
                LineContainerEnums lineA = new LineContainerEnums();
                lineA.ImageFront = StartEndpointType.LocalHost;
                lineA.TextFront = _nameForLocalComputer;
                lineA.ImageBack = StartEndpointType.Internet;
                lineA.TextBack = "Internet";
                this._lineToSet1 = lineA;

                if (rasLine != null)
                {
                    this._lineToSet0 = rasLine;
                    this._refToContainerOfLine0 = this._connras;
                }
                if (wlanLine != null)
                {
                    this._lineToSet2 = wlanLine;
                    this._refToContainerOfLine2 = this._connwlan;
                }
            }
            else if ((lineCount == 1) && (lanAdded == false))
            {
                // Exactly one of RAS or WLAN is valid here, because lineCount is 1, so at most one
                // of the two assignments takes effect.
                LineContainerEnums tline = null;
                if (rasLine != null)
                {
                    tline = rasLine;
                    this._refToContainerOfLine1 = this._connras;
                }
                if (wlanLine != null)
                {
                    tline = wlanLine;
                    this._refToContainerOfLine1 = this._connwlan;
                }

                if (tline != null)
                {
                    tline.ImageFront = StartEndpointType.LocalHost;
                    tline.TextFront = _nameForLocalComputer;
                    tline.ImageBack = StartEndpointType.Internet;
                    tline.TextBack = "Internet";
                    // Corner settings from GenerateLine are cleared, so this line carries only its
                    // own endpoints.
                    tline.CornerFront = null;
                    tline.CornerBack = null;
                    this._lineToSet1 = tline;
                }
                /*Line Added => all actions done*/
            }
            else
            {
                // Covers all three lines, or LAN together with one other. Each generated line
                // keeps its fixed slot, so LAN plus WLAN fills slots 1 and 2 and leaves slot 0
                // empty.
                if (rasLine != null)
                {
                    this._lineToSet0 = rasLine;
                    this._refToContainerOfLine0 = this._connras;
                }
                if (wlanLine != null)
                {
                    this._lineToSet2 = wlanLine;
                    this._refToContainerOfLine2 = this._connwlan;
                }
                if (lanLine != null)
                {
                    this._lineToSet1 = lanLine;
                    this._refToContainerOfLine1 = this._connlan;
                }
            }
        }

        /// <summary>
        /// Acts only when the container has exactly one connection and mConnections is not null.
        /// Every entry that compares equal to that connection marks it as established from NM and
        /// copies its Established time, so with several matches the last one's time remains.
        /// </summary>
        private void MatchConnectedTime(ConnectionsContainer container, MCommon.Container.MConnection[] mConnections)
        {
            if (container.Connections.Count != 1)
            {
                return;
            }

            if (mConnections == null)
            {
                return;
            }

            foreach (MCommon.Container.MConnection mcon in mConnections)
            {
                if (mcon.CompareToCMIOB_Connection(container.Connections[0]))
                {
                    container.ExternWasEstablishedFromNM = true;
                    container.ExternWasEstablishedFromNMDate = mcon.Established;
                }
            }
        }

        /// <summary>
        /// Single entry point; read the accessors only after it returns. When defaultInetConnection
        /// is not null, only the connection with the same ID enters a container, although an
        /// online-state entry still sets the online flags. connections is enumerated directly, so
        /// it must not be null.
        /// </summary>
        public void AnalyzeConnectionsAndDisplay(CMIOB_Connection[] connections, MCommon.MInfraISClientInfoMain misMain, MCommon.Container.MConnection[] mConnections, ConnectionsCtrlAPI connCtrlApi, string nameForLocalComputer, CMIOB_Connection defaultInetConnection)     
        {
            ResetFieldsForNewConnectionsAnalysis();
            this._nameForLocalComputer = nameForLocalComputer;

            // Only routers whose Visibility is Visible take part in router matching.
            CMIOB_TR64Router[] routers = misMain.GetTR64RouterObjects();
            List<CMIOB_TR64Router> visibleRouters = new List<CMIOB_TR64Router>();
            if (routers != null)
            {
                foreach (CMIOB_TR64Router rt in routers)
                {
                    if (rt.Visibility == Fendavel.MInfraIS2.Info.Visibility.Visible)
                    {
                        visibleRouters.Add(rt);
                    }
                }
            }
            routers = null;

            bool onlinestate = false;
            int connectionCount = 0;

            // A connection counts only if it is signaled and active for its kind: RAS connected,
            // WLAN connected or authenticating, LAN adapter connected, VPN always. Unknown and any
            // other kinds are skipped by continue.
            foreach (CMIOB_Connection c in connections)
            {
                if (c.isSignaled == true)
                {
                    switch (c.eConnectionType)
                    {
                        case ConnectionType.CONN_UNKNOWN:
                            continue;
                        case ConnectionType.CONN_RAS:
                            if (c.RASConnected == false)
                            {
                                continue;
                            }
                            break;
                        case ConnectionType.CONN_WLAN:
                            if ((c.WLANConnectedState != WlanConnectionState.WLAN_STATE_CONNECTED) && (c.WLANConnectedState != WlanConnectionState.WLAN_STATE_AUTHENTICATING))
                            {
                                continue;
                            }
                            break;
                        case ConnectionType.CONN_LAN:
                            if (c.LanAdapterState != AdapterStateValues.CONNECTED)
                            {
                                continue;
                            }
                            break;
                        case ConnectionType.CONN_VPN:
                            break;
                        case ConnectionType.CONN_ONLINESTATE:
                            // The online-state entry marks every container and the overall result
                            // as online. It then reaches the ID filter but matches none of the add
                            // branches, so it never joins a container.
                            if ((c.bHttpINetAvailable == true) && (c.RtrSerialnumber_Key == "OnlineState"))
                            {
                                this._connras.ExternOnlineState = true;
                                this._connwlan.ExternOnlineState = true;
                                this._connrouter.ExternOnlineState = true;
                                this._connlan.ExternOnlineState = true;
                                onlinestate = true;
                            }
                            break;
                        default:
                            continue;
                    }

                    // With defaultInetConnection null every active connection is kept; otherwise
                    // only the one whose ID equals it.
                    if ((defaultInetConnection == null) || object.Equals(c.ID, defaultInetConnection.ID))
                    {
                        if (c.eConnectionType == ConnectionType.CONN_RAS)
                        {
                            this._connras.Connections.Add(c);
                            connectionCount++;
                        }
                        else if (c.eConnectionType == ConnectionType.CONN_WLAN)
                        {
                            CMIOB_WLanBssid bssid = misMain.GetWLanBssid4Bssid(c.WLANBSSID_Key);
                            if(bssid != null)
                            {
                                // The hotspot flag is only ever set to true, so one hotspot among
                                // several WLAN connections marks the whole container.
                                if(bssid.IsHotspot == true)
                                {
                                    this._connwlan.ExternContainsHotSpot = bssid.IsHotspot;
                                }
                            }

                            this._connwlan.Connections.Add(c);
                            connectionCount++;
                        }
                        else if (c.eConnectionType == ConnectionType.CONN_VPN)
                        {
                            // Visible router connections join _connrouter but are not added to
                            // connectionCount.
                            if (c.RtrVisibile == true)
                            {
                                this._connrouter.Connections.Add(c);
                            }
                        }
                        else if (c.eConnectionType == ConnectionType.CONN_LAN)
                        {
                            this._connlan.Connections.Add(c);
                            connectionCount++;
                        }
                    }
                }
            }

            // Add all to a List and call analysis methods individually.
            List<ConnectionsContainer> containers = new List<ConnectionsContainer>();
            containers.Add(this._connras);
            containers.Add(this._connwlan);
            containers.Add(this._connrouter);
            containers.Add(this._connlan);

            // Every container extracts its route data and gets its connection time before the
            // gateway, router and default-route steps below.
            foreach (ConnectionsContainer conCont in containers)
            {
                conCont.ExtractRouteInformation();
                MatchConnectedTime(conCont, mConnections);
            }

            // Gateway data must exist before router matching, which compares the gateway address
            // with each router's LocalIPAddr; the RAS and router containers get neither step.
            SetGatewayInformationToConnectionsContainer(ref _connlan, misMain);
            SetGatewayInformationToConnectionsContainer(ref _connwlan, misMain);
            if (visibleRouters.Count > 0)
            {
                MatchRouter2LANorWLANConnectionContainer(ref _connlan, visibleRouters);
                MatchRouter2LANorWLANConnectionContainer(ref _connwlan, visibleRouters);
            }

            // Runs after route extraction and router matching, so the default-route flag is set on
            // the containers before the lines are built.
            FindTheDefaultRoute(containers);

            // The control is reset before the new lines are built and handed to it.
            connCtrlApi.Reset();
            this.CreateLinesFromContainersForTheControl(onlinestate);

            // When LAN and WLAN each hold one connection, neither has the best proxy route, and
            // both lead to the same router ID, the slot 2 line is cut down to a "connection up"
            // device. It loses its back line, middle text and back corner, and its device is not
            // clickable. In every other case the slot 2 device stays clickable.
            if (((this._connlan.ExternCMIOBRouter != null) && this._connwlan.ExternCMIOBRouter != null) && object.Equals(this._connlan.ExternCMIOBRouter.ID, this._connwlan.ExternCMIOBRouter.ID)
                && ((this._connlan.HasBestProxyRoute == false) && (this._connwlan.HasBestProxyRoute == false))
                && this._connlan.Connections.Count == 1 && this._connwlan.Connections.Count == 1)
            {
                if (this._lineToSet2 != null)
                {
                this._lineToSet2.NetworkDevice = NetWorkDevType.ConnectionUp;
                this._lineToSet2.LineBack = null;
                this._lineToSet2.LineBackState = null;
                this._lineToSet2.TextMiddle = null;
                this._lineToSet2.CornerBack = null;
                    connCtrlApi.IsLine2NetworkDeviceClickable = false;
                }
                else
                {
                    connCtrlApi.IsLine2NetworkDeviceClickable = true;
                }
            }
            else
            {
                connCtrlApi.IsLine2NetworkDeviceClickable = true;
            }

            connCtrlApi.SetIsOnline(onlinestate);

           
                // Only filled slots are sent to the control; empty slots get nothing after the
                // Reset above.
                if (this._lineToSet0 != null)
                {
                    connCtrlApi.SetSingleLineEnumsContainer(this._lineToSet0, 0);
                }
                if (this._lineToSet1 != null)
                {
                    connCtrlApi.SetSingleLineEnumsContainer(this._lineToSet1, 1);
                }
                if (this._lineToSet2 != null)
                {
                    connCtrlApi.SetSingleLineEnumsContainer(this._lineToSet2, 2);
                }
            
            // Stored for the accessors; connectionCount covers RAS, WLAN and LAN connections but
            // not router connections.
            this._lastAnalysisIsOnline = onlinestate;
            this._lastAnalysisConnectionCount = connectionCount;
            this._lastAnalysisWLANConnectionCount = this._connwlan.Connections.Count;
            this._lastAnalysisRASConnectionCount = this._connras.Connections.Count;
        }

        public bool GetLastAnalysisIsOnline()
        {
            return this._lastAnalysisIsOnline;
        }
        public int GetLastAnalysisConnectionCount()
        {
            return this._lastAnalysisConnectionCount;
        }
        public int GetLastAnalysisWLANConnectionCount()
        {
            return this._lastAnalysisWLANConnectionCount;
        }
        public int GetLastAnalysisRASConnectionCount()
        {
            return this._lastAnalysisRASConnectionCount;
        }

        /// <summary>
        /// Return the container objects of the last analysis themselves, which are null before the
        /// first analysis.
        /// </summary>
        public ConnectionsContainer GetLastAnalysisRasConnectionsContainer()
        {
            return this._connras;
        }
        public ConnectionsContainer GetLastAnalysisWLANConnectionsContainer()
        {
            return this._connwlan;
        }

        /// <summary>
        /// Slot containers are null where a slot was unused or holds a line built here instead of a
        /// container's line.
        /// </summary>
        public ConnectionsContainer GetLastAnalysisLine0ConnectionsContainer()
        {
            return this._refToContainerOfLine0;
        }
        public ConnectionsContainer GetLastAnalysisLine1ConnectionsContainer()
        {
            return this._refToContainerOfLine1;
        }
        public ConnectionsContainer GetLastAnalysisLine2ConnectionsContainer()
        {
            return this._refToContainerOfLine2;
        }
    }
}
