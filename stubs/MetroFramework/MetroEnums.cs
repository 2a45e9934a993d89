// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// The style, theme, size and weight enums used by the IxreNix forms. Only the values the project
// uses are defined, plus a default where one is natural.

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Default,
        Blue,
        Magenta,
        Orange,
        Pink,
        Silver,
        White
    }

    public enum MetroThemeStyle
    {
        Default,
        Light
    }

    public enum MetroLinkSize
    {
        Medium,
        Tall
    }

    public enum MetroLinkWeight
    {
        Regular,
        Light
    }

    public enum MetroLabelSize
    {
        Medium,
        Small,
        Tall
    }

    public enum MetroButtonSize
    {
        Medium,
        Tall
    }

    public enum MetroButtonWeight
    {
        Regular
    }

    public enum MetroCheckBoxWeight
    {
        Regular,
        Light
    }

    public enum MetroComboBoxSize
    {
        Medium,
        Small
    }
}
