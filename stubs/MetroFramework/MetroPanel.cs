// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroPanel is a plain Windows Forms Panel. The Metro scroll bar settings are kept as properties
// only; scrolling itself is the Panel's own (AutoScroll).

using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroPanel : Panel
    {
        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool HorizontalScrollbar { get; set; }

        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbar { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }
}
