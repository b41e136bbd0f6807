// Stand-in for DevExpress: the SVG picture holder.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(Stream stream) { }
    }
}
