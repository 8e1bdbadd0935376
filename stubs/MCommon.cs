/*
 * Stand-in for the MCommon client library of the info service, which can't be had here. The
 * client's snapshot is filled by its caller; the lookups search that data, and the helpers decide
 * from the objects they are handed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendavel.MInfraIS2.Info;

namespace MCommon
{
    /// <summary>
    /// The client's snapshot of what the service reported.
    /// </summary>
    public class MInfraISClientInfoMain
    {
        public List<CMIOB_Adapter> Adapters { get; } = new List<CMIOB_Adapter>();
        public List<CMIOB_IPMac> IPMacs { get; } = new List<CMIOB_IPMac>();
        public List<CMIOB_TR64Router> TR64Routers { get; } = new List<CMIOB_TR64Router>();
        public List<CMIOB_UPnPDevice> UPnPDevices { get; } = new List<CMIOB_UPnPDevice>();
        public List<CMIOB_WLanBssid> WLanBssids { get; } = new List<CMIOB_WLanBssid>();

        public CMIOB_Adapter GetAdapter4ID(string deviceId, bool onlySignaled)
        {
            return Adapters.FirstOrDefault(a => a.DeviceID == deviceId && (!onlySignaled || a.isSignaled));
        }

        public CMIOB_IPMac GetSignaledVisibleIPMac4DeviceIDAndIP(string deviceId, string ip)
        {
            return IPMacs.FirstOrDefault(m => m.isSignaled && m.Visibility == Visibility.Visible
                && m.DeviceIDAdapterLastSeen == deviceId && m.IPAddress == ip);
        }

        public void GetAdditionalObjects4IPMac(CMIOB_IPMac ipMac, out CMIOB_TR64Router router, out CMIOB_UPnPDevice[] upnpDevices)
        {
            router = TR64Routers.FirstOrDefault(r => r.LocalIPAddr == ipMac.IPAddress);
            upnpDevices = UPnPDevices.Where(d => d.IPAddress == ipMac.IPAddress).ToArray();
        }

        public CMIOB_TR64Router[] GetTR64RouterObjects()
        {
            return TR64Routers.ToArray();
        }

        public CMIOB_WLanBssid GetWLanBssid4Bssid(string bssidKey)
        {
            return WLanBssids.FirstOrDefault(b => b.Bssid_Key == bssidKey);
        }
    }

    public static class TR064RouterHelper
    {
        public static bool IsRouterUsingDSLWAN(CMIOB_TR64Router router)
        {
            return string.Equals(router.WANAccessType, "DSL", StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace MCommon.Container
{
    /// <summary>
    /// A connection as the client recorded it, with the time it was established.
    /// </summary>
    public class MConnection
    {
        public string ID { get; set; }
        public DateTime Established { get; set; }

        public bool CompareToCMIOB_Connection(CMIOB_Connection connection)
        {
            return connection != null && ID == connection.ID;
        }
    }
}

namespace MCommon.Helper
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The time from then to now as hours and minutes, for example "2:05".
        /// </summary>
        public static string GetDatespanToNowAsString(DateTime then)
        {
            TimeSpan span = DateTime.Now - then;
            return string.Format("{0}:{1:00}", (int)span.TotalHours, span.Minutes);
        }
    }

    /// <summary>
    /// Names a gateway from what the IP/MAC entry itself holds: its names and its MAC's vendor.
    /// </summary>
    public static class IPMacHelper
    {
        public const string FritzBoxName = "FRITZ!Box";
        public const string FritzBox7170Name = "FRITZ!Box Fon WLAN 7170";
        public const string FritzBox3270Name = "FRITZ!Box WLAN 3270";
        public const string FritzBox3170Name = "FRITZ!Box WLAN 3170";
        public const string FritzBox7270Name = "FRITZ!Box Fon WLAN 7270";
        public const string FritzBox7390Name = "FRITZ!Box Fon WLAN 7390";
        public const string FritzBox3370Name = "FRITZ!Box WLAN 3370";
        public const string SpeedportLTERouterName = "Speedport LTE";

        // Vendor prefixes (OUI) of the FRITZ!Box maker's network cards.
        private static readonly string[] FritzBoxMacPrefixes = { "00040E", "00150C", "001C4A", "001F3F", "0024FE", "BC0543", "C02506" };

        public static bool IsFritzBox(CMIOB_IPMac ipMac)
        {
            if (NameContains(ipMac, "fritz"))
                return true;
            string mac = (ipMac.MACAddress ?? "").Replace(":", "").Replace("-", "").ToUpperInvariant();
            return mac.Length >= 6 && FritzBoxMacPrefixes.Contains(mac.Substring(0, 6));
        }

        public static bool IsSpeedportLTERouter(CMIOB_IPMac ipMac)
        {
            return NameContains(ipMac, "speedport") && NameContains(ipMac, "lte");
        }

        private static bool NameContains(CMIOB_IPMac ipMac, string part)
        {
            return (ipMac.DNSName ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0
                || (ipMac.NBName ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>
    /// Tells FRITZ!Box models apart by the model data of their UPnP descriptions.
    /// </summary>
    public static class UPnPDeviceHelper
    {
        public static bool IsFritzBox7170(List<CMIOB_UPnPDevice> devices) { return NamesFritzBoxModel(devices, "7170"); }
        public static bool IsFritzBox3270(List<CMIOB_UPnPDevice> devices) { return NamesFritzBoxModel(devices, "3270"); }
        public static bool IsFritzBox3170(List<CMIOB_UPnPDevice> devices) { return NamesFritzBoxModel(devices, "3170"); }
        public static bool IsFritzBox7270(List<CMIOB_UPnPDevice> devices) { return NamesFritzBoxModel(devices, "7270"); }
        public static bool IsFritzBox7390(List<CMIOB_UPnPDevice> devices) { return NamesFritzBoxModel(devices, "7390"); }
        public static bool IsFritzBox3370(List<CMIOB_UPnPDevice> devices) { return NamesFritzBoxModel(devices, "3370"); }

        private static bool NamesFritzBoxModel(List<CMIOB_UPnPDevice> devices, string model)
        {
            return devices.Any(d => d.ModelName != null
                && d.ModelName.IndexOf("FRITZ!Box", StringComparison.OrdinalIgnoreCase) >= 0
                && (d.ModelName.Split(' ').Contains(model) || d.ModelNumber == model));
        }
    }
}
