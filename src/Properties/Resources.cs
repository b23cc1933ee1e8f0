using System.Drawing;

namespace LottoRevolution.Properties
{
    /// <summary>
    /// Toolbar images. The program's art is missing: each one is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap gear_run { get { return new Bitmap(16, 16); } }
        internal static Bitmap export1 { get { return new Bitmap(16, 16); } }
        internal static Bitmap back { get { return new Bitmap(16, 16); } }
        internal static Bitmap refresh { get { return new Bitmap(16, 16); } }
    }
}
