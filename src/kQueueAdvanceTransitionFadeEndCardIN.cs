/*
 * Status switch, decimal Time and Color text for the end card's IN fade.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeEndCardIN
    {
        public bool Status { get; set; }
        public decimal Time { get; set; }
        public string Color { get; set; }
    }
}
