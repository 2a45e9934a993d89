// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroCheckBox is a plain Windows Forms CheckBox; the Metro settings are kept as properties.

using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroCheckBox : CheckBox
    {
        public MetroCheckBox()
        {
            Font = MetroPaint.GetFont(12);
        }

        public MetroCheckBoxWeight FontWeight { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseCustomForeColor { get; set; }

        public bool UseStyleColors { get; set; }
    }
}
