/*
 * Holds the enum-level description of one diagram row, which
 * ConnectionsCtrlAPI.SetSingleLineEnumsContainer converts into images, and adds value equality and
 * a readable dump. Every tile field is nullable, so null means the tile is left unset.
 * IsDefaultRouteToInternet is a plain bool that chooses colored over gray images.
 */
using System.Text;

namespace MVShared.View.Helper
{
    public class LineContainerEnums
    {
        public CornerType? CornerFront { get; set; }
        public CornerType? CornerBack { get; set; }
        public LineType? LineFront { get; set; }
        public LineType? LineMiddle { get; set; }
        public LineType? LineBack { get; set; }
        public LineType? LineBackState { get; set; }
        public ConnType? ConnectionType { get; set; }
        public NetWorkDevType? NetworkDevice { get; set; }
        public StartEndpointType? ImageFront { get; set; }
        public StartEndpointType? ImageBack { get; set; }
        public string TextFront { get; set; }
        public string TextConnectionTypeAndDuration { get; set; }
        public string TextMiddle { get; set; }
        public string TextBack { get; set; }
        public bool IsDefaultRouteToInternet { get; set; }

        /// <summary>
        /// Gray images apply until a caller marks the row as the default route.
        /// </summary>
        public LineContainerEnums()
        {
            this.IsDefaultRouteToInternet = false;
        }

        /// <summary>
        /// Texts are compared with static string.Equals, so two nulls match. Nullable enums are
        /// compared with lifted !=, so null equals only null. Comparing GetType rather than using
        /// is keeps a derived instance from equalling a base instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

            var data = (LineContainerEnums)obj;

            if (!string.Equals(this.TextFront, data.TextFront))
                return false;
            if (!string.Equals(this.TextMiddle, data.TextMiddle))
                return false;
            if (!string.Equals(this.TextBack, data.TextBack))
                return false;
            if (!string.Equals(this.TextConnectionTypeAndDuration, data.TextConnectionTypeAndDuration))
                return false;

            if (this.CornerFront != data.CornerFront)
                return false;
            if (this.CornerBack != data.CornerBack)
                return false;

            if (this.LineFront != data.LineFront)
                return false;
            if (this.LineMiddle != data.LineMiddle)
                return false;
            if (this.LineBack != data.LineBack)
                return false;
            if (this.LineBackState != data.LineBackState)
                return false;

            if (this.ConnectionType != data.ConnectionType)
                return false;

            if (this.NetworkDevice != data.NetworkDevice)
                return false;

            if (this.ImageFront != data.ImageFront)
                return false;
            if (this.ImageBack != data.ImageBack)
                return false;

            if (this.IsDefaultRouteToInternet !=
                data.IsDefaultRouteToInternet)
                return false;

            return true;
        }

        /// <summary>
        /// A constant hash stays consistent with Equals, since equal instances always return the
        /// same value.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Writes one "Name: value" line per field, each ending in \n. A null field formats as an
        /// empty value, for example "CornerFront: " when unset.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendFormat("CornerFront: {0}\n", this.CornerFront);
            sb.AppendFormat("CornerBack: {0}\n", this.CornerBack);

            sb.AppendFormat("LineFront: {0}\n", this.LineFront);
            sb.AppendFormat("LineMiddle: {0}\n", this.LineMiddle);
            sb.AppendFormat("LineBack: {0}\n", this.LineBack);
            sb.AppendFormat("LineBackState: {0}\n", this.LineBackState);

            sb.AppendFormat("ConnectionType: {0}\n", this.ConnectionType);
            sb.AppendFormat("NetworkDevice: {0}\n", this.NetworkDevice);

            sb.AppendFormat("ImageFront: {0}\n", this.ImageFront);
            sb.AppendFormat("ImageBack: {0}\n", this.ImageBack);

            sb.AppendFormat("IsDefaultRouteToInternet: {0}\n", this.IsDefaultRouteToInternet);

            sb.AppendFormat("TextFront: {0}\n", this.TextFront);
            sb.AppendFormat("TextMiddle: {0}\n", this.TextMiddle);
            sb.AppendFormat("TextBack: {0}\n", this.TextBack);
            sb.AppendFormat("TextConnectionTypeAndDuration: {0}\n", this.TextConnectionTypeAndDuration);

            return sb.ToString();
        }
    }
}
