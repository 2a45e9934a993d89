/*
 * Three decimal timings: Time, FadeInTime and FadeOutTime.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionDisslove
    {
        public decimal Time { get; set; }
        public decimal FadeInTime { get; set; }
        public decimal FadeOutTime { get; set; }
    }
}
