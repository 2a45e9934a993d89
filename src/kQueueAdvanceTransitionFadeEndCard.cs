/*
 * The end-card fade is split into IN and OUT parts, both constructed with the object.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeEndCard
    {
        public kQueueAdvanceTransitionFadeEndCardIN IN { get; set; } = new kQueueAdvanceTransitionFadeEndCardIN();
        public kQueueAdvanceTransitionFadeEndCardOUT OUT { get; set; } = new kQueueAdvanceTransitionFadeEndCardOUT();
    }
}
