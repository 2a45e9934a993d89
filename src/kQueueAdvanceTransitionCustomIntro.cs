/*
 * Enable flag, File path, Overlay text and decimal Time for the intro.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionCustomIntro
    {
        public bool Enable { get; set; }
        public string File { get; set; }
        public string Overlay { get; set; }
        public decimal Time { get; set; }
    }
}
