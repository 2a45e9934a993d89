/*
 * Enable flag, integer VSFilter setting and subtitle File path.
 */
namespace IxreNix
{
    class kQueueSubtitle
    {
        public bool Enable { get; set; }
        public int VSFilter { get; set; }
        public string File { get; set; }
    }
}
