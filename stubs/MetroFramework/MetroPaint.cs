// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// Internal helper: the colour of each MetroColorStyle and the fonts the controls use for their
// FontSize settings. The fonts are cached so each size is created once.

using System.Collections.Generic;
using System.Drawing;

namespace MetroFramework
{
    internal static class MetroPaint
    {
        private static readonly Dictionary<float, Font> fonts = new Dictionary<float, Font>();

        public static Color StyleColor(MetroColorStyle style)
        {
            switch (style)
            {
                case MetroColorStyle.Magenta: return Color.FromArgb(255, 0, 148);
                case MetroColorStyle.Orange: return Color.FromArgb(243, 119, 53);
                case MetroColorStyle.Pink: return Color.FromArgb(231, 113, 189);
                case MetroColorStyle.Silver: return Color.FromArgb(85, 85, 85);
                case MetroColorStyle.White: return Color.White;
                default: return Color.FromArgb(0, 174, 219);
            }
        }

        /// <summary>
        /// A regular "Segoe UI" font of the given pixel size (fontconfig picks a substitute here).
        /// </summary>
        public static Font GetFont(float pixels)
        {
            Font font;
            if (!fonts.TryGetValue(pixels, out font))
            {
                font = new Font("Segoe UI", pixels, FontStyle.Regular, GraphicsUnit.Pixel);
                fonts[pixels] = font;
            }
            return font;
        }
    }
}
