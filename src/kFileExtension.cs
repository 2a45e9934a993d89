namespace IxreNix
{
    /// <summary>
    /// Extensions each file picker accepts; the same lists as the filters OpenFiles offers.
    /// </summary>
    class kFileExtension
    {
        public static string[] Source { get; } = { ".mp4", ".mkv", ".avi", ".wmv", ".mov", ".mpg" };
        public static string[] Subtitle { get; } = { ".ass", ".srt", ".ssa", ".sup" };
        public static string[] Karaoke { get; } = Subtitle;
        public static string[] Intro { get; } = { ".mp4", ".mkv", ".avi", ".wmv", ".mov", ".mpg", ".png", ".jpg" };
        public static string[] EndCard { get; } = Intro;
        public static string[] IntroMusic { get; } = { ".aac", ".mp3", ".wma", ".flac" };
        public static string[] EndCardMusic { get; } = IntroMusic;
        public static string[] Logo { get; } = { ".png", ".mov" };
        public static string[] Transition { get; } = { ".mov" };
        public static string[] Project { get; } = { ".kpj" };
    }
}
