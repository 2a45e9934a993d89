/*
 * Status switch, decimal Time and Color text for the source's OUT fade.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeSourceOUT
    {
        public bool Status { get; set; }
        public decimal Time { get; set; }
        public string Color { get; set; }
    }
}
