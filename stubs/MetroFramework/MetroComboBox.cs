// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroComboBox is a Windows Forms ComboBox in drop-down-list mode (the user picks an item, Text
// selects the matching item); FontSize picks the text size.

using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroComboBox : ComboBox
    {
        private MetroComboBoxSize fontSize = MetroComboBoxSize.Medium;

        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Font = MetroPaint.GetFont(14);
        }

        public MetroComboBoxSize FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                Font = MetroPaint.GetFont(value == MetroComboBoxSize.Small ? 12 : 14);
            }
        }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }
    }
}
