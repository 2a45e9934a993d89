/*
 * Status switch, decimal Time and Color text for the source's IN fade.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeSourceIN
    {
        public bool Status { get; set; }
        public decimal Time { get; set; }
        public string Color { get; set; }
    }
}
