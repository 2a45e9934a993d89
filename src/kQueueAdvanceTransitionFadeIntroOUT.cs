/*
 * Status switch, decimal Time and Color text for the intro's OUT fade.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeIntroOUT
    {
        public bool Status { get; set; }
        public decimal Time { get; set; }
        public string Color { get; set; }
    }
}
