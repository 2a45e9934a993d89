/*
 * Enumerations passed to MediaInfo queries: stream categories, info kinds, file options and parser
 * status. Status and InfoFileOptions use power-of-two values, so their members can be combined as
 * bit flags.
 */
namespace MediaInfoLib
{
    public enum InfoFileOptions
    {
        FileOption_Nothing = 0x00,
        FileOption_NoRecursive = 0x01,
        FileOption_CloseAll = 0x02,
        FileOption_Max = 0x04,
    }
    public enum InfoKind
    {
        Name = 0,
        Text,
        Measure,
        Options,
        NameText,
        MeasureText,
        Info,
        HowTo
    }
    public enum InfoOptions
    {
        ShowInInform = 0,
        Support,
        ShowInSupported,
        TypeOfValue
    }
    public enum Status
    {
        None = 0x00,
        Accepted = 0x01,
        Filled = 0x02,
        Updated = 0x04,
        Finalized = 0x08,
    }
    /// <summary>
    /// kSystem reads the first Video stream through these values.
    /// </summary>
    public enum StreamKind
    {
        General,
        Video,
        Audio,
        Text,
        Other,
        Image,
        Menu
    }
}
