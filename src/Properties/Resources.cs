using System.Drawing;

namespace LottoRevolution.Properties
{
    /// <summary>
    /// Toolbar images. The program's art is missing: each one is a blank grey 16x16 placeholder,
    /// so that image-only buttons can still be seen.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap gear_run { get { return Vuota(); } }
        internal static Bitmap export1 { get { return Vuota(); } }
        internal static Bitmap back { get { return Vuota(); } }
        internal static Bitmap refresh { get { return Vuota(); } }

        private static Bitmap Vuota()
        {
            Bitmap immagine = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(immagine))
                g.Clear(Color.LightGray);
            return immagine;
        }
    }
}
