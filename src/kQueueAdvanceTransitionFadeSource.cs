/*
 * The source fade is split into IN and OUT parts, both constructed with the object.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeSource
    {
        public kQueueAdvanceTransitionFadeSourceIN IN { get; set; } = new kQueueAdvanceTransitionFadeSourceIN();
        public kQueueAdvanceTransitionFadeSourceOUT OUT { get; set; } = new kQueueAdvanceTransitionFadeSourceOUT();
    }
}
