/*
 * Gives the readable model name of a router type, which ConnectionsContainer shows under the
 * router image. Types that name no model give null, so the caller falls back to the router's own
 * Modelname and then to its address. It uses no WPF type, so ConnectionsContainer runs without it.
 */
using Fendavel.MInfraIS2.Info;

namespace MVShared.View.ValueConverter
{
    /// <summary>
    /// The class holds no state. Its one static method is called with a router's RouterType and
    /// turns it into the label shown under the router image.
    /// </summary>
    public class ConverterNetworkDevice2RouterImageDescription
    {
        /// <summary>
        /// A type with a V number gives the name of that model, for example "Speedport W 720V" for
        /// FRITZ_BOX_7170_720V. FRITZ_Unknown, the *_Unknown types and unlisted types give null.
        /// </summary>
        public static string RouterModelType2Name(InfoRouterType routerType)
        {
            // The result stays null unless a case below sets it. So FRITZ_Unknown,
            // FRITZ_BOX_7040_Unknown and FRITZ_BOX_7141_Unknown, which no case names, give null.
            string result = null;

            switch (routerType)
            {
                // The four plain FRITZ!Box types are labelled with their own model number. From
                // the Speedport cases on, the label follows the V number in the member name, not
                // the leading box number.
                case InfoRouterType.FRITZ_BOX_5140:
                    result = "FRITZ!Box 5140";
                    break;

                case InfoRouterType.FRITZ_BOX_3030:
                    result = "FRITZ!Box 3030";
                    break;

                case InfoRouterType.FRITZ_BOX_3130:
                    result = "FRITZ!Box 3130";
                    break;

                case InfoRouterType.FRITZ_BOX_5170:
                    result = "FRITZ!Box 5170";
                    break;

                // Cases are grouped, and each GI18N, ONT or ENTRY_ONLY variant shares the label of
                // its base type. A new variant of a model needs one more case label in the
                // matching group, or it falls to default and gives null.
                case InfoRouterType.FRITZ_BOX_7270_303V:
                case InfoRouterType.FRITZ_BOX_7270_303V_GI18N:
                    result = "Speedport W 303V";
                    break;

                case InfoRouterType.FRITZ_BOX_7141_502_ONT_GI18N:
                    result = "Speedport W 502V";
                    break;

                case InfoRouterType.FRITZ_BOX_7270_503V:
                case InfoRouterType.FRITZ_BOX_7270_503V_GI18N:
                case InfoRouterType.FRITZ_BOX_7270_503V_ONT:
                case InfoRouterType.FRITZ_BOX_7270_503V_ONT_GI18N:
                case InfoRouterType.FRITZ_BOX_7270_503V_ENTRY_ONLY_GI18N:
                // The 7590 types carry 503V in their names and get the 503V label. Likewise the
                // 7490 types further down get 921V, so only the V number decides the label.
                case InfoRouterType.FRITZ_BOX_7590_503V:
                case InfoRouterType.FRITZ_BOX_7590_503V_GI18N:
                    result = "Speedport W 503V";
                    break;

                // The 700 and 701 members have no V in their names, yet their labels still end in
                // V.
                case InfoRouterType.FRITZ_BOX_7140_700:
                case InfoRouterType.FRITZ_BOX_7140_700_GI18N:
                    result = "Speedport W 700V";
                    break;

                case InfoRouterType.FRITZ_BOX_7140_701:
                case InfoRouterType.FRITZ_BOX_7140_701_GI18N:
                    result = "Speedport W 701V";
                    break;

                case InfoRouterType.FRITZ_BOX_7170_720V:
                    result = "Speedport W 720V";
                    break;

                case InfoRouterType.FRITZ_BOX_7170_721V:
                    result = "Speedport W 721V";
                    break;

                // FRITZ_BOX_7270_722V_ONT_GI18N is grouped with the 7170 types because its V
                // number is 722.
                case InfoRouterType.FRITZ_BOX_7170_722V:
                case InfoRouterType.FRITZ_BOX_7170_722V_GI18N:
                case InfoRouterType.FRITZ_BOX_7270_722V_ONT_GI18N:
                    result = "Speedport W 722V";
                    break;

                case InfoRouterType.FRITZ_BOX_7170_723V:
                case InfoRouterType.FRITZ_BOX_7170_723V_GI18N:
                    result = "Speedport W 723V";
                    break;

                case InfoRouterType.FRITZ_BOX_7270_724V:
                case InfoRouterType.FRITZ_BOX_7270_724V_ONT:
                case InfoRouterType.FRITZ_BOX_7270_724V_ONT_GI18N:
                    result = "Speedport W 724V";
                    break;

                // The 7140 and 7141 boxes with 900 all map to the single 900V label.
                case InfoRouterType.FRITZ_BOX_7140_900:
                case InfoRouterType.FRITZ_BOX_7141_900:
                case InfoRouterType.FRITZ_BOX_7140_900_GI18N:
                case InfoRouterType.FRITZ_BOX_7141_900_GI18N:
                case InfoRouterType.FRITZ_BOX_7141_900_ONT_GI18N:
                    result = "Speedport W 900V";
                    break;

                case InfoRouterType.FRITZ_BOX_7170_920V:
                    result = "Speedport W 920V";
                    break;

                case InfoRouterType.FRITZ_BOX_7141_921_ONT_GI18N:
                case InfoRouterType.FRITZ_BOX_7490_921:
                case InfoRouterType.FRITZ_BOX_7490_921V:
                    result = "Speedport W 921V";
                    break;

                // Speedport_Pro_720h gets a label with no V number, so its 720h is not read as the
                // 720V case above.
                case InfoRouterType.Speedport_Pro_720h:
                    result = "Speedport Pro";
                    break;

                // Any value outside the listed cases leaves result null, including an integer cast
                // to InfoRouterType that no member names.
                default:
                    break;
            }
            return result;
        }
    }
}
