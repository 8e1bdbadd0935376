/*
 * Turns the connections of one kind (dial-up, wired or wireless) and a set of outside facts about
 * router, gateway and online state into one LineContainerEnums for the diagram: the corners, the
 * wire segments, the middle device image, the labels and the back-wire state. A caller fills
 * Connections and the Extern* properties, then calls ExtractRouteInformation so that the
 * best-route flags are set, and then calls GenerateLine. GenerateLine sends the work to the
 * dial-up builder or to the wired/wireless builder, depending on ConnectionType. Both builders lay
 * out one connection differently from several, and both copy ExternIsDefaultRoute into the result.
 * The middle device is chosen from hotspot, proxy, known router, gateway identification and plain
 * wire, in that order.
 */
using System;
using System.Collections.Generic;
using MCommon.Helper;
using Fendavel.MInfraIS2.Info;
using MVShared.View.ValueConverter;

namespace MVShared.View.Helper
{
    /// <summary>
    /// The builders read every property only when GenerateLine runs. A result that was already
    /// returned does not change when properties are set later.
    /// </summary>
    public class ConnectionsContainer
    {
        #region Properties

        /// <summary>
        /// Picks the builder in GenerateLine and the number from GetLineNumber. NONE, UNDEFINED and
        /// any other value give a default, empty result.
        /// </summary>
        public ConnectionType                ConnectionType                        { get; set; }
        /// <summary>
        /// Count 1 gives the detailed layout and count above 1 gives the "Mehrere Verbindungen"
        /// layout. Count 0 gives a result where only IsDefaultRouteToInternet is set. Only element
        /// 0 supplies the texts.
        /// </summary>
        public List <CMIOB_Connection>       Connections                           { get; set; }
        /// <summary>
        /// Starts false. Only ExtractRouteInformation or the caller can set it to true, and nothing
        /// in this class clears it again.
        /// </summary>
        public bool                          HasBestRoute                          { get; set; }
        /// <summary>
        /// Read by the wired/wireless builder to choose the proxy image, and to stop the router's
        /// own online state from being used for the back wire.
        /// </summary>
        public bool                          HasBestProxyRoute                     { get; set; }

        /// <summary>
        /// Sets the back-wire state when there are several connections, and for a single wired or
        /// wireless line outside the router-with-DSL-WAN case. For a single dial-up line it counts
        /// only together with ExternIsDefaultRoute.
        /// </summary>
        public bool                          ExternOnlineState                     { get; set; }
        public bool                          ExternIsDefaultRoute                  { get; set; }
        /// <summary>
        /// When true, and no proxy route exists, the middle device is taken from ExternCMIOBRouter
        /// instead of the gateway data.
        /// </summary>
        public bool                          ExternIsConnectedToRouter             { get; set; }
        /// <summary>
        /// Together with ExternIsConnectedToRouter and no proxy route, makes the back wire follow
        /// ExternRouterOnlineState instead of ExternOnlineState.
        /// </summary>
        public bool                          ExternIsConnectedToRouterWithDSLWAN   { get; set; }
        public bool                          ExternRouterOnlineState               { get; set; }
        public String                        ExternDefaultGWIPAddress              { get; set; }
        /// <summary>
        /// Read only when there is no hotspot, no proxy route and no router connection. If it is
        /// non-null, gateway identification runs; if it is null, a plain wire is shown.
        /// </summary>
        public CMIOB_IPMac                   ExternDefaultGWIPMac                  { get; set; }
        /// <summary>
        /// May be null while ExternIsConnectedToRouter is true. In that case a generic Router image
        /// is shown and TextMiddle stays unset.
        /// </summary>
        public CMIOB_TR64Router              ExternCMIOBRouter                     { get; set; }
        public bool                          ExternContainsHotSpot                 { get; set; }
        /// <summary>
        /// When false, ExternWasEstablishedFromNMDate is ignored and no duration line is added.
        /// </summary>
        public bool                          ExternWasEstablishedFromNM            { get; set; }
        public DateTime                      ExternWasEstablishedFromNMDate        { get; set; }
        /// <summary>
        /// These devices are checked for specific models before the IPMacHelper checks run. If the
        /// array is null or empty, the UPnP checks are skipped.
        /// </summary>
        public CMIOB_UPnPDevice[]            ExternDefaultGWUPnPDevices            { get; set; }
        #endregion

