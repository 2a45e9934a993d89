// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroTabControl and MetroTabPage are plain Windows Forms TabControl and TabPage. The Metro
// settings, including the scroll bar ones, are kept as properties only; scrolling itself is the
// page's own (AutoScroll).

using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTabControl : TabControl
    {
        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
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
