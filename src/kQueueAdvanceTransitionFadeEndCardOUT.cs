/*
 * Status switch, decimal Time and Color text for the end card's OUT fade.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeEndCardOUT
    {
        public bool Status { get; set; }
        public decimal Time { get; set; }
        public string Color { get; set; }
    }
}
