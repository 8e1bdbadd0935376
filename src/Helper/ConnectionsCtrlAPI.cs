/*
 * Turns one LineContainerEnums description into a LineContainerImagesStrings of tile images,
 * alignments and texts, and hands it to the wrapped VMConnectionCtrl for one of three rows,
 * numbered 0 to 2. SetSingleLineEnumsContainer is the single path for this. It picks endpoint or
 * corner images by row, then runs each set field through a private mapper that chooses the colored
 * or the _gray image from IsDefaultRouteToInternet. Reset pushes an empty container through that
 * same path for every row. The remaining members only forward online, clickable and
 * disconnect-overlay flags to the view model, so the class keeps no state beyond that reference.
 */
using System;
using MVShared.View.Controls;

namespace MVShared.View.Helper
{
    public class ConnectionsCtrlAPI
    {
        /// <summary>
        /// Every public member works through this view model. The constructor does not check it for
        /// null; with null, SetSingleLineEnumsContainer returns false through its catch, while the
        /// flag members throw NullReferenceException.
        /// </summary>
        private VMConnectionCtrl _vmConnectionsCtrl;
        
        public ConnectionsCtrlAPI(VMConnectionCtrl vmctrl)
        {
            this._vmConnectionsCtrl = vmctrl;
        }
        /// <summary>
        /// Returns true only when the view model accepts the built data. An index outside 0 to 2
        /// returns false before anything is built or sent, and an exception from the view model
        /// also leaves the result false. A null field of li leaves the matching data property as
        /// LineContainerImagesStrings initializes it, while the four texts are always copied.
        /// </summary>
        public bool SetSingleLineEnumsContainer(LineContainerEnums li, int index)
        {
            bool result = false;
            if (index < 0 || index > 2)
            {
                return result;
            }

            var data = new LineContainerImagesStrings();

            // Row 1 takes its end images from ImageFront and ImageBack and ignores CornerFront and
            // CornerBack; rows 0 and 2 do the reverse.
            if (index == 1) // line_1 hat hier etwas keine Bedeutung !!!, die Überschriebe vom ConnectionCtrl (oberes Rechteck (Start))
            {
                if (li.ImageFront.HasValue)
                {
                    switch (li.ImageFront.Value)
                    {
                        case StartEndpointType.LocalHost:
                            data.ImageFront = ImagesEnum.kachel_eigenerpc;
                            break;
                        case StartEndpointType.Internet:
                            data.ImageFront = ImagesEnum.kachel_welt;
                            break;
                        // A StartEndpointType value other than the two handled ones gives
                        // Undefined, whereas a null ImageFront leaves data.ImageFront untouched.
                        default:
                            // undefined
                            data.ImageFront = ImagesEnum.Undefined;
                            break;
                    }
                }

                if (li.ImageBack.HasValue)
                {
                    switch (li.ImageBack.Value)
                    {
                        case StartEndpointType.LocalHost:
                            data.ImageBack = ImagesEnum.kachel_eigenerpc;
                            break;
                        case StartEndpointType.Internet:
                            data.ImageBack = ImagesEnum.kachel_welt;
                            break;
                        default:
                            // undefined
                            data.ImageBack = ImagesEnum.Undefined;
                            break;
                    }
                }

            }
            else
            {
                // line 0 und 2 / enthalten nur eine Default
                if (li.CornerFront.HasValue)
                {
                    // Corner images follow the default-route flag: for example, CornerFront LT
                    // gives kachel_ol when IsDefaultRouteToInternet is true and kachel_ol_gray
                    // when it is false.
                    data.ImageFront = GetImagesEnumForCorner(li.CornerFront.Value, li.IsDefaultRouteToInternet);
                }

                if (li.CornerBack.HasValue)
                {
                    data.ImageBack = GetImagesEnumForCorner(li.CornerBack.Value, li.IsDefaultRouteToInternet);
                }
            }
            // All three line segments use the same mapper, so they share its rule that every
            // handled LineType gives the same horizontal tile.
            if (li.LineFront.HasValue)
            {
                data.LineFront = GetImagesEnumLineType(li.LineFront.Value, li.IsDefaultRouteToInternet);
            }

            if (li.LineMiddle.HasValue)
            {
                data.LineMiddle = GetImagesEnumLineType(li.LineMiddle.Value, li.IsDefaultRouteToInternet);
            }
            if (li.LineBack.HasValue)
            {
                data.LineBack = GetImagesEnumLineType(li.LineBack.Value, li.IsDefaultRouteToInternet);
            }

            if (li.ConnectionType.HasValue)
            {
                data.ConnectionType = GetImagesEnumConnectionDeviceType(li.ConnectionType.Value, li.IsDefaultRouteToInternet);
            }
            if (li.NetworkDevice.HasValue)
            {
                var nwd = li.NetworkDevice.Value;

                data.NetworkDevice = GetImagesEnumNetworkDeviceType(nwd, li.IsDefaultRouteToInternet);
                // Only the generic device kinds get an alignment here. Router_LTE and the
                // model-numbered router kinds match no case and keep data's default alignment.
                switch (nwd) 
                {
                    case NetWorkDevType.Router:
                    case NetWorkDevType.PPPoE:
                    case NetWorkDevType.RAS:
                    case NetWorkDevType.HotSpot:
                    case NetWorkDevType.Proxy:
                    case NetWorkDevType.WireConnected: //Ethernet-Connector
                        data.NetworkDeviceAlignment = ImageAlignment.CenterNoStretch;
                        break;
                    // ConnectionUp and ConnectionDown are drawn with corner tiles (kachel_ur and
                    // kachel_or), so they are pinned to the top left or bottom left instead of
                    // centered.
                    case NetWorkDevType.ConnectionUp:
                        data.NetworkDeviceAlignment = ImageAlignment.TopLeftNoStretch;
                        break;
                    case NetWorkDevType.ConnectionDown:
                        data.NetworkDeviceAlignment = ImageAlignment.BottomLeftNoStretch;
                        break;
                }
            }
            // LineBackState feeds two properties: the line tile, chosen by the flag, and an
            // overlay, chosen by the state alone. For example, WirelessDisconnected with the flag
            // true gives kachel_hor plus singleXdisconnected, while Wireless gives kachel_hor plus
            // None.
            if (li.LineBackState.HasValue)
            {
                data.LineBackState = GetImagesEnumLineType(li.LineBackState.Value, li.IsDefaultRouteToInternet);
                data.LineBackStateOverlayX = GetImagesConnectionState(li.LineBackState.Value);
            }
            // Texts are copied whether or not they are set, so a null text in li is passed on as
            // null rather than skipped.
            data.TextBack = li.TextBack;
            data.TextMiddle = li.TextMiddle;
            data.TextFront = li.TextFront;
            data.TextConnectionTypeAndDuration = li.TextConnectionTypeAndDuration;

            // Only the view model call is guarded; the mapping above runs outside the try.
            try
            {
                result = _vmConnectionsCtrl.SetSingleLineImagesStrings(data, index);
            }
            catch (Exception)
            {
    
            }

            return result;
        }