        private LineContainerEnums _lastLine = new LineContainerEnums();

        /// <summary>
        /// Connections starts empty, so a new container gives no drawn line until connections are
        /// added. All the flags start false.
        /// </summary>
        public ConnectionsContainer (ConnectionType connType)
        {
            Connections     = new List <CMIOB_Connection>();
            HasBestRoute    = false;
            HasBestProxyRoute= false;
            ConnectionType  = connType;
            ExternOnlineState = false;
        }

        /// <summary>
        /// ORs the per-connection flags across the whole list. Call it after Connections is filled
        /// and before GenerateLine, because the wired/wireless builder reads HasBestProxyRoute. It
        /// only ever sets flags to true, so an empty list leaves them as they were.
        /// </summary>
        public void ExtractRouteInformation ()
        {
            foreach (CMIOB_Connection conn in Connections)
            {
                // A single connection with the flag set is enough to mark the whole container.
                if (conn.IsBestProxyRoute == true)
                    HasBestProxyRoute = true;

                if (conn.IsBestRoute == true)
                    HasBestRoute = true;
            }
        }

        /// <summary>
        /// Maps dial-up to 0, wired to 1 and wireless to 2. Every other type gives -1, which both
        /// builders treat as "no line" and answer with an empty result.
        /// </summary>
        public int GetLineNumber ()
        {
            int num = -1;

            switch (ConnectionType)
            {
                case Fendavel.MInfraIS2.Info.ConnectionType.ASK_DIAL_UP:
                    num = 0;
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.ASK_LAN:
                    num = 1;
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.ASK_WLAN:
                    num = 2;
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.NONE:
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.UNDEFINED:
                    break;


                default:
                    break;
            }
            return num;
        }

