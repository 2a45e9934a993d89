/*
 * Read-only web addresses, one per filter or effect setting, each pointing to an image or page.
 * Because the properties have initializers and getters only, every instance holds the same fixed
 * values.
 */
namespace IxreNix
{
    class kLink
    {
        public string LineDarkenerLink { get; } = "https://img.videotools.example/Settings/LineL.png";
        public string SharpenLink { get; } = "https://img.videotools.example/Settings/SharpL.png";
        public string WarpSharpLink { get; } = "https://img.videotools.example/Settings/WarpL.png";
        public string NoiseRemoverLink { get; } = "https://img.videotools.example/Settings/NoiseKiller.png";
        public string DebandingLink { get; } = "https://img.videotools.example/Deband/Deband.png";
        public string CustomLink { get; } = "";
        public string CrossInterlaceLink { get; } = "https://link.videotools.example/CCC.html";
        public string SubRemoverLink { get; } = "https://img.videotools.example/Settings/SubRemoval.jpg";
    }
}
