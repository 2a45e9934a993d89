/*
 * Four integer levels: Brightness, Contrast, Saturation and Debanding.
 */
namespace IxreNix
{
    class kQueueAdvanceVideoColor
    {
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Saturation { get; set; }
        public int Debanding { get; set; }
    }
}
