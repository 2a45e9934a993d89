/*
 * Six integer settings, one per enhancement: Resize, FPS60, LineDarkener, Sharpen, WarpSharp and
 * NoiseRemover.
 */
namespace IxreNix
{
    class kQueueAdvanceVideoEnhancer
    {
        public int Resize { get; set; }
        public int FPS60 { get; set; }
        public int LineDarkener { get; set; }
        public int Sharpen { get; set; }
        public int WarpSharp { get; set; }
        public int NoiseRemover { get; set; }
    }
}