        /// <summary>
        /// Maps each of the four corners to its tile and picks the _gray variant when the row is
        /// not the default route. A CornerType outside the four gives Undefined.
        /// </summary>
        private ImagesEnum GetImagesEnumForCorner(CornerType corner, Boolean isDefaultRouteToInternet)
        {
            ImagesEnum result = ImagesEnum.Undefined;
            switch (corner)
            {
                case CornerType.LT:
                    if(isDefaultRouteToInternet){
                        result = ImagesEnum.kachel_ol;
                    }else{
                        result = ImagesEnum.kachel_ol_gray;
                    }
                    break;
                case CornerType.RT:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_or;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_or_gray;
                    }
                    break;
                case CornerType.LB:
                    if(isDefaultRouteToInternet){
                        result = ImagesEnum.kachel_ul;
                    }else{
                        result = ImagesEnum.kachel_ul_gray;
                    }
                    break;
                case CornerType.RB:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_ur;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_ur_gray;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Every handled LineType, wired or wireless, connected or not, gives kachel_hor or
        /// kachel_hor_gray. The line tile therefore never shows the link kind or a disconnection;
        /// the disconnection is shown only through GetImagesConnectionState. Other values give
        /// Undefined.
        /// </summary>
        private ImagesEnum GetImagesEnumLineType(LineType line, Boolean isDefaultRouteToInternet)
        {
            ImagesEnum result = ImagesEnum.Undefined;
            switch (line)
            {
                case LineType.WireConnected:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_hor;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_hor_gray;
                    }
                    break;
                case LineType.Wireless:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_hor;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_hor_gray;
                    }
                    break;
                case LineType.WirelessDisconnected:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_hor;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_hor_gray;
                    }
                    break;
                case LineType.WireDisconnected:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_hor;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_hor_gray;
                    }
                    break;
            }
            return result;
        }
         /// <summary>
         /// Ignores the default-route flag. The two disconnected types give the singleXdisconnected
         /// overlay, the two connected types give None, and anything else gives Undefined, so None
         /// and Undefined are distinct results.
         /// </summary>
         private ImagesEnum GetImagesConnectionState(LineType line)
        { 
            ImagesEnum result = ImagesEnum.Undefined;
            switch (line)
            {
                case LineType.WireConnected:
                    result = ImagesEnum.None;
                    break;
                case LineType.Wireless:
                    result = ImagesEnum.None;
                    break;
                case LineType.WirelessDisconnected:
                    result = ImagesEnum.singleXdisconnected;
                    break;
                case LineType.WireDisconnected:
                    result = ImagesEnum.singleXdisconnected;
                    break;
            }
            return result;
       }
        /// <summary>
        /// Device images mostly ignore the flag. Only ConnectionDown, ConnectionUp and
        /// WireConnected have gray variants, because they reuse corner and line tiles. Unlisted
        /// values give Undefined.
        /// </summary>
        private ImagesEnum GetImagesEnumNetworkDeviceType(NetWorkDevType type,Boolean isDefaultRouteToInternet)
        { 
            ImagesEnum result = ImagesEnum.Undefined;
            switch (type)
            {
                case NetWorkDevType.HotSpot:
                    result = ImagesEnum.kachel_hotspot;
                    break;
                case NetWorkDevType.Router:
                    result = ImagesEnum.kachel_router;
                    break;
                case NetWorkDevType.Router_303v:
                    result = ImagesEnum.kachel_router_303v;
                    break;
                case NetWorkDevType.Router_503v: 
                    result = ImagesEnum.kachel_router_503v;
                    break;
                case NetWorkDevType.Router_700_701_721v:
                    result = ImagesEnum.kachel_router_700_701_721v;
                    break;
                case NetWorkDevType.Router_720v:
                    result = ImagesEnum.kachel_router_720v;
                    break;
                case NetWorkDevType.Router_900v:
                    result = ImagesEnum.kachel_router_900v;
                    break;
                case NetWorkDevType.Router_920v:
                    result = ImagesEnum.kachel_router_920v;
                    break;
                case NetWorkDevType.Router_921v:
                    result = ImagesEnum.kachel_router_921v;
                    break;
                case NetWorkDevType.Router_502v:
                    result = ImagesEnum.kachel_router_502v;
                    break;
                case NetWorkDevType.Router_700v:
                    result = ImagesEnum.kachel_router_700v;
                    break;
                case NetWorkDevType.Router_701v:
                    result = ImagesEnum.kachel_router_701v;
                    break;
                case NetWorkDevType.Router_721v:
                    result = ImagesEnum.kachel_router_721v;
                    break;
                case NetWorkDevType.Router_722v:
                    result = ImagesEnum.kachel_router_722v;
                    break;
                case NetWorkDevType.Router_723v:
                    result = ImagesEnum.kachel_router_723v;
                    break;
                case NetWorkDevType.Router_724v:
                    result = ImagesEnum.kachel_router_724v;
                    break;
                // ACHTUNG !!! AVM -> hier umgeben von 7270 und 7170
                case NetWorkDevType.FritzBox3170:
                    result = ImagesEnum.AVMRouter_48_7170;
                    break;
                case NetWorkDevType.FritzBox3270:
                    result = ImagesEnum.AVMRouter_48_7270;
                    break;
                case NetWorkDevType.FritzBox7170:
                    result = ImagesEnum.AVMRouter_48_7170;
                    break;
                case NetWorkDevType.FritzBox7270:
                    result = ImagesEnum.AVMRouter_48_7270;
                    break;
                case NetWorkDevType.FritzBox7390:
                    result = ImagesEnum.kachel_router_avm_7390;
                    break;
                case NetWorkDevType.FritzBox3370:
                    result = ImagesEnum.kachel_router_avm_7390;
                    break;  
                case NetWorkDevType.Router_LTE:
                    result = ImagesEnum.Router_48_LTE;
                    break;

                // Some device kinds share an image with another kind, as PPPoE and RAS both do
                // here, so the tile alone does not identify the device.
                case NetWorkDevType.PPPoE:
                    result = ImagesEnum.kachel_einwahlverbindung;
                    break;
                case NetWorkDevType.RAS:
                    result = ImagesEnum.kachel_einwahlverbindung;
                    break;
                case NetWorkDevType.ConnectionDown:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_or;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_or_gray;
                    }
                    break;
                case NetWorkDevType.ConnectionUp:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_ur;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_ur_gray;
                    }
                    break;
                case NetWorkDevType.WireConnected:
                    if(isDefaultRouteToInternet){
                        result = ImagesEnum.kachel_hor;
                    }else{
                        result = ImagesEnum.kachel_hor_gray;
                    }
                    break;
                case NetWorkDevType.Proxy:
                    result = ImagesEnum.kachel_pcproxy;
                    break;
            }
            return result;
        }
        /// <summary>
        /// LAN and WLAN choose between the colored and the _gray tile by the flag. Nothing always
        /// gives kachel_connNothing whatever the flag, and unlisted values give Undefined.
        /// </summary>
        private ImagesEnum GetImagesEnumConnectionDeviceType(ConnType type, Boolean isDefaultRouteToInternet)
        {
            ImagesEnum result = ImagesEnum.Undefined;
            switch (type)
            {
                case ConnType.LAN:
                    if(isDefaultRouteToInternet){
                        result = ImagesEnum.kachel_connLAN;
                    }else{
                        result = ImagesEnum.kachel_connLAN_gray;
                    }
                    break;
                case ConnType.WLAN:
                    if(isDefaultRouteToInternet){
                        result = ImagesEnum.kachel_connWLAN;
                    }else{
                        result = ImagesEnum.kachel_connWLAN_gray;
                    }
                    break;
                case ConnType.RAS:
                    if (isDefaultRouteToInternet)
                    {
                        result = ImagesEnum.kachel_connEinwahl;
                    }
                    else
                    {
                        result = ImagesEnum.kachel_connLAN_gray;
                    }
                    break;
                case ConnType.Nothing:
                    result = ImagesEnum.kachel_connNothing;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Passes the nullable value through unchanged, so null reaches the view model as null.
        /// </summary>
        public void SetIsOnline(bool? isOnline)
        {
            _vmConnectionsCtrl.IsOnline.Value = isOnline;
        }
        /// <summary>
        /// One fresh container, with every nullable field and every text null, is sent to rows 0, 1
        /// and 2 in turn. SetSingleLineEnumsContainer only reads it, so sharing the instance has no
        /// effect on the rows. The three results are ignored, so a failed row goes unreported.
        /// </summary>
        public void Reset()
        {
            var defaultLineContainer = new LineContainerEnums();
            this.SetSingleLineEnumsContainer(defaultLineContainer, 0);
            this.SetSingleLineEnumsContainer(defaultLineContainer, 1);
            this.SetSingleLineEnumsContainer(defaultLineContainer, 2);
        }

        /// <summary>
        /// These properties keep no copy: each get and set goes straight to the matching view model
        /// value.
        /// </summary>
        public bool IsClickable
        {
            get { return _vmConnectionsCtrl.IsClickable.Value; }
            set { _vmConnectionsCtrl.IsClickable.Value=value; }
        }

        public bool IsLine2NetworkDeviceClickable
        {
            get { return _vmConnectionsCtrl.IsLine2NetworkDeviceClickable.Value; }
            set { _vmConnectionsCtrl.IsLine2NetworkDeviceClickable.Value = value; }
        }
        
        
        /// <summary>
        /// There is one overlay flag per row, numbered 0 to 2 like the index of
        /// SetSingleLineEnumsContainer. These flags are set apart from the overlay chosen by
        /// LineBackState.
        /// </summary>
        public bool IsLine0DisconnectOverlayEnabled
        {
            get { return _vmConnectionsCtrl.IsLine0DisconnectOverlayEnabled.Value; }
            set { _vmConnectionsCtrl.IsLine0DisconnectOverlayEnabled.Value = value; }
        }
        
        public bool IsLine1DisconnectOverlayEnabled
        {
            get { return _vmConnectionsCtrl.IsLine1DisconnectOverlayEnabled.Value; }
            set { _vmConnectionsCtrl.IsLine1DisconnectOverlayEnabled.Value = value; }
        }
        
        public bool IsLine2DisconnectOverlayEnabled
        {
            get { return _vmConnectionsCtrl.IsLine2DisconnectOverlayEnabled.Value; }
            set { _vmConnectionsCtrl.IsLine2DisconnectOverlayEnabled.Value = value; }
        }
    }
}
