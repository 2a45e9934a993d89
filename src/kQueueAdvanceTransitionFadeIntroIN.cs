/*
 * Status switch, decimal Time and Color text for the intro's IN fade.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeIntroIN
    {
        public bool Status { get; set; }
        public decimal Time { get; set; }
        public string Color { get; set; }
    }
}