        /// <summary>
        /// True as soon as one connection exists. ConnectionType is not checked, so a NONE
        /// container that holds connections returns true, yet GenerateLine still returns an empty
        /// result for it.
        /// </summary>
        public bool CanProvideAValidLine ()
        {
            if (Connections.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Returns firstLine unchanged unless ExternWasEstablishedFromNM is set. If it is set, a
        /// second line is added. Example: "Office" becomes "Office\nVerbindungsdauer: " followed by
        /// the span string from DateTimeHelper and " h".
        /// </summary>
        private String AddSecondLineConnectionDuration (String firstLine, CMIOB_Connection connection)
        {
            String secondLine = firstLine;

            if (ExternWasEstablishedFromNM == true)
            {
                string connDuration = DateTimeHelper.GetDatespanToNowAsString(ExternWasEstablishedFromNMDate);
                // The newline places the duration on its own text line under the connection label.
                secondLine = firstLine + "\nVerbindungsdauer: " + connDuration + " h";
            }

            return secondLine;
        }


        /// <summary>
        /// Builds a dial-up line: corners LT and RT, all three wire segments connected, and a RAS
        /// device in the middle. Only the single-connection case sets the middle text.
        /// </summary>
        private LineContainerEnums GenerateRASLine ()
        {
            LineContainerEnums result = new LineContainerEnums();

            int lineNumber = GetLineNumber();

            // Lets an unmapped ConnectionType fall through to a default result before any
            // connection is read.
            if (lineNumber == -1)
                return result;

            if (Connections.Count == 1)
            {
                result.CornerFront = CornerType.LT;
                result.LineFront   = LineType.WireConnected;
                result.ConnectionType = ConnType.RAS;
                
                result.LineMiddle  = LineType.WireConnected;
                result.NetworkDevice = NetWorkDevType.RAS;
                result.LineBack    = LineType.WireConnected;

                // The entry name is the first text line, and the duration may be added below it on
                // the next line.
                result.TextConnectionTypeAndDuration = Connections [0].RASEntryName;
                result.TextConnectionTypeAndDuration = AddSecondLineConnectionDuration(result.TextConnectionTypeAndDuration, Connections[0]);
                result.TextMiddle = Connections[0].RASDeviceName;
                // A single dial-up line shows the back wire connected only when the machine is
                // online and this route is the default route. Example: online true and default
                // route false gives WireDisconnected.
                if (ExternOnlineState == true && ExternIsDefaultRoute == true)
                    result.LineBackState = LineType.WireConnected;
                else
                    result.LineBackState = LineType.WireDisconnected;

                result.CornerBack   = CornerType.RT;

            }
            else if (Connections.Count > 1)
            {
                // With several dial-up connections no middle text is set and the label is fixed.
                // The back wire depends on ExternOnlineState alone and ignores the default route.
                result.CornerFront = CornerType.LT;
                result.LineFront = LineType.WireConnected;
                result.ConnectionType = ConnType.RAS;

                result.LineMiddle  = LineType.WireConnected;
                result.NetworkDevice = NetWorkDevType.RAS;
                result.LineBack = LineType.WireConnected;
                if (ExternOnlineState == true)
                    result.LineBackState = LineType.WireConnected;
                else 
                    result.LineBackState = LineType.WireDisconnected;


                result.CornerBack = CornerType.RT;
                result.TextConnectionTypeAndDuration = "Mehrere Verbindungen";



                
            }

            // Set in every case, including an empty Connections list, so even an empty line
            // carries the default-route flag.
            result.IsDefaultRouteToInternet = ExternIsDefaultRoute;


            return result;
        }

        /// <summary>
        /// isWlan chooses the wireless corners LB and RB, or the wired endpoint images with "Dieser
        /// Computer" and "Internet". containsHotSpot counts only when isWlan is true.
        /// </summary>
        private LineContainerEnums GenerateLANorWLANLine (bool isWlan, bool containsHotSpot)
        {
            LineContainerEnums result = new LineContainerEnums();

            int lineNumber = GetLineNumber();

            if (lineNumber == -1)
                return result;

            if (Connections.Count == 1)
            {
                if (isWlan == true)
                {
                    // Wireless lines set corners and leave the endpoint images and texts at their
                    // LineContainerEnums defaults. Wired lines do the opposite.
                    result.CornerFront = CornerType.LB;
                    result.CornerBack  = CornerType.RB;
                    result.ConnectionType = ConnType.WLAN;
                }
                else
                {
                    result.ImageFront = StartEndpointType.LocalHost;
                    result.TextFront = "Dieser Computer";
                    result.ImageBack = StartEndpointType.Internet;
                    result.TextBack  = "Internet";
                    result.ConnectionType = ConnType.LAN;
                }
                result.LineFront = LineType.WireConnected  ;
                result.LineMiddle = LineType.WireConnected;

                // First match wins: hotspot (wireless only), proxy best route, router connection,
                // gateway IP/MAC data, plain wire. Example: a wireless hotspot line that also has
                // a proxy route still shows the hotspot.
                if (isWlan == true && containsHotSpot != false )
                {
                    result.NetworkDevice = NetWorkDevType.HotSpot;
                    result.TextMiddle = "HotSpot";
                }
                else if (HasBestProxyRoute == true)
                {
                    result.NetworkDevice = NetWorkDevType.Proxy;
                    result.TextMiddle = "Proxyserver";
                }
                else if (ExternIsConnectedToRouter == true)
                {
                    if (ExternCMIOBRouter != null)
                    {
                        // The label comes from the converter's name for the router type. If that
                        // is empty, Modelname is used, and then LocalIPAddr.
                        result.TextMiddle = ConverterNetworkDevice2RouterImageDescription.RouterModelType2Name(ExternCMIOBRouter.RouterType);
                        if (String.IsNullOrEmpty(result.TextMiddle) == true)
                        {
                            if (String.IsNullOrEmpty(ExternCMIOBRouter.Modelname) == false)
                                result.TextMiddle = ExternCMIOBRouter.Modelname;
                            else
                                result.TextMiddle = ExternCMIOBRouter.LocalIPAddr;
                        }

                        // The image depends only on RouterType, whichever label was chosen above.
                        result.NetworkDevice = GetNetworkDevice4RouterType(ExternCMIOBRouter.RouterType);
                    }
                    else
                    {
                        // A router flag without a router object gives a generic image and no
                        // middle text.
                        result.NetworkDevice = NetWorkDevType.Router;

                    }
                    
                }
                else if (ExternDefaultGWIPMac != null)
                {
                    // Records whether a UPnP model check has already set the device and text. If
                    // none has, the IPMacHelper fallback below runs.
                    bool isFritzBoxSpecialDevice = false;
                    if (ExternDefaultGWUPnPDevices != null && ExternDefaultGWUPnPDevices.Length > 0)
                    {
                        // The array is copied into a List because the UPnPDeviceHelper checks are
                        // called with a List.
                        List<CMIOB_UPnPDevice> deviceList = new List<CMIOB_UPnPDevice>(ExternDefaultGWUPnPDevices);
                        // The model checks run in this fixed order, and the first one that matches
                        // sets both the image and the name.
                        if (UPnPDeviceHelper.IsFritzBox7170(deviceList))
                        {
                            result.NetworkDevice = NetWorkDevType.FritzBox7170;
                            result.TextMiddle    = IPMacHelper.FritzBox7170Name;
                            isFritzBoxSpecialDevice = true;
                        }
                        else if (UPnPDeviceHelper.IsFritzBox3270(deviceList))
                        {
                            result.NetworkDevice = NetWorkDevType.FritzBox3270;
                            result.TextMiddle    = IPMacHelper.FritzBox3270Name;
                            isFritzBoxSpecialDevice = true;
                        }
                        else if (UPnPDeviceHelper.IsFritzBox3170(deviceList))
                        {
                            result.NetworkDevice = NetWorkDevType.FritzBox3170;
                            result.TextMiddle    = IPMacHelper.FritzBox3170Name;
                            isFritzBoxSpecialDevice = true;
                        }
                        else if (UPnPDeviceHelper.IsFritzBox7270(deviceList))
                        {
                            result.NetworkDevice = NetWorkDevType.FritzBox7270;
                            result.TextMiddle    = IPMacHelper.FritzBox7270Name;
                            isFritzBoxSpecialDevice = true;
                        }
                        else if (UPnPDeviceHelper.IsFritzBox7390(deviceList))
                        {
                            result.NetworkDevice = NetWorkDevType.FritzBox7390;
                            result.TextMiddle    = IPMacHelper.FritzBox7390Name;
                            isFritzBoxSpecialDevice = true;
                        }
                        else if (UPnPDeviceHelper.IsFritzBox3370(deviceList))
                        {
                            result.NetworkDevice = NetWorkDevType.FritzBox3370;
                            result.TextMiddle    = IPMacHelper.FritzBox3370Name;
                            isFritzBoxSpecialDevice = true;
                        }
                        else
                        {
                            isFritzBoxSpecialDevice = false;
                        }
                    }

                    // The fallback starts with the generic Router image, and only the LTE check
                    // changes it. The text is taken from the first of: the two IPMacHelper model
                    // names, NBName, DNSName, and finally IPAddress.
                    if (isFritzBoxSpecialDevice == false)
                    {
                        result.NetworkDevice = NetWorkDevType.Router;
                        if (IPMacHelper.IsFritzBox(ExternDefaultGWIPMac))
                        {
                            result.TextMiddle = IPMacHelper.FritzBoxName;
                        }
                        else if (IPMacHelper.IsSpeedportLTERouter(ExternDefaultGWIPMac))
                        {
                            // This branch replaces the generic Router image set just above.
                            result.NetworkDevice = NetWorkDevType.Router_LTE;
                            result.TextMiddle    = IPMacHelper.SpeedportLTERouterName;
                        }
                        else if (String.IsNullOrEmpty(ExternDefaultGWIPMac.NBName) == false)
                        {
                            result.TextMiddle = ExternDefaultGWIPMac.NBName;
                        }
                        else if (String.IsNullOrEmpty(ExternDefaultGWIPMac.DNSName) == false)
                        {
                            result.TextMiddle = ExternDefaultGWIPMac.DNSName;
                        }
                        else
                        {
                            result.TextMiddle = ExternDefaultGWIPMac.IPAddress;
                        }
                    }
                }
                else 
                { 
                    // Without any router or gateway data, the middle segment shows a plain wire
                    // and TextMiddle stays unset.
                    result.NetworkDevice = NetWorkDevType.WireConnected;
                }
                
				if( isWlan == true )
				{
                	// Wireless lines prefer the profile name and use the SSID when the profile is
                	// null or empty.
                	if( !String.IsNullOrEmpty(Connections[0].WLANProfile ) )
                    	result.TextConnectionTypeAndDuration = Connections[0].WLANProfile;
               		else
	                	result.TextConnectionTypeAndDuration = Connections[0].WLANSSID;
				}
				else
				{
					// Wired lines also read WLANSSID for their label.
					result.TextConnectionTypeAndDuration = Connections[0].WLANSSID;
                }
                // The duration is added after the label is chosen, so it always comes second.
                result.TextConnectionTypeAndDuration = AddSecondLineConnectionDuration(result.TextConnectionTypeAndDuration, Connections[0]);                

                result.LineBack   = LineType.WireConnected;
                // The back wire follows the router's own online state only when the machine is
                // behind a router with DSL WAN and has no proxy route. Example:
                // ExternRouterOnlineState false and ExternOnlineState true give WireDisconnected.
                if (ExternIsConnectedToRouter == true && HasBestProxyRoute == false && ExternIsConnectedToRouterWithDSLWAN == true)
                {
                    if (ExternRouterOnlineState == true)
                        result.LineBackState = LineType.WireConnected;
                    else 
                        result.LineBackState = LineType.WireDisconnected;
                }
                else
                {
                    if (ExternOnlineState == true)
                        result.LineBackState = LineType.WireConnected;
                    else
                        result.LineBackState = LineType.WireDisconnected;
                }

            }
            else if (Connections.Count > 1)
            {
                // Several connections reuse the single-connection corner or endpoint setup.
                // Router, proxy and gateway data are ignored: the middle is always a plain wire
                // and the label is fixed.
                if (isWlan == true)
                {
                    result.CornerFront = CornerType.LB;
                    result.CornerBack  = CornerType.RB;
                    result.ConnectionType = ConnType.WLAN;
                }
                else
                {
                    result.ImageFront = StartEndpointType.LocalHost;
                    result.ImageBack = StartEndpointType.Internet;
                    result.TextFront = "Dieser Computer";
                    result.TextBack  = "Internet";
                    result.ConnectionType = ConnType.LAN;

                }
                result.LineFront = LineType.WireConnected;
                result.LineMiddle = LineType.WireConnected;
                result.NetworkDevice = NetWorkDevType.WireConnected;
                result.LineBack = LineType.WireConnected;
                if (ExternOnlineState == true)
                    result.LineBackState = LineType.WireConnected;
                else 
                    result.LineBackState = LineType.WireDisconnected;
                
                result.TextConnectionTypeAndDuration = "Mehrere Verbindungen";




            }

            // Set for every outcome, as in the dial-up builder.
            result.IsDefaultRouteToInternet = ExternIsDefaultRoute;

            return result;

        }

        /// <summary>
        /// The public entry point. Each call builds a new result from the current properties. Types
        /// other than the three handled ones return a default LineContainerEnums.
        /// </summary>
        public LineContainerEnums GenerateLine ()
        {
            LineContainerEnums result = new LineContainerEnums ();
            switch (ConnectionType)
            {
                case Fendavel.MInfraIS2.Info.ConnectionType.ASK_DIAL_UP:
                    result = GenerateRASLine();
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.ASK_WLAN:
                    // Only wireless lines pass ExternContainsHotSpot on, so the hotspot image can
                    // appear only there.
                    result = GenerateLANorWLANLine(true, ExternContainsHotSpot);
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.ASK_LAN:
                    // For wired lines the hotspot flag is forced to false, so a hotspot never
                    // shows on a LAN line.
                    result = GenerateLANorWLANLine(false, false);
                    break;


                case Fendavel.MInfraIS2.Info.ConnectionType.NONE:
                    break;

                case Fendavel.MInfraIS2.Info.ConnectionType.UNDEFINED:
                    break;


                default:
                    break;
            }

            return result;

        }

        /// <summary>
        /// Maps a router type to the device image value. Unlisted types, and the unknown ones
        /// handled explicitly, get the generic Router set here. Several types share one value; for
        /// example, each pair that differs only by a _GI18N suffix maps to the same NetWorkDevType.
        /// </summary>
        private NetWorkDevType GetNetworkDevice4RouterType(InfoRouterType routerType)
        {
            // The starting value is what unlisted router types return through the empty default
            // branch.
            NetWorkDevType result = NetWorkDevType.Router;

            switch (routerType)
            {
                case InfoRouterType.FRITZ_Unknown:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_5140:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_3030:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_3130:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_7140_700:
                    result = NetWorkDevType.Router_700v;
                    break;

                case InfoRouterType.FRITZ_BOX_7140_701:
                    result = NetWorkDevType.Router_701v;
                    break;

                case InfoRouterType.FRITZ_BOX_7140_900:
                    result = NetWorkDevType.Router_900v;
                    break;

                case InfoRouterType.FRITZ_BOX_7141_900:
                    result = NetWorkDevType.Router_900v;
                    break;

                case InfoRouterType.FRITZ_BOX_7141_Unknown:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_7040_Unknown:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_5170:
                    result = NetWorkDevType.Router;
                    break;

                case InfoRouterType.FRITZ_BOX_7140_700_GI18N:
                    result = NetWorkDevType.Router_700v;
                    break;

                case InfoRouterType.FRITZ_BOX_7140_701_GI18N:
                    result = NetWorkDevType.Router_701v;
                    break;

                case InfoRouterType.FRITZ_BOX_7140_900_GI18N:
                    result = NetWorkDevType.Router_900v;
                    break;

                case InfoRouterType.FRITZ_BOX_7141_900_GI18N:
                    result = NetWorkDevType.Router_900v;
                    break;

                case InfoRouterType.FRITZ_BOX_7141_900_ONT_GI18N:
                    result = NetWorkDevType.Router_502v;
                    break;

                case InfoRouterType.FRITZ_BOX_7141_502_ONT_GI18N:
                    result = NetWorkDevType.Router_502v;
                    break;

                case InfoRouterType.FRITZ_BOX_7141_921_ONT_GI18N:
                    result = NetWorkDevType.Router_502v;
                    break;

                case InfoRouterType.FRITZ_BOX_7170_720V:
                    result = NetWorkDevType.Router_720v;
                    break;
                
                case InfoRouterType.FRITZ_BOX_7170_920V:
                    result = NetWorkDevType.Router_920v;
                    break;

                case InfoRouterType.FRITZ_BOX_7170_721V:
                    result = NetWorkDevType.Router_721v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_303V_GI18N:
                    result = NetWorkDevType.Router_303v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_303V:
                    result = NetWorkDevType.Router_303v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_503V_GI18N:
                    result = NetWorkDevType.Router_503v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_503V:
                    result = NetWorkDevType.Router_503v;
                    break;

                case InfoRouterType.FRITZ_BOX_7170_722V:
                    result = NetWorkDevType.Router_722v;
                    break;

                case InfoRouterType.FRITZ_BOX_7490_921:
                    result = NetWorkDevType.Router_502v;
                    break;

                case InfoRouterType.FRITZ_BOX_7490_921V:
                    result = NetWorkDevType.Router_921v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_503V_ONT_GI18N:
                    result = NetWorkDevType.Router_503v;
                    break;

                case InfoRouterType.FRITZ_BOX_7170_722V_GI18N:
                    result = NetWorkDevType.Router_722v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_722V_ONT_GI18N:
                    result = NetWorkDevType.Router_722v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_503V_ONT:
                    result = NetWorkDevType.Router_503v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_503V_ENTRY_ONLY_GI18N:
                    result = NetWorkDevType.Router_503v;
                    break;

                case InfoRouterType.FRITZ_BOX_7170_723V:
                    result = NetWorkDevType.Router_723v;
                    break;

                case InfoRouterType.FRITZ_BOX_7170_723V_GI18N:
                    result = NetWorkDevType.Router_723v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_724V:
                    result = NetWorkDevType.Router_724v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_724V_ONT:
                    result = NetWorkDevType.Router_724v;
                    break;

                case InfoRouterType.FRITZ_BOX_7270_724V_ONT_GI18N:
                    result = NetWorkDevType.Router_724v;
                    break;

                case InfoRouterType.FRITZ_BOX_7590_503V_GI18N:
                    result = NetWorkDevType.Router_502v;
                    break;

                case InfoRouterType.FRITZ_BOX_7590_503V:
                    result = NetWorkDevType.Router_502v;
                    break;

                case InfoRouterType.Speedport_Pro_720h:
                    result = NetWorkDevType.Router_720v;
                    break;

                default:
                    break;
            }
            return result;
        }

    }


}
