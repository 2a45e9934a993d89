// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroLabel is a Windows Forms Label whose FontSize picks the text size.

using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize = MetroLabelSize.Medium;

        public MetroLabel()
        {
            Font = MetroPaint.GetFont(14);
        }

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                Font = MetroPaint.GetFont(value == MetroLabelSize.Small ? 12 : value == MetroLabelSize.Tall ? 18 : 14);
            }
        }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseCustomForeColor { get; set; }

        public bool UseStyleColors { get; set; }
    }
}
