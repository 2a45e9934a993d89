/*
 * The intro fade is split into IN and OUT parts, both constructed with the object.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFadeIntro
    {
        public kQueueAdvanceTransitionFadeIntroIN IN { get; set; } = new kQueueAdvanceTransitionFadeIntroIN();
        public kQueueAdvanceTransitionFadeIntroOUT OUT { get; set; } = new kQueueAdvanceTransitionFadeIntroOUT();
    }
}
