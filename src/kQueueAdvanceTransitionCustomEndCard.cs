/*
 * Enable flag, File path, Overlay text and decimal Time for the end card.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionCustomEndCard
    {
        public bool Enable { get; set; }
        public string File { get; set; }
        public string Overlay { get; set; }
        public decimal Time { get; set; }
    }
}
